namespace ASP
{
    using System.Web.UI;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Setup/Organization/usersdetails.aspx, which no part holds: a page of the
    /// setup master with the user choice (a change shows that user) and the user details control
    /// its code-behind sets up.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class setup_organization_usersdetails_aspx : global::LorriLia.Setup.Organization.UsersDetails, System.Web.SessionState.IRequiresSessionState
    {
        public setup_organization_usersdetails_aspx()
        {
            AppRelativeVirtualPath = "~/Setup/Organization/usersdetails.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private void BuildContent(Control container)
        {
            ddlUsrList = new OCCombobox { ID = "ddlUsrList", AutoPostBack = true };
            userDetailInfo = Uc(this, new general_changeuserinfo_ascx(), "userDetailInfo");
            Add(container, "\r\n<div class=\"topgap\">\r\n", ddlUsrList, "\r\n", userDetailInfo, "\r\n</div>\r\n");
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
