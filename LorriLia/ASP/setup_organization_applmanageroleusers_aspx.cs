namespace ASP
{
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Setup/Organization/applManageRoleUsers.aspx (the pop-up of the application
    /// access page), which no part holds: the user choice and, once a user is chosen, the names of
    /// the applications that user may open, one a line.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class setup_organization_applmanageroleusers_aspx : global::LorriLia.Setup.Organization.applManageRoleUsers, System.Web.SessionState.IRequiresSessionState
    {
        public setup_organization_applmanageroleusers_aspx()
        {
            AppRelativeVirtualPath = "~/Setup/Organization/applManageRoleUsers.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            ddlusers = new OCCombobox { ID = "ddlusers", AutoPostBack = true };
            ddlusers.SelectedIndexChanged += ddlusers_SelectedIndexChanged;
            dlUsers = new DataList { ID = "dlUsers" };
            dlUsers.ItemTemplate = new CompiledTemplateBuilder(item => Add(item, Bound(name => HttpUtility.HtmlEncode(name))));
            divDataList = new HtmlGenericControl("div") { ID = "divDataList", Visible = false };
            Add(divDataList, dlUsers);
            Document(this, Form("myform", Zenre(), new OCScriptManager { ID = "ScriptManager1" }, "\r\n<div>\r\n", ddlusers, "\r\n", divDataList, "\r\n</div>\r\n"));
        }
    }
}
