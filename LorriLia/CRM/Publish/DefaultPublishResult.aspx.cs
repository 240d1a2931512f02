/*
 * Shows a thank-you page after a form is posted to it, with an optional button that sends the
 * visitor on to a URL taken from the same post. Page_Init fills the message and the footer. On the
 * first load, Page_Load copies the posted next-URL into view state so it survives the button's
 * postback, and hides the button when there is no URL. The click handler reads view state and
 * redirects.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;
using LorriLia.General;
using LorriLia.Utils.Extranet;
using LorriLia.Component.Web.UI;

namespace LorriLia.CRM.Publish
{
    public class DefaultPublishResult : OCBase
    {
        protected OCResources ocr = new OCResources();
        /// <summary>
        /// Keys looked up in Request.Form; they must match the field names of the form that posts
        /// to this page.
        /// </summary>
        private const string ThankYouMessage = "ThankYouMessage";
        private const string NextButtonUrl = "NextButtonUrl";

        protected HtmlGenericControl Body;
        protected OCScriptManager ScriptManager1;
        protected Label lblThankYouMessage;
        protected OcButton btnContinue;
        protected Literal litFooter;

        protected void Page_Init(object sender, EventArgs e)
        {
            // A missing or empty field falls back to the default text; otherwise the posted text
            // is HTML-encoded because the label renders it as markup.
            this.lblThankYouMessage.Text = string.IsNullOrEmpty(Request.Form[ThankYouMessage]) ? "Thank you for your time" : HttpUtility.HtmlEncode(Request.Form[ThankYouMessage]);
            this.litFooter.Text = Utils.Extranet.Default.Footer;
        }

        protected void Page_Load(object sender, EventArgs e)
        {            
            // View state is only empty on the first request, so the posted URL is captured once
            // and is not re-read from the button's own postback form.
            if (this.ViewState["nextButtonUrl"] == null)
            {
                // An absent field is stored as an empty string, so the string cast and comparison
                // below never meet null.
                this.ViewState["nextButtonUrl"] = Request.Form[NextButtonUrl] ?? string.Empty;
            }

            if ((string)this.ViewState["nextButtonUrl"] == string.Empty)
            {
                this.btnContinue.Visible = false;
            }
        }

        protected void btnContinue_Click(object sender, EventArgs e)
        {
            string continueButtonWebsiteUrl = (string)this.ViewState["nextButtonUrl"];
            Response.Redirect(continueButtonWebsiteUrl.Contains("http://") || continueButtonWebsiteUrl.Contains("https://") ? continueButtonWebsiteUrl : "http://" + continueButtonWebsiteUrl);            
        }

        #region Web Form Designer generated code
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
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
            this.btnContinue.Click += new System.EventHandler(this.btnContinue_Click);

        }
        #endregion
    }
}
