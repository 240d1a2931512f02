using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Globalization;
using LorriLia.Utils;
using LorriLia.DBLayer.Framework;

namespace LorriLia.Desktop.Calendar
{
    /// <summary>
    /// Day view control. The host sets st, en, dv, eventDv and publishId before PreRender; events
    /// outside working hours go to the before and after EventItem controls.
    /// </summary>
    public class DailyCalendar : System.Web.UI.UserControl
    {
        public DataView dv = null;
        public DataView eventDv = null;
        public DateTime st;
        public DateTime en;
        public string ThemeVal;
        private BusinessLayer.Framework.Profile.CalendarGroupProfile cgp;

        protected OCResources ocr = null;

        protected EventItem beforeItems;
        protected EventItem afterItems;
        protected HyperLink hypBefore;
        protected HtmlTableCell tdBeforeItems;
        protected System.Web.UI.WebControls.Image imgHoliday;
        protected Localize lclHoliday;
        protected Repeater rptCalendarList;
        protected HyperLink hypAfter;
        protected HtmlTableCell tdAfterItems;

        public bool Rebind = false;
        public string publishId = string.Empty;

        /// <summary>
        /// Indicator whether timeslot should show event detail. 
        /// True then show event details, false to hide all details and only show "booked" event.
        /// </summary>
        public bool showEventDetails = true;

        protected ArrayList nonWorkdaysList = null;
        private DataSet dsHoliday = null;
        private DateTime holiday = DateTime.MinValue;

        // On page init load the calendar group profile and non working days
        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();

            // The group's profile supplies WorkDayStartTime and WorkDayEndTime, which PreRender
            // uses as hours of the day. They must stay within 1 to 22, or the hour arithmetic
            // below throws.
            cgp = new ProfileDB().GetCalendarGroupProfile(SessionSettings.GroupId);

            nonWorkdaysList = calUtil.orgNonWorkingDaysList (cgp.WorkDays);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
        }

        // On page pre-render perform the layout
        protected void Page_PreRender(object sender, EventArgs e)
        {
            // Perform before items layout
            hypBefore.NavigateUrl = getNewEventLink(new DateTime(st.Year, st.Month, st.Day, cgp.WorkDayStartTime - 1, 0, 0));

            // The before slot covers midnight up to the start of the working day. With
            // WorkDayStartTime 8 it gets 00:00 to 08:00, and its new-event link uses 07:00.
            beforeItems.dv = eventDv;
            beforeItems.calView = CalendarView.Daily;
            beforeItems.st = new DateTime(st.Year, st.Month, st.Day, 0, 0, 0);
            beforeItems.en = new DateTime(st.Year, st.Month, st.Day, cgp.WorkDayStartTime, 0, 0);
            beforeItems.publishId = publishId;
            beforeItems.showEventDetails = showEventDetails;

            // Perform after items layout
            hypAfter.NavigateUrl = getNewEventLink(new DateTime(st.Year, st.Month, st.Day, cgp.WorkDayEndTime + 1, 0, 0));

            // The after slot starts one hour after WorkDayEndTime and runs to midnight of en. With
            // WorkDayEndTime 17 it covers 18:00 onward.
            afterItems.dv = eventDv;
            afterItems.calView = CalendarView.Daily;
            afterItems.st = new DateTime(st.Year, st.Month, st.Day, cgp.WorkDayEndTime + 1, 0, 0);
            afterItems.en = new DateTime(en.Year, en.Month, en.Day, 0, 0, 0);
            afterItems.publishId = publishId;
            afterItems.showEventDetails = showEventDetails;

            // Update Holiday Icon
            DataRow dr = dv.Table.Rows[0];

            // The holiday lookup uses the date of the first dv row, so dv must hold at least one
            // row or Rows[0] throws.
            dsHoliday = new HolidaysDB().GetHolidays(SessionSettings.AccountId, ((DateTime)dr["Dt"]).Date, ((DateTime)dr["Dt"]).Date);
            if (dsHoliday.Tables[0].Rows.Count > 0)
                holiday = (DateTime)dsHoliday.Tables[0].Rows[0]["date"];

            // holiday stays MinValue when no row is found, so this only matches on a real holiday
            // for the shown day.
            if (holiday.Date.Equals(beforeItems.st.Date))
            {
                imgHoliday.Visible = true;
                // An empty iconPath falls back to the default holiday icon.
                string iconPath = string.IsNullOrEmpty((string)dsHoliday.Tables[0].Rows[0]["iconPath"]) ? @"icons/small/holidayIcons/defaultHoliday.png" : (string)dsHoliday.Tables[0].Rows[0]["iconPath"];
                imgHoliday.ImageUrl = ocr.ImagePath(iconPath);

                lclHoliday.Visible = true;
                lclHoliday.Text = dsHoliday.Tables[0].Rows[0]["name"].ToString();
            }

            // Perform event data bind
            rptCalendarList.DataSource = dv;
            rptCalendarList.DataBind();
        }

        /// <summary>
        /// This function replaces the NavigateURL function embedded in the HTML row cells. The URL
        /// is constructed based on the cell date and opens the New Event page.
        /// </summary>
        /// <param name="o"></param>
        protected string getNewEventLink(object o)
        {
            DateTime t = Convert.ToDateTime(o);

            // If the user is a proxied user and has Read-Only then disable New Event links
            if (HttpContext.Current.Session["1-1-Proxied"] != null &&
                (HttpContext.Current.Session["1-1-Proxied-Read-Only"] != null &&
                Convert.ToString(HttpContext.Current.Session["1-1-Proxied-Read-Only"]) == "Y"))
            {
                    // A proxied user with read-only access gets no new-event link at any slot.
                    return string.Empty;
            }

            // Append start date and  time stamp
            if (publishId == string.Empty)
                return ocr.AppPath("desktop/calendar/newEvent.aspx") + "?start=" + t.ToString(CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern);

            return string.Empty;
        }

        #region "Calendar List ItemDataBound"
        /// <summary>
        /// Perform custom data bind to the table cells
        /// </summary>
        protected void OnCalendarListItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.AlternatingItem)
            {
                // Update 'Create Event' Link
                HyperLink hypEventDesc = (HyperLink)e.Item.FindControl("hypEventDesc");
                hypEventDesc.Text = Convert.ToString(DataBinder.Eval(e.Item.DataItem, "Desc"));

                // The row Id is used as the hour of the slot, so it must be between 0 and 23. For
                // example, Id 14 gives a link starting at 14:00.
                int id = Convert.ToInt32(DataBinder.Eval(e.Item.DataItem, "Id"));
                hypEventDesc.NavigateUrl = getNewEventLink(new DateTime(st.Year, st.Month, st.Day, id, 0, 0));
            }

            // Item and AlternatingItem rows use different link controls, hypEventDesc2 and
            // hypEventDesc.
            if (e.Item.ItemType == ListItemType.Item)
            {
                HyperLink hypEventDesc = (HyperLink)e.Item.FindControl("hypEventDesc2");
                hypEventDesc.Text = Convert.ToString(DataBinder.Eval(e.Item.DataItem, "Desc"));

                int id = Convert.ToInt32(DataBinder.Eval(e.Item.DataItem, "Id"));
                hypEventDesc.NavigateUrl = getNewEventLink(new DateTime(st.Year, st.Month, st.Day, id, 0, 0));
            }
        }
        #endregion

        #region OnInit
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
            this.PreRender += new System.EventHandler(this.Page_PreRender);
            this.rptCalendarList.ItemDataBound += new System.Web.UI.WebControls.RepeaterItemEventHandler(this.OnCalendarListItemDataBound);
        }

        #endregion
    }
}
