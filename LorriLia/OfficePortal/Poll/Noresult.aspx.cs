/*
 * Shows a poll's question and the ct value, both read from the query string, with an OK button
 * that leads back to the poll list; everything is set during Init.
 */
namespace LorriLia.OfficePortal.Poll
{
    using LorriLia.BusinessLayer.Framework;
    using LorriLia.Component.Web.UI;
    using LorriLia.General;
    using LorriLia.Utils;
    using Telerik.Web.UI;
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    public class Noresult : OCPage
    {
        protected Menus menuup;

        protected LorriLia.Utils.OCResources ocr;

        protected HtmlHead head;

        protected HtmlForm ocform;

        protected OCScriptManager ScriptManager1;

        protected Label lblPollq;

        protected Label lblPollClose;

        protected OcButton hypOk;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new LorriLia.Utils.OCResources();
            // Query values are HTML-encoded, so any markup in them is displayed as text rather
            // than rendered; a missing value leaves the label empty.
            this.lblPollq.Text = HttpUtility.HtmlEncode(Request.QueryString["pollq"]);
            this.lblPollClose.Text = HttpUtility.HtmlEncode(Request.QueryString["ct"]);
            this.hypOk.NavigateUrl = ocr.AppPath("officeportal/poll/polllist.aspx");
        }

        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new EventHandler(this.Page_Init);
        }
    }
}
