namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using static global::ASP.TimesheetPageParts;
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
            rptHeader = Child<te_timesheet_reportheader_ascx>(this, "rptHeader");
            butCancel = Cancel();
            ddlExport = new DropDownList { ID = "ddlExport" };
            butExport = Export();
            cv2 = Viewer(this);
            Build(this, () => reportName, rptHeader, new Control[] { butCancel, ddlExport, butExport }, cv2,
                out head, out ocform, out ScriptManager1, out Body);
        }

        public override int GetTypeHashCode()
        {
            return 1774150105;
        }
    }
}
