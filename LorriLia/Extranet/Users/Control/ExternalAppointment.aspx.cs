/*
 * Lets the recipient of an encrypted link confirm a requested appointment on a user's group
 * calendar. Page_Init decrypts the "id" query value into the user, group, contact details,
 * duration and times, loads the user and group profiles, and converts the requested and alternate
 * start times into the user's time zone. Page_Load and the radio-button handlers choose between
 * the requested, alternate and custom start, and refill the repeater with that day's events.
 * btnSave_Click converts the chosen start into the server zone, inserts the event and, on success,
 * hides the form and sends the request e-mail from a template.
 */
#region NameSpace

using System;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.CustomControl;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Framework;
using LorriLia.General;
using LorriLia.UserControl;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.BusinessLayer.Template;
using LorriLia.DBLayer.Template;
using LorriLia.Component.EMail;
using static LorriLia.BusinessLayer.BusinessConstants;
using Telerik.Web.UI;
using Telerik.Web.UI.Calendar;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Desktop;
using Constants = LorriLia.Utils.Constants;
using TimeZoneInfo = LorriLia.Utils.TimeZoneInfo;

#endregion

namespace LorriLia.Extranet.Users.Control
{
    public partial class ExternalAppointment : OCBase
    {
        #region Variables

        /// <summary>
        /// ocr is indexed by message text to get the text shown in notifyMsg, the status line used
        /// by btnSave_Click.
        /// </summary>
        protected OCResources ocr;
        protected Notify notifyMsg;
        #endregion

        #region Class Level Declaration

        private string DATE_PATTERN = "MM/dd/yyyy";
        private string TIME_PATTERN = "hh:mm tt";
        /// <summary>
        /// Used both for the character-limit hint set in Page_Init and by the sLenDescription
        /// validator, so changing it updates both.
        /// </summary>
        private int maxDescLen = 255;
        protected CalendarGroupProfile CalendarGroupProfile;
        protected string rptrHeader = string.Empty;

        /// <summary>
        /// Holds the requested start after conversion into the user's time zone; btnSave_Click
        /// converts it back before saving.
        /// </summary>
        private DateTime appointmentStartTime;

        /// <summary>
        /// Page_Load and rbAltTime_CheckedChanged compare this with DateTime.MinValue to decide
        /// whether an alternate time is offered.
        /// </summary>
        private DateTime alternateTime;

        /// <summary>
        /// These fields are filled in Page_Init, which runs on every request, postbacks included,
        /// so each postback needs the same "id" value in the query string.
        /// </summary>
        private int userId;
        private int groupId;
        private string toEmail;
        private string toName;
        private string fromEmail;
        private string fromName;
        private int duration;
        private string eventName;
        private string description;
        private string telephoneNumber;
        private LorriLia.BusinessLayer.Framework.Profile.GeneralUserProfile userProfile;
        private TimeZoneInfo serverTimeZoneInfo;
        private TimeZoneInfo userTimeZoneInfo;
        #endregion

        #region Events

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            // The "id" value is URL-safe Base64 of an encrypted query-string-shaped text, which
            // ParseQueryString then splits into keys such as uid, gid and startTime.
            string encrId = OCSecurity.DecryptString(Utils.BaseConversion.FromBase64UrlSafeString(Request.QueryString["id"]));
            NameValueCollection storedEventDetail = HttpUtility.ParseQueryString(encrId);

            // Convert.ToInt32 turns a missing key into 0 and throws FormatException on non-numeric
            // text.
            userId = Convert.ToInt32(storedEventDetail["uid"]);
            groupId = Convert.ToInt32(storedEventDetail["gid"]);
            toEmail = storedEventDetail["toEmail"];
            toName = storedEventDetail["toName"];
            fromEmail = storedEventDetail["fromEmail"];
            fromName = storedEventDetail["fromName"];
            duration = Convert.ToInt32(storedEventDetail["duration"]);
            eventName = storedEventDetail["title"];
            description = storedEventDetail["note"];
            telephoneNumber = storedEventDetail["telephoneNumber"];

            userProfile = (new ProfileDB()).GetGeneralUserProfile(userId);
            serverTimeZoneInfo = (new TimezoneDB()).GetTimeZoneFromId(AppSettings.ServerTimeZoneId);
            userTimeZoneInfo = (new TimezoneDB()).GetTimeZoneFromId(userProfile.UserTimezoneId);
            CalendarGroupProfile = (new ProfileDB()).GetCalendarGroupProfile(groupId);
            // The offset in the text is honoured before conversion: 10:00 at +02:00 becomes 08:00
            // UTC, then 03:00 for a user zone at UTC-5.
            appointmentStartTime = DateTimeOffset.Parse(storedEventDetail["startTime"]).UtcDateTime;
            appointmentStartTime = OCDateTime.ConvertFromUtc(appointmentStartTime, userTimeZoneInfo);
            alternateTime = DateTimeOffset.Parse(storedEventDetail["alternateTime"]).UtcDateTime;
            alternateTime = OCDateTime.ConvertFromUtc(alternateTime, userTimeZoneInfo);
            maxDescriptionCharacterString.Text = string.Format("(up to {0} characters", maxDescLen);
            // Must follow the loads above, because it reads duration and CalendarGroupProfile.
            CreateDateTimeDisplay();
        }

        protected void Page_Load(object sender, EventArgs e)
        {

            regexEmailValid.ValidationExpression = Constants.EmailAddressMultipleValidationRegularExpression;
            btnSave.Enabled = true;

            string timezoneDisplay = TimeZoneInfo.GetTimezoneValue(userTimeZoneInfo.StandardId);
            // Hidden on every request; the check at the end of this method shows them again when
            // the custom option is selected.
            ocdpStart.Visible = octpStart.Visible = lblStartTimezone.Visible = false;

            // The alternate option is shown only when a real alternate date was supplied.
            if (!alternateTime.Date.Equals(DateTime.MinValue))
            {
                rbAltTime.Visible = true;
                tdAlternateColumn.Attributes.Add("style", "padding-bottom:10px; display: block;");
            }

            // Filled only on the first request, so edits made in these boxes are not overwritten
            // on postback.
            if (!IsPostBack)
            {
                // Encoded because the name and address come from the link.
                lblName.Text = lblTo.Text = HttpUtility.HtmlEncode(string.Format(" {0} ({1})", fromName, fromEmail));

                rbSelectedTime.Text = string.Format("User Selected Time ({0:MMMM d yyyy @ hh:mm tt} {1})", appointmentStartTime, timezoneDisplay);
                rbAltTime.Text = string.Format("Alternate Time ({0:MMMM d yyyy @ hh:mm tt} {1})", alternateTime, timezoneDisplay);
                rbCustomTime.Text = "Custom Time";
                txtDuration.Text = duration.ToString();
                // A newline is added only after a non-empty note, so "Intro call" gives "Intro
                // call", then "from : name (email) " and "ph : number" on their own lines, while
                // an empty note starts directly with "from".
                string descMsgAppend = description + (description == string.Empty ? string.Empty : Environment.NewLine);
                txtDescription.Text = string.Format("{0}from : {1} ({2}) {4}ph : {3}", descMsgAppend, fromName, fromEmail, telephoneNumber, Environment.NewLine);
                txtEventName.Text = eventName;

                FillCalendarEvents(appointmentStartTime);
                FillTimezone();

                // Pre-fills the CC box from the cookie that btnSave_Click writes.
                HttpCookie cookies = new HttpCookie("CCEmailId");
                cookies = Request.Cookies["ccEmailId"];
                if (cookies != null)
                {
                    EmailCc.Text = cookies["ccEId"];
                }
                if (rbCustomTime.Checked)
                {
                    ocdpStart.Visible = octpStart.Visible = lblStartTimezone.Visible = true;
                }
                
            }
            // Runs on postbacks too, undoing the hiding done at the top of this method while the
            // custom option is selected.
            if (rbCustomTime.Checked)
            {
                ocdpStart.Visible = octpStart.Visible = lblStartTimezone.Visible = true;
            }
        }

        /// <summary>
        /// Sets the time-zone label beside the custom pickers to the display name of the user's
        /// standard zone.
        /// </summary>
        private void FillTimezone()
        {         
            SqlDataReader sqrReader = (new TimezoneDB()).GetTimezones();
            DataTable dtTimezone = new DataTable();
            dtTimezone.Load(sqrReader);
            dtTimezone.DefaultView.RowFilter = string.Format("timezoneId = '{0}'", userProfile.UserTimezoneId);          
            DataTable dtUserTimezone = dtTimezone.DefaultView.ToTable();

            lblStartTimezone.Text = TimeZoneInfo.GetTimezoneValue(userTimeZoneInfo.StandardId);

        }

        private void CreateDateTimeDisplay()
        {
            int eventDuration = duration;
            
            // The picker steps by the event duration from the group's work-day start hour to its
            // end hour plus one duration. With hours 9 and 17 and a 30-minute duration, it runs
            // from 09:00 to 17:30 in 30-minute steps. TimeSpan carries extra minutes into hours,
            // so a 90-minute duration gives a step of 1:30.
            octpStart.TimeView.Interval = new TimeSpan(0, eventDuration, 0);
            octpStart.TimeView.StartTime = new TimeSpan(CalendarGroupProfile.WorkDayStartTime, 0, 0);
            octpStart.TimeView.EndTime = new TimeSpan(CalendarGroupProfile.WorkDayEndTime, eventDuration, 0);
        }

        protected void FillCalendarEvents(DateTime sltDatetime)
        {
            // Set before DataBind so the header matches the day being bound.
            rptrHeader = GetRepeaterHeader(sltDatetime);
            // The window runs from midnight of the chosen day to midnight of the next day.
            // Events are returned in the user's zone and filtered to this user and group.
            DataSet dsEvent = (new CalendarDB()).GetEvents(sltDatetime.Date, sltDatetime.Date.AddDays(1), GroupSelection.Current, userTimeZoneInfo, serverTimeZoneInfo, userId, groupId, -1, -1, string.Empty);            
            rptrCalendarEvents.DataSource = dsEvent;
            rptrCalendarEvents.DataBind();
        }

        /// <summary>
        /// Formats one event as "start - end - name".
        /// </summary>
        protected string GetEventDetails(object eventname, object starttime, object endTime)
        {
            return string.Format("{0} - {1} - {2}", starttime, endTime, eventname);
        }

        protected string GetRepeaterHeader(DateTime startDateTime)
        {
            return string.Format("Calendar for {0:MMMM d, yyyy}", startDateTime);
        }

        /// <summary>
        /// Server-side length check on the description: 255 characters pass, 256 fail.
        /// </summary>
        protected void sLenDescription(object Sender, ServerValidateEventArgs args)
        {
            args.IsValid = args.Value.Length <= maxDescLen;
        }



        #endregion

        #region Button Events

        /// <summary>
        /// Shows the alternate day's events, hides the custom pickers and clears any custom date.
        /// </summary>
        private void rbAltTime_CheckedChanged(object sender, EventArgs e)
        {
            if (!alternateTime.Equals(DateTime.MinValue) && rbAltTime.Checked)
            {
                ocdpStart.Visible = octpStart.Visible = lblStartTimezone.Visible = false;
                rptrCalendarEvents.Visible = true;
                FillCalendarEvents(alternateTime);
                ocdpStart.Clear();
            }
        }

        private void rbSelectedTime_CheckedChanged(object sender, EventArgs e)
        {
            if (rbSelectedTime.Checked)
            {
                ocdpStart.Clear();
                ocdpStart.Visible = octpStart.Visible = lblStartTimezone.Visible = false;
                rptrCalendarEvents.Visible = true;
                FillCalendarEvents(appointmentStartTime);
            }
        }

        /// <summary>
        /// The repeater stays hidden until a custom date is picked; ocdpStart_SelectedDateChanged
        /// shows it again.
        /// </summary>
        private void rbCustomTime_CheckedChanged(object sender, EventArgs e)
        {

            if (rbCustomTime.Checked)
            {
                ocdpStart.Visible = octpStart.Visible = lblStartTimezone.Visible = true;
                ocdpStart.Clear();
                rptrCalendarEvents.Visible = false;
            }

        }
        private void ocdpStart_SelectedDateChanged(object sender, SelectedDateChangedEventArgs e)
        {
            // Lists events only when a date is chosen.
            if (ocdpStart.SelectedDate != null)
            {
                DateTime sltStartDate = Convert.ToDateTime(ocdpStart.SelectedDate);
                rptrCalendarEvents.Visible = true;
                FillCalendarEvents(sltStartDate);
            }
        }

        private void rptrCalendarEvents_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            // Items is filled as items are bound, so a count of zero when the footer binds means
            // the day had no events, and the footer's "no events" row is shown.
            if (rptrCalendarEvents.Items.Count < 1)
            {
                if (e.Item.ItemType == ListItemType.Footer)
                {
                    HtmlGenericControl divNoEvents = e.Item.FindControl("divNoEvents") as HtmlGenericControl;
                    HtmlTableRow trFooter = e.Item.FindControl("trFooter") as HtmlTableRow;
                    if ((divNoEvents != null) && (trFooter != null))
                    {
                        trFooter.Visible = true;
                        divNoEvents.Visible = true;
                    }
                }
            }
        }

        protected void btnSave_Click(object sender, EventArgs e)
        {
            // Only the "emailCheck" validation group is checked before saving.
            Page.Validate("emailCheck");
            if (!Page.IsValid)
            {
                return;
            }
            DateTime startTime;

            if (rbCustomTime.Checked)
            {
                DateTime customDateWithTime;
                // The time picker's time of day is added to the picked date's midnight, so a
                // picked date with 14:30 gives 14:30 on that date.
                DateTime sltStartDate = Convert.ToDateTime(ocdpStart.SelectedDate);
                if (octpStart.SelectedDate == null)
                {
                    notifyMsg.IsError = true;
                    notifyMsg.Text = ocr["Please select a time"];
                    notifyMsg.Visible = true;
                    // Returns before the button is disabled, so the user can pick a time and save
                    // again.
                    return;
                }
                customDateWithTime = sltStartDate.Add(octpStart.SelectedDate.Value.TimeOfDay);
                startTime = customDateWithTime;
            }
            else if (rbSelectedTime.Checked)
            {
                startTime = appointmentStartTime;
            }
            else
            {
                // Any case where neither the custom nor the requested option is checked uses the
                // alternate time.
                startTime = alternateTime;
            }

            // Despite its name, the result is in the server zone: 10:00 for a UTC-5 user becomes
            // 15:00 UTC, then 16:00 for a server at UTC+1.
            DateTime sltStartTimeUTC = OCDateTime.ConvertFromUtc(OCDateTime.ConvertToUtc(startTime, userTimeZoneInfo), serverTimeZoneInfo);

            // Written before the insert, so the CC address is remembered even if saving fails; it
            // never expires.
            HttpCookie cookies = new HttpCookie("ccEmailId");
            cookies["ccEId"] = EmailCc.Text;
            cookies.Expires = DateTime.MaxValue;
            Response.Cookies.Add(cookies);
            DateTime sltEndTimeUTC = DateTime.MinValue;
            // The end is the start plus the minutes in txtDuration, which the user may have
            // edited; non-numeric text throws. A result above zero counts as success.
            int success = (new CalendarDB()).InsertEvent(EventType.Event,
                                                         txtEventName.Text.Trim(),
                                                         string.Empty,
                                                         string.Empty,
                                                         false,
                                                         Constants.NotAvailable,
                                                         txtDescription.Text.Trim(),
                                                         sltStartTimeUTC,
                                                         sltStartTimeUTC.AddMinutes(Convert.ToDouble(txtDuration.Text)),
                                                         EventShowAs.Out,
                                                         string.Empty,
                                                         Constants.NotAvailable,
                                                         string.Empty,
                                                         userId,
                                                         Constants.NotAvailable,
                                                         (ObjectType)Constants.NotAvailable,
                                                         Constants.NotAvailable,
                                                         userId,
                                                         ref sltEndTimeUTC,
                                                         groupId,
                                                         "0");
            if (success > 0)
            {
               
                notifyMsg.IsError = false;
                notifyMsg.Text = ocr["Appointment is created successfully. You can close this window now"];
                notifyMsg.Visible = true;
                // Hiding the form leaves only the success message.
                mainTable.Visible = false;
                EmailAddressInfo emailSendAddressInfo = new AccountDB().GetTemplateEmailSender(new AccountDB().GetAccountInfoFromUserId(userId).AccountId);
                // The duration is worded in whole minutes below 60 and otherwise in whole hours by
                // integer division, so 90 becomes "1 hour(s)". The start is shown in the user's
                // zone with its name, and the sender is the account's template sender.
                new TemplateDB().SendExtranetCalendarRequestEventEmail(TemplateNameId.ExtranetCalendarRequest, userId,groupId, string.Empty, string.Empty, startTime.ToString("MMM dd, yyyy 'at' hh:mm tt") + " " + TimeZoneInfo.GetTimezoneValue(userTimeZoneInfo.StandardId), Convert.ToInt32(txtDuration.Text) < 60 ? string.Format("{0} minutes", Convert.ToInt32(txtDuration.Text)) : string.Format("{0} hour(s)", Convert.ToInt32(txtDuration.Text) / 60), fromName,fromEmail,EmailCc.Text.Trim(),toName,emailSendAddressInfo.Email,string.Empty,toEmail,toName);
                
            }
            // Reached after any insert attempt, failed or not, so the page cannot be submitted
            // again.
            btnSave.Enabled = false;
        }
        #endregion

        #region Web Form Designer generated code

        /// <summary>
        /// InitializeComponent must attach the handlers before base.OnInit raises Init, otherwise
        /// Page_Init would not run.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.rbAltTime.CheckedChanged += new System.EventHandler(this.rbAltTime_CheckedChanged);
            this.rbSelectedTime.CheckedChanged += new System.EventHandler(this.rbSelectedTime_CheckedChanged);
            this.rbCustomTime.CheckedChanged += new System.EventHandler(this.rbCustomTime_CheckedChanged);
            this.ocdpStart.SelectedDateChanged += new Telerik.Web.UI.Calendar.SelectedDateChangedEventHandler(this.ocdpStart_SelectedDateChanged);
            this.rptrCalendarEvents.ItemDataBound += new System.Web.UI.WebControls.RepeaterItemEventHandler(this.rptrCalendarEvents_ItemDataBound);
        }
        #endregion



    }
}
