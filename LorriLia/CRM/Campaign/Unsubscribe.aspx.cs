/*
 * Page that campaign recipients open to unsubscribe; CSendEmail checks that this page is reachable
 * from outside before sending. Every request first passes the full query string to
 * OCResources.VerifySignature. Confirming with Yes decodes the id parameter into a mail history id
 * and calls MetaDB.UnsubscribeCampaignMails. Choosing No only shows a message.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.General;
using LorriLia.BusinessLayer.Framework;
using LorriLia.DBLayer.Metabase;
using LorriLia.Utils;
using LorriLia.Component.Web.UI;
using Telerik.Web.UI;


namespace LorriLia.CRM.Campaign
{
	public class Unsubscribe : OCBase
	{
		private MetaDB metaDb;
        private OCResources ocResources;
		protected HtmlGenericControl Body;
		protected HtmlForm ocform;
		protected OCScriptManager scriptManager1;
		protected Literal litUnsubscribeHead;
		protected HtmlGenericControl imgSuccess;
		protected Literal litUnsubscribeText;
		protected Panel pnlUnsubscribe;
		protected System.Web.UI.WebControls.RadioButton rbYes;
		protected System.Web.UI.WebControls.RadioButton rbNo;
		protected OcButton ocmbUnsubscribe;
        protected void Page_Load(object sender, System.EventArgs e)
        {
            ocResources = new OCResources();
            // Runs on every request, postbacks included, before the database object is created or
            // any text is set.
            OCResources.VerifySignature(Request.QueryString.ToString());
            metaDb = new MetaDB();
            if (!IsPostBack)
            {
                litUnsubscribeText.Text = ocResources["Are you sure you want to unsubscribe from this list?"];
            }
        }

		/// <summary>
		/// Submit button event handler
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected void ocmbUnsubscribe_Click(object sender, EventArgs e)
		{
            litUnsubscribeHead.Text = ocResources["Thank you!"];
            imgSuccess.Visible = true;
            imgSuccess.InnerHtml = "<i class=\"icon-oc-activate ImgIcon\"></i>";
            
            // The id parameter is base32-decoded to bytes, turned into a string and parsed.
            // Convert.ToInt32 throws FormatException if that text is not a number, and this
            // happens even when No is chosen.
            int mailHistoryId = Convert.ToInt32(BaseConversion.ByteArrayToString(BaseConversion.FromBase32String(Request.QueryString["id"])));
			pnlUnsubscribe.Visible =false;
			// Only the Yes choice changes stored data; either way the question panel is hidden and
			// a closing message replaces it.
			if(rbYes.Checked)
			{
                litUnsubscribeText.Text = ocResources["Successfully unsubscribed"];
				metaDb.UnsubscribeCampaignMails(mailHistoryId);
			}
			else
                litUnsubscribeText.Text = ocResources["Not unsubscribed. You may close this window now."];
		}
		#region Web Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.Load += new System.EventHandler(this.Page_Load);
			this.ocmbUnsubscribe.Click += new System.EventHandler(this.ocmbUnsubscribe_Click);
		}

		#endregion
	}
}
