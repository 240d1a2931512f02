namespace ASP
{
    using System.Web.UI;
    using static global::ASP.ParsedContent;
    using static global::ASP.TimesheetPageParts;
    using global::LorriLia.Component.Web.UI;

    /// <summary>
    /// Page class for ~/TE/Timesheet/customreports.aspx (the custom reports of the timesheet report
    /// list), which no part holds: the menu over the report menu of the custom category and its file,
    /// the values of the report list's link, set as the tracker's custom reports page sets them.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_timesheet_customreports_aspx : global::LorriLia.TE.Timesheet.CustomReports, System.Web.SessionState.IRequiresSessionState
    {
        public te_timesheet_customreports_aspx()
        {
            AppRelativeVirtualPath = "~/TE/Timesheet/customreports.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            menuup = Uc(this, new te_timesheet_menus_ascx(), "menuup");
            reports = Uc(this, new general_reportmenu_ascx(), "reports");
            reports.Category = "custom";
            reports.ReportXmlPath = "reports/customreports.xml";
            Frame(this, "ocform", out _, out Body, new OCScriptManager { ID = "ScriptManager1" }, menuup, Rows(new Control[] { reports }));
        }

        public override int GetTypeHashCode()
        {
            return 1774150503;
        }
    }
}
