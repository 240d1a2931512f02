namespace ASP
{
    using global::LorriLia.Component.Web.UI;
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
            menuup = Uc(this, new desktop_task_menus_ascx(), "menuup");
            repViewer1 = Uc(this, new general_reports_controls_rdlreportviewer_ascx(), "repViewer1");
            Body = Document(this, Form("ocform", Zenre(), new OCScriptManager { ID = "ScriptManager1" }, menuup, repViewer1));
        }

        public override int GetTypeHashCode()
        {
            return 1568080009;
        }
    }
}
