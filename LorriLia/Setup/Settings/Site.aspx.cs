/*
 * Fills the site-administration menu. On every load it points each hyperlink at its page under
 * Setup/Site, adding Select=3 where a link uses it, and chooses the license page from the
 * deployment flags. Its structure follows QuickLinks, but it has no admin or owner checks of its
 * own.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Account;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Framework;
using LorriLia.General;

namespace LorriLia.Setup.Settings
{
    public class Site : OCPage
    {
        OCResources ocr = null;
        protected HtmlForm form1;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected HyperLink hypSiteAdmin;
        protected HyperLink hypRemoveUsers;
        protected HyperLink hySiteApps;
        protected HyperLink hypSqlServerLogin;
        protected HyperLink hypHeader;
        protected HyperLink hypLoginScreen;
        protected HyperLink hypEmailTemplates;
        protected HyperLink hypRegionalSettings;
        protected HyperLink hypSiteLabels;
        protected HyperLink hypHolidays;
        protected HyperLink hypLoginIds;
        protected HyperLink hypOptions;
        protected HyperLink hypManageLicense;
        protected HyperLink hypEmailQueue;
        protected HyperLink hypSmsQueue;

        protected void Page_Load(object sender, EventArgs e)
        {
            // When isRefresh=1 is in the query string, the parent window is reloaded as the page
            // starts.
            if (Request.QueryString["isRefresh"] == "1")
            {
                OCHtmlControls.ReloadParentOnStart(Page);
            }

            ocr = new OCResources();
            // Unlike QuickLinks, the url parameter here is left empty, so no return path is passed
            // to the templates list.
            hypEmailTemplates.NavigateUrl = ocr.AppPath("General/template/list.aspx?Select=3&url=");

            hypSiteAdmin.NavigateUrl = ocr.AppPath("Setup/Site/AdminPrivilege.aspx");
            hypRemoveUsers.NavigateUrl = ocr.AppPath("Setup/Site/DeleteUsers.aspx?Select=3");
            hySiteApps.NavigateUrl = ocr.AppPath("Setup/Site/Applications.aspx?Select=3");
            hypSqlServerLogin.NavigateUrl = ocr.AppPath("Setup/Site/Ent.aspx");
            hypHeader.NavigateUrl = ocr.AppPath("Setup/Site/SiteHeader.aspx");
            hypLoginScreen.NavigateUrl = ocr.AppPath("Setup/Site/LoginDetails.aspx");
            hypRegionalSettings.NavigateUrl = ocr.AppPath("Setup/Site/RegionalSettings.aspx");
            hypSiteLabels.NavigateUrl = ocr.AppPath("Setup/Site/Labels.aspx");
            hypHolidays.NavigateUrl = ocr.AppPath("Setup/Site/ManageHolidays.aspx");
            hypLoginIds.NavigateUrl = ocr.AppPath("Setup/Site/UpdateLDAPAccounts.aspx");
            // This value is always replaced by the flag branch below, which decides the final
            // license target.
            hypManageLicense.NavigateUrl = ocr.AppPath("Setup/Site/License.aspx?Select=3");
            hypOptions.NavigateUrl = ocr.AppPath("Setup/Site/Options.aspx");
            hypEmailQueue.NavigateUrl = ocr.AppPath("Setup/Site/EmailQueue.aspx");
            hypSmsQueue.NavigateUrl = ocr.AppPath("Setup/Site/SmsQueue.aspx");
            // BoxVersion takes priority. With AccountingAvailable, the link goes to
            // accountInfo.aspx rather than the ManageLicense page that QuickLinks uses. Otherwise
            // it goes to the partner license page. Every branch keeps Select=3.
            if (AppSettings.BoxVersion)
            {
                hypManageLicense.NavigateUrl = ocr.AppPath("Setup/Site/License.aspx?Select=3");
            }
            else if (AppSettings.AccountingAvailable)
            {
                hypManageLicense.NavigateUrl = ocr.AppPath("Setup/Site/accountInfo.aspx?Select=3");
            }
            else
            {
                hypManageLicense.NavigateUrl = ocr.AppPath("Setup/Site/PartnerLicense.aspx?Select=3");
            }

            string helpUrl = BusinessLayer.Framework.Constants.GetHelpUrl("lorrilia_settings.entire_site.information.html#lorrilia_settings.entire_site.information.regional_settings");
        }

        /// <summary>
        /// InitializeComponent runs before base.OnInit so that Page_Load is attached as the Load
        /// handler for this request.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new EventHandler(Page_Load);
        }
    }
}
