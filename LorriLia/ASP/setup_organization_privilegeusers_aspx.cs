namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Setup/Organization/privilegeusers.aspx (the pop-up that the privileges
    /// page opens for a role), which no part holds: the users of the role, one line each, the
    /// empty notice and the button to the role's users page.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class setup_organization_privilegeusers_aspx : global::LorriLia.Setup.Organization.PrivilegeUsers, System.Web.SessionState.IRequiresSessionState
    {
        public setup_organization_privilegeusers_aspx()
        {
            AppRelativeVirtualPath = "~/Setup/Organization/privilegeusers.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            lblEmptyMsg = new Label { ID = "lblEmptyMsg" };
            rptUser = new Repeater { ID = "rptUser" };
            rptUser.ItemTemplate = new CompiledTemplateBuilder(item => Add(item,
                Bound(user => System.Web.HttpUtility.HtmlEncode(((global::LorriLia.BusinessLayer.Security.RoleUser)user).RoleUserDescription)), "<br />\r\n"));
            btnAddUsers = new OcButton { ID = "btnAddUsers", Text = "Add Users", EnableViewState = false };
            Document(this, Form("myform", Zenre(), new OCScriptManager { ID = "ScriptManager1" }, "\r\n<div>\r\n", lblEmptyMsg, "\r\n", rptUser, "\r\n", btnAddUsers,
                "\r\n</div>\r\n"));
        }
    }
}
