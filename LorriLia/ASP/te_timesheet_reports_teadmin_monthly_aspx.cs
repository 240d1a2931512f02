namespace ASP
{
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;
    using static global::ASP.TimesheetPageParts;
    using static global::ASP.TimesheetReportParts;

    /// <summary>
    /// Page class for ~/TE/Timesheet/Reports/teadmin/Monthly.aspx (an admin report over a date range
    /// for one user, a report path of the admin report menu), which no part holds: the report layout of
    /// TimesheetReportParts.Build.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_timesheet_reports_teadmin_monthly_aspx : global::LorriLia.TE.Timesheet.Reports.TEAdmin.Monthly, System.Web.SessionState.IRequiresSessionState
    {
        public te_timesheet_reports_teadmin_monthly_aspx()
        {
            AppRelativeVirtualPath = "~/TE/Timesheet/Reports/teadmin/Monthly.aspx";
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
                Row(toDate = Date(this, "toDate")),
                Row(ddlUsers = new DropDownList { ID = "ddlUsers" }, lblUsers = new Label { ID = "lblUsers" }));
        }

        public override int GetTypeHashCode()
        {
            return 1774150106;
        }
    }
}
