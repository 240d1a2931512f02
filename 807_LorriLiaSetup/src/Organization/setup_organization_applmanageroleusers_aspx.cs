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
            var head = new HtmlHead("head");
            Add(head, new HtmlTitle());
            myform = new HtmlForm { ID = "myform" };
            ZenreNoResource1 = new global::LorriLia.CustomControl.ZenreNoResource { ID = "ZenreNoResource1", IsBasicFunctions = true };
            ScriptManager1 = new OCScriptManager { ID = "ScriptManager1" };
            ddlusers = new OCCombobox { ID = "ddlusers", AutoPostBack = true };
            ddlusers.SelectedIndexChanged += ddlusers_SelectedIndexChanged;
            dlUsers = new DataList { ID = "dlUsers" };
            dlUsers.ItemTemplate = new CompiledTemplateBuilder(item => Add(item, Bound(name => HttpUtility.HtmlEncode(name))));
            divDataList = new HtmlGenericControl("div") { ID = "divDataList", Visible = false };
            Add(divDataList, dlUsers);
            Add(myform, ZenreNoResource1, ScriptManager1, "\r\n<div>\r\n", ddlusers, "\r\n", divDataList, "\r\n</div>\r\n");
            var body = new HtmlGenericControl("body");
            Add(body, myform);
            Add(this, "<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n", head, "\r\n", body, "\r\n</html>\r\n");
        }
    }
}
