/*
 * Builds the settings home page. On Init it sets the master page's breadcrumb and title from
 * localized resources, points the section icons and navigation links at their setup pages, and may
 * queue a script that refreshes the main frame. On Load it hides the site-administration table
 * unless the current user owns the account, and hides the organization-administration table unless
 * the session user is an admin. WriteClientScript can register a popup function that opens the
 * group's extranet home page. Handlers are attached in OnInit before the base call, so both the
 * Init and Load events reach this class.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls.WebParts;


using LorriLia.Utils;
using LorriLia.General;
using LorriLia.DBLayer.Account;
using LorriLia.Setup.master;
using LorriLia.BusinessLayer.Extranet.Utility;
using LorriLia.BusinessLayer.Framework;

namespace LorriLia.Setup
{
	public class Home : OCBase
    {
        protected OCResources ocr;
        /// <summary>
        /// Shown only when the current user is the account owner, as decided in Page_Load.
        /// </summary>
        protected HtmlTable tblSiteAdmin;

        protected Image imgSite;
        protected Localize loc1;
        protected Localize loc2;

        protected HyperLink hypSiteParameters;
        protected HyperLink hypSitePrivileges;
        protected HyperLink hypLicenseRenew;

        /// <summary>
        /// Shown only to session admins, as decided in Page_Load.
        /// </summary>
        protected HtmlTable tblOrgAdmin;
        protected Image imgOrg;
        protected Localize loc3;
        protected Localize loc4;

        protected HyperLink hypOrgPrivileges;
        protected HyperLink hypOrgMembers;
        protected HyperLink hypOrgEdits;

        protected Image imgProfile;
        protected Localize loc5;
        protected Localize loc6;
        protected HyperLink hypPassword;
        protected HyperLink hypPreferences;
        protected HyperLink hypMyDetail;

        protected void Page_Init(object sender, System.EventArgs e)
        {
            ocr = new OCResources();
            // When the request carries a non-empty id parameter, a startup call to refreshMain is
            // queued, and the registration check keeps it from being added twice under the same
            // key.
            if ( !String.IsNullOrEmpty(Request.QueryString["id"]) )
            {
                if (!Page.ClientScript.IsStartupScriptRegistered("refreshScript"))
                    Page.ClientScript.RegisterStartupScript(Page.GetType(), "refreshScript", "javascript:refreshMain();", true);
            }

            ((SetupMaster)Master).flo.Level0 = ocr["Settings"];
            ((SetupMaster)Master).Title = ocr["Settings"];
            hypMyDetail.NavigateUrl = ocr.AppPath("Setup/Personal/userDetails.aspx");

            imgSite.ImageUrl = ocr.ImagePath("icons/large/site.gif");
            imgOrg.ImageUrl = ocr.ImagePath("icons/large/org.gif");
            imgProfile.ImageUrl = ocr.ImagePath("icons/large/profile.gif");

            // BoxVersion takes priority over AccountingAvailable when both are set. For example,
            // BoxVersion false and AccountingAvailable true links to accountInfo.aspx, and both
            // false falls back to PartnerLicense.aspx.
            if (AppSettings.BoxVersion)
            {
                hypLicenseRenew.NavigateUrl = ocr.AppPath("Setup/Site/License.aspx");
            }
            else if (AppSettings.AccountingAvailable)
            {
                hypLicenseRenew.NavigateUrl = ocr.AppPath("Setup/Site/accountInfo.aspx");
            }
            else
            {
                hypLicenseRenew.NavigateUrl = ocr.AppPath("Setup/Site/PartnerLicense.aspx");
            }


            hypSiteParameters.NavigateUrl = ocr.AppPath("Setup/Site/SiteParameters.aspx");
            hypSitePrivileges.NavigateUrl = ocr.AppPath("Setup/Site/Privilege.aspx");

            hypOrgPrivileges.NavigateUrl = ocr.AppPath("Setup/Organization/RolePrivilege.aspx");
            hypOrgMembers.NavigateUrl = ocr.AppPath("Setup/Organization/Member.aspx");
            hypOrgEdits.NavigateUrl = ocr.AppPath("Setup/Organization/OrgInfo.aspx");
            hypPassword.NavigateUrl = ocr.AppPath("Setup/Personal/changePassword.aspx");
            hypPreferences.NavigateUrl = ocr.AppPath("Setup/Personal/Preferences.aspx");
        }

        #region Web Form Designer
        protected void Page_Load(object sender, System.EventArgs e)
		{
            byte[] nAppArray = SessionSettings.GetConfigureInfo().Applications;
            ApplicationAccess clsApplicationAccess = new ApplicationAccess(nAppArray);
            bool blnTask = clsApplicationAccess.IsAllowed(LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Task);

            // Owner status comes from the account record loaded for the session user id, while
            // admin status is read directly from the session.
            LorriLia.BusinessLayer.Account.AccountUserInfo SiteUser = (new AccountDB()).GetAccountUserInfo(SessionSettings.UserId);
            tblSiteAdmin.Visible = SiteUser.IsOwner;
            tblOrgAdmin.Visible = SessionSettings.IsAdmin;
		}

        protected void WriteClientScript()
        {
            // Braces in the script are doubled so string.Format keeps them literal. Only {0} is
            // replaced, with the extranet home URL for the session's group, inside a JavaScript
            // string literal.
            string strClientScript = string.Format(@"<script type=""text/javascript"" language=""javascript"">
function testExtranetHomePageUrl()
{{
  var url = ""{0}"";
	prop =  'toolbar=0,resizable=yes,location=0,scrollbars=1,height=550,width=725,left=50,top=50';
	popupHandle = windowOpen(url, 'ExtranetHome', prop);
	popupHandle.focus();
}}
</script>
",Urls.GetExtranetHomePageUrl(SessionSettings.GroupId));
             // The ExHome key keeps the block from being emitted more than once per page.
             if (!Page.ClientScript.IsClientScriptBlockRegistered("ExHome"))
			    Page.ClientScript.RegisterClientScriptBlock(this.GetType(), "ExHome", strClientScript);
        }
		

		#endregion

        #region Web Form Designer generated code
        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // base.OnInit raises the Init event, so InitializeComponent must subscribe Page_Init
            // before this call or that handler would never run.
            base.OnInit(e);
        }

        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);

        }
        #endregion
	}
}
