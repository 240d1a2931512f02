namespace ASP
{
    using Telerik.Web.UI;

    /// <remarks>The compiled markup of ~/OfficePortal/HomePage/DockChild/TimesheetLeaderboard.ascx (a dock of
    /// the home page, at the path its dock catalogue gives), which no part holds: the timesheet chart
    /// its code-behind fills.</remarks>
    public class officeportal_homepage_dockchild_timesheetleaderboard_ascx : global::LorriLia.OfficePortal.HomePage.DockChild.TimesheetLeaderboard
    {
        public officeportal_homepage_dockchild_timesheetleaderboard_ascx()
        {
            AppRelativeVirtualPath = "~/OfficePortal/HomePage/DockChild/TimesheetLeaderboard.ascx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            myChart = new RadHtmlChart { ID = "myChart" };
            ParsedContent.Add(this, myChart);
        }
    }
}
