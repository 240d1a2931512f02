namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Setup/Organization/Member.aspx, which no part holds: a page of the setup
    /// master with the member icon and the three links its code-behind points at the user pages.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class setup_organization_member_aspx : global::LorriLia.Setup.Organization.Member, System.Web.SessionState.IRequiresSessionState
    {
        public setup_organization_member_aspx()
        {
            AppRelativeVirtualPath = "~/Setup/Organization/Member.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private void BuildContent(Control container)
        {
            imgMember = new Image { ID = "imgMember" };
            hypModifyMemberInfo = new HyperLink { ID = "hypModifyMemberInfo" };
            hypResetpassword = new HyperLink { ID = "hypResetpassword" };
            hypAddRemoveMember = new HyperLink { ID = "hypAddRemoveMember" };
            Add(container, "\r\n<div class=\"topgap\">\r\n", imgMember, "\r\n", hypModifyMemberInfo, "<br />\r\n", hypResetpassword,
                "<br />\r\n", hypAddRemoveMember, "\r\n</div>\r\n");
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
