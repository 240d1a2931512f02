namespace ASP
{
    using System.Web.UI;
    using static global::ASP.ParsedContent;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using global::Telerik.Web.UI;

    /// <summary>
    /// The shared layout of the two allocation pages of the projects admin, which the first commit
    /// does not hold: a user (or project) combo, the list-to-list picker, the notify box and Save/Cancel.
    /// </summary>
    internal static class ProjectsAllocateLayout
    {

        internal static OcButton SaveButton()
        {
            var button = new OcButton { ID = "btnSave", Primary = true, ButtonType = RadButtonType.StandardButton };
            button.ContentTemplate = new CompiledTemplateBuilder(c => Add(c, "<i class=\"icon-oc-save buttonIcon\"></i>Save&nbsp;"));
            return button;
        }

        /// <summary>Builds head, body and form into the page; the form's content comes after the menu.</summary>
        internal static HtmlGenericControl Build(Page page, out HtmlHead head, out HtmlForm form, out OCScriptManager scriptManager,
            Control menu, Localize caption, Control combo, Control list, CheckBox chkSendNotify, Label lblSuccess, OcButton btnSave, LinkButton btnCancel, params Control[] extra)
        {
            head = new HtmlHead("head") { ID = "head" };
            Add(head, new HtmlTitle());
            form = new HtmlForm { ID = "ocform" };
            scriptManager = new OCScriptManager { ID = "ScriptManager1" };
            var body = new HtmlGenericControl("body") { ID = "Body" };
            Add(form, new global::LorriLia.CustomControl.ZenreNoResource { ID = "ZenreNoResource1", IsBasicFunctions = true }, scriptManager, menu,
                "\r\n<table class=\"topgap\">\r\n<tr>\r\n<td>\r\n", lblSuccess, "\r\n</td>\r\n</tr>\r\n<tr>\r\n<td>\r\n<fieldset class=\"inputForm\">\r\n", caption, "&nbsp;", combo);
            foreach (Control c in extra)
                Add(form, "\r\n", c);
            Add(form, "\r\n</fieldset>\r\n</td>\r\n</tr>\r\n<tr>\r\n<td>\r\n", list, "\r\n</td>\r\n</tr>\r\n<tr>\r\n<td>\r\n", chkSendNotify,
                "\r\n</td>\r\n</tr>\r\n<tr>\r\n<td>\r\n", btnSave, "\r\n", btnCancel, "\r\n</td>\r\n</tr>\r\n</table>\r\n");
            Add(body, form);
            Add(page, "<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n", head, "\r\n", body, "\r\n</html>\r\n");
            return body;
        }
    }

    /// <summary>Page class for ~/Projects/Admin/allocateprojects.aspx: the projects a user may see.</summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class projects_admin_allocateprojects_aspx : global::LorriLia.Projects.Admin.AllocateProjects, System.Web.SessionState.IRequiresSessionState
    {
        public projects_admin_allocateprojects_aspx()
        {
            AppRelativeVirtualPath = "~/Projects/Admin/allocateprojects.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            var menu = new projects_admin_menus_ascx();
            menuup = menu;
            menu.InitializeAsUserControl(this);
            menu.ID = "menuup";
            var list = new usercontrol_list2list_ascx();
            list2List = list;
            list.InitializeAsUserControl(this);
            list.ID = "list2List";
            loc2 = new Localize { ID = "loc2", Text = "User:" };
            ddlUsers = new OCCombobox { ID = "ddlUsers", AutoPostBack = true };
            chkSendNotify = new CheckBox { ID = "chkSendNotify", Checked = true, Text = " Send Email Notification to Selected Users" };
            lblSuccess = new Label { ID = "lblSuccess", CssClass = "success", Text = "The allocation is saved." };
            btnSave = ProjectsAllocateLayout.SaveButton();
            btnCancel = new LinkButton { ID = "btnCancel", CssClass = "cancel-link", Text = "Cancel", CausesValidation = false };
            Body = ProjectsAllocateLayout.Build(this, out head, out ocform, out ScriptManager1, menu, loc2, ddlUsers, list, chkSendNotify, lblSuccess, btnSave, btnCancel);
        }

        public override int GetTypeHashCode()
        {
            return -1716370301;
        }
    }

    /// <summary>Page class for ~/Projects/Admin/allocateuser.aspx: the users who may see a project.</summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class projects_admin_allocateuser_aspx : global::LorriLia.Projects.Admin.AllocateUser, System.Web.SessionState.IRequiresSessionState
    {
        public projects_admin_allocateuser_aspx()
        {
            AppRelativeVirtualPath = "~/Projects/Admin/allocateuser.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            var menu = new projects_admin_menus_ascx();
            menuup = menu;
            menu.InitializeAsUserControl(this);
            menu.ID = "menuup";
            var list = new usercontrol_list2list_ascx();
            list2List = list;
            list.InitializeAsUserControl(this);
            list.ID = "list2List";
            loc2 = new Localize { ID = "loc2", Text = "Project:" };
            ddlCP = new OCCombobox { ID = "ddlCP", AutoPostBack = true };
            lblNoCP = new Label { ID = "lblNoCP", Text = "There are no users to allocate.", Visible = false };
            chkSendNotify = new CheckBox { ID = "chkSendNotify", Checked = true, Text = " Send Email Notification to Selected Users" };
            lblSuccess = new Label { ID = "lblSuccess", CssClass = "success", Text = "The allocation is saved." };
            btnSave = ProjectsAllocateLayout.SaveButton();
            btnCancel = new LinkButton { ID = "btnCancel", CssClass = "cancel-link", Text = "Cancel", CausesValidation = false };
            Body = ProjectsAllocateLayout.Build(this, out head, out ocform, out ScriptManager1, menu, loc2, ddlCP, list, chkSendNotify, lblSuccess, btnSave, btnCancel, lblNoCP);
        }

        public override int GetTypeHashCode()
        {
            return 1402276519;
        }
    }
}
