/*
 * Data-entry user control for a document's keyword, description and location. It exposes the
 * current text of each of these text boxes through read-only properties for the hosting page. Its
 * only setup, in Page_Init, labels the spell-check button and gives it a per-account custom
 * dictionary.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;

namespace LorriLia.Desktop.DocMgmt
{
	public class BulkUpload : System.Web.UI.UserControl
	{
		protected LorriLia.Utils.OCResources ocr;
		protected Menus menuup;
		protected diskSpaceBox dsBar;
		protected LorriLia.UserControl.Notify notifyMsg;
		protected System.Web.UI.WebControls.TextBox txtLocation;
		protected System.Web.UI.WebControls.Localize loc21;
		protected System.Web.UI.WebControls.Localize loc1;
		protected System.Web.UI.WebControls.TextBox txtDocDesc;
		protected LorriLia.Component.Web.UI.OCSpell speller;
		protected System.Web.UI.WebControls.Localize loc2;
		protected System.Web.UI.WebControls.TextBox docKeyword;
		private void Page_Init(object sender, EventArgs e)
		{
			ocr = new OCResources();
			speller.ButtonText = ocr["Spell Check"];
			// The suffix is a dash plus the account id, so account 42 yields "-42" and each
			// account gets its own custom dictionary name.
			speller.CustomDictionarySuffix = "-" +SessionSettings.AccountId.ToString();
		}

		#region Public Properties
		
		/// <summary>
		/// These values come straight from the text boxes with no trimming or checks, so callers
		/// get exactly what was posted.
		/// </summary>
		public string documentKey
		{
			get
			{
				return docKeyword.Text;
			}
		}
		public string documentDesc
		{
			get
			{
				return txtDocDesc.Text;
			}
		}
		public string Location
		{
			get
			{
				return txtLocation.Text;
			}
		}
		#endregion

		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.Init += new System.EventHandler(this.Page_Init);
		}
		#endregion
	}
}
