using System;
using System.Collections;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.Utils;
using LorriLia.Component;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.DBLayer.Framework;

namespace LorriLia.Desktop.Calendar
{
    public partial class MonthlyCalendar : System.Web.UI.UserControl
    {
        /// <summary>
        /// A data view to be set in data grid for displaying list of dates in the month.
        /// </summary>
        public DataView dv;
        /// <summary>
        /// A data view to determine which day has events. A separate view is required as we
        /// want to be notified if any day has a meeting.
        /// </summary>
        public DataView eventDv;
        /// <summary>
        /// A data view for holding days of the week to display on the header.
        /// </summary>
        public DataView weekDv;

        /// <summary>
        /// All dates are set according to the selDate. This is to tell the monthly calendar
        /// control what day it is in.
        /// </summary>
        public DateTime selDate = DateTime.MinValue;
        /// <summary>
        /// A public calendar id.
        /// </summary>
        public string publishId = String.Empty;
        /// <summary>
        /// A boolean to display event details. This boolean is used when you want to display
        /// just the calendar without the events.
        /// </summary>
        public bool showEventDetails = true;
        /// <summary>
        /// A publish calendar will not contain a login user. Therefore work days are loaded in 
        /// code behind page.
        /// </summary>
        protected ArrayList nonWorkdaysList = null;
        /// <summary>
        /// Calendar view type to put in the event query string.
        /// </summary>
        public CalendarView CalType;
        /// <summary>
        /// Resource strings to be loaded from the selected user skin.
        /// </summary>
        protected OCResources ocr;
        /// <summary>
        /// Now date.
        /// </summary>
        private DateTime nowDate;
        /// <summary>
        /// A calendar group profile of the logged in user.
        /// </summary>
        private CalendarGroupProfile cgp;
        /// <summary>
        /// Dataset that get all the holidays within the month calendar range.
        /// </summary>
        private DataSet dsHoliday = null;
        /// <summary>
        /// Override the link to calendar list page if extranetUrl is set.Check for string not empty
        /// to set the Url to direct user back to the extranet.
        /// </summary>
        public string extranetUrl = String.Empty;

        #region Events

        /// <summary>
        /// Page Init event handler.
        /// </summary>
        protected void Page_Init(object sender, System.EventArgs e)
        {
            ocr = new OCResources();
            //Set the datalist orientation
            this.dtlMCL.RepeatDirection = RepeatDirection.Horizontal;
            this.dtlMCL.RepeatLayout = RepeatLayout.Table;
            this.dtlMCL.RepeatColumns = 7;
        }

        /// <summary>
        /// Page Load event handler. 
        /// </summary>
        protected void Page_Load(object sender, System.EventArgs e)
        {
            cgp = new ProfileDB().GetCalendarGroupProfile(SessionSettings.GroupId);
            nonWorkdaysList = calUtil.orgNonWorkingDaysList(cgp.WorkDays);
            nowDate = OCDateTime.ConvertToUserTz(DateTime.UtcNow, null);
        }

        /// <summary>
        /// Pre render event handler.
        /// </summary>
        protected void Page_PreRender(object sender, System.EventArgs e)
        {

            DateTime firstDate = DateTime.MinValue;
            DateTime lastDate = DateTime.MinValue;
            // The host must set dv before PreRender; this control never builds it.
            DataTable dtbl = dv.Table;
            int maxCount = 0;

            //Get the first and last dts of the month calendar 
            foreach (DataRow drow in dtbl.Rows)
            {
                // The row whose Id is 1 is the first day of the month and the row with the highest
                // Id is the last day, which together bound the holiday query.
                if ((int)drow["Id"] == 1)
                    firstDate = (DateTime)drow["Dt"];
                if ((int)drow["Id"] > maxCount)
                {
                    maxCount = (int)drow["ID"];
                    lastDate = (DateTime)drow["Dt"];
                }
            }

            // Holidays are loaded before DataBind so that they are available while the items bind.
            dsHoliday = new HolidaysDB().GetHolidays(SessionSettings.AccountId, firstDate, lastDate);
            dtlMCL.DataSource = dv;
            dtlMCL.DataBind();
        }

        /// <summary>
        /// Get the URL to the day view of the given day.
        /// </summary>
        /// <param name="o">Id</param>
        protected string getDayClickUrl(object o)
        {
            // When an extranet URL is set, day links are empty so that the user is not sent to the
            // internal calendar list.
            if (extranetUrl != string.Empty)
            {
                return string.Empty;
            }
            else if (publishId == String.Empty)
                return ocr.AppPath("desktop/calendar/calendarList.aspx") + "?yr=" + selDate.Year.ToString() +
                    "&mn=" + selDate.Month.ToString() + "&dy=" + o.ToString() + "&vw=dy";
            else
                return "http://" + AppSettings.HostStr + ocr.ResourceAppPath("calendar/publishCalendar.aspx") + 
                "?id=" + HttpUtility.UrlEncode(publishId) + 
                "&yr=" + selDate.Year.ToString() + "&mn=" + selDate.Month.ToString() + "&dy=" + o.ToString() + "&vw=dy";
        }

        /// <summary>
        /// On the month calendar page set the EventItem control properties so that the EventItem
        /// know which page to redirect to when user clicks on the event.
        /// </summary>
        protected void OnMonthlyCalendarItemDataBound(Object sender, DataListItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                DataRowView drv = (DataRowView)e.Item.DataItem;

                // Every cell passes the same event view and settings to its EventItem, which uses
                // st and en to pick the events of that single day.
                EventItem evtItem = (EventItem)e.Item.FindControl("evtItem");
                evtItem.publishId = this.publishId;
                evtItem.showEventDetails = this.showEventDetails;
                evtItem.dv = eventDv;
                evtItem.calView = CalendarView.Month;
                evtItem.extranetUrl = this.extranetUrl;

                // A NotAvailable Id marks a week label cell: the label is shown, the date table is
                // hidden, and the events still cover that row's date.
                if (Convert.ToInt32(DataBinder.Eval(e.Item.DataItem, "Id")) == LorriLia.Utils.Constants.NotAvailable)
                {
                    Label lblDataList = (Label)e.Item.FindControl("lblDataList");
                    lblDataList.Visible = true;
                    lblDataList.Text = Convert.ToString(DataBinder.Eval(e.Item.DataItem, "Desc"));
                    lblDataList.CssClass = "weekName";
                    Control tbl = e.Item.FindControl("tbl");
                    tbl.Visible = false;
                    evtItem.st = Convert.ToDateTime(DataBinder.Eval(e.Item.DataItem, "Dt"));
                    evtItem.en = Convert.ToDateTime(DataBinder.Eval(e.Item.DataItem, "Dt")).AddDays(1);
                }
                else
                {
                    DateTime dateItem = Convert.ToDateTime(DataBinder.Eval(e.Item.DataItem, "Dt"));
                    evtItem.st = dateItem;
                    evtItem.en = Convert.ToDateTime(DataBinder.Eval(e.Item.DataItem, "Dt")).AddDays(1);

                    if (Convert.ToInt32(DataBinder.Eval(e.Item.DataItem, "Id")) != 0)
                    {
                        Label hypDLI = (Label) e.Item.FindControl("hypDLI");
                        hypDLI.CssClass = "dateStyle";
                        hypDLI.Text = DataBinder.Eval(e.Item.DataItem, "Desc").ToString();
                    }

                    DateTime dt = (DateTime)drv.Row["Dt"];
                    String dayct = dt.ToString("ddd");

                    // The short day name, such as "Mon", is matched as a prefix of each
                    // non-working weekday name.
                    foreach (String tmpStr in nonWorkdaysList)
                    {
                        if (tmpStr.StartsWith(dayct))
                        {
                            e.Item.CssClass = "weekendCell";
                        }
                    }
                }

                // Id 0 rows are day-name headers; they get the calendar cell style first, and a
                // non-working day then replaces it with the weekend style.
                if (Convert.ToInt32(DataBinder.Eval(e.Item.DataItem, "Id")) == 0)
                {
                    e.Item.CssClass = "calendarCell";
                    String strcurDay = (String)drv.Row["Desc"];

                    
                    //Change row colors for weekends
                    foreach (String tmpStr in nonWorkdaysList)
                    {
                        if (tmpStr.StartsWith(strcurDay))
                        {
                            e.Item.CssClass = "weekendCell";
                        }
                    }
               } 
            }
        }

        /// <summary>
        /// Gets the short name of the day.
        /// </summary>
        /// <param name="o">Date to display short day name for.</param>
        protected string getDayShortName(object o)
        {
            return Convert.ToDateTime(o).ToString("ddd");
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
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
            this.PreRender += new System.EventHandler(this.Page_PreRender);
            this.dtlMCL.ItemDataBound += new DataListItemEventHandler(OnMonthlyCalendarItemDataBound);  
        }
        #endregion
    }
}
