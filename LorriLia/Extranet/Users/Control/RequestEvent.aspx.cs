/*
 * Serves a public form where a visitor asks a user for an appointment, and emails that request to
 * the user. Page_Init base32-decodes the id query value. When the decoded text has a duration key,
 * the target user, group, creator, duration and available times are read straight from it.
 * Otherwise an extranet item is resolved through ExSecurity, and LoadData pulls the same values
 * from the item's detail XML. The date and time pickers are then set from the group's work days
 * and hours, and the target user's name, email and time zone are looked up. btnSendClick validates
 * the input, saves a cookie with the visitor's details and sends the template email with an
 * encrypted accept link.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Text;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Extranet.Utility;
using LorriLia.BusinessLayer.Extranet;
using LorriLia.BusinessLayer.Template;
using LorriLia.BusinessLayer.Extranet.Xml;
using LorriLia.Component.Web.UI;
using LorriLia.Component.EMail;
using LorriLia.DBLayer.Extranet;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Template;
using LorriLia.DBLayer.Framework;
using System.Globalization;
using LorriLia.BusinessLayer.Framework.Profile;
using TimeZoneInfo = LorriLia.Utils.TimeZoneInfo;
using LorriLia.UserControl;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.Extranet.Users.Control
{
    public partial class RequestEvent : LorriLia.General.OCBase
    {
        #region Vars.
        protected LorriLia.Utils.OCResources ocr;

        protected Datetimeui eventDate;

        /// <summary>
        /// The target user, creator, duration and group start as Constants.NotAvailable and are
        /// filled by one of the two branches in Page_Init.
        /// </summary>
        int requestToUserId = Constants.NotAvailable;
        int CreatedByUserId = Constants.NotAvailable;
        /// <summary>
        /// Appointment length in minutes, as lblDuration formats it.
        /// </summary>
        int Duration = Constants.NotAvailable;
        protected CalendarGroupProfile CalendarGroupProfile;
        protected GeneralUserProfile GeneralUserProfile;
        protected TimeZoneInfo ServerTimeZoneInfo;
        protected TimeZoneInfo UserTimeZoneInfo;
        /// <summary>
        /// Comma-separated hour values such as "9,9.5,14". When this is empty, the time pickers
        /// fall back to the work hours in 30-minute steps.
        /// </summary>
        string availableTimes = string.Empty;
        string requestToUserEmail = string.Empty;
        string requestToUserName = string.Empty;
        int GroupId = Constants.NotAvailable;
        protected int maxDescLen = 255;
        #endregion

        #region Events.
        protected void Page_Init(object sender, System.EventArgs e)
        {
            ocr = new LorriLia.Utils.OCResources();
            txtCaptcha.Attributes.Add("autocomplete", "off");
            // The id query value is base32. Its decoded bytes become a string that is parsed below
            // as name=value pairs.
            string query = BaseConversion.ByteArrayToString(BaseConversion.FromBase32String(Request.QueryString["id"]));
            btnOk.Visible = (Request.QueryString["isPopup"] != null);
            NameValueCollection nameValueCollection = HttpUtility.ParseQueryString(query);
            // A duration key marks the plain form, whose ids come straight from the decoded text.
            // Convert.ToInt32 throws if id, gid, cid or duration is not a number, and returns 0 if
            // one is missing.
            if (nameValueCollection.AllKeys.Contains("duration"))
            {
                requestToUserId = Convert.ToInt32(nameValueCollection["id"]);
                GroupId = Convert.ToInt32(nameValueCollection["gid"]);
                CreatedByUserId = Convert.ToInt32(nameValueCollection["cid"]);
                Duration = Convert.ToInt32(nameValueCollection["duration"]);
                availableTimes = nameValueCollection["availableTimes"];
            }
            else
            {
                // Without a duration key, the raw id value is given to ExSecurity, which yields
                // the item and group of a share.
                ExSecurity versionSecure = new ExSecurity(Request.QueryString["id"]);
                int itemId = versionSecure.ItemId;
                GroupId = versionSecure.GroupId;
                ItemInfo itemInfo = new ExtranetDB().GetExtranetItem(itemId, GroupId);
                // An inactive share hides the header, form and buttons and shows a message.
                // LoadData is skipped, so the target user, creator and duration stay at
                // NotAvailable for the rest of Page_Init.
                if (itemInfo.Active)
                {
                    LoadData(itemInfo.ItemDetailXml);
                }
                else
                {
                    ErrorMsg.Visible = true;
                    ErrorMsg.Text = ocr["This share is deactivated, contact your administrator for more details."];
                    tblMain.Visible = false;
                    tblButtons.Visible = false;
                    tblHeader.Visible = false;
                }
            }

            CalendarGroupProfile = new ProfileDB().GetCalendarGroupProfile(GroupId);
            // Durations under an hour are shown in minutes, longer ones in decimal hours. For
            // example, 45 gives "45 minutes", 90 gives "1.5 hour(s)" and 60 gives "1 hour(s)".
            lblDuration.Text = (Duration < 60) ? string.Format("{0} minutes", Duration) : string.Format("{0} hour(s)", (Duration / 60.0));
             
             CreateDateTimeDisplay();
             // The same comma-separated day list that Calendar_OnStartDayRender uses is also
             // rendered into the page through this hidden field.
             hdnNonWorkingDays.Value = GetNonWorkingDays(CalendarGroupProfile.WorkDays);
           
             UserInfoDB userDB = new UserInfoDB(); 
             // requestToUserId and GroupId must be set by this point, from either branch, because
             // the name and email used in the request email come from this lookup.
             UserInfo userInfo = userDB.GetUserInfo(requestToUserId, GroupId);
             requestToUserEmail = userInfo.EmailAddress;
             requestToUserName = userInfo.LastName + ", " + userInfo.FirstName;
             
             ProfileDB profileDB = new ProfileDB();
             // Only the creator that a share stores is signed in; the plain form's ids are unsigned.
             if (!SessionSettings.IsSessionExists() && !nameValueCollection.AllKeys.Contains("duration"))
             {
                 ConfigureInfo configInfo = profileDB.GetLoginSession(CreatedByUserId, GroupId);
                 // Stores the creator's login configuration under Constants.LorriLiaSessionName
                 // for the rest of this session.
                 Session[Constants.LorriLiaSessionName] = configInfo;
             }
               
              tblMsg.Visible = false;
             OcCaptcha1.CaptchaImage.AudioFilesPath = "~/sounds/RadCaptcha";
             GeneralUserProfile = new ProfileDB().GetGeneralUserProfile(requestToUserId);
             // This is the target user's time zone, not the visitor's. The start time is labelled
             // with this zone and later converted to UTC from it.
             UserTimeZoneInfo = new TimezoneDB().GetTimeZoneFromId(GeneralUserProfile.UserTimezoneId);
             var timeZoneReader = new TimezoneDB().GetTimezones();
             lblStartTimezone.Text = TimeZoneInfo.GetTimezoneWithGMTValue(GeneralUserProfile.UserTimezoneId, UserTimeZoneInfo.StandardId, timeZoneReader);             
             poweredBy.Text = LorriLia.Utils.Extranet.Default.PoweredByFooter("Calendar Extranet", "calendar",750);
             
            HttpCookie aCookie = new HttpCookie("USerCookieValues");
            // The newly created cookie is discarded at once. aCookie becomes the UserDetails
            // cookie that btnSendClick writes, or null on a first visit.
            aCookie = Request.Cookies["UserDetails"];
            if (aCookie != null)
            {
                this.txtFromEmail.Text = aCookie["userEmail"];
                this.txtFromName.Text = aCookie["userName"];
                this.txtTelephone.Text = aCookie["userTelephone"];
            }
        }
        #endregion

        /// <summary>
        /// The value is trimmed before checking, so surrounding spaces do not fail validation.
        /// </summary>
        protected void ValidateEmail(object sender, ServerValidateEventArgs e)
        {
            e.IsValid = Constants.IsValidEmailAddress(e.Value.Trim());
        }
        #region Methods.
        /// <summary>
        /// Runs for each rendered day and recomputes the non-working list every time. A day whose
        /// DayOfWeek number is in the list is redrawn as a plain out-of-range number and added to
        /// the start picker's special days as not selectable. For example, with "0,6" every Sunday
        /// and Saturday is blocked.
        /// </summary>
        protected void Calendar_OnStartDayRender(object sender, Telerik.Web.UI.Calendar.DayRenderEventArgs e) 
        {
            string[] nonWorkingDays = GetNonWorkingDays(CalendarGroupProfile.WorkDays).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
           
            foreach (string day in nonWorkingDays)
            {
                if ((int)e.Day.Date.DayOfWeek == Convert.ToInt32(day))
                {
                    string cssClass = "rcOutOfRange";
                    e.Cell.Text = "";
                    e.Cell.CssClass = cssClass;
                    Label label = new Label();
                    label.Text = e.Day.Date.Day.ToString();
                    e.Cell.Controls.Add(label);
                    Telerik.Web.UI.RadCalendarDay specialDay = new Telerik.Web.UI.RadCalendarDay();
                    specialDay.Date = e.Day.Date;
                    specialDay.ItemStyle.CssClass = cssClass;
                    specialDay.IsSelectable = false;
                    ocdpStart.Calendar.SpecialDays.Add(specialDay);
                }
            }
        }

         /// <summary>
         /// WorkDays is read as one character per day, indexed like DayOfWeek, with '0' marking a
         /// day off. The loop collects the index of every '0'. For "0111110" it builds "0,6," and
         /// returns "0,6"; with no '0' it returns an empty string.
         /// </summary>
         private string GetNonWorkingDays(string workingDays)
        {
            string tempWorkingDays = string.Empty;

            for (int index = workingDays.IndexOf('0'); index > -1; index = workingDays.IndexOf('0', index + 1))
            {
                tempWorkingDays += index.ToString() + ",";
            }

            return tempWorkingDays.TrimEnd(',');
        }

        private void CreateDateTimeDisplay()
        {
            if (availableTimes == string.Empty)
            {
                // With no custom times, both pickers step in 30-minute intervals over the group's
                // work hours, which are parsed as whole hours.
                int interval = 30;
                octpStart.TimeView.Interval = new TimeSpan(0, interval, 0);
                octpStart.TimeView.StartTime = new TimeSpan(int.Parse(CalendarGroupProfile.WorkDayStartTime.ToString()), 0, 0);
                octpStart.TimeView.EndTime = new TimeSpan(int.Parse(CalendarGroupProfile.WorkDayEndTime.ToString()), 0, 0);
               
                OCTimeAlternateTime.TimeView.Interval = new TimeSpan(0, interval, 0);
                OCTimeAlternateTime.TimeView.StartTime = new TimeSpan(int.Parse(CalendarGroupProfile.WorkDayStartTime.ToString()), 0, 0);
                // The alternate picker's end is one interval later. For work hours 9 to 17, the
                // start picker ends at 17:00 and the alternate picker at 17:30.
                OCTimeAlternateTime.TimeView.EndTime = new TimeSpan(int.Parse(CalendarGroupProfile.WorkDayEndTime.ToString()), interval, 0);
            }
            else
            {
                List<TimeSpan> availTimes = new List<TimeSpan>();
                string[] tempTimes;
                tempTimes = availableTimes.Split(',');
                foreach (string thisTime in tempTimes)
                {
                    // Each entry is parsed as hours, so "9.5" becomes 09:30. double.Parse throws
                    // on an empty entry or on one the current culture cannot read.
                    availTimes.Add(TimeSpan.FromHours(double.Parse(thisTime)));
                }
                octpStart.TimeView.CustomTimeValues = availTimes.ToArray();
                OCTimeAlternateTime.TimeView.CustomTimeValues = availTimes.ToArray();                      
            }
        }

        /// <summary>
        /// Builds the plain request details for the accept link. A start or alternate time is only
        /// filled when both its date picker and time picker have a value. Otherwise it stays at
        /// DateTime's default, 0001-01-01, which is still written out. Filled times are converted
        /// from the target user's zone to UTC and written in the "u" universal sortable format.
        /// </summary>
        string AddToCalendarQueryString()
        {
            DateTime dtStart = new DateTime();
            if (ocdpStart.SelectedDate.HasValue && octpStart.SelectedDate.HasValue)
            {
                 dtStart = getDateTime(ocdpStart, octpStart);
                 dtStart = OCDateTime.ConvertToUtc(dtStart, UserTimeZoneInfo);
            }

            DateTime dtAlternateTime = new DateTime();
            if (OCDateAlternateDate.SelectedDate.HasValue && OCTimeAlternateTime.SelectedDate.HasValue)
            {
                dtAlternateTime = getDateTime(OCDateAlternateDate, OCTimeAlternateTime);
                dtAlternateTime = OCDateTime.ConvertToUtc(dtAlternateTime, UserTimeZoneInfo);
            }
            

            StringBuilder param = new StringBuilder();
            param.AppendFormat("uid={0}", requestToUserId);
            param.AppendFormat("&gid={0}", GroupId);
            param.AppendFormat("&title={0}", Server.UrlEncode("Appointment for " + txtFromName.Text));
            param.AppendFormat("&note={0}", Server.UrlEncode(txtDescription.Text));
            param.AppendFormat("&telephoneNumber={0}", Server.UrlEncode(txtTelephone.Text));
            param.AppendFormat("&startTime={0}", Server.UrlEncode(dtStart.ToString("u")));
            param.AppendFormat("&alternateTime={0}", Server.UrlEncode(dtAlternateTime.ToString("u")));
            param.AppendFormat("&duration={0}", Server.UrlEncode(Duration.ToString()));            
            param.AppendFormat("&fromName={0}", Server.UrlEncode(txtFromName.Text));
            param.AppendFormat("&fromEmail={0}", Server.UrlEncode(txtFromEmail.Text));
            param.AppendFormat("&toName={0}", requestToUserName);
            param.AppendFormat("&toEmail={0}", Server.UrlEncode(requestToUserEmail));

            // The whole parameter string is encrypted and then made into URL-safe base64, so it
            // fits into the id value of the link.
            string encryptedText = OCSecurity.EncryptString(param.ToString());
            return BaseConversion.ToBase64UrlSafeString(encryptedText);
        }

        /// <summary>
        /// Combines the date picker's date with only the time-of-day part of the time picker. For
        /// example, a chosen day and 14:30 give 14:30 on that day.
        /// </summary>
        DateTime getDateTime(OCDatePicker ocDatePicker, OCTimePicker ocTimePicker)
        {
            DateTime date = Convert.ToDateTime(ocDatePicker.SelectedDate);
            TimeSpan timeOfDay = Convert.ToDateTime(ocTimePicker.SelectedDate).TimeOfDay;
            return date.Add(timeOfDay);            
        }

        string AddToCalendarUrl()
        {
            // ExternalAppointment.aspx receives type=accept, with the encrypted details as id.
            string url = AppSettings.ExternalSiteRoot + "extranet/Users/Control/ExternalAppointment.aspx?type=accept&id=" + AddToCalendarQueryString();
            return url;
        }

        /// <summary>
        /// The checks run in order and stop at the first failure: captcha, then name and email both
        /// empty, then email empty, then email format, then the page validators. A filled email
        /// with an empty name passes the first four checks and is left to Page.IsValid.
        /// </summary>
        protected void btnSendClick(object sender, CommandEventArgs e)
        {
            if (!OcCaptcha1.IsValid)
            {
                lblErrmsg.Text = OcCaptcha1.ErrorMessage;
            }
            else if (txtFromName.Text == string.Empty && txtFromEmail.Text == string.Empty)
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
                HttpCookie aCookie = new HttpCookie("UserDetails");
                aCookie["userName"] = this.txtFromName.Text;
                aCookie["userEmail"] = this.txtFromEmail.Text;
                aCookie["userTelephone"] = this.txtTelephone.Text;
                // An expiry of DateTime.MaxValue keeps the cookie in the visitor's browser
                // indefinitely, so Page_Init can prefill the form on later visits.
                aCookie.Expires = DateTime.MaxValue;
                Response.Cookies.Add(aCookie); 
                
                TemplateDB templateDB = new TemplateDB();
                AccountDB accountDB = new AccountDB();
                // The sender address is looked up through the account of SessionSettings.UserId.
                EmailAddressInfo fromEmailAddressInfo = accountDB.GetTemplateEmailSender(accountDB.GetAccountInfoFromUserId(SessionSettings.UserId).AccountId);

                // The email shows the start in the target user's local time, unlike the UTC value
                // in the accept link.
                DateTime dtStart = getDateTime(ocdpStart, octpStart);
                               
                templateDB.SendExtranetCalendarRequestEventEmail(TemplateNameId.CalendarRequestEvent, requestToUserId, GroupId,
                    "Appointment for " + txtFromName.Text, txtDescription.Text, dtStart.ToString(DateTimeConst.MediumDateTimeFormat), lblDuration.Text, requestToUserName, requestToUserEmail,
                    string.Empty, txtFromName.Text, fromEmailAddressInfo.Email, AddToCalendarUrl(), txtFromEmail.Text, txtFromName.Text);

                templateDB.DisconnectSMTP();

                tblMsg.Visible = true;
                tblMain.Visible = false;
                tblButtons.Visible = false;
                tblHeader.Visible = false;
            }
        }

         /// <summary>
         /// Handles both Close and Ok by writing a small page whose onload closes the browser
         /// window.
         /// </summary>
         protected void  btnCloseClick(object sender, CommandEventArgs e)
        {
            string strVal = string.Empty;
            strVal = "<html><body onload=\"self.close();\"></body></html>";
            Response.Write(strVal);
        }

        protected void sLenDescription(object Sender, ServerValidateEventArgs args)
        {
            // Counts characters, so a description of 255 characters passes and one of 256 fails.
            args.IsValid = (args.Value.Length <= maxDescLen);
        }

        /// <summary>
        /// Reads fixed paths out of a share's detail XML. Each value is found by feature name with
        /// key "0", then by detail name, then by item name. Convert.ToInt32 throws if the user id,
        /// creator id or duration is not numeric. The description is placed into the literal as
        /// given.
        /// </summary>
        private void LoadData(string detailsXml)
        {
            LorriLia.BusinessLayer.Extranet.Xml.FeatureItem featureItem = new FeatureItem(detailsXml);
            Details details = featureItem.Items.Get("GroupMember", "0");
            DetailItem detailItem = details.Items.Get("User");
            DetailItemData detailItemData = detailItem.Items.Get("UserId");
            string iUserId = detailItemData.Value;
            requestToUserId = Convert.ToInt32(iUserId);

            details = featureItem.Items.Get("CreatedByUser", "0");
            detailItem = details.Items.Get("CreatedUser");
            detailItemData = detailItem.Items.Get("CreatedByUserId");
            string iCreatedByUserId = detailItemData.Value;
            CreatedByUserId = Convert.ToInt32(iCreatedByUserId);

            details = featureItem.Items.Get("EventDuration", "0");
            detailItem = details.Items.Get("Time");
            detailItemData = detailItem.Items.Get("Duration");
            string iDuration = detailItemData.Value;            
            Duration = Convert.ToInt32(iDuration);

             
            details = featureItem.Items.Get("AvailableAppointmentTimes", "0");
            detailItem = details.Items.Get("AvailableTimes");
            detailItemData = detailItem.Items.Get("SelectedAvailableTimes");
            availableTimes = detailItemData.Value;

            details = featureItem.Items.Get("AppointmentInfo", "0");
            detailItem = details.Items.Get("Details");
            detailItemData = detailItem.Items.Get("Description");
            this.litDescription.Text = detailItemData.Value;           
        }
        #endregion

        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            InitializeComponent();
            // InitializeComponent must come first, so that Page_Init is attached before
            // base.OnInit raises Init.
            base.OnInit(e);
        }

        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnSend.Command += new System.Web.UI.WebControls.CommandEventHandler(btnSendClick);
            this.btnClose.Command += new System.Web.UI.WebControls.CommandEventHandler(btnCloseClick);
            this.btnOk.Command += new System.Web.UI.WebControls.CommandEventHandler(btnCloseClick);
            this.Init += new System.EventHandler(this.Page_Init);
        }
        #endregion
    }
}
