namespace ASP
{
    using System.Web.UI.WebControls;
    using static global::ASP.DesktopContent;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Control class for ~/desktop/calendar/upcomingEvents.ascx (the path the calendar's export and
    /// import pages name), which no part holds: the previous and next day buttons around the day
    /// label, and the event grid with the four columns whose headers its code-behind sets.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class desktop_calendar_upcomingevents_ascx : global::LorriLia.Desktop.Calendar.UpcomingEvents
    {
        public desktop_calendar_upcomingevents_ascx()
        {
            AppRelativeVirtualPath = "~/desktop/calendar/upcomingEvents.ascx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            btnPrevious = new LinkButton { ID = "btnPrevious", CommandName = "Previous" };
            lbldate = new Label { ID = "lbldate" };
            btnNext = new LinkButton { ID = "btnNext", CommandName = "Next" };
            grdUpcomingEventsList = Grid("grdUpcomingEventsList", 4);
            grdUpcomingEventsList.AllowPaging = true;
            grdUpcomingEventsList.ItemCreated += new global::Telerik.Web.UI.GridItemEventHandler(this.OnUpcomingEventsItemCreated);
            Add(this, "<h6>", btnPrevious, "&nbsp;", lbldate, btnNext, "</h6>\r\n", grdUpcomingEventsList);
        }
    }
}
