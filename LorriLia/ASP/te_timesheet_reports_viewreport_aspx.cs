namespace ASP
{
    using static global::ASP.ParsedContent;
    using static global::ASP.TimesheetRdlParts;

    /// <summary>
    /// Page class for ~/TE/Timesheet/Reports/ViewReport.aspx (one timesheet RDL report, opened from the
    /// report list), which no part holds: the menu and the report control of TimesheetRdlParts.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_timesheet_reports_viewreport_aspx : global::LorriLia.TE.Timesheet.Reports.ViewReport, System.Web.SessionState.IRequiresSessionState
    {
        public te_timesheet_reports_viewreport_aspx()
        {
            AppRelativeVirtualPath = "~/TE/Timesheet/Reports/ViewReport.aspx";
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
            View(this, menuup, out head, out ocform, out ZenreNoResource1, out ScriptManager1, out repViewer1, out Body);
        }

        public override int GetTypeHashCode()
        {
            return 1774150202;
        }
    }
}
