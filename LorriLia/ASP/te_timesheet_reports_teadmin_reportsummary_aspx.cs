namespace ASP
{
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;
    using static global::ASP.TimesheetPageParts;
    using static global::ASP.TimesheetReportParts;

    /// <summary>
    /// Page class for ~/TE/Timesheet/Reports/teadmin/ReportSummary.aspx (an admin summary report over a
    /// date range, billable or not, a report path of the admin report menu; its markup is
    /// LorriLia/TE/Timesheet/Reports/TEAdmin/ReportSummary.aspx), which no part holds: the report layout of TimesheetReportParts.Build.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_timesheet_reports_teadmin_reportsummary_aspx : global::LorriLia.TE.Timesheet.Reports.TEAdmin.ReportSummary, System.Web.SessionState.IRequiresSessionState
    {
        public te_timesheet_reports_teadmin_reportsummary_aspx()
        {
            AppRelativeVirtualPath = "~/TE/Timesheet/Reports/teadmin/ReportSummary.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            Build(this, () => reportName, rptHeader = Uc(this, new te_timesheet_reportheader_ascx(), "rptHeader"), butSubmit = Submit("butSubmit", "Next"),
                out butCancel, out ddlExport, out butExport, out cv2, out head, out ocform, out ScriptManager1, out Body,
                Row(fromDate = Date(this, "fromDate")),
                Row(toDate = Date(this, "toDate")),
                Row(chkBillable = new CheckBox { ID = "chkBillable", Checked = true }));
        }

        public override int GetTypeHashCode()
        {
            return 1774150107;
        }
    }
}
