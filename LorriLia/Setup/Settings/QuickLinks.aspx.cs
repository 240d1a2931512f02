/*
 * Builds a settings landing page whose links are grouped into organization, entire-site and
 * personal sections. On every load, Page_Load hides the organization section for sessions without
 * admin rights and the site section for users whose account record is not marked as owner. It then
 * points each link at its setup page, most of them with Select=1 in the query string. The license
 * link's target depends on the deployment flags.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Account;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Framework;

namespace LorriLia.Setup.Settings
{
    public class QuickLinks : General.OCPage
    {
        OCResources ocr = null;
        protected HtmlForm ocform;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected HtmlTableCell tdOrganizationSettings;
        protected HtmlGenericControl divOrganization;
        protected HyperLink hypOrganizationAdministrators;
        protected HyperLink hypResetPassword;
        protected HyperLink hypAddRemove;
        protected HtmlGenericControl imageAllOrg;
        protected HtmlTableCell tdEntireSite;
        protected HtmlGenericControl divSite;
        protected HyperLink hypRemoveUsers;
        protected HyperLink hySiteApps;
        protected HyperLink hypEmailTemplates;
        protected HyperLink hypManageLicense;
        protected HtmlGenericControl imgAllSite;
        protected HyperLink hypChangePassword;
        protected HtmlGenericControl imgMyProfile;
        protected HtmlTableCell td1;
        protected HtmlGenericControl div1;
        protected HyperLink hypRestAPI;

        protected void Page_Load(object sender, EventArgs e)
        {
            // When isRefresh=1 is in the query string, the parent window is reloaded as the page
            // starts.
            if (Request.QueryString["isRefresh"] == "1")
            {
                OCHtmlControls.ReloadParentOnStart(Page);
            }
            // The owner flag is read from the account database on each load, while the admin flag
            // comes from the session. Each hidden section has its table cell hidden by style and
            // its div removed from rendering.
            bool isOwner = new AccountDB().GetAccountUserInfo(SessionSettings.UserId).IsOwner;
            if (!SessionSettings.IsAdmin)
            {
                tdOrganizationSettings.Style["display"] = "none";
                divOrganization.Visible = false;
            }
            if (!isOwner)
            {
                tdEntireSite.Style["display"] = "none";
                divSite.Visible = false;
            }

            ocr = new OCResources();

            // BoxVersion takes priority over AccountingAvailable. When neither flag is set, the
            // link goes to the partner license page.
            if (AppSettings.BoxVersion)
            {
                hypManageLicense.NavigateUrl = ocr.AppPath("Setup/Site/License.aspx?Select=1");
            }
            else if (AppSettings.AccountingAvailable)
            {
                hypManageLicense.NavigateUrl = ocr.AppPath("Setup/Site/ManageLicense.aspx?Select=1");
            }
            else
            {
                hypManageLicense.NavigateUrl = ocr.AppPath("Setup/Site/PartnerLicense.aspx?Select=1");
            }

            // A chained assignment gives the same "Show All" icon markup to all three section
            // expanders.
            imageAllOrg.InnerHtml = imgMyProfile.InnerHtml = imgAllSite.InnerHtml = @"<i class=""icon-oc-right ImgIcon""></i>Show All&nbsp";
            // The email-templates and change-password links pass the AllSettings page path as
            // their url parameter.
            hypEmailTemplates.NavigateUrl = ocr.AppPath("General/template/list.aspx?Select=1&url=") + ocr.AppPath("Setup/Settings/AllSettings.aspx");
            hypOrganizationAdministrators.NavigateUrl = ocr.AppPath("Setup/Organization/roleusers.aspx?roleID=-2&Select=1");
            hypResetPassword.NavigateUrl = ocr.AppPath("Setup/Organization/resetPassword.aspx?Select=1");
            hypAddRemove.NavigateUrl = ocr.AppPath("Setup/Organization/addRemoveMembers.aspx?Select=1");

            hypRemoveUsers.NavigateUrl = ocr.AppPath("Setup/Site/DeleteUsers.aspx?Select=1");
            hySiteApps.NavigateUrl = ocr.AppPath("Setup/Site/Applications.aspx?Select=1");

            hypChangePassword.NavigateUrl = ocr.AppPath("Setup/Personal/changePassword.aspx?Select=1&url=") + ocr.AppPath("Setup/Settings/AllSettings.aspx");
            hypRestAPI.NavigateUrl = ocr.AppPath("Setup/Organization/RestApi.aspx");

            string helpUrl = BusinessLayer.Framework.Constants.GetHelpUrl("lorrilia_settings.html#lorrilia_settings");
        }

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
