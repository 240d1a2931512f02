using System;
using System.Collections.Specialized;
using System.Globalization;

namespace LorriLia.Utils
{
    /// <summary>
    /// The date and view a calendar page shows, read from and written to its query string
    /// ("calDate" as yyyy-MM-dd, "calView" as the CalendarView number).
    /// </summary>
    public class EventQueryString
    {
        public DateTime CalDate { get; set; }
        public CalendarView CView { get; set; }

        public EventQueryString(DateTime calDate, CalendarView view)
        {
            CalDate = calDate;
            CView = view;
        }

        /// <summary>Reads the query string; a missing or bad value gives today and DefaultView.</summary>
        public EventQueryString(NameValueCollection queryString)
        {
            DateTime date;
            int view;
            CalDate = DateTime.TryParseExact(queryString["calDate"], "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date) ? date : DateTime.Today;
            CView = int.TryParse(queryString["calView"], out view) ? (CalendarView)view : CalendarView.DefaultView;
        }

        /// <summary>The url with this date and view added to its query string.</summary>
        public string ToUrl(string url)
        {
            return url + (url.Contains("?") ? "&" : "?") + "calDate=" + CalDate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) +
                "&calView=" + ((int)CView).ToString(CultureInfo.InvariantCulture);
        }
    }
}
