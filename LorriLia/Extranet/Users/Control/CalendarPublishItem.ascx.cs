/*
 * Shows a published monthly calendar to an extranet visitor, using settings that LoadData reads
 * from a details XML string into private fields. Page_Init creates the resource helper. Page_Load
 * looks up the creator's email, sets the footer and creates the ProfileDB that LoadCalendarGrid
 * needs later. Page_PreRender sets up the date navigation bar on the first request and fills the
 * calendar on every request, so the grid reflects any date the bar picked during a postback. The
 * new-event request menu is visible only when the XML turns the request feature on.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer.Framework;
using Constants = LorriLia.Utils.Constants;
using LorriLia.DBLayer.Account;
using LorriLia.Utils.Extranet;

namespace LorriLia.Extranet.Users.Control
{
    public class CalendarPublishItem : UsersBase
    {
        /// <summary>
        /// Stays MinValue unless something assigns it; Page_PreRender pushes it into the navigation
        /// bar only when it differs from MinValue, so MinValue means the bar keeps its own date.
        /// </summary>
        private System.DateTime setDate = System.DateTime.MinValue;
        /// <summary>
        /// This and the following fields keep their NotAvailable, empty or false defaults until
        /// LoadData overwrites them from the details XML.
        /// </summary>
        private int CreatedByUserId = Constants.NotAvailable;
        private int Duration = Constants.NotAvailable;
        private int GroupId = Constants.NotAvailable;
        private string createdByUserEmail = string.Empty;
        private bool showEventDetails = false;
        private bool enableRequestFeature = false;
        /// <summary>
        /// User read from GroupMember/User/UserId; the calendar's time zone label comes from this
        /// user's profile.
        /// </summary>
        private int requestToUserId = Constants.NotAvailable;
        /// <summary>
        /// Created in Page_Load and first used in LoadCalendarGrid, which relies on Load firing
        /// before PreRender.
        /// </summary>
        private ProfileDB pdb = null;
        protected TableRow Tablerow1;
        protected TableCell Tablecell1;
        protected TableCell Tablecell2;
        protected TableCell Tablecell3;
        protected DataView dvGroupBar, dvForumGrid;
        protected OCResources ocr;
        protected LorriLia.Desktop.Calendar.MonthlyCalendar monthlyCal;
        protected LorriLia.General.DateNavigateBar navigateBar;
        protected string _argument;
        protected int _groupId;
        protected HtmlTableCell newEvntMnu;
        protected Label lblTimeZoneInfo;
        protected Label todayLink;
        protected Table calTable;
        protected TableRow Tablerow2;
        protected TableCell Tablecell5;
        protected Literal poweredBy;

        #region Page Events

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            LorriLia.DBLayer.Account.UserInfoDB udb = new LorriLia.DBLayer.Account.UserInfoDB();
            // Reads CreatedByUserId as LoadData left it, so this lookup gets
            // Constants.NotAvailable unless LoadData ran before the Load event.
            createdByUserEmail = udb.GetUserInfo(CreatedByUserId, GroupID).EmailAddress;
            poweredBy.Text = LorriLia.Utils.Extranet.Default.PoweredByFooter(
                "Calendar", "calendar", 750);
            pdb = new ProfileDB();
            newEvntMnu.Visible = enableRequestFeature;
        }

        /// <summary>
        /// Returns today's date in the user's time zone
        /// </summary>
        /// <returns>Returns todays date</returns>
        protected string getTodaysDate()
        {
            return LorriLia.Utils.OCDateTime.ConvertToUserTzNow().ToString(DateTimeConst.MediumDateFormat);
        }

        #endregion

        #region Calendar Grid

        /// <summary>
        /// Loads the data into the calendar
        /// with all the appointments.
        /// </summary>
        protected void LoadCalendarGrid()
        {
            // The same week start day feeds both the weekly and the monthly views below, so their
            // columns line up.
            DayOfWeek WeekStartDay = pdb.GetCalendarGroupProfile(SessionSettings.GroupId).WeekStartDay;
            CalendarDB calendarDB = new CalendarDB();
            DateTime beginningDt = new DateTime(this.navigateBar.SelDate.Year, this.navigateBar.SelDate.Month, 1, 12, 0, 0);
            DateTime endDt = new DateTime(this.navigateBar.SelDate.Year, this.navigateBar.SelDate.Month, Utils.OCDateTime.GetNumberOfDaysInMonth(navigateBar.SelDate), 12, 0, 0);
            //move an additional day so that the whole last day is covered.
            endDt = endDt.AddDays(1);

            // The time zone shown comes from the requestToUserId profile, while the event query
            // below uses the session user's time zone objects.
            GeneralUserProfile generalUser = new ProfileDB().GetGeneralUserProfile(requestToUserId);
            Utils.TimeZoneInfo selectedTimezone = new TimezoneDB().GetTimeZoneFromId(generalUser.UserTimezoneId);
            SqlDataReader sqlDataReader = new TimezoneDB().GetTimezones();

            // The timezone reader goes to GetTimezoneWithGMTValue along with the profile's zone id
            // and that zone's StandardId, and the result builds the label text.
            this.lblTimeZoneInfo.Text = "All times are in " + Utils.TimeZoneInfo.GetTimezoneWithGMTValue(generalUser.UserTimezoneId, selectedTimezone.StandardId, sqlDataReader);
                        
            //load the monthly data.
            this.monthlyCal.Visible = true;
            this.monthlyCal.publishId = "X";
            this.monthlyCal.showEventDetails = showEventDetails;
            this.monthlyCal.selDate = this.navigateBar.SelDate;
            this.monthlyCal.weekDv = BusinessLayer.Utility.GetWeeklyView(this.navigateBar.SelDate, WeekStartDay).DefaultView;
            // Events are fetched from the bar's BeginningDt to one day past its EndDt, so events
            // on the last shown day are included.
            this.monthlyCal.eventDv = calendarDB.GetEvents(this.navigateBar.BeginningDt, this.navigateBar.EndDt.AddDays(1),
                GroupSelection.Managers, SessionSettings.UserTzInfo, SessionSettings.ServerTzInfo, SessionSettings.UserId,
                GroupID, -1, -1, String.Empty).Tables[0].DefaultView;
            this.monthlyCal.dv = BusinessLayer.Utility.GetMonthlyView(this.navigateBar.SelDate, true, WeekStartDay).DefaultView;
            // The popup URL keeps a literal %s after id=, which this method does not fill in.
            this.monthlyCal.extranetUrl = "javascript:{displayCalendarEventPopup('" + ocr.AppPath("extranet/Users/Control/calendarItemView.aspx?id=%s") + "');}";
        }

        private System.DateTime getDailyStartDate(System.DateTime dt)
        {
            return new System.DateTime(dt.Year, dt.Month, dt.Day, 8, 0, 0);
        }
        private System.DateTime getDailyEndDate(System.DateTime dt)
        {
            return new System.DateTime(dt.Year, dt.Month, dt.Day, 18, 0, 0);
        }

        /// <summary>
        /// Sets up the navigation bar and loads the monthly view
        /// </summary>
        protected void Page_PreRender(object sender, EventArgs e)
        {
            // Runs only on the first request; on postbacks the bar is not reset to the monthly
            // view or to setDate.
            if (!IsPostBack)
            {
                this.navigateBar.setCalType(CalendarView.Monthly);
                this.navigateBar.RightArrowNavigate = true;
                if (this.setDate != System.DateTime.MinValue)
                    this.navigateBar.SelDate = setDate;
                this.navigateBar.refresh();
            }
            // Set visibility according to the request feature setting
            this.newEvntMnu.Visible = enableRequestFeature;
            LoadCalendarGrid();
        }

        protected string getRequestEventUrl()
        {

            // A missing id becomes an empty string, and the value is percent-encoded before it
            // goes into the script URL; for example "a b&c" becomes "a%20b%26c".
            string pubId = Uri.EscapeDataString(Request.QueryString["id"] ?? string.Empty);
            string reqEvTFPath = ocr.AppPath("extranet/users/Control/requestEvent.aspx");
            return "javascript:{displayPublishCalendarPopup('" + reqEvTFPath + "?id=" + pubId + "&isPopup=true');}";
        }

        #endregion

        #region UsersBase

        public override void LoadData(string detailsXml)
        {
            // Reads five settings from fixed Details/Item/Data paths in a fixed order, each
            // overwriting a field that starts with a NotAvailable or false default.
            BusinessLayer.Extranet.Xml.FeatureItem featureItem = new LorriLia.BusinessLayer.Extranet.Xml.FeatureItem(detailsXml);

            BusinessLayer.Extranet.Xml.Details details = featureItem.Items.Get("EventDescription", "0");

            BusinessLayer.Extranet.Xml.DetailItem subSection = details.Items.Get("ShowEvent");

            BusinessLayer.Extranet.Xml.DetailItemData data = subSection.Items.Get("ShowValue");

            string showEvent = data.Value;

            // The comparison is exact and case-sensitive, so "True" or "TRUE" leaves event details
            // hidden.
            if (showEvent == "true")
            {
                showEventDetails = true;
            }
            else
            {
                showEventDetails = false;
            }

            details = featureItem.Items.Get("RequestFeature", "0");

            subSection = details.Items.Get("EnableRequest");

            data = subSection.Items.Get("EnableValue");

            string enableRequest = data.Value;

            if (enableRequest == "true")
            {
                enableRequestFeature = true;
            }
            else
            {
                enableRequestFeature = false;
            }

            details = featureItem.Items.Get("GroupMember", "0");

            subSection = details.Items.Get("User");

            data = subSection.Items.Get("UserId");

            string requestToId = data.Value;

            // Convert.ToInt32 turns a null string into 0 and throws FormatException on text that
            // is not a number.
            requestToUserId = Convert.ToInt32(requestToId);

            details = featureItem.Items.Get("CreatedByUser", "0");

            subSection = details.Items.Get("CreatedUser");

            data = subSection.Items.Get("CreatedByUserId");

            string createdByUserId = data.Value;

            CreatedByUserId = Convert.ToInt32(createdByUserId);

            details = featureItem.Items.Get("EventDuration", "0");

            subSection = details.Items.Get("Time");

            data = subSection.Items.Get("Duration");

            string duration = data.Value;

            Duration = Convert.ToInt32(duration);
        }

        #endregion


        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent has to run before base.OnInit raises the Init event, or Page_Init
        /// would not be attached in time and ocr would stay null.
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
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
            this.PreRender += new System.EventHandler(this.Page_PreRender);
        }
        #endregion

    }
}
