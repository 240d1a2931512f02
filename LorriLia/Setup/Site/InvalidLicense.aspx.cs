/*
 * Builds the page shown when the site license blocks use. Page_Load points each link at its target
 * page, then loads the session user's account record and shows different tables depending on
 * whether that user is the account owner. For an owner, the user-limit and time-limit checks run
 * independently, so both tables can appear at once. Anyone else sees only the non-admin table.
 * RequestNewLicenseUrl reads ocr, so it depends on Page_Load having created it first. The
 * apply-license links are hidden unless the site runs as the box version.
 */
using LorriLia.BusinessLayer.Account;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Oem;
using LorriLia.General;
using LorriLia.Utils;
using System;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Telerik.Web.UI;

namespace LorriLia.Setup.Site
{
    /// <summary>
    /// This page is redirected from the Site Index page if the license is invalid
    /// </summary>
    public class InvalidLicense : OCPage
    {
        /// <summary>
        /// Created at the start of each Page_Load. RequestNewLicenseUrl reads it, so that method
        /// must only be called after this assignment.
        /// </summary>
        private OCResources ocr;
        protected HtmlHead head;
        protected HtmlForm form;
        protected OCScriptManager ScriptManager;
        protected Localize loc21;
        protected HtmlTable tblNonSiteAdmin;
        protected Localize loc22;
        protected HtmlTable tblSiteAdminUserLimit;
        protected Localize loc23;
        protected HyperLink hypRequestNewLicense;
        protected HyperLink hypRemoveUser;
        protected HyperLink hypApplyLicense;
        protected HtmlTable tblSiteAdminTimeLimit;
        protected Localize loc24;
        protected HyperLink hypRequestNewLicense1;
        protected HyperLink hypApplyLicense1;
        protected HyperLink hypReLogin;
        
        #region Page_Load
        /// <summary>
        /// Page Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Page_Load(object sender, EventArgs e)
        {

            ocr = new OCResources();


            hypRemoveUser.NavigateUrl = ocr.AppPath("setup/site/deleteusers.aspx");
            // Both request links get the same URL, which RequestNewLicenseUrl picks from the
            // box-version setting.
            hypRequestNewLicense.NavigateUrl = RequestNewLicenseUrl();
            hypRequestNewLicense1.NavigateUrl = RequestNewLicenseUrl();
            hypApplyLicense.NavigateUrl = ocr.AppPath("setup/site/ApplyLicense.aspx");
            hypApplyLicense1.NavigateUrl = ocr.AppPath("setup/site/ApplyLicense.aspx");
            hypReLogin.NavigateUrl = ocr.AppPath("sessionover.aspx");
            AccountDB accountDb = new AccountDB();
            OemDB oemDB = new OemDB();
            AccountUserInfo aui = accountDb.GetAccountUserInfo(SessionSettings.UserId);
            // Only the owner is shown the specific limit messages and their links. The
            // remove-user, request and apply links all sit in those owner tables or alongside
            // them.
            if (aui.IsOwner)
            {
                //Check License User Limit. validUpto can be set to past date.
                if (!oemDB.IsLicenseUserLimitValid(SessionSettings.UserId))
                {
                    // Visibility is only ever switched on here. A table not set to true keeps
                    // whatever visibility its markup gives it.
                    tblSiteAdminUserLimit.Visible = true;
                }

                //Check License Time Limit.
                if (!oemDB.IsLicenseTimeLimitValid(SessionSettings.UserId))
                {
                    tblSiteAdminTimeLimit.Visible = true;
                }
            }
            else
            {
                // Non-owners get one generic table regardless of which limit failed, because the
                // limit checks are skipped entirely for them.
                tblNonSiteAdmin.Visible = true;
            }

            // On non-box installations both apply links are hidden even when the owner tables
            // show, leaving only the request and remove-user links.
            if (!AppSettings.BoxVersion)
            {
                hypApplyLicense.Visible = false;
                hypApplyLicense1.Visible = false;
            }
        }
        /// <summary>
        /// Returns the license page for a box install and the account-info page otherwise. For
        /// example, with BoxVersion false both request links lead to setup/site/accountinfo.aspx.
        /// </summary>
        protected String RequestNewLicenseUrl()
        {
            if (AppSettings.BoxVersion)
                return ocr.AppPath("setup/site/License.aspx");
            else
                return ocr.AppPath("setup/site/accountinfo.aspx");
        }

        #endregion Page_Load

        #region Web Form Designer generated code
        /// <summary>
        /// OnInit
        /// </summary>
        /// <param name="e"></param>
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);

        }

        /// <summary>
        /// InitializeComponent
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
        }
        #endregion

    }
}
