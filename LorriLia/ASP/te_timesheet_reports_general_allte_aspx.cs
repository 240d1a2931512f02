namespace ASP
{
    using static global::ASP.ParsedContent;
    using static global::ASP.TimesheetPageParts;
    using static global::ASP.TimesheetReportParts;

    /// <summary>
    /// Page class for ~/TE/Timesheet/Reports/General/AllTE.aspx (a general report over a date range, a
    /// report path of the general report menu), which no part holds: the report layout of
    /// TimesheetReportParts.Build.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_timesheet_reports_general_allte_aspx : global::LorriLia.TE.Timesheet.Reports.General.AllTE, System.Web.SessionState.IRequiresSessionState
    {
        public te_timesheet_reports_general_allte_aspx()
        {
            AppRelativeVirtualPath = "~/TE/Timesheet/Reports/General/AllTE.aspx";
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
                Row(notifyMsg = Uc(this, new usercontrol_notify_ascx(), "notifyMsg")),
                Row(fromDate = Date(this, "fromDate")),
                Row(toDate = Date(this, "toDate")));
        }

        public override int GetTypeHashCode()
        {
            return 1774150102;
        }
    }
}
