namespace ASP
{
    using System.Web.UI;
    using static global::ASP.ParsedContent;
    using static global::ASP.TimesheetPageParts;
    using global::LorriLia.Component.Web.UI;

    /// <summary>
    /// Page class for ~/TE/Timesheet/Admin/workflow.aspx (the workflow routing of the timesheet admin
    /// menu), which no part holds: the menu over the workflow routing table.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_timesheet_admin_workflow_aspx : global::LorriLia.TE.Timesheet.Admin.Workflow, System.Web.SessionState.IRequiresSessionState
    {
        public te_timesheet_admin_workflow_aspx()
        {
            AppRelativeVirtualPath = "~/TE/Timesheet/Admin/workflow.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            ZenreNoResource1 = Zenre();
            ScriptManager1 = new OCScriptManager { ID = "ScriptManager1" };
            menuup = Uc(this, new te_timesheet_admin_menus_ascx(), "menuup");
            wfTable = Uc(this, new general_workflow_workflowtable_ascx(), "wfTable");
            ocform = Frame(this, "ocform", out head, out Body, ZenreNoResource1, ScriptManager1, menuup, Rows(new Control[] { wfTable }));
        }

        public override int GetTypeHashCode()
        {
            return 1774150403;
        }
    }
}
