namespace ASP
{
    using System.Web.UI;
    using static global::ASP.ParsedContent;
    using static global::ASP.TimesheetPageParts;
    using global::LorriLia.Component.Web.UI;

    /// <summary>
    /// Page class for ~/TE/TimeOff/Admin/WorkFlow.aspx (the Workflow item of the time-off menus), which
    /// no part holds: the time-off admin menu over the workflow routing table.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_timeoff_admin_workflow_aspx : global::LorriLia.TE.TimeOff.Admin.Workflow, System.Web.SessionState.IRequiresSessionState
    {
        public te_timeoff_admin_workflow_aspx()
        {
            AppRelativeVirtualPath = "~/TE/TimeOff/Admin/WorkFlow.aspx";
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
            menuup = Uc(this, new te_timeoff_admin_menus_ascx(), "menuup");
            wfTable = Uc(this, new general_workflow_workflowtable_ascx(), "wfTable");
            ocform = Frame(this, "ocform", out head, out Body, ZenreNoResource1, ScriptManager1, menuup, Rows(new Control[] { wfTable }));
        }

        public override int GetTypeHashCode()
        {
            return 1774150308;
        }
    }
}
