/*
 * Sets the target page of each organization-settings hyperlink on every load: role and user
 * administration, group management, and company structure pages. Every target goes through
 * OCResources.AppPath, and fixed query values such as Select=2 or roleID=-2 are passed through as
 * they are. When the query string has isRefresh=1, OCHtmlControls.ReloadParentOnStart is called
 * before the links are set. Only Page_Load is wired in InitializeComponent.
 */
using System;
using System.Web;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls.WebParts;
using LorriLia.Utils;

namespace LorriLia.Setup.Settings
{
	/// <summary>
	/// Summary description for Organization.
	/// </summary>
	public class Organization : LorriLia.General.OCPage
    {
		/// <summary>
		/// Unlike the other settings pages, this page creates ocr in Page_Load, so it is null in
		/// anything that runs before Load.
		/// </summary>
		protected OCResources ocr;

        protected System.Web.UI.HtmlControls.HtmlForm form1;

        protected Component.Web.UI.OCScriptManager ScriptManager1;


        //Roles and Users
        protected System.Web.UI.WebControls.HyperLink hypManageRoles;
        protected System.Web.UI.WebControls.HyperLink hypOrganizationAdministrators;
        protected System.Web.UI.WebControls.HyperLink hypPrivileges;
        protected System.Web.UI.WebControls.HyperLink hypOrganizationApplications;
        protected System.Web.UI.WebControls.HyperLink hypAccessDefaults;
        protected System.Web.UI.WebControls.HyperLink hypUserDetails;
        protected System.Web.UI.WebControls.HyperLink hypResetPassword;
        protected System.Web.UI.WebControls.HyperLink hypAddRemove;
        protected System.Web.UI.WebControls.HyperLink hypNew;
        protected System.Web.UI.WebControls.HyperLink hypRemove;
        protected System.Web.UI.WebControls.HyperLink hypRename;
        protected System.Web.UI.WebControls.HyperLink hypChangeTimezone;

        //My Company
        protected System.Web.UI.WebControls.HyperLink hypManageDivisions;
        protected System.Web.UI.WebControls.HyperLink hypDepartment;
        protected System.Web.UI.WebControls.HyperLink hypExtranetAdmin;

        protected void Page_Load(object sender, System.EventArgs e)
        {
            if (Request.QueryString["isRefresh"] == "1")
            {
                OCHtmlControls.ReloadParentOnStart(Page);
            }            

            // ocr must exist before the NavigateUrl assignments below, which all depend on it.
            ocr = new OCResources();

            // All targets are app-relative paths under Setup/Organization. Query values are part
            // of the literal passed to AppPath.
            hypManageRoles.NavigateUrl = ocr.AppPath("Setup/Organization/showroles.aspx");
            // The query values roleID=-2 and Select=2 travel with the path into AppPath unchanged.
            hypOrganizationAdministrators.NavigateUrl = ocr.AppPath("Setup/Organization/roleusers.aspx?roleID=-2&Select=2");
            hypPrivileges.NavigateUrl = ocr.AppPath("Setup/Organization/Privileges.aspx");
            hypOrganizationApplications.NavigateUrl = ocr.AppPath("Setup/Organization/applManage.aspx");
            hypAccessDefaults.NavigateUrl = ocr.AppPath("Setup/Organization/defaultobjects.aspx");
            hypUserDetails.NavigateUrl = ocr.AppPath("Setup/Organization/usersDetails.aspx");
            hypResetPassword.NavigateUrl = ocr.AppPath("Setup/Organization/resetPassword.aspx?Select=2");
            hypAddRemove.NavigateUrl = ocr.AppPath("Setup/Organization/addRemoveMembers.aspx?Select=2");
            hypNew.NavigateUrl = ocr.AppPath("Setup/Organization/createNewGroup.aspx");
            hypRemove.NavigateUrl = ocr.AppPath("Setup/Organization/removeGroup.aspx");
            hypRename.NavigateUrl = ocr.AppPath("Setup/Organization/changeGroupName.aspx");
            hypChangeTimezone.NavigateUrl = ocr.AppPath("Setup/Organization/changeGroupTimezone.aspx");
            hypManageDivisions.NavigateUrl = ocr.AppPath("Setup/Organization/manageDivision.aspx");
            hypDepartment.NavigateUrl = ocr.AppPath("Setup/Organization/manageDepartment.aspx");
            hypExtranetAdmin.NavigateUrl = ocr.AppPath("Setup/Organization/ExtranetAdmin.aspx");

            var helpURL = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("lorrilia_settings.organization_settings.html#lorrilia_settings.organization_settings");
        }

        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // Page_Load is attached before base.OnInit runs.
            base.OnInit(e);
        }

        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
        }
        #endregion
    }
}
