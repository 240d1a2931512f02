namespace ASP
{
    using static global::ASP.ParsedContent;
    using static global::ASP.TimesheetPageParts;
    using static global::ASP.TimesheetReportParts;

    /// <summary>
    /// Page class for ~/TE/Timesheet/Reports/General/daterange.aspx (a general report over a date range
    /// for the chosen users, a report path of the general report menu), which no part holds: the report
    /// layout of TimesheetReportParts.Build.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_timesheet_reports_general_daterange_aspx : global::LorriLia.TE.Timesheet.Reports.General.Daterange, System.Web.SessionState.IRequiresSessionState
    {
        public te_timesheet_reports_general_daterange_aspx()
        {
            AppRelativeVirtualPath = "~/TE/Timesheet/Reports/General/daterange.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            Build(this, () => reportName, rptHeader = Uc(this, new te_timesheet_reportheader_ascx(), "rptHeader"), butContinue = Continue(),
                out butCancel, out ddlExport, out butExport, out cv2, out head, out ocform, out ScriptManager1, out Body,
                Row(notifyMsg = Uc(this, new usercontrol_notify_ascx(), "notifyMsg")),
                Row(fromDate = Date(this, "fromDate")),
                Row(toDate = Date(this, "toDate")),
                Row(selUsers = Users(this)));
        }

        public override int GetTypeHashCode()
        {
            return 1774150103;
        }
    }
}
