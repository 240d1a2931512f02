/*
 * Offers a dropdown of star rankings, each mapped to an integer score from 10 for best to -10 for
 * worst, with 0 for "-- Select --". Page_Init fills the items when the control initializes, and
 * Value() returns the selected score.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace LorriLia.OfficePortal.GroupBookmark
{
	/// <summary>
	/// Summary description for rankings.
	/// </summary>
	public abstract class rankings : System.Web.UI.UserControl
	{
		protected Utils.OCResources ocr;
		protected DropDownList ranking;

		public int Value()
		{
			// The item value is parsed as an int; for example, picking the "Medium" row returns
			// -2.
			return Convert.ToInt32( ranking.SelectedItem.Value );
		}
		#region Web Form Designer generated code
		private void Page_Init( object sender, EventArgs e )
		{
            ocr = new Utils.OCResources();
			ranking.Items.Add( new ListItem( ocr["-- Select --"], "0" ) );
			// The scale is uneven: 10, 8, 4, 2 and 1 above the middle, then -2 to -10 in steps of
			// 2, with no 0 among the ranked items.
			ranking.Items.Add( new ListItem( "  **********   " + ocr["Best"] + "   ", "10" ) );
			ranking.Items.Add( new ListItem( "  ********* ", "8" ) );
			ranking.Items.Add( new ListItem( "  ******** ", "4" ) );
			ranking.Items.Add( new ListItem( "  ******* ", "2" ) );
			ranking.Items.Add( new ListItem( "  ****** ", "1" ) );
			ranking.Items.Add( new ListItem( "  *****   " + ocr["Medium"], "-2" ) );
			ranking.Items.Add( new ListItem( "  **** ", "-4" ) );
			ranking.Items.Add( new ListItem( "  *** ", "-6" ) );
			ranking.Items.Add( new ListItem( "  ** ", "-8" ) );
			ranking.Items.Add( new ListItem( "  *   " + ocr["Worst"], "-10" ) );
		}

		protected override void OnInit( EventArgs e )
		{
			InitializeComponent();
			base.OnInit( e );
		}

		private void InitializeComponent()
		{
			this.Init += new System.EventHandler( this.Page_Init );
		}
		#endregion
	}
}
