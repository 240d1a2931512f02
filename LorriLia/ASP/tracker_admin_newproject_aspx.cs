namespace ASP
{
    using System.Web.UI;
    using static global::ASP.ParsedContent;
    using System.Web.UI.HtmlControls;
    using global::LorriLia.Component.Web.UI;

    /// <summary>
    /// Page class for ~/Tracker/Admin/newProject.aspx (the "New Binder" menu item), which the first
    /// commit does not hold: the tracker menu, a notify box and the general new-binder control.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class tracker_admin_newproject_aspx : global::LorriLia.Tracker.Admin.newProject, System.Web.SessionState.IRequiresSessionState
    {
        public tracker_admin_newproject_aspx()
        {
            AppRelativeVirtualPath = "~/Tracker/Admin/newProject.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }


        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            head = new HtmlHead("head") { ID = "head" };
            Add(head, new HtmlTitle());
            ocform = new HtmlForm { ID = "ocform" };
            ZenreNoResource1 = new global::LorriLia.CustomControl.ZenreNoResource { ID = "ZenreNoResource1", IsBasicFunctions = true };
            ScriptManager1 = new OCScriptManager { ID = "ScriptManager1" };
            var menu = new tracker_menus_ascx();
            menuup = menu;
            menu.InitializeAsUserControl(this);
            menu.ID = "menuup";
            var notify = new usercontrol_notify_ascx();
            notifyMsg = notify;
            notify.InitializeAsUserControl(this);
            notify.ID = "notifyMsg";
            var ctrl = new general_tracker_newprojectctrl_ascx();
            ctrlNewProject = ctrl;
            ctrl.InitializeAsUserControl(this);
            ctrl.ID = "ctrlNewProject";
            prjctctrl = new HtmlTableCell { ID = "prjctctrl" };
            Add(prjctctrl, ctrl);
            var row = new HtmlTableRow();
            row.Cells.Add(prjctctrl);
            var table = new HtmlTable();
            table.Attributes["class"] = "topgap";
            table.Rows.Add(row);
            Add(ocform, ZenreNoResource1, ScriptManager1, menu, "\r\n", notify, "\r\n", table, "\r\n");
            Body = new HtmlGenericControl("body") { ID = "Body" };
            Add(Body, ocform);
            Add(this, "<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n", head, "\r\n", Body, "\r\n</html>\r\n");
        }

        public override int GetTypeHashCode()
        {
            return -2063401127;
        }
    }
}
