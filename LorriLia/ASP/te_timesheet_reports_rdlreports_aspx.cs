namespace ASP
{
    using static global::ASP.ParsedContent;
    using static global::ASP.TimesheetRdlParts;

    /// <summary>
    /// Page class for ~/TE/Timesheet/Reports/rdlreports.aspx (the RDL report list of the timesheet
    /// menu), which no part holds: the menu and the report control of TimesheetRdlParts.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_timesheet_reports_rdlreports_aspx : global::LorriLia.TE.Timesheet.Reports.RDLReports, System.Web.SessionState.IRequiresSessionState
    {
        public te_timesheet_reports_rdlreports_aspx()
        {
            AppRelativeVirtualPath = "~/TE/Timesheet/Reports/rdlreports.aspx";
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
            List(this, menuup, out head, out ocform, out ZenreNoResource1, out ScriptManager1, out RadScriptBlock1, out hypAddReport, out hypScheduledReports,
                out hypSharedReports, out hypCrystalReports, out repGrids, out radWizardWindow, out Body);
        }

        public override int GetTypeHashCode()
        {
            return 1774150201;
        }
    }
}
