namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;
    using static global::ASP.TimesheetPageParts;
    using static global::ASP.TimesheetReportParts;

    /// <summary>
    /// Page class for ~/TE/Timesheet/Reports/ttmanage/year.aspx (a time report of one year, a report
    /// path of the time report menu), which no part holds: the report layout of
    /// TimesheetReportParts.Build.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_timesheet_reports_ttmanage_year_aspx : global::LorriLia.TE.Timesheet.Reports.TTmanage.Year, System.Web.SessionState.IRequiresSessionState
    {
        public te_timesheet_reports_ttmanage_year_aspx()
        {
            AppRelativeVirtualPath = "~/TE/Timesheet/Reports/ttmanage/year.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            rptHeader = Child<te_timesheet_reportheader_ascx>(this, "rptHeader");
            ddlYear = new DropDownList { ID = "ddlYear" };
            butSubmit = Submit("butSubmit", "Next");
            butCancel = Cancel();
            ddlExport = new DropDownList { ID = "ddlExport" };
            butExport = Export();
            cv2 = Viewer(this);
            Build(this, () => reportName, rptHeader, new Control[] { butSubmit, butCancel, ddlExport, butExport }, cv2,
                out head, out ocform, out ScriptManager1, out Body, Row(ddlYear));
        }

        public override int GetTypeHashCode()
        {
            return 1774150110;
        }
    }
}
