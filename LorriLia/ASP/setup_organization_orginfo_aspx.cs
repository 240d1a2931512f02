namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Setup/Organization/OrgInfo.aspx, which no part holds: a page of the setup
    /// master with the icons and the links to the organization pages its code-behind sets (the
    /// divisions link and its icon only for an extranet group).
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class setup_organization_orginfo_aspx : global::LorriLia.Setup.Organization.OrgInfo, System.Web.SessionState.IRequiresSessionState
    {
        public setup_organization_orginfo_aspx()
        {
            AppRelativeVirtualPath = "~/Setup/Organization/OrgInfo.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private void BuildContent(Control container)
        {
            imgOrg = new Image { ID = "imgOrg" };
            imgOrg1 = new Image { ID = "imgOrg1" };
            imgOrg2 = new Image { ID = "imgOrg2" };
            hypCreateOrganization = new HyperLink { ID = "hypCreateOrganization" };
            hypRemoveOrganization = new HyperLink { ID = "hypRemoveOrganization" };
            hypRenameOrganization = new HyperLink { ID = "hypRenameOrganization" };
            hypChangeTimezone = new HyperLink { ID = "hypChangeTimezone" };
            img6 = new HtmlGenericControl("span") { ID = "img6" };
            hypManageDepartments = new HyperLink { ID = "hypManageDepartments" };
            hypManageDept = new HyperLink { ID = "hypManageDept" };
            hypExtranet = new HyperLink { ID = "hypExtranet" };
            Add(container, "\r\n<div class=\"topgap\">\r\n", imgOrg, "\r\n", hypCreateOrganization, "<br />\r\n", hypRemoveOrganization,
                "<br />\r\n", hypRenameOrganization, "<br />\r\n", hypChangeTimezone, "<br />\r\n", imgOrg1, "\r\n", img6, hypManageDepartments,
                "<br />\r\n", hypManageDept, "<br />\r\n", imgOrg2, "\r\n", hypExtranet, "\r\n</div>\r\n");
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
