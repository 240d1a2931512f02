/*
 * Shows a public form where a visitor asks a portal user for an appointment, then emails that user
 * a request with an encrypted add-to-calendar link. Page_Init decodes the id query value into
 * either plain ids and settings or a share reference, whose stored XML LoadData reads. Either way
 * it fills the fields the rest of the page reads. It then sets up the pickers, non-working
 * weekdays, the requested user's details and time zone, and prefills the visitor's details from a
 * cookie. btnSendClick validates input, saves that cookie and sends a template email whose link
 * AddToCalendarUrl builds from the same fields.
 */
#region

using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Extranet.Xml;
using Telerik.Web.UI;
using Telerik.Web.UI.Calendar;

using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.BusinessLayer.Template;
using LorriLia.Component.EMail;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Extranet;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Template;
using LorriLia.UserControl;
using LorriLia.Utils;
using LorriLia.Utils.Extranet;
using TimeZoneInfo = LorriLia.Utils.TimeZoneInfo;
using DayRenderEventArgs = Telerik.Web.UI.Calendar.DayRenderEventArgs;
using LorriLia.General;
using Constants = LorriLia.Utils.Constants;

#endregion

namespace LorriLia.CustomerPortal.Users.Control
{
    public class RequestEvent : OCBase
    {
        protected OCResources ocr;

        /// <summary>
        /// These ids, the duration in minutes and the comma list of hours are filled in Page_Init,
        /// from the decoded id or from the share's XML. Lookups, the email and the calendar link
        /// read them later.
        /// </summary>
        private int requestToUserId = Constants.NotAvailable;
        private int CreatedByUserId = Constants.NotAvailable;
        private int Duration = Constants.NotAvailable;
        private string availableTimes = string.Empty;
        private string requestToUserEmail = string.Empty;
        private string requestToUserName = string.Empty;
        private int GroupId = Constants.NotAvailable;
        /// <summary>
        /// Upper bound used by sLenDescription: a description of 255 characters passes and one of
        /// 256 fails.
        /// </summary>
        protected int maxDescLen = 255;

        protected Datetimeui eventDate;
        protected CalendarGroupProfile CalendarGroupProfile;
        protected GeneralUserProfile GeneralUserProfile;
        protected TimeZoneInfo ServerTimeZoneInfo;
        protected TimeZoneInfo UserTimeZoneInfo;
        protected Notify ErrorMsg;
        protected HtmlGenericControl watermark;
        protected HtmlHead Head1;
        protected Localize loc21;
        protected HtmlGenericControl Body;
        protected HtmlForm Form1;
        protected OCScriptManager ScriptManager1;
        protected HiddenField hdnNonWorkingDays;
        protected HtmlGenericControl tblHeader;
        protected Label lblError;
        protected HtmlTable tblMain;
        protected Localize loc12;
        protected Label lblDuration;
        protected OCDatePicker ocdpStart;
        protected OCTimePicker octpStart;
        protected Label lblStartTimezone;
        protected RequiredFieldValidator RequiredFieldValidator1;
        protected RequiredFieldValidator RequiredFieldValidator2;
        protected Localize locAlternateTime;
        protected OCDatePicker OCDateAlternateDate;
        protected OCTimePicker OCTimeAlternateTime;
        protected Label lblTimeZoneAlternate;
        protected Localize loc10;
        protected Localize Localize1;
        protected Localize Localize2;
        protected OCSpell speller;
        protected TextBox txtDescription;
        protected CustomValidator valEventDescCustom;
        protected Localize loc6;
        protected TextBox txtFromName;
        protected RequiredFieldValidator rfvTxtFromName;
        protected Localize loc4;
        protected TextBox txtFromEmail;
        protected RequiredFieldValidator rfvTxtFromEmail;
        protected Localize loc9;
        protected TextBox txtTelephone;
        protected Literal litCaptcha;
        protected TextBox txtCaptcha;
        protected Label lblErrmsg;
        protected OCCaptcha OcCaptcha1;
        protected HtmlTable tblButtons;
        protected OcButton btnSend;
        protected LinkButton btnClose;
        protected HtmlTable tblMsg;
        protected Localize loc13;
        protected OcButton btnOk;
        protected Literal poweredBy;

        /// <summary>
        /// Runs from the Init event wired in InitializeComponent, so the fields and control
        /// settings made here are in place before the click handlers read them.
        /// </summary>
        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();

            txtCaptcha.Attributes.Add("autocomplete", "off");

            // The id query value is Base32 text; its decoded string is parsed as a query string
            // into args. Only a decoded value with a duration key takes the plain-form branch; any
            // other value is treated as a share reference.
            var encodedString = BaseConversion.ByteArrayToString(BaseConversion.FromBase32String(Request.QueryString["id"]));
            btnOk.Visible = Request.QueryString["isPopup"] != null;
            var args = HttpUtility.ParseQueryString(encodedString);
            if (args.AllKeys.Contains("duration"))
            {
                // Plain form: the requested user, group, creator, duration in minutes and the
                // comma list of hours come straight from the decoded arguments.
                requestToUserId = Convert.ToInt32(args["id"]);
                GroupId = Convert.ToInt32(args["gid"]);
                CreatedByUserId = Convert.ToInt32(args["cid"]);
                Duration = Convert.ToInt32(args["duration"]);
                availableTimes = args["availableTimes"];
            }
            else
            {
                // Share form: ExSecurity resolves the raw id value into an item id and a group id,
                // and the item's stored settings supply the rest.
                var security = new LorriLia.BusinessLayer.Extranet.Utility.ExSecurity(Request.QueryString["id"]);
                int itemId = security.ItemId;
                GroupId = security.GroupId;
                var extranetInfo = (new ExtranetDb()).GetExtranetItem(itemId, GroupId);
                // With no item the handler returns here, so none of the setup below runs: the
                // calendar profile, pickers and user details stay unset.
                if (extranetInfo == null)
                {
                    ErrorMsg.Text = "Error: The Request Event settings may have been removed from LorriLia. Please contact your administrator";
                    ErrorMsg.Visible = true;
                    return;
                }

                // An inactive share still runs the setup below, but its form and buttons are
                // hidden so nothing can be sent.
                if (extranetInfo.Active)
                {
                    LoadData(extranetInfo.ItemDetailXml);
                }
                else
                {
                    ErrorMsg.Visible = true;
                    ErrorMsg.Text = ocr["This share is deactivated, contact your administrator for more details."];
                    tblMain.Visible = false;
                    tblButtons.Visible = false;
                }
            }

            CalendarGroupProfile = (new ProfileDB()).GetCalendarGroupProfile(GroupId);
            // Example: 45 gives "45 minutes", 60 gives "1 hour(s)" and 90 gives "1.5 hour(s)",
            // since the division is in floating point.
            lblDuration.Text = Duration < 60
                                   ? $"{Duration} minutes"
                                   : $"{Duration / 60.0} hour(s)";
            // Reads the work-day hours from CalendarGroupProfile, so it must follow the profile
            // load above.
            CreateDateTimeDisplay();
            // The same comma list of weekday numbers that Calendar_OnStartDayRender uses is
            // written to a hidden field, so the rendered page carries it as well.
            hdnNonWorkingDays.Value = GetNonWorkingDays(CalendarGroupProfile.WorkDays);

            var dbUserInfo = new LorriLia.DBLayer.Account.UserInfoDB();
            var userInfo = dbUserInfo.GetUserInfo(requestToUserId, GroupId);
            requestToUserEmail = userInfo.EmailAddress;
            // Formatted as "Last, First". This name and the email go into both the request email
            // and the calendar link.
            requestToUserName = string.Concat(userInfo.LastName, ", ", userInfo.FirstName);

            var profileDB = new ProfileDB();
            // Only the creator that a share stores is signed in; the plain form's ids are unsigned.
            if (!SessionSettings.IsSessionExists() && !args.AllKeys.Contains("duration"))
            {
                // The creator's login session is stored under the site's session name.
                // btnSendClick later takes the sender account from SessionSettings.UserId.
                var config = profileDB.GetLoginSession(CreatedByUserId, GroupId);
                Session[Constants.LorriLiaSessionName] = config;
            }

            tblMsg.Visible = false;
            OcCaptcha1.CaptchaImage.AudioFilesPath = "~/sounds/RadCaptcha";
            // Times on this page are in the requested user's time zone, taken from that user's
            // profile. The label shows the zone with its GMT offset, and AddToCalendarQueryString
            // converts picked times from it to UTC.
            GeneralUserProfile = (new ProfileDB()).GetGeneralUserProfile(requestToUserId);
            UserTimeZoneInfo = new LorriLia.DBLayer.Framework.TimezoneDB().GetTimeZoneFromId(GeneralUserProfile.UserTimezoneId);
            var dr = new LorriLia.DBLayer.Framework.TimezoneDB().GetTimezones();
            lblStartTimezone.Text = LorriLia.Utils.TimeZoneInfo.GetTimezoneWithGMTValue(
                GeneralUserProfile.UserTimezoneId,
                UserTimeZoneInfo.StandardId, dr);

            poweredBy.Text = LorriLia.Utils.Extranet.Default.PoweredByFooter("Calendar Customer Portal", "calendar", 750);

            var cookie = new System.Web.HttpCookie("USerCookieValues");
            // Prefills name, email and phone from the UserDetails cookie, which btnSendClick
            // writes after a successful send.
            cookie = Request.Cookies["UserDetails"];
            if (cookie != null)
            {
                txtFromEmail.Text = cookie["userEmail"];
                txtFromName.Text = cookie["userName"];
                txtTelephone.Text = cookie["userTelephone"];
            }

            // Any non-empty watermark query value shows the watermark, and btnSendClick refuses to
            // send while it is visible.
            if (Request.GetQueryString("watermark", "").Length > 0)
            {
                watermark.Visible = true;
            }
        }

        protected void ValidateEmail(object sender, ServerValidateEventArgs e)
        {
            // The trimmed value must pass the shared email rule.
            e.IsValid = Constants.IsValidEmailAddress(e.Value.Trim());
        }

        /// <summary>
        /// Called for each day the start calendar renders. A day whose weekday is non-working gets
        /// a plain day-number label and the out-of-range style. It is also added as a
        /// non-selectable special day so it cannot be picked.
        /// </summary>
        protected void Calendar_OnStartDayRender(object sender, DayRenderEventArgs e)
        {
            // The list is rebuilt for every rendered day. Entries are weekday numbers as DayOfWeek
            // counts them, with Sunday as 0.
            var nonWorkingDays = GetNonWorkingDays(CalendarGroupProfile.WorkDays).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (var day in nonWorkingDays)
            {
                if ((int) e.Day.Date.DayOfWeek == Convert.ToInt32(day))
                {
                    var cssClass = "rcOutOfRange";
                    e.Cell.Text = "";
                    e.Cell.CssClass = cssClass;

                    var lbl = new Label();
                    lbl.Text = e.Day.Date.Day.ToString();
                    e.Cell.Controls.Add(lbl);

                    var rcs = new RadCalendarDay();
                    rcs.Date = e.Day.Date;
                    rcs.IsSelectable = false;
                    rcs.ItemStyle.CssClass = cssClass;
                    ocdpStart.Calendar.SpecialDays.Add(rcs);
                }
            }
        }

        /// <summary>
        /// Returns the position of every '0' in the work-days string as a comma list, position i
        /// standing for DayOfWeek value i. Example: "0111110" has zeros at 0 and 6, giving "0,6"
        /// (Sunday and Saturday). A string with no '0', or an empty one, gives an empty string.
        /// </summary>
        private string GetNonWorkingDays(string workingDays)
        {
            var nonworkingdays = string.Empty;
            for (int i = workingDays.IndexOf('0'); i > -1; i = workingDays.IndexOf('0', i + 1))
            {
                nonworkingdays += i.ToString() + ",";
            }
            return nonworkingdays.TrimEnd(',');
        }

        /// <summary>
        /// With no custom list, both pickers offer a slot every 30 minutes from the profile's
        /// work-day start hour. Otherwise they offer only the listed times, each a number of hours.
        /// Example: "9,9.5,13.25" gives 09:00, 09:30 and 13:15.
        /// </summary>
        private void CreateDateTimeDisplay()
        {
            if (availableTimes == string.Empty)
            {
                var interval = 30;

                octpStart.TimeView.Interval = new TimeSpan(0, interval, 0);
                // The profile's start and end must print as whole hour numbers, since int.Parse
                // rejects anything else. A start of 9 becomes a 09:00 TimeSpan.
                octpStart.TimeView.StartTime = new TimeSpan(int.Parse(CalendarGroupProfile.WorkDayStartTime.ToString()), 0, 0);
                octpStart.TimeView.EndTime = new TimeSpan(int.Parse(CalendarGroupProfile.WorkDayEndTime.ToString()), 0, 0);

                OCTimeAlternateTime.TimeView.Interval = new TimeSpan(0, interval, 0);
                OCTimeAlternateTime.TimeView.StartTime = new TimeSpan(int.Parse(CalendarGroupProfile.WorkDayStartTime.ToString()), 0, 0);
                OCTimeAlternateTime.TimeView.EndTime = new TimeSpan(int.Parse(CalendarGroupProfile.WorkDayEndTime.ToString()), interval, 0);
            }
            else
            {
                var customList = new List<TimeSpan>();
                foreach (var available in availableTimes.Split(','))
                {
                    customList.Add(TimeSpan.FromHours(double.Parse(available)));
                }
                octpStart.TimeView.CustomTimeValues = customList.ToArray();
                OCTimeAlternateTime.TimeView.CustomTimeValues = customList.ToArray();
            }
        }

        /// <summary>
        /// Builds the add-to-calendar parameters and returns them encrypted and Base64 URL-safe
        /// encoded, for use as one query value. Each picked time joins a date picker and a time
        /// picker and is converted from the requested user's zone to UTC. A pair with either part
        /// unset keeps DateTime's default, which "u" formats as "0001-01-01 00:00:00Z".
        /// </summary>
        private string AddToCalendarQueryString()
        {
            var startDate = new DateTime();
            if (ocdpStart.SelectedDate.HasValue && octpStart.SelectedDate.HasValue)
            {
                startDate = getDateTime(ocdpStart, octpStart);
                startDate = OCDateTime.ConvertToUtc(startDate, UserTimeZoneInfo);
            }

            var alternateDate = new DateTime();
            if (OCDateAlternateDate.SelectedDate.HasValue && OCTimeAlternateTime.SelectedDate.HasValue)
            {
                alternateDate = getDateTime(OCDateAlternateDate, OCTimeAlternateTime);
                alternateDate = OCDateTime.ConvertToUtc(alternateDate, UserTimeZoneInfo);
            }

            var sb = new System.Text.StringBuilder();
            sb.AppendFormat("uid={0}", requestToUserId);
            sb.AppendFormat("&gid={0}", GroupId);
            // Free-text values are URL-encoded so an '&' or '=' typed by the visitor cannot split
            // the parameter list before encryption.
            sb.AppendFormat("&title={0}", Server.UrlEncode("Appointment for " + txtFromName.Text));
            sb.AppendFormat("&note={0}", Server.UrlEncode(txtDescription.Text));
            sb.AppendFormat("&telephoneNumber={0}", Server.UrlEncode(txtTelephone.Text));
            sb.AppendFormat("&startTime={0}", Server.UrlEncode(startDate.ToString("u")));
            sb.AppendFormat("&alternateTime={0}", Server.UrlEncode(alternateDate.ToString("u")));
            sb.AppendFormat("&duration={0}", Server.UrlEncode(Duration.ToString()));
            sb.AppendFormat("&fromName={0}", Server.UrlEncode(txtFromName.Text));
            sb.AppendFormat("&fromEmail={0}", Server.UrlEncode(txtFromEmail.Text));
            sb.AppendFormat("&toName={0}", requestToUserName);
            sb.AppendFormat("&toEmail={0}", Server.UrlEncode(requestToUserEmail));

            return BaseConversion.ToBase64UrlSafeString(OCSecurity.EncryptString(sb.ToString()));
        }

        /// <summary>
        /// Joins the date picker's date with the time picker's time of day. An unset picker yields
        /// DateTime.MinValue through Convert.ToDateTime of a null, so an unset time adds midnight.
        /// </summary>
        private DateTime getDateTime(OCDatePicker ocDatePicker, OCTimePicker ocTimePicker)
        {
            var datePart = Convert.ToDateTime(ocDatePicker.SelectedDate);
            var timePart = Convert.ToDateTime(ocTimePicker.SelectedDate).TimeOfDay;
            return datePart.Add(timePart);
        }

        /// <summary>
        /// Absolute link to the accept action of ExternalAppointment.aspx, carrying the encrypted
        /// parameters as its id value.
        /// </summary>
        private string AddToCalendarUrl()
        {
            return AppSettings.ExternalSiteRoot + "CustomerPortal/users/Control/ExternalAppointment.aspx?type=accept&id=" + AddToCalendarQueryString();
        }


        #region Click Events

        /// <summary>
        /// Checks run in a fixed order and only the first failure is shown: captcha, then name and
        /// email both empty, then email empty, then email format, then the page validators. Only
        /// when all pass are the visitor's details saved and the email sent.
        /// </summary>
        protected void btnSendClick(object sender, CommandEventArgs e)
        {
            // While the watermark is shown the button is disabled, and nothing is validated or
            // sent.
            if (watermark.Visible)
            {
                btnSend.Enabled = false;
                return;
            }

            if (!OcCaptcha1.IsValid)
            {
                lblErrmsg.Text = OcCaptcha1.ErrorMessage;
            }
            else if ((txtFromName.Text == string.Empty) && (txtFromEmail.Text == string.Empty))
            {
                ErrorMsg.Text = "Please fill the Name and Email";
                ErrorMsg.Visible = true;
            }
            else if (txtFromEmail.Text == string.Empty)
            {
                ErrorMsg.Text = "Please enter the email address";
                ErrorMsg.Visible = true;
            }
            else if (txtFromEmail.Text.Trim().Length > 0 && !Constants.IsValidEmailAddress(txtFromEmail.Text.Trim()))
            {
                ErrorMsg.Text = "Error: The email address you have entered is not valid";
                ErrorMsg.Visible = true;
            }
            else if (Page.IsValid)
            {
                HttpCookie cookie = new HttpCookie("UserDetails");
                cookie["userName"] = txtFromName.Text;
                cookie["userEmail"] = txtFromEmail.Text;
                cookie["userTelephone"] = txtTelephone.Text;
                // DateTime.MaxValue as expiry keeps the cookie on the browser, so Page_Init can
                // prefill the form on later visits.
                cookie.Expires = DateTime.MaxValue;
                Response.Cookies.Add(cookie);

                // This start time stays in the requested user's zone and goes into the email text.
                // The calendar link carries the UTC form built by AddToCalendarQueryString.
                var startDate = getDateTime(ocdpStart, octpStart);

                var dbTemplate = new TemplateDB();
                const TemplateNameId CALENDAR_REQUEST_EVENT = TemplateNameId.CalendarRequestEvent;
                // The sender address is the template sender of the account that
                // SessionSettings.UserId belongs to.
                var fromEmailInfo = new AccountDB().GetTemplateEmailSender(
                    new AccountDB().GetAccountInfoFromUserId(SessionSettings.UserId).AccountId);
                dbTemplate.SendExtranetCalendarRequestEventEmail(
                    CALENDAR_REQUEST_EVENT,
                    requestToUserId,
                    GroupId,
                    "Appointment for " + txtFromName.Text,
                    txtDescription.Text,
                    startDate.ToString(DateTimeConst.MediumDateTimeFormat),
                    lblDuration.Text,
                    requestToUserName,
                    requestToUserEmail,
                    string.Empty,
                    txtFromName.Text,
                    fromEmailInfo.Email,
                    AddToCalendarUrl(),
                    txtFromEmail.Text,
                    txtFromName.Text);
                // SMTP is disconnected right after the single send.
                dbTemplate.DisconnectSMTP();

                // On success the confirmation table is shown and the header hidden.
                tblMsg.Visible = true;
                tblHeader.Visible = false;
            }
        }

        protected void btnCloseClick(object sender, CommandEventArgs e)
        {
            // Writes a minimal page whose onload closes the window. btnOk uses this same handler
            // and is shown only when an isPopup query key is present.
            var script = string.Empty;
            script = "<html><body onload=\"self.close();\"></body></html>";
            Response.Write(script);
        }

        protected void sLenDescription(object Sender, ServerValidateEventArgs args)
        {
            // Fails any description longer than maxDescLen; an empty one passes this check.
            args.IsValid = (args.Value.Length <= maxDescLen);
        }

        #endregion

        /// <summary>
        /// Reads the share's settings XML: the requested user, the creator, the duration and the
        /// available-times list, each from a fixed path of item names. Convert.ToInt32 throws on a
        /// non-numeric id or duration, so such XML stops Page_Init.
        /// </summary>
        private void LoadData(string detailsXml)
        {
            var fxml = new FeatureItem(detailsXml);

            var details = fxml.Items.Get("GroupMember", "0");
            var detailItem = details.Items.Get("User");
            var detailData = detailItem.Items.Get("UserId");
            string strRequestToUser = detailData.Value;
            requestToUserId = Convert.ToInt32(strRequestToUser);

            details = fxml.Items.Get("CreatedByUser", "0");
            detailItem = details.Items.Get("CreatedUser");
            detailData = detailItem.Items.Get("CreatedByUserId");
            string strCreatedByUser = detailData.Value;
            CreatedByUserId = Convert.ToInt32(strCreatedByUser);

            details = fxml.Items.Get("EventDuration", "0");
            detailItem = details.Items.Get("Time");
            detailData = detailItem.Items.Get("Duration");
            string strDuration = detailData.Value;
            Duration = Convert.ToInt32(strDuration);

            details = fxml.Items.Get("AvailableAppointmentTimes", "0");
            detailItem = details.Items.Get("AvailableTimes");
            detailData = detailItem.Items.Get("SelectedAvailableTimes");
            availableTimes = detailData.Value;

            details = fxml.Items.Get("AppointmentInfo", "0");
            detailItem = details.Items.Get("Details");
            detailData = detailItem.Items.Get("Description");
        }

        #region Web Form Designer generated code

        /// <summary>
        /// InitializeComponent runs before base.OnInit, so Page_Init is already attached when the
        /// Init event is raised.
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
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnSend.Command += new CommandEventHandler(this.btnSendClick);
            this.btnClose.Command += new CommandEventHandler(this.btnCloseClick);
            this.btnOk.Command += new CommandEventHandler(this.btnCloseClick);
            this.Init += new EventHandler(this.Page_Init);
        }

        #endregion
    }
}
