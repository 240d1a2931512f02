namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.WebControls;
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
            rptHeader = Child<te_timesheet_reportheader_ascx>(this, "rptHeader");
            notifyMsg = Child<usercontrol_notify_ascx>(this, "notifyMsg");
            fromDate = Date(this, "fromDate");
            toDate = Date(this, "toDate");
            butSubmit = Submit("butSubmit", "Next");
            butCancel = Cancel();
            ddlExport = new DropDownList { ID = "ddlExport" };
            butExport = Export();
            cv2 = Viewer(this);
            Build(this, () => reportName, rptHeader, new Control[] { butSubmit, butCancel, ddlExport, butExport }, cv2,
                out head, out ocform, out ScriptManager1, out Body, Row(notifyMsg), Row(fromDate), Row(toDate));
        }

        public override int GetTypeHashCode()
        {
            return 1774150102;
        }
    }
}
