namespace ASP
{
    using static global::ASP.ParsedContent;
    using static global::ASP.TimesheetReportParts;

    /// <summary>
    /// Page class for ~/TE/Timesheet/Reports/General/None.aspx (a general report without a period, a
    /// report path of the general report menu), which no part holds: the report layout of
    /// TimesheetReportParts.Build.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_timesheet_reports_general_none_aspx : global::LorriLia.TE.Timesheet.Reports.General.None, System.Web.SessionState.IRequiresSessionState
    {
        public te_timesheet_reports_general_none_aspx()
        {
            AppRelativeVirtualPath = "~/TE/Timesheet/Reports/General/None.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            Build(this, () => reportName, rptHeader = Uc(this, new te_timesheet_reportheader_ascx(), "rptHeader"), null,
                out butCancel, out ddlExport, out butExport, out cv2, out head, out ocform, out ScriptManager1, out Body);
        }

        public override int GetTypeHashCode()
        {
            return 1774150105;
        }
    }
}
