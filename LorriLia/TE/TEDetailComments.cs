using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Collections;

namespace LorriLia.TE
{
	/// <summary>
	/// Lists a control's earlier comments; the block stays hidden unless commentsList holds at
	/// least one entry.
	/// </summary>
	public class TEDetailComments : System.Web.UI.UserControl
	{
		protected HtmlGenericControl divPastComments;
		protected Repeater rptCommentsList;

		public ArrayList commentsList = null;

		protected void Page_PreRender(object sender, EventArgs e)
		{

			// A null list and an empty list both hide the block; binding happens only when the
			// list is set.
			if (commentsList != null)
			{
				divPastComments.Visible = commentsList.Count > 0;
				rptCommentsList.DataSource = commentsList;
				rptCommentsList.DataBind();
			}
			else
				divPastComments.Visible = false;
		}

		/// <summary>
		/// The user name and comment are HTML-encoded because the result goes into markup. The date
		/// is shown in the current culture's short date pattern.
		/// </summary>
		protected string GetCommentText(object comment, object userName, object commentDate)
		{	
			string commentHtml = string.Format("<div style=\"font-size:12px\">{0}: {1}: {2}</div>",
				Convert.ToDateTime(commentDate).ToString(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern), 
				HttpUtility.HtmlEncode(userName.ToString()),
				HttpUtility.HtmlEncode(comment.ToString()));

			return commentHtml;
		}
		protected override void OnInit(EventArgs e)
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
			this.PreRender += new EventHandler(Page_PreRender);
		}      
	  
	}
}
