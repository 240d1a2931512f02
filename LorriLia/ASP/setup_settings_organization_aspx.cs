namespace ASP
{
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Setup/Settings/Organization.aspx (the organization settings, beside
    /// Personal.aspx), which no part holds: the links its code-behind points at the organization
    /// pages, one a line.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class setup_settings_organization_aspx : global::LorriLia.Setup.Settings.Organization, System.Web.SessionState.IRequiresSessionState
    {
        public setup_settings_organization_aspx()
        {
            AppRelativeVirtualPath = "~/Setup/Settings/Organization.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            var form1 = Form("form1", new OCScriptManager { ID = "ScriptManager1" }, "\r\n<div class=\"topgap\">\r\n");
            foreach (HyperLink link in new[]
            {
                hypManageRoles = new HyperLink { ID = "hypManageRoles" },
                hypOrganizationAdministrators = new HyperLink { ID = "hypOrganizationAdministrators" },
                hypPrivileges = new HyperLink { ID = "hypPrivileges" },
                hypOrganizationApplications = new HyperLink { ID = "hypOrganizationApplications" },
                hypAccessDefaults = new HyperLink { ID = "hypAccessDefaults" },
                hypUserDetails = new HyperLink { ID = "hypUserDetails" },
                hypResetPassword = new HyperLink { ID = "hypResetPassword" },
                hypAddRemove = new HyperLink { ID = "hypAddRemove" },
                hypNew = new HyperLink { ID = "hypNew" },
                hypRemove = new HyperLink { ID = "hypRemove" },
                hypRename = new HyperLink { ID = "hypRename" },
                hypChangeTimezone = new HyperLink { ID = "hypChangeTimezone" },
                hypManageDivisions = new HyperLink { ID = "hypManageDivisions" },
                hypDepartment = new HyperLink { ID = "hypDepartment" },
                hypExtranetAdmin = new HyperLink { ID = "hypExtranetAdmin" },
            })
                Add(form1, link, "<br />\r\n");
            Add(form1, "</div>\r\n");
            Body = Document(this, form1);
        }
    }
}
