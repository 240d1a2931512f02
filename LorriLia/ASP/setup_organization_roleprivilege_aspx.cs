namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Setup/Organization/RolePrivilege.aspx, which no part holds: a page of the
    /// setup master with the role and key icons and the links its code-behind points at the role,
    /// privilege and application access pages.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class setup_organization_roleprivilege_aspx : global::LorriLia.Setup.Organization.RolePrivilege, System.Web.SessionState.IRequiresSessionState
    {
        public setup_organization_roleprivilege_aspx()
        {
            AppRelativeVirtualPath = "~/Setup/Organization/RolePrivilege.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private void BuildContent(Control container)
        {
            imgRoles = new Image { ID = "imgRoles" };
            hypViewEditRoles = new HyperLink { ID = "hypViewEditRoles" };
            hypManageAdministratorRoles = new HyperLink { ID = "hypManageAdministratorRoles" };
            hypCreateNewRole = new HyperLink { ID = "hypCreateNewRole" };
            hypChangeRolePrivileges = new HyperLink { ID = "hypChangeRolePrivileges" };
            hypChangeRoleMembers = new HyperLink { ID = "hypChangeRoleMembers" };
            imgKey = new Image { ID = "imgKey" };
            hypApplicationAccess = new HyperLink { ID = "hypApplicationAccess" };
            hypDefaultObject = new HyperLink { ID = "hypDefaultObject" };
            Add(container, "\r\n<div class=\"topgap\">\r\n", imgRoles, "\r\n", hypViewEditRoles, "<br />\r\n", hypManageAdministratorRoles,
                "<br />\r\n", hypCreateNewRole, "<br />\r\n", hypChangeRolePrivileges, "<br />\r\n", hypChangeRoleMembers, "<br />\r\n", imgKey,
                "\r\n", hypApplicationAccess, "<br />\r\n", hypDefaultObject, "\r\n</div>\r\n");
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            MasterPageFile = "~/Setup/setup.master";
            InitializeCulture();
            AddContentTemplate("detailContent", new CompiledTemplateBuilder(BuildContent));
        }
    }
}
