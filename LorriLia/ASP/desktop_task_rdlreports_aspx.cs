namespace ASP
{
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Desktop/Task/rdlreports.aspx (the task reports, from the task menu), which no
    /// part holds: the task menu, the add report and scheduled reports buttons, the Crystal reports
    /// link, and the report categories.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class desktop_task_rdlreports_aspx : global::LorriLia.Desktop.Task.RDLReports, System.Web.SessionState.IRequiresSessionState
    {
        public desktop_task_rdlreports_aspx()
        {
            AppRelativeVirtualPath = "~/Desktop/Task/rdlreports.aspx";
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
            hypAddReport = Button("hypAddReport", "Add Report", null);
            hypAddReport.AutoPostBack = false;
            hypScheduledReports = Button("hypScheduledReports", "Scheduled Reports", null);
            hypCrystalReports = new HyperLink { ID = "hypCrystalReports" };
            repGrids = Uc(this, new general_reports_reportcategories_ascx(), "repGrids");
            Body = Document(this, Form("ocform", Zenre(), new OCScriptManager { ID = "ScriptManager1" },
                menuup, "\r\n<div class=\"topgap leftgap\">\r\n", hypAddReport, "\r\n", hypScheduledReports, "\r\n", hypCrystalReports,
                repGrids, "\r\n</div>\r\n"));
        }

        public override int GetTypeHashCode()
        {
            return 1568080008;
        }
    }
}
