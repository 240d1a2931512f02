namespace ASP
{
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Mobile.Utils;
    using static global::ASP.ScreenMarkup;

    /// <summary>
    /// Page class for ~/Mobile/Timesheet/Timesheets.aspx (the timesheet states, the mobile menu's
    /// timesheets), which no part holds: the header bar, a link to the list of each state holding its
    /// text and count, and the new timesheet item.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class mobile_timesheet_timesheets_aspx : global::LorriLia.Mobile.Timesheet.Timesheets, System.Web.SessionState.IRequiresSessionState
    {
        public mobile_timesheet_timesheets_aspx()
        {
            AppRelativeVirtualPath = "~/Mobile/Timesheet/Timesheets.aspx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            hypSaved = State("hypSaved", "TimesheetList.aspx", TEType.Saved, litSaved = new Literal { ID = "litSaved" }, lblTotalSaved = new Label { ID = "lblTotalSaved" });
            hypPending = State("hypPending", "TimesheetList.aspx", TEType.Pending, litPending = new Literal { ID = "litPending" }, lblTotalPending = new Label { ID = "lblTotalPending" });
            hypSubmitted = State("hypSubmitted", "TimesheetList.aspx", TEType.Submitted, litSubmitted = new Literal { ID = "litSubmitted" }, lblTotalSubmitted = new Label { ID = "lblTotalSubmitted" });
            hypApproved = State("hypApproved", "TimesheetList.aspx", TEType.Approved, litApproved = new Literal { ID = "litApproved" }, lblTotalApproved = new Label { ID = "lblTotalApproved" });
            hypRejected = State("hypRejected", "TimesheetList.aspx", TEType.Rejected, litRejected = new Literal { ID = "litRejected" }, lblTotalRejected = new Label { ID = "lblTotalRejected" });
            liNewTime = new HtmlGenericControl("li") { ID = "liNewTime" };
            headPart = Mobile(this, "form1", hypSaved, hypPending, hypSubmitted, hypApproved, hypRejected, liNewTime);
        }

        public override int GetTypeHashCode()
        {
            return 1886010201;
        }
    }
}
