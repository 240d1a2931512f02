/*
 * Shows a month calendar and the current user's events for the selected day. Page_Load picks the
 * selected date from the query string on the first request, or today. Page_PreRender then loads
 * events by month: GetEventsFromStore fills the day list and the month list, and LoadEvents binds
 * the day list to the repeater. When the calendar renders after PreRender, CalEvents_DayRender
 * adds up to five dots to each day cell from the month list. Picking a day redirects back here
 * with selDate, so each selection arrives as a fresh GET request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.DBLayer.Desktop;
using LorriLia.Utils;


namespace LorriLia.Mobile.Calendar
{
    public partial class Calendar : System.Web.UI.Page
    {
        /// <summary>
        /// Created on every Page_Load and used by GetEventsFromStore during PreRender.
        /// </summary>
        private CalendarDB calendarDb;
        private OCResources _ocr = null;
        /// <summary>
        /// Events whose start date equals the selected day; set in GetEventsFromStore and bound in
        /// LoadEvents.
        /// </summary>
        private List<EventInfo> eventsSelectedDayList = null;
        /// <summary>
        /// Events for the month being displayed, which CalEvents_DayRender searches for each cell;
        /// it must be filled before the calendar renders.
        /// </summary>
        private List<EventInfo> eventsSelectedMonthList = null;
        protected void Page_Load(object sender, EventArgs e)
        {
            _ocr = new OCResources();
            Label title = (Label)headPart.FindControl("lblheader");
            title.Text = "Calendar";

            if (!SessionSettings.IsSessionExists())
            {
                Response.Redirect(_ocr.AppPath("Mobile/sessionover.aspx"));
            }
            calendarDb = new CalendarDB();
            
            // MinValue means no selection came back from view state, so this runs on a first
            // request.
            if (calEvents.SelectedDate == DateTime.MinValue)
            {
                // The query-string date applies only on a non-postback, as after the redirect from
                // calEvents_SelectionChanged.
                if (Request.QueryString["selDate"] != null & !IsPostBack)
                    calEvents.SelectedDate = Convert.ToDateTime(Request.QueryString["selDate"].ToString());
                else
                    calEvents.SelectedDate = System.DateTime.Today;
            }
            // Set on every load; a month-arrow postback changes VisibleDate later in the
            // lifecycle, after Load, which is why GetEventsFromStore compares the two months.
            calEvents.VisibleDate = calEvents.SelectedDate;
        }      
        protected void Page_PreRender(object sender, EventArgs e)
        {
            HyperLink hypNew = (HyperLink)headPart.FindControl("hypNew");
            hypNew.Visible = true;
            // The New link passes the selected day as selDate in the shared date format.
            hypNew.NavigateUrl =_ocr.AppPath("Mobile/Calendar/EditEvent.aspx?selDate=" + calEvents.SelectedDate.ToString(Mobile.Utils.Constants.DateFormat));
            GetEventsFromStore();
            LoadEvents();
        }
        private void LoadEvents()
        {
            // An empty day shows the no-data label instead of the repeater; the empty list is
            // still bound.
            if (eventsSelectedDayList.Count == 0)
            {
                lblNoData.Visible = true;
                rptEvents.Visible = false;
            }
            else
            {
                lblNoData.Visible = false;
                rptEvents.Visible = true;
            }
            rptEvents.DataSource = eventsSelectedDayList;
            rptEvents.DataBind();
            calEvents.PrevMonthText = "◄";
            calEvents.NextMonthText = "►";
            calEvents.NextPrevStyle.CssClass = "text-decoration-none";
        }
        private void GetEventsFromStore()
        {
            DateTime dtFirstOfSelectedMonth = new DateTime(calEvents.SelectedDate.Year, calEvents.SelectedDate.Month, 1);
            // One second before the next month starts: in a 30-day month this runs from the 1st at
            // 00:00:00 to the 30th at 23:59:59.
            DateTime lastOfMonth = dtFirstOfSelectedMonth.AddMonths(1).AddSeconds(-1);
            eventsSelectedMonthList = calendarDb.GetEventsInfo(dtFirstOfSelectedMonth, lastOfMonth, GroupSelection.Own, SessionSettings.GetConfigureInfo(), -1, -1, "", true);
            // Only the date part of StartDatetime is compared, so an event that began on an
            // earlier day is not listed here.
            eventsSelectedDayList = eventsSelectedMonthList.Where(startDate => startDate.StartDatetime.Date == calEvents.SelectedDate.Date).ToList();
            DateTime dtFirstOfVisibleMonth = new DateTime(calEvents.VisibleDate.Year, calEvents.VisibleDate.Month, 1);
            // After month navigation the visible month differs, so the month list is refetched for
            // it and the dots match the grid; the day list stays on the selected day.
            if (dtFirstOfVisibleMonth != dtFirstOfSelectedMonth)
                eventsSelectedMonthList = calendarDb.GetEventsInfo(dtFirstOfVisibleMonth, dtFirstOfVisibleMonth.AddMonths(1).AddSeconds(-1), GroupSelection.Own, SessionSettings.GetConfigureInfo(), -1, -1, "", true);
        }
        protected void rptEvents_ItemDataBound(object sender, System.Web.UI.WebControls.RepeaterItemEventArgs e)
        {
            // Header, footer and separator items carry no EventInfo and are skipped.
            if ((e.Item.ItemType == System.Web.UI.WebControls.ListItemType.Item || e.Item.ItemType == System.Web.UI.WebControls.ListItemType.AlternatingItem))
            {
                EventInfo eventInfo = (EventInfo)e.Item.DataItem;
                Label lblStartTime = (Label)e.Item.FindControl("lblStartTime");
                Label lblEventName = (Label)e.Item.FindControl("lblEventName");
                HyperLink hyp = (HyperLink)e.Item.FindControl("hypDetail");
                lblEventName.Text = HttpUtility.HtmlEncode(eventInfo.EventName);
                // 12-hour times, for example "09:30 AM - 10:00 AM"; all-day events show only "All
                // Day".
                lblStartTime.Text = eventInfo.IsAllDayEvent ? "All Day" : eventInfo.StartDatetime.ToString("hh:mm tt") + " - " + eventInfo.EndDatetime.ToString("hh:mm tt");
                hyp.NavigateUrl = "EventDetails.aspx?id=" + eventInfo.EventId.ToString();
            }
        }

        protected void calEvents_SelectionChanged(object sender, EventArgs e)
        {
            // Redirecting rather than re-rendering makes the new date arrive through the selDate
            // query string.
            Response.Redirect(_ocr.AppPath("Mobile/Calendar/Calendar.aspx?selDate=" + calEvents.SelectedDate.ToString(Mobile.Utils.Constants.DateFormat)));
        }
        private string returnDots(int num)
        {
            // Capped at five: 7 events give 5 dots and 0 events give an empty dotOuter div.
            num = num > 5 ? 5 : num;
            String elements = String.Concat(Enumerable.Repeat("<span class=\"dot\"></span>", num));
            return "<div class=\"dotOuter\">" + elements + "</div>";
        }
        private void CalEvents_DayRender(object sender, DayRenderEventArgs e)
        { 
                // Runs once for every cell in the grid; days from an adjacent month find matches
                // only if the fetched month list covers them.
                List<EventInfo> eventDayList = eventsSelectedMonthList.FindAll(startDate => startDate.StartDatetime.Date == e.Day.Date);
                if (eventDayList != null)
                {
                    // The cell is positioned relatively before the dot markup is appended.
                    e.Cell.Style.Add("position", "relative");
                    e.Cell.Controls.Add(new LiteralControl(returnDots(eventDayList.Count)));
                }
        }

        #region Web Form Designer generated code
        /// <summary>
        /// Handlers are wired before base.OnInit, so Load, PreRender and the calendar events are
        /// attached before any of them fires.
        /// </summary>
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.PreRender += new System.EventHandler(this.Page_PreRender);
            this.rptEvents.ItemDataBound += new System.Web.UI.WebControls.RepeaterItemEventHandler(this.rptEvents_ItemDataBound);
            this.calEvents.SelectionChanged += new System.EventHandler(this.calEvents_SelectionChanged);
            this.calEvents.DayRender += new System.Web.UI.WebControls.DayRenderEventHandler(this.CalEvents_DayRender);
        }
        #endregion
    }
}
