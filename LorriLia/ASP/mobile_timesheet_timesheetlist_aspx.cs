namespace ASP
{
    using System.Web.UI.WebControls;
    using static global::ASP.ScreenMarkup;

    /// <summary>
    /// Page class for ~/Mobile/Timesheet/TimesheetList.aspx (the timesheets of one state, linked from
    /// the timesheet states and details), which no part holds: the header bar, the title and the list
    /// (a row's link holding its user, week and hours).
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class mobile_timesheet_timesheetlist_aspx : global::LorriLia.Mobile.Timesheet.TimesheetList, System.Web.SessionState.IRequiresSessionState
    {
        public mobile_timesheet_timesheetlist_aspx()
        {
            AppRelativeVirtualPath = "~/Mobile/Timesheet/TimesheetList.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            litTitle = new Literal { ID = "litTitle" };
            rptTimesheet = Repeater("rptTimesheet", item => ParsedContent.Add(item,
                Link("hypTimesheetInfo", new Literal { ID = "LitFullName" }, new Literal { ID = "litText" }, new Literal { ID = "litTotalHours" })));
            headPart = Mobile(this, "form1", litTitle, rptTimesheet);
        }

        public override int GetTypeHashCode()
        {
            return 1886010202;
        }
    }
}
