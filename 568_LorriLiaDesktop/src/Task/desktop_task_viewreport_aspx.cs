namespace ASP
{
    using System.Web.UI.HtmlControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.DesktopContent;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Desktop/Task/ViewReport.aspx (a task report, which the report grid and the
    /// report wizard open beside the report list), which no part holds: the task menu and the report
    /// viewer.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class desktop_task_viewreport_aspx : global::LorriLia.Desktop.Task.ViewReport, System.Web.SessionState.IRequiresSessionState
    {
        public desktop_task_viewreport_aspx()
        {
            AppRelativeVirtualPath = "~/Desktop/Task/ViewReport.aspx";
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
            ocform = new HtmlForm { ID = "ocform" };
            ZenreNoResource1 = new global::LorriLia.CustomControl.ZenreNoResource { ID = "ZenreNoResource1", IsBasicFunctions = true };
            ScriptManager1 = new OCScriptManager { ID = "ScriptManager1" };
            menuup = Control<desktop_task_menus_ascx>(this, "menuup");
            repViewer1 = Control<general_reports_controls_rdlreportviewer_ascx>(this, "repViewer1");
            Add(ocform, ZenreNoResource1, ScriptManager1, menuup, repViewer1);
            Body = Document(this, head, ocform);
        }

        public override int GetTypeHashCode()
        {
            return 1568080009;
        }
    }
}
