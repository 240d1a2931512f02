namespace ASP
{
    using System.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Setup/Organization/newrole.aspx, which no part holds: a page of the Setting
    /// master around the role control whose cancel link its code-behind sets.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class setup_organization_newrole_aspx : global::LorriLia.Setup.Organization.NewRole, System.Web.SessionState.IRequiresSessionState
    {
        public setup_organization_newrole_aspx()
        {
            AppRelativeVirtualPath = "~/Setup/Organization/newrole.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private void BuildContent(Control container)
        {
            newRole = Uc(this, new general_role_newrole_ascx(), "newRole");
            Add(container, "\r\n<div class=\"topgap\">\r\n", newRole, "\r\n</div>\r\n");
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            MasterPageFile = "~/Setup/master/Setting.master";
            InitializeCulture();
            AddContentTemplate("detailContent", new CompiledTemplateBuilder(BuildContent));
        }
    }
}
