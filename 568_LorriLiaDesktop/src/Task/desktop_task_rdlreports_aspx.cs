namespace ASP
{
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.DesktopContent;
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
            head = new HtmlHead("head") { ID = "head" };
            ocform = new HtmlForm { ID = "ocform" };
            ZenreNoResource1 = new global::LorriLia.CustomControl.ZenreNoResource { ID = "ZenreNoResource1", IsBasicFunctions = true };
            ScriptManager1 = new OCScriptManager { ID = "ScriptManager1" };
            menuup = Control<desktop_task_menus_ascx>(this, "menuup");
            hypAddReport = Button("hypAddReport", "Add Report", null);
            hypAddReport.AutoPostBack = false;
            hypScheduledReports = Button("hypScheduledReports", "Scheduled Reports", null);
            hypCrystalReports = new HyperLink { ID = "hypCrystalReports" };
            repGrids = Control<general_reports_reportcategories_ascx>(this, "repGrids");
            Add(ocform, ZenreNoResource1, ScriptManager1, menuup, "\r\n<div class=\"topgap leftgap\">\r\n", hypAddReport, "\r\n", hypScheduledReports, "\r\n", hypCrystalReports,
                repGrids, "\r\n</div>\r\n");
            Body = Document(this, head, ocform);
        }

        public override int GetTypeHashCode()
        {
            return 1568080008;
        }
    }
}
