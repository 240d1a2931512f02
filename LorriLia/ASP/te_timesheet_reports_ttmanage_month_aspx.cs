namespace ASP
{
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;
    using static global::ASP.TimesheetReportParts;

    /// <summary>
    /// Page class for ~/TE/Timesheet/Reports/ttmanage/Month.aspx (a time report of one month, a report
    /// path of the time report menu), which no part holds: the report layout of
    /// TimesheetReportParts.Build.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_timesheet_reports_ttmanage_month_aspx : global::LorriLia.TE.Timesheet.Reports.TTmanage.Month, System.Web.SessionState.IRequiresSessionState
    {
        public te_timesheet_reports_ttmanage_month_aspx()
        {
            AppRelativeVirtualPath = "~/TE/Timesheet/Reports/ttmanage/Month.aspx";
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
                Row(ddlMonth = new DropDownList { ID = "ddlMonth" }, ddlYear = new DropDownList { ID = "ddlYear" }));
        }

        public override int GetTypeHashCode()
        {
            return 1774150109;
        }
    }
}
