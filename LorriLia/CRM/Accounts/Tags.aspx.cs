/*
 * Sets up the account tags page. Init creates the resource lookup and gives the tags control a
 * query-string object built from this page and the session's group id. Load selects a menu entry,
 * builds the help link and sets the page frame with a localized title.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using LorriLia.General;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Metabase;

namespace LorriLia.CRM.Accounts
{
    public partial class Tags : OCPage
    {
        protected string helpurl=string.Empty;
        protected OCResources ocr;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            // This is set during Init, so the tags control already has it before its own Load
            // runs.
            tags.Mqs = new BusinessLayer.Metabase.MetaQueryString(this, Utils.SessionSettings.GroupId);
        }
        protected void Page_Load(object sender, EventArgs e)
        {
            menuup.Select(7);
            helpurl = BusinessLayer.Framework.Constants.GetHelpUrl("accounts.using_accounts.viewing_account_details.html#accounts.using_accounts.viewing_account_details.account_tags");
            this.SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.AccountManager, ocr["Accounts - Tags"], helpurl, "");
        }

        protected override void OnInit(EventArgs e)
        {
            // The handlers are attached before base.OnInit raises Init, which lets Page_Init run
            // in this same request.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new EventHandler(Page_Init);
            this.Load += new EventHandler(Page_Load);
        }
    }
}
