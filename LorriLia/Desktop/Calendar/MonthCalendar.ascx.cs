using System;
using System.Collections;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.Utils;
using LorriLia.Component;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Desktop;

namespace LorriLia.Desktop.Calendar
{
    public partial class MonthCalendar : System.Web.UI.UserControl
    {
        /// <summary>
        /// Data view to set in data grid list of dates in month to display.
        /// </summary>
        private DataView _dv = null;
        public DataView Dv
        {
            get { return _dv; }
            set { _dv = value; }
        }

        /// <summary>
        /// Data view to identify which short days have events. Short Day control can
        /// then display the short day name in bold indicating that event exist on this
        /// day without posting back to server.
        /// </summary>
        private DataView _eventDv = null;
        public DataView EventDv
        {
            get { return _eventDv; }
            set { _eventDv = value; }
        }

        /// <summary>
        /// Week view data views to display days of the week on the top of the week view. 
        /// </summary>
        private DataView _weekDv = null;
        public DataView WeekDv
        {
            get { return _weekDv; }
            set { _weekDv = value; }
        }

        /// <summary>
        /// Flag to indicate whether to show navigation arrows. True value is the default.
        /// </summary>
        private bool _showNavigationArrows = true;
        public bool ShowNavigationArrows
        {
            get { return _showNavigationArrows; }
            set { _showNavigationArrows = value; }
        }

        /// <summary>
        /// Flag to indicate whether to show month/year as a link or display as a text.
        /// </summary>
        private bool _showMonthLink = false;
        public bool ShowMonthLink
        {
            get { return _showMonthLink; }
            set { _showMonthLink = value; }
        }

        protected OCResources ocr;             //Resource strings which will display in the user skin language.


        /// <summary>
        /// Month calendar control to indicate what is the current date that the 
        /// calendar is in.
        /// </summary>
        private DateTime _selDate;
        public DateTime SelDate
        {
            get { return _selDate; }
            set { _selDate = value; }
        }


        /// <summary>
        /// Public calendar Id.
        /// </summary>
        private string _publishId = String.Empty;
        public string PublishId
        {
            get { return _publishId; }
            set { _publishId = value; }
        }

        protected ArrayList nonWorkdaysList = null; //stores list of non-working weekdays
        private CalendarGroupProfile cgp;           //calendar group profile
        private DataSet dsHoliday = null;           //For holidays

        #region Events

        /// <summary>
        /// Page Init event handler.
        /// </summary>
        protected void Page_Init(object sender, System.EventArgs e)
        {
            ocr = new OCResources();

            this.dtlSMC.RepeatDirection = RepeatDirection.Horizontal;
            this.dtlSMC.RepeatLayout = RepeatLayout.Table;
            this.dtlSMC.RepeatColumns = 7;
            
            hypLeftArrow.Text = @"<i class=""icon-oc-placeholder HyperLinkIcon""></i>";
            hypRightArrow.Text = @"<i class=""icon-oc-right HyperLinkIcon""></i>";

            cgp = new ProfileDB().GetCalendarGroupProfile(SessionSettings.GroupId);
            nonWorkdaysList = calUtil.orgNonWorkingDaysList(cgp.WorkDays);
        }

        /// <summary>
        /// Page load event handler. Default todays date if not selected.
        /// </summary>
        protected void Page_Load(object sender, System.EventArgs e)
        {
            // DateTime.MinValue means no date was set by the host, so the control falls back to
            // today in the user's time zone.
            if (_selDate == DateTime.MinValue)
                _selDate = OCDateTime.ConvertToUserTz(DateTime.UtcNow, null);
            SetJavascript(_publishId);
        }

        /// <summary>
        /// Registers the goCal script that opens the day view of the calendar.
        /// </summary>
        /// <param name="publishId">Public calendar Id.</param>
        protected void SetJavascript(string publishId)
        {
            string pageUrl = (publishId == String.Empty)
                ? ocr.AppPath("desktop/calendar/calendarList.aspx")
                : OCString.ConvertUrl(OCConvert.ToResourcePath("calendar/publishCalendar.aspx"));
            string encodedId = (publishId == String.Empty) ? String.Empty : HttpUtility.UrlEncode(_publishId);

            // The {0} and {1} markers are replaced with Replace rather than String.Format, since
            // the script body contains braces that String.Format would reject.
            string script = "\r\n\t <script language=\"javascript\" type=\"text/javascript\">\r\n" +
                "\t\tfunction goCal(pId, yr, mn, dy)\r\n" +
                "\t\t{\r\n" +
                "\t\t var str = \"{0}\";\r\n" +
                "\t\t str = str + \"?yr=\" + yr + \"&mn=\" + mn + \"&dy=\" + dy + \"&vw=dy\";\r\n" +
                "\t\t str = (pId == \"\") ? str : str + \"&id={1}\";\r\n" +
                "\t\t window.location = str;\r\n" +
                "\t\t}\r\n" +
                "\t </script>\r\n\t ";
            script = script.Replace("{0}", pageUrl);
            script = script.Replace("{1}", encodedId);

            // The check stops a second registration when several instances of this control are on
            // the same page.
            if (!Page.ClientScript.IsClientScriptBlockRegistered(GetType(), "CalendarDayLink"))
                Page.ClientScript.RegisterClientScriptBlock(GetType(), "CalendarDayLink", script);
        }

        /// <summary>
        /// Pre render event handler.
        /// </summary>
        protected void Page_PreRender(object sender, System.EventArgs e)
        {
            // Events are loaded only when the host page has not already supplied EventDv, so a
            // host that sets it avoids this query.
            if (_eventDv == null)
            {
                CalendarDB calDB = new CalendarDB();
                
                //Get start and end time
                DateTime startTime = new DateTime(_selDate.Year, _selDate.Month, 1, 0, 0, 0);
                // Last day of the selected month; adding one day gives an exclusive upper bound,
                // so a 30-day month gives the range from the 1st up to, but not including, the 1st
                // of the next month.
                DateTime endTime = new DateTime(_selDate.Year, _selDate.Month, OCDateTime.GetNumberOfDaysInMonth(_selDate), 0, 0, 0);
                endTime = endTime.AddDays(1);

                _eventDv = calDB.GetEvents(startTime, endTime,
                    GroupSelection.Org, SessionSettings.UserTzInfo, SessionSettings.ServerTzInfo, 
                    SessionSettings.UserId, SessionSettings.GroupId, LorriLia.Utils.Constants.NotAvailable, LorriLia.Utils.Constants.NotAvailable, "").Tables[0].DefaultView;
            }

            rptDayNameList.DataSource = _weekDv;
            rptDayNameList.DataBind();
            
            hypLeftArrow.NavigateUrl = getArrowClickUrl(-1);
            hypRightArrow.NavigateUrl = getArrowClickUrl(1);
            hypMonthYear.Text = new DateTimeConst().GetMonthNames(_selDate.Month) + ", " + _selDate.Year.ToString();
            if (_showMonthLink)
            {
                hypMonthYear.NavigateUrl = getMonthClickUrl();
            }
            else
            {
                hypMonthYear.Style.Add("text-decoration", "none");
                hypMonthYear.Style.Add("color", "black");
            }

            // When no grid view is supplied, the month layout is built here using the group's week
            // start day, so the first column follows the calendar group profile.
            if (_dv == null)
            {
                //get the calendar group profile
                ProfileDB profileDB = new ProfileDB();
                CalendarDB calDB = new CalendarDB();
                CalendarGroupProfile cgp = profileDB.GetCalendarGroupProfile(SessionSettings.GroupId);
                DayOfWeek weekStartDay = cgp.WeekStartDay;
                _dv = LorriLia.BusinessLayer.Utility.GetMonthlyView(_selDate, false, weekStartDay).DefaultView;
            }

            DateTime firstDate = DateTime.MinValue;
            DateTime lastDate = DateTime.MinValue;
            DataTable dtbl = _dv.Table;
            int maxCount = 0;

            //Get the first and last dts of the month calendar 
            foreach (DataRow drow in dtbl.Rows)
            {
                // The row whose Id is 1 is the first day of the month; the row with the highest Id
                // is its last day. Together they bound the holiday query.
                if ((int)drow["Id"] == 1)
                    firstDate = (DateTime)drow["Dt"];
                if ((int)drow["Id"] > maxCount)
                {
                    maxCount = (int)drow["ID"];
                    lastDate = (DateTime)drow["Dt"];
                }
            }

            // Holidays must be loaded before DataBind, because the item data bound handler reads
            // dsHoliday for each cell.
            dsHoliday = new HolidaysDB().GetHolidays(SessionSettings.AccountId, firstDate, lastDate);
            dtlSMC.DataSource = _dv;
            dtlSMC.DataBind();

            if (!ShowNavigationArrows)
            {
                hypLeftArrow.Visible = false;
                hypRightArrow.Visible = false;
                monthTable.Width = new Unit(100.0, UnitType.Percentage);
            }
        }

        /// <summary>
        /// Get the javascript link that opens the day view for the given day.
        /// </summary>
        protected string getDayClickUrl(object o)
        {
            // A non-positive value falls back to today's day of the month on the server clock.
            int day = ((int)o > 0) ? (int)o : System.DateTime.Now.Day;
            return String.Format("javascript:goCal('{0}', {1}, {2}, {3})",
                _publishId, _selDate.Year, _selDate.Month, day);
        }

        /// <summary>
        /// Get URL to the listview by month when user clicks on the Month header.
        /// </summary>
        /// <returns>Url for month click event</returns>
        public string getMonthClickUrl()
        {
            if (_publishId == String.Empty)
                return new EventQueryString(_selDate, CalendarView.Month).ToUrl(ocr.AppPath("desktop/calendar/calendarList.aspx"));
            else
                return new EventQueryString(_selDate, CalendarView.Month).ToUrl(OCString.ConvertUrl(OCConvert.ToResourcePath("calendar/publishCalendar.aspx"))) +
                    "&id=" + HttpUtility.UrlEncode(_publishId);
        }

        /// <summary>
        /// Get URL to the calendarList page by year.
        /// </summary>
        /// <returns>Url for year click event</returns>
        protected string getArrowClickUrl(int direction)
        {
            // The direction is a month offset: -1 points to the previous month and 1 to the next.
            DateTime arrowDate = _selDate.AddMonths(direction);

            if (_publishId == String.Empty)
                return new EventQueryString(arrowDate, CalendarView.Year).ToUrl(ocr.AppPath("desktop/calendar/calendarList.aspx"));
            else
                return new EventQueryString(arrowDate, CalendarView.Year).ToUrl(OCString.ConvertUrl(OCConvert.ToResourcePath("calendar/publishCalendar.aspx"))) +
                    "&id=" + HttpUtility.UrlEncode(_publishId);
        }

        /// <summary>
        /// Marks non-working days, holidays and days that have events.
        /// </summary>
        protected void OnShortMonthCalendarItemDataBound(object sender, DataListItemEventArgs e)
        {
            // Rows with Id 0 are day-name header cells; their Desc holds the day name, which is
            // matched as a prefix against the non-working weekday names.
            if (Convert.ToInt32(DataBinder.Eval(e.Item.DataItem, "Id")) == 0)
            {
                DataRowView drv = (DataRowView)e.Item.DataItem;
                HtmlGenericControl shortDayCell = (HtmlGenericControl)e.Item.FindControl("tdcell");
                String strcurDay = (String)drv.Row["Desc"];
                

                foreach (String tmpStr in nonWorkdaysList)
                {
                    if (tmpStr.StartsWith(strcurDay))
                    {
                        e.Item.CssClass = "weekendBackground";
                        shortDayCell.Attributes.Add("class", "weekendBackground");
                    }
                }
            }
            // Rows with a non-zero Id are dates; the Id is used as the day of the selected month,
            // so it must lie between 1 and the number of days in that month.
            if (Convert.ToInt32(DataBinder.Eval(e.Item.DataItem, "Id")) != 0)
            {
                HyperLink hypDate = (HyperLink)e.Item.FindControl("hypDLI");
                DateTime curdate = new DateTime(_selDate.Year, _selDate.Month, Convert.ToInt32(DataBinder.Eval(e.Item.DataItem, "Id")));
                // Bold marks a day that has at least one event, so the user sees this without a
                // postback.
                if (compareEventDate(curdate))
                {
                    hypDate.Text = String.Format("<b>{0}</b>", (String)DataBinder.Eval(e.Item.DataItem, "Desc"));
                }
                else
                    hypDate.Text = (String)DataBinder.Eval(e.Item.DataItem, "Desc");
                
                DataRowView drv = (DataRowView)e.Item.DataItem;
                DateTime dt = (DateTime)drv.Row["Dt"];
                String dayct = dt.ToString("ddd");

                foreach (String tmpStr in nonWorkdaysList)
                {
                    if (tmpStr.StartsWith(dayct))
                    {
                        e.Item.CssClass = "weekendBackground";
                        HtmlGenericControl weekendCell = (HtmlGenericControl)e.Item.FindControl("tdcell");
                        weekendCell.Attributes.Add("class", "weekendBackground");
                    }
                }

                if (dsHoliday != null)
                {
                    foreach (DataRow drow in dsHoliday.Tables[0].Rows)
                    {
                        // A holiday match is checked after the weekend match, so a holiday that
                        // falls on a non-working day shows the holiday style and the holiday name
                        // as tooltip.
                        if (dt.Equals((DateTime)drow["date"]))
                        {
                            e.Item.CssClass = "holidayBackground";
                            HtmlGenericControl holidayCell = (HtmlGenericControl)e.Item.FindControl("tdcell");
                            holidayCell.Attributes.Add("class", "holidayBackground");
                            HyperLink hypLink = (HyperLink)e.Item.FindControl("hypDLI");
                            hypLink.ToolTip = drow["name"].ToString();
                        }
                    }
                    if (curdate.Year == DateTime.Now.Year && DateTime.Now.Month == _selDate.Month && curdate.Day == _selDate.Day)
                    {
                        hypDate.Text = String.Format("<b>{0}</b>", (String)DataBinder.Eval(e.Item.DataItem, "Desc"));
                    }
                }
            }
        }

        private Boolean compareEventDate(DateTime dt) 
        {
            // The filter is cleared first so that each date is tested on its own against the whole
            // event view.
            _eventDv.RowFilter = "";
            // The filter compares startDateTime with the current culture's string form of the
            // dates and keeps events that start on or after midnight of the day and before
            // midnight of the next day.
            _eventDv.RowFilter = String.Format("startDateTime >= '{0}' and startDateTime < '{1}'",
                dt.ToString(), dt.AddDays(1).ToString());
            return _eventDv.Count != 0;
        }

        /// <summary>
        /// Get day first letter for displaying M T W T F S S
        /// </summary>
        protected string getDayFirstLetter(object o)
        {
            return Convert.ToDateTime(o).ToString("dddd").Substring(0, 1);
        }

        #endregion

        #region Web Form Designer generated code

        /// <summary>
        /// On Init.
        /// </summary>
        /// <param name="e">Event Arugments.</param>
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }
        
        /// <summary>
        /// The initialize component method.
        /// </summary>
        private void InitializeComponent()
        {
            Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
            this.PreRender += new System.EventHandler(this.Page_PreRender);
            this.dtlSMC.ItemDataBound += new DataListItemEventHandler(OnShortMonthCalendarItemDataBound);
        }
        #endregion
    }
}
