/*
 * Serves a mobile form that creates a calendar event or edits an existing one, chosen by whether
 * the query string carries an event id. Page_Init wires client scripts and loads the group's
 * calendar profile. Page_Load checks the session, reads the query string to set the mode, the
 * return URL and any parent record link, then calls LoadData to fill the form on the first
 * request. The attendee handlers keep a list box and a display label in step across postbacks.
 * Save validates the input, builds a fresh EventInfo (copying the fields the form does not edit
 * from the loaded event), stores it through CalendarDB and redirects through the cancel handler;
 * IsReadOnly decides whether editing is allowed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.DBLayer;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer.Framework;
using LorriLia.Utils;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.Mobile.Calendar
{
    /// <summary>
    /// Edit Event
    /// </summary>
    public partial class EditEvent : System.Web.UI.Page
    {
        /// <summary>
        /// Event being edited; it stays NotAvailable when the query string has no id, which puts
        /// the page in create mode.
        /// </summary>
        private int id = Constants.NotAvailable;
        /// <summary>
        /// Event as loaded from CalendarDB in Page_Load; edit mode reads its stored fields again at
        /// save time.
        /// </summary>
        private EventInfo eventInfo;
        private CalendarDB calendarDb;
        private OCResources ocr;
        /// <summary>
        /// Parent object type, set only when a parentMid is passed, and written to the saved
        /// event's ParentObjectType.
        /// </summary>
        private  int ObjectTypeId = Constants.NotAvailable;
        /// <summary>
        /// Parent record key taken from parentpkId, or NotAvailable when that value is absent or
        /// empty.
        /// </summary>
        private int ObjectId = Constants.NotAvailable;
        /// <summary>
        /// Target of Cancel and of the redirect after a save; Page_Load assigns it from the query
        /// string on every request.
        /// </summary>
        private string redirectUrl;
        /// <summary>
        /// Used both to display and to parse date text, and lowercased to give the date boxes their
        /// placeholder.
        /// </summary>
        private const string ShortDateFormat = "yyyy-MM-dd";
        /// <summary>
        /// Group calendar settings whose default event type and duration seed a new event in
        /// LoadData.
        /// </summary>
        private CalendarGroupProfile calendarProfile = null;

        /// <summary>
        /// Initiate the Event
        /// </summary>
        protected void Page_Init(System.Object sender, System.EventArgs e)
        {
            // Attaches client-side change handlers to the start date and start time boxes, passing
            // the ClientIDs of each start box and its matching end box.
            txtStartDate.Attributes.Add("onChange", string.Format("javascript:fillEndDate('{0}', '{1}')", txtStartDate.ClientID, txtEndDate.ClientID));
            txtStartTime.Attributes.Add("onChange", string.Format("javascript:fillEndTime('{0}', '{1}')", txtStartTime.ClientID, txtEndTime.ClientID));
            // Loaded during Init so it is ready before LoadData runs in Page_Load.
            calendarProfile = new ProfileDB().GetCalendarGroupProfile(SessionSettings.GroupId);
        }

        protected void Page_Load(object sender, System.EventArgs e)
        {
            ocr = new OCResources();
            Label lblHeader;
            

            // Without a session, Response.Redirect(string) ends the response, so nothing below
            // runs.
            if (!SessionSettings.IsSessionExists())
            {
                Response.Redirect(ocr.AppPath("Mobile/sessionover.aspx"));
            }

            // Get the event id
            id = Request.QueryString["id"] == null ? Constants.NotAvailable : Convert.ToInt32(Request.QueryString["id"]);
            // Created on every request, because click handlers run after Page_Load and use this
            // instance to insert or update.
            calendarDb = new CalendarDB();
            lblHeader = (Label)headPart.FindControl("lblheader");
            lblHeader.Text = "New Event";

            // Edit mode: the event is read before the redirect URL is built, since the fallback
            // return date comes from its start.
            if (id != Constants.NotAvailable)
            {
                // Editing an existing event
                // Get the details of the event to edit
                eventInfo = calendarDb.GetEvent(id, SessionSettings.UserTzInfo, SessionSettings.UserId, SessionSettings.GetConfigureInfo());
                // Fallback return URL for edit mode; the selDate and metabase branches below run
                // later and replace it.
                redirectUrl = ocr.AppPath("Mobile/Calendar/Calendar.aspx?selDate=") + eventInfo.StartDatetime.ToString(ShortDateFormat);
                lblHeader.Text = "Edit Event";
            }
            // Check if the event is linked with metabase
            int metadataId = string.IsNullOrEmpty(Request.QueryString["parentMid"]) ? Constants.NotAvailable : Convert.ToInt32(Request.QueryString["parentMid"]);
            // A parentMid means the event belongs to a metabase record, and that return URL takes
            // priority over the others.
            if (metadataId != Constants.NotAvailable)
            {
                // The numeric parentMid is cast to a MetaEntity and mapped to the object type
                // stored on the event.
                ObjectTypeId = (int)MetaConstants.GetObjectTypeFromEntity((MetaConstants.MetaEntity)metadataId);
                // Carries the filter, search id, search text and parent key back to the details
                // page; only searchStr is URL-encoded.
                redirectUrl = ocr.AppPath(string.Format("Mobile/MetaBase/details.aspx?mid={0}&fid={1}&srchid={2}&searchStr={3}&pkId={4}",
                    metadataId, Request.QueryString["filterId"], Request.QueryString["searchId"], HttpUtility.UrlEncode(Request.QueryString["searchStr"]), Request.QueryString["parentpkId"]));
            }
            else
            {
                // When selDate is present it overrides the edit-mode URL from above, so the
                // priority is parentMid, then selDate, then the event's own start date.
                if (Request.QueryString["selDate"] != null)
                    redirectUrl = ocr.AppPath("Mobile/Calendar/Calendar.aspx?selDate=") + Request.QueryString["selDate"].ToString();
            }

            // An empty or missing parentpkId leaves the event unlinked.
            ObjectId = string.IsNullOrEmpty(Request.QueryString["parentpkId"]) ? Constants.NotAvailable : Convert.ToInt32(Request.QueryString["parentpkId"]);


            HyperLink hypList = (HyperLink)headPart.FindControl("hypList");
            hypList.Visible = true;
            // The back link's text is icon markup rather than plain words.
            hypList.Text = "<i class='zmdi zmdi-long-arrow-left zmd - 3x'></i>";
            hypList.NavigateUrl = ocr.AppPath(string.Format("Mobile/Calendar/Calendar.aspx"));

            Control menu = headPart.FindControl("Menubutton");
            menu.Visible = false;


            // Called on every request, though LoadData does its work only on the first one.
            LoadData();
            // Runs after LoadData because in edit mode LoadData sets ddlAllDay; time inputs show
            // only when the value is "N".
            liStartTime.Visible = ddlAllDay.SelectedValue == "N";
            liEndTime.Visible = ddlAllDay.SelectedValue == "N";

            txtStartDate.Attributes.Add("placeholder", ShortDateFormat.ToLower());
            txtEndDate.Attributes.Add("placeholder", ShortDateFormat.ToLower());


            // Set only on the first request; later postbacks keep the text, and the attendee
            // handlers append to it and strip from it.
            if (!IsPostBack)
                lblDefaultAttendee.Text = SessionSettings.Name + "(" + SessionSettings.EmailAddress + ")";
        }

        /// <summary>
        /// Adds the chosen user to lstAttendees and to the label text, skipping a value that is
        /// already listed.
        /// </summary>
        protected void btnAddAttendee_ServerClick(object sender, System.EventArgs e)
        {
            // Keeps the attendee panel visible after this postback.
            divAttendees.Style.Add("display", "block");
            // The value "-1" is treated as no selection and shows the attendee error.
            if (ddlAttendees.SelectedValue == "-1")
            {
                lblErrorAttendee.Visible = true;
            }
            else
            {
                lblErrorAttendee.Visible = false;
                if(lstAttendees.Items.FindByValue(ddlAttendees.SelectedValue) == null)
                {
                    // The name is HTML-encoded here, and the remove handler searches for that same
                    // encoded form.
                    lblDefaultAttendee.Text += ("<br/>" + HttpUtility.HtmlEncode(ddlAttendees.SelectedItem.Text));
                    lstAttendees.Items.Add(new ListItem(ddlAttendees.SelectedItem.Text, ddlAttendees.SelectedValue));
                }
            }
        }

        /// <summary>
        /// Removes the selected attendee, but never the current user's own entry.
        /// </summary>
        protected void btnRemoveAttendee_ServerClick(object sender, System.EventArgs e)
        {
            divAttendees.Style.Add("display", "block");
            // If the user selects their own entry, nothing changes and no error is shown; with no
            // selection SelectedValue is empty, so control falls through to the index check.
            if (!lstAttendees.SelectedValue.Equals(SessionSettings.UserId.ToString()))
            {
                if (lstAttendees.SelectedIndex != -1)
                {
                    // Removes the encoded name from the label, then folds the doubled break left
                    // behind into one.
                    lblDefaultAttendee.Text = lblDefaultAttendee.Text.Replace(HttpUtility.HtmlEncode(lstAttendees.SelectedItem.Text), "");
                    lblDefaultAttendee.Text = lblDefaultAttendee.Text.Replace("<br/><br/>", "<br/>");
                    lstAttendees.Items.RemoveAt(lstAttendees.SelectedIndex);
                    lblErrorAttendee.Visible = false;
                }
                else
                {
                    lblErrorAttendee.Visible = true;
                }
            }
        }

        /// <summary>
        /// Also serves as the post-save redirect, so it depends on redirectUrl set in Page_Load.
        /// </summary>
        protected void btnCancel_ServerClick(Object sender, EventArgs e)
        {
            Response.Redirect(redirectUrl);
        }

        /// <summary>
        /// Shared by the top and bottom Save buttons.
        /// </summary>
        protected void btnSave_ServerClick(Object sender, EventArgs e)
        {
            // Only an existing event can be refused here; IsReadOnly returns true for new events,
            // so the id check keeps create mode open.
            if (id != Constants.NotAvailable && IsReadOnly(eventInfo))
            {
                return;
            }

            // A new object is filled from the form, not the loaded eventInfo, so in edit mode each
            // stored field must be copied across below.
            EventInfo eventInfos = new EventInfo();
            // Validation order: event type, then name, then date parsing, then date order; the
            // first failure stops the save.
            if (String.IsNullOrEmpty(ddlEventType.SelectedValue))
            {
                lblError.Text = "Event Type is not selected.";
                lblError.Visible = true;
            }
            else if (txtEventName.Text.Equals(string.Empty))
            {
                lblError.Text = "Event Name should not be empty.";
                lblError.Visible = true;
            }
            else
            {
                //Check if the provided start time is less than endtime
                try
                {
                    // All-day events ignore the time boxes and store an end one day past the
                    // entered end date, so a one-day event spans start to start plus one day.
                    if (ddlAllDay.SelectedValue == "Y")
                    {
                        eventInfos.StartDatetime = Convert.ToDateTime(txtStartDate.Text);
                        eventInfos.EndDatetime = Convert.ToDateTime(txtEndDate.Text).AddDays(1);
                        eventInfos.IsAllDayEvent = true;
                    }
                    else
                    {
                        eventInfos.StartDatetime = Convert.ToDateTime(txtStartDate.Text + " " + txtStartTime.Text);
                        eventInfos.EndDatetime = Convert.ToDateTime(txtEndDate.Text + " " + txtEndTime.Text);
                        eventInfos.IsAllDayEvent = false;
                    }
                }
                catch (Exception)
                {
                    lblError.Text = "Date and Time format are not correct. Please provide correct date format";
                    lblError.Visible = true;
                    return;
                }

                // An end earlier than the start is rejected; an end equal to the start is allowed.
                if (eventInfos.EndDatetime < eventInfos.StartDatetime)
                {
                    lblError.Text = "Start Time should be ahead of End Time";
                    lblError.Visible = true;
                    return;
                }

                ArrayList attendeeList = new ArrayList();
                // The dropdown value is cast straight to EventType.
                eventInfos.EventType = (EventType)Convert.ToInt32(ddlEventType.SelectedValue);
                eventInfos.MeetingAttendees = new ArrayList();
                // An Undefined type shows lblError and stops the save.
                if (eventInfos.EventType == EventType.Undefined)
                {
                    lblError.Visible = true;
                    return;
                }
                // Only meetings gather attendees; other types save with an empty MeetingAttendees
                // list.
                if (eventInfos.EventType == EventType.Meeting)
                {
                    // The current user is always the first attendee and is flagged as a contact
                    // when their id is zero or below.
                    MeetingAttendeeInfo attInfo = new MeetingAttendeeInfo(SessionSettings.UserId, SessionSettings.Name, SessionSettings.EmailAddress,
                        (SessionSettings.UserId <= 0));
                    attendeeList.Add(attInfo);

                    // Each list item holds text "Name(email)" and the user id as its value.
                    foreach (ListItem lstItem in lstAttendees.Items)
                    {
                        int userId = Convert.ToInt32(lstItem.Value);
                        string email = lstItem.Text;
                        // For text "Pat Kim(pk)", name becomes "Pat Kim" and email "pk"; text
                        // without "(" makes Substring throw, and that exception is not caught
                        // here.
                        string name = email.Substring(0, email.IndexOf("("));
                        email = email.Substring(email.IndexOf("(") + 1, (email.IndexOf(")") - email.IndexOf("(")) - 1);
                        // Ids of zero or below mark the attendee as a contact.
                        bool isContact = (userId <= 0);

                        attInfo = new MeetingAttendeeInfo(userId, name, email, isContact);
                        // The attendee is appended only when BinarySearch, with attInfo itself
                        // serving as the IComparer, returns a negative result.
                        if (attendeeList.BinarySearch(0, attendeeList.Count, attInfo, attInfo) < 0)
                        {
                            attendeeList.Add(attInfo);
                        }
                    }

                    eventInfos.MeetingAttendees = attendeeList;
                }

                eventInfos.EventName = txtEventName.Text;
                eventInfos.EventDescription = txtDesc.Text;
                eventInfos.Location = txtLocation.Text;
                eventInfos.EventUserId = SessionSettings.UserId;
                // Stays at NotAvailable cast to ObjectType when no parentMid was given.
                eventInfos.ParentObjectType = (BusinessConstants.ObjectType)(ObjectTypeId);
                eventInfos.ParentObjectId = ObjectId;
                DateTime currentDateTime = DateTime.Now;

                // Create mode fills the creation metadata from the session; edit mode keeps the
                // stored values.
                if (id == Constants.NotAvailable)
                {
                    // New Event
                    // Default Values
                    eventInfos.DocIdList = string.Empty;
                    // New events start with an empty RecurrenceInfo.
                    eventInfos.Recurrence = new RecurrenceInfo();
                    eventInfos.EventGroupId = SessionSettings.GroupId;
                    eventInfos.EventGroupName = SessionSettings.GroupName;
                    eventInfos.EventUserId = SessionSettings.UserId;
                    eventInfos.TimezoneId = SessionSettings.UserTzInfo.TimeZoneId;
                    eventInfos.CreatedByUserId = SessionSettings.UserId;
                    eventInfos.ModifiedByUserId = SessionSettings.UserId;
                    eventInfos.CreatedTimestamp = DateTime.Now;
                    eventInfos.ModifiedTimestamp = DateTime.Now;

                    // currentDateTime is passed by reference.
                    calendarDb.InsertEvent(eventInfos, SessionSettings.GetConfigureInfo(), ref currentDateTime, true);
                }
                else
                {
                    // Get the rest of info is got from the existing eventID
                    eventInfos.EventId = eventInfo.EventId;
                    // The fields below are not on this form, so they are copied from the event
                    // loaded in Page_Load; any field left out here would be saved empty.
                    eventInfos.CreatedByUserId = eventInfo.CreatedByUserId;
                    eventInfos.CreatedTimestamp = eventInfo.CreatedTimestamp;
                    eventInfos.DocIdList = eventInfo.DocIdList;
                    eventInfos.EventGroupId = eventInfo.EventGroupId;
                    eventInfos.CreatedByUserId = eventInfo.CreatedByUserId;
                    eventInfos.CreatedTimestamp = eventInfo.CreatedTimestamp;
                    eventInfos.Recurrence = eventInfo.Recurrence;
                    eventInfos.NotifyGroup = eventInfo.NotifyGroup;
                    eventInfos.LabelId = eventInfo.LabelId;
                    eventInfos.IsRSVP = eventInfo.IsRSVP;
                    eventInfos.IsReminderSelected = eventInfo.IsReminderSelected;
                    eventInfos.IsResourceReserved = eventInfo.IsResourceReserved;
                    eventInfos.Attachments = eventInfo.Attachments;
                    eventInfos.EventGroupId = eventInfo.EventGroupId;
                    eventInfos.EventGroupName = eventInfo.EventGroupName;
                    eventInfos.TimezoneId = eventInfo.TimezoneId;
                    eventInfos.ShowAs = eventInfo.ShowAs;
                    eventInfos.FirstOcurrenceDatetime = eventInfo.FirstOcurrenceDatetime;
                    eventInfos.LastOcurrenceDatetime = eventInfo.LastOcurrenceDatetime;
                    // Only the modifier and modification time take new values.
                    eventInfos.ModifiedByUserId = SessionSettings.UserId;
                    eventInfos.ModifiedTimestamp = DateTime.Now;
                    eventInfos.Regarding = eventInfo.Regarding;
                    eventInfos.RemindAtDatetime = eventInfo.RemindAtDatetime;
                    eventInfos.RepeatInfoText = eventInfo.RepeatInfoText;
                    eventInfos.RepeatingSequenceId = eventInfo.RepeatingSequenceId;
                    eventInfos.ResourceId = eventInfo.ResourceId;
                    eventInfos.ResourceName = eventInfo.ResourceName;
                    eventInfos.url = eventInfo.url;
                    eventInfos.WhenToRemind = eventInfo.WhenToRemind;
                    eventInfos.WhoToRemind = eventInfo.WhoToRemind;
                    // Update Event
                    calendarDb.UpdateEvent(eventInfos, SessionSettings.GetConfigureInfo(), ref currentDateTime);
                }

                // Redirects to redirectUrl once the insert or update has returned.
                btnCancel_ServerClick(sender, e);
            }
        }

        #region Private Methods

        /// <summary>
        /// Entry function to load Event data.
        /// </summary>
        private void LoadData()
        {
            // Only on the first request; on postbacks the controls keep their posted values and
            // the attendee list keeps its entries.
            if (!IsPostBack)
            {
                UserDB udb = new UserDB();

                // Members visible to the current user fill the attendee picker.
                List<UserInfo> lstMeeting = udb.GetMembersList(SessionSettings.UserId);

                ddlAttendees.Items.Clear();
                // The first entry is a prompt whose value is NotAvailable.
                ddlAttendees.Items.Add(new ListItem(ocr[" -- Select User --"], Constants.NotAvailable.ToString()));
                foreach (UserInfo udi in lstMeeting)
                {
                    // The current user is left out because save adds them automatically as the
                    // first attendee.
                    if (udi.UserId != SessionSettings.UserId)
                    {
                        ddlAttendees.Items.Add(new ListItem(udi.FullNameWithEmail, udi.UserId.ToString()));
                    }
                }

                // Create mode seeds the form from the group profile.
                if (id == Constants.NotAvailable)
                {
                    ddlEventType.SelectedValue = ((int)(calendarProfile.DefaultEventType)).ToString();
                    // The attendee panel opens only when the default type is Meeting.
                    divAttendees.Style.Add("display", calendarProfile.DefaultEventType == EventType.Meeting ? "block" : "none");

                    // The profile's default duration is used as minutes, so a start of 09:50 with
                    // 30 gives an end of 10:20.
                    int eventDuration = Convert.ToInt32(calendarProfile.DefaultEventDuration);
                    DateTime curDateTime = OCDateTime.ConvertToUserTz(DateTime.UtcNow, null);

                    txtStartTime.Text = curDateTime.ToString("HH:mm");
                    txtEndTime.Text = curDateTime.AddMinutes(eventDuration).ToString("HH:mm");

                    // Convert.ToDateTime returns DateTime.MinValue for a null string, so without
                    // selDate both date boxes show that minimum date.
                    DateTime selDateTime = Convert.ToDateTime(Request.QueryString["selDate"]);
                    txtStartDate.Text = selDateTime.ToString(ShortDateFormat);
                    txtEndDate.Text = selDateTime.ToString(ShortDateFormat);

                    //If we don't have meeting license, remove meeting from Event Type
                    if (!SessionSettings.IsAllowed(AccessFunction.Meeting))
                    {
                        ddlEventType.Items.Remove(ddlEventType.Items.FindByValue("1"));
                    }
                }
                else
                {
                    // Edit mode copies the stored event into the form.
                    ddlEventType.SelectedValue = ((int)(eventInfo.EventType)).ToString();
                    txtEventName.Text = eventInfo.EventName;
                    txtLocation.Text = eventInfo.Location;

                    txtStartDate.Text = eventInfo.StartDatetime.ToString(ShortDateFormat);
                    txtEndDate.Text = eventInfo.EndDatetime.ToString(ShortDateFormat);

                    if (eventInfo.IsAllDayEvent)
                        ddlAllDay.SelectedValue = "Y";
                    else
                        ddlAllDay.SelectedValue = "N";
                    txtDesc.Text = eventInfo.EventDescription;

                    lstAttendees.Items.Clear();

                    if (!eventInfo.IsAllDayEvent)
                    {
                        txtStartTime.Text = eventInfo.StartDatetime.ToString("HH:mm");
                        txtEndTime.Text = eventInfo.EndDatetime.ToString("HH:mm");
                    }
                    else
                    {
                        // Undoes the extra day added at save, so the end date appears as entered.
                        txtEndDate.Text = eventInfo.EndDatetime.AddDays(-1).ToString(ShortDateFormat); //Back to original day
                    }

                    foreach (MeetingAttendeeInfo ma in eventInfo.MeetingAttendees)
                    {
                        // Attendee text is name, newline, then the email in parentheses.
                        string temp = ma.Name + System.Environment.NewLine + "(" + ma.EmailAddress + ")";
                        lstAttendees.Items.Add(new ListItem(temp, ma.UserId.ToString()));
                    }
                    bool readOnly = IsReadOnly(eventInfo);

                    // The event type can never be changed once the event exists, even by a user
                    // who may edit it.
                    ddlEventType.Enabled = false;
                    txtEventName.Enabled = !readOnly;
                    txtLocation.Enabled = !readOnly;
                    txtStartDate.Enabled = !readOnly;
                    txtEndDate.Enabled = !readOnly;
                    ddlAllDay.Enabled = !readOnly;
                    txtDesc.Enabled = !readOnly;
                    txtStartTime.Enabled = !readOnly;
                    txtEndTime.Enabled = !readOnly;
                    // These are HTML buttons, so they are turned off through Disabled rather than
                    // Enabled.
                    btnAddAttendee.Disabled = readOnly;
                    btnRemoveAttendee.Disabled = readOnly;
                    btnSave.Visible = !readOnly;
                    btnBottomSave.Visible = !readOnly;
                }
            }
        }

        /// <summary>
        /// Return true if the event is readonly.
        /// </summary>
        /// <param name="eventInfo"></param>
        /// <returns></returns>
        private bool IsReadOnly(EventInfo eventInfo)
        {
            // Starts read-only; a new event (id NotAvailable) skips the checks and returns true.
            bool readOnly = true;

            // If id is Not Available, it's a new Event.
            if (id != Constants.NotAvailable)
            {
                // Exsiting Event

                // If user is proxy of creator, can edit
                if (System.Web.HttpContext.Current.Session["1-1-Proxied"] != null &&
                    Convert.ToInt32(System.Web.HttpContext.Current.Session["1-1-Proxied"]) == eventInfo.CreatedByUserId)
                {
                    // A proxied session whose stored user id equals the event's creator may edit.
                    readOnly = false;
                }
                else if (SessionSettings.IsAdminOrCreator(eventInfo.CreatedByUserId))
                {
                    // Admins or the creator, as decided by SessionSettings, may edit.
                    readOnly = false;
                }
                else if (SessionSettings.UserId == eventInfo.EventUserId)
                {
                    // If current user is creator of event, can edit
                    readOnly = false;
                }

                // Holiday events stay read-only whatever the rules above allowed.
                if (eventInfo.EventType == EventType.Holidays)
                {
                    // Cannot edit built-in system events
                    readOnly = true;
                }
            }

            return readOnly;
        }

        /// <summary>
        /// loads time drop down.
        /// </summary>
        /// <param name="ddlTime"></param>
        /// <param name="splTime"></param>
        private void LoadTimeDropDown(DropDownList ddlTime, DateTime splTime)
        {
            // Builds half-hour items from 1:00 to 12:30 on a 12-hour clock and selects splTime's
            // own time, adding it as an extra item when it falls off the half-hour grid.
            string itemText = "";
            ddlTime.Items.Clear();
            // The "hh" format gives 1 to 12, so noon and midnight map to the 12 slot.
            int curHour = Convert.ToInt32(splTime.ToString("hh"));
            int curMin = Convert.ToInt32(splTime.ToString("mm"));
            // For 9:15 this is "9:15"; the minutes keep their leading zero, but the hour does not.
            string mergedTime = curHour.ToString() + ":" + splTime.ToString("mm");
            for (int index = 1; index <= 12; index++)
            {
                itemText = index.ToString() + ":00";
                ddlTime.Items.Add(new ListItem(itemText, itemText));
                // A time 1 to 29 minutes past the hour is inserted just after that hour's ":00"
                // item, so "9:15" follows "9:00".
                if (splTime != DateTime.MinValue && curHour == index && curMin < 30) ddlTime.Items.Add(new ListItem(mergedTime, mergedTime));

                itemText = index.ToString() + ":30";
                ddlTime.Items.Add(new ListItem(itemText, itemText));
                // A time 31 to 59 minutes past the hour follows the ":30" item; at exactly 30
                // nothing is inserted, because "9:30" already exists.
                if (splTime != DateTime.MinValue && curHour == index && curMin > 30) ddlTime.Items.Add(new ListItem(mergedTime, mergedTime));
            }
            // The merged time is always among the items except when splTime is DateTime.MinValue.
            ddlTime.SelectedValue = mergedTime;

        }

        #endregion

        #region Web Form Designer generated code
        /// <summary>
        /// Raises the System.Web.UI.Control.Init event.
        /// </summary>
        /// <param name="e">A System.EventArgs object that contains the event data.</param>
        protected override void OnInit(EventArgs e)
        {
            // Handlers, Page_Init among them, must be attached before base.OnInit raises the Init
            // event, or Page_Init would not run.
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
            this.btnAddAttendee.ServerClick += new System.EventHandler(this.btnAddAttendee_ServerClick);
            this.btnSave.ServerClick += new System.EventHandler(this.btnSave_ServerClick);
            this.btnBottomSave.ServerClick += new System.EventHandler(this.btnSave_ServerClick);
            this.btnCancel.ServerClick += new System.EventHandler(this.btnCancel_ServerClick);
            this.btnBottomCancel.ServerClick += new System.EventHandler(this.btnCancel_ServerClick);
            this.btnRemoveAttendee.ServerClick += new System.EventHandler(this.btnRemoveAttendee_ServerClick);
        }
        #endregion
    }
}
