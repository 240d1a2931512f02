namespace ASP
{
    using System.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Setup/Organization/ExtranetAdmin.aspx, which no part holds: a page of the
    /// Setting master around the customer portal settings control that its primary button saves.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class setup_organization_extranetadmin_aspx : global::LorriLia.Setup.Organization.ExtranetAdmin, System.Web.SessionState.IRequiresSessionState
    {
        public setup_organization_extranetadmin_aspx()
        {
            AppRelativeVirtualPath = "~/Setup/Organization/ExtranetAdmin.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private void BuildContent(Control container)
        {
            ExtranetAdminCtrl = Uc(this, new general_extranet_extranetadminctrl_ascx(), "ExtranetAdminCtrl");
            Add(container, "\r\n<div class=\"topgap\">\r\n", ExtranetAdminCtrl, "\r\n</div>\r\n");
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
