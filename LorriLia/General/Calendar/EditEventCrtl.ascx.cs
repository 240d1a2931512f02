/*
 * Server-side code for an ASP.NET user control that creates, edits, shows read-only or deletes one
 * calendar event. Init wires the button Command handlers, sets which buttons show for a new or
 * existing event (EventId equal to Constants.NotAvailable means new) and registers client scripts.
 * Load fills the combo boxes and default times and, on the first request only, copies the stored
 * event into the controls through SetEvent. On postback OnAddUpdateCommand reads the form through
 * GetValues into an EventInfo, saves it through CalendarDB and redirects. State carried between
 * requests lives in ViewState (ReadOnly, EventType, id) and in Session (caldate and the proxied
 * user id "1-1-Proxied").
 */
#region " Including system namespaces "

using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Text;
using System.Xml;
using System.Data.SqlClient;
using System.Globalization;

#endregion

#region " Including LorriLia namespaces "

using LorriLia.Component.Web.UI;
using LorriLia.Component.Web.Utils;
using LorriLia.DBLayer;
using LorriLia.DBLayer.Framework;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer.Account;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Framework;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.Framework.Profile;

#endregion

#region " Including Telerik namespaces "

using Telerik.Web.UI;
using Constants = LorriLia.Utils.Constants;
using OCHtmlProperties = LorriLia.Component.Web.Utils.OCHtmlProperties;

#endregion

namespace LorriLia.General.Calendar
{
    public class EditEventCrtl : System.Web.UI.UserControl
    {
        #region " Variables "

        /// <summary>
        /// Constants.NotAvailable marks a new event, and every add-versus-edit branch in this
        /// control tests this value. Page_Init already reads it, so it must hold the event id
        /// before Init runs; otherwise the control behaves as if it were adding.
        /// </summary>
        public int EventId = Constants.NotAvailable;
        /// <summary>
        /// The user the event is saved for: the proxied user from Session "1-1-Proxied" when
        /// present, otherwise the signed-in user. It is assigned in Page_Init and again when the
        /// attendee list is seeded, and it is handed to the attachment control as its UserId.
        /// </summary>
        protected int EventUserId = Constants.NotAvailable;
        protected string imgCollapse = string.Empty;
        protected string imgExpand = string.Empty;
        
        public bool IsMetaControl = false;
        /// <summary>
        /// Upper bound in characters that sLenDescription enforces on the description: 4000
        /// characters pass, 4001 fail the page validation.
        /// </summary>
        protected int maxDescLen = 4000;

        /// <summary>
        /// Copied into the event name box on the first request, and only when IsMetaControl is
        /// true.
        /// </summary>
        public string NewTitle = string.Empty;

        public int ParentId = Constants.NotAvailable;

        public BusinessConstants.ObjectType ParentObjectType = BusinessConstants.ObjectType.None;
        /// <summary>
        /// Target of the redirect after a successful Add, Update or Delete. It is decoded with
        /// BaseConversion.FromBase64String before use, so callers supply it Base64-encoded. When it
        /// is empty the redirect goes to the calendar list page. The recurring-delete path passes
        /// it on to the confirm page undecoded.
        /// </summary>
        public string ResponseUrl = "";
        /// <summary>
        /// Appended as given to the "New Event" or "Edit Event" heading text.
        /// </summary>
        public string RegardingString = "";
        protected ActivitiesStream activityStream;
        private CalendarGroupProfile calendarGroupProfile;
        /// <summary>
        /// Built by GetColors on every request. Each entry maps a label color key to a
        /// "first~background~text" string that AddLabelItem splits, so GetColors must run before
        /// any label item is added.
        /// </summary>
        private Hashtable colorList;
        protected Document.DocumentAttach documentAttachment;
        /// <summary>
        /// Loaded from CalendarDB only on the first request for an existing event. It is null on
        /// postbacks and for new events, so code that runs during a postback cannot read the stored
        /// event from here.
        /// </summary>
        private EventInfo eventInfo;
        protected FreeBusy freeBusy;
        protected Invitebox inviteList;
        protected ArrayList meetingAttendees;
        protected UserControl.Notify notifyMsg;
        protected OCResources ocr;
        /// <summary>
        /// Step of the time pickers in hours. LoadEventTypeDropDown replaces it with the group's
        /// DefaultEventDuration divided by 60, for example 30 minutes gives 0.5.
        /// </summary>
        protected double DefaultInterval = .5;
        /// <summary>
        /// If true before SetEvent runs, IsReadOnly returns true whatever the ownership. SetEvent
        /// then overwrites it with the computed value and mirrors it into ViewState, where the
        /// Update command reads it.
        /// </summary>
        public bool ReadOnly = false;
        protected UserControl.Recurrence recurrencePattern;
        protected General.Relation.OCRegarding regarding;
        protected UserControl.reminders reminderSelection;
        protected UserControl.testUrl testUrlLink;

        /// <summary>
        /// Both flags are read from the query string in Page_Init. isNotFromEvent hides the title
        /// and the cancel link; notIsFromEvent hides the back button and the cancel link.
        /// </summary>
        private bool isNotFromEvent = false;
        private bool notIsFromEvent = false;

        #endregion

        #region " Function "

        #region " web methods "

        #region " Page_Init "

        /// <summary>
        /// Built in Page_Init from the page and the session group id. GetBackButtonUrl prefers its
        /// ResponseUrl over every other return target.
        /// </summary>
        private MetaQueryString metaQueryString;
        protected CustomControl.ZenreNoResource ZenreNoResource1;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl fieldTitle;
        
        protected global::LorriLia.Component.Web.UI.OcButton btnBack;
        protected global::System.Web.UI.WebControls.Label lblHeading;
        protected global::LorriLia.Component.Web.UI.OcButton btnTopAdd;
        protected global::LorriLia.Component.Web.UI.OcButton btnTopUpdate;
        protected global::LorriLia.Component.Web.UI.OcButton btnTopDelete;
        
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl fieldSet;
        
        protected global::System.Web.UI.WebControls.Localize loc1;

        protected global::System.Web.UI.WebControls.Table Table1;
        
        protected global::System.Web.UI.WebControls.TableRow Tablerow1;
        
        protected global::System.Web.UI.WebControls.TableCell Tablecell3;

        protected global::LorriLia.Component.Web.UI.OCCombobox ddlEventType;

        protected global::System.Web.UI.WebControls.Label lblTypeError;

        protected global::System.Web.UI.WebControls.Panel pnlGroupEventType;

        protected global::System.Web.UI.WebControls.Table Table3;
        
        protected global::System.Web.UI.WebControls.CheckBox chkNotifyGroup;
        
        protected global::System.Web.UI.WebControls.CheckBox chkAskRSVP;
        
        protected global::System.Web.UI.WebControls.Panel pnlMeetingType;
        
        protected global::System.Web.UI.WebControls.Table Table2;
        
        protected global::System.Web.UI.WebControls.TableRow Tablerow2;
        
        protected global::System.Web.UI.WebControls.TableCell tc4;
        
        protected global::System.Web.UI.WebControls.Label lblErrorMeetingAttendees;
        
        protected global::System.Web.UI.WebControls.TableCell Tablecell5;
        
        protected global::LorriLia.Component.Web.UI.OcButton hypInviteAttendees;

        protected global::System.Web.UI.WebControls.Localize loc2;

        protected global::System.Web.UI.WebControls.TextBox txtEventName;
        
        protected global::System.Web.UI.WebControls.Label lblEventNameError;
        
        protected global::System.Web.UI.WebControls.Localize loc3;
        
        protected global::System.Web.UI.WebControls.TextBox txtLocation;
        
        protected global::System.Web.UI.WebControls.Localize loc7;

        protected global::LorriLia.Component.Web.UI.OCDatePicker ocdpStart;

        protected global::System.Web.UI.WebControls.Panel Panel1;

        protected global::LorriLia.Component.Web.UI.OCTimePicker octpStart;

        protected global::System.Web.UI.WebControls.CheckBox chkAllDayEvent;
        
        protected global::System.Web.UI.WebControls.Label alldayevent;
        
        protected global::System.Web.UI.WebControls.Localize loc8;

        protected global::LorriLia.Component.Web.UI.OCDatePicker ocdpEnd;

        protected global::System.Web.UI.WebControls.Panel Panel2;

        protected global::LorriLia.Component.Web.UI.OCTimePicker octpEnd;

        protected global::System.Web.UI.HtmlControls.HtmlTableRow rowErrTime;

        protected global::System.Web.UI.WebControls.Label errTime;

        protected global::System.Web.UI.WebControls.Localize loc14;

        protected global::System.Web.UI.HtmlControls.HtmlInputHidden hdnRemindersExists;

        protected global::System.Web.UI.WebControls.Label lblPnlReminders;

        protected global::System.Web.UI.WebControls.Panel pnlReminders;

        protected global::System.Web.UI.WebControls.Localize loc4;
        
        protected global::System.Web.UI.WebControls.Localize loc5;
        
        protected global::System.Web.UI.WebControls.Localize loc6;

        protected global::LorriLia.Component.Web.UI.OCSpell speller;
        
        protected global::System.Web.UI.WebControls.TextBox txtEventDesc;
        
        protected global::System.Web.UI.WebControls.CustomValidator valEventDescCustom;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl imgPlus1;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl imgMinus1;

        protected global::System.Web.UI.HtmlControls.HtmlInputHidden hdnRecurrenceExists;

        protected global::System.Web.UI.WebControls.Label lblPnlRecurrence;

        protected global::System.Web.UI.WebControls.Panel pnlRecurrence;
        
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl imgPlus;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl imgMinus;

        protected global::System.Web.UI.WebControls.Localize loc12;

        protected global::LorriLia.Component.Web.UI.OCCombobox ddlTimezones;

        protected global::System.Web.UI.HtmlControls.HtmlTableCell cellClass1;
        
        protected global::System.Web.UI.WebControls.Literal lit10;
        
        protected global::System.Web.UI.HtmlControls.HtmlTableCell cellClass2;

        protected global::LorriLia.Component.Web.UI.OCCombobox ddlSelLabel;
        
        protected global::System.Web.UI.WebControls.Localize loc16;
        
        protected global::System.Web.UI.WebControls.TextBox txtUrl;
        
        protected global::System.Web.UI.WebControls.Localize loc11;
        
        protected global::System.Web.UI.WebControls.Localize loc15;
        
        protected global::System.Web.UI.HtmlControls.HtmlInputHidden hdnAttachExists;
        
        protected global::System.Web.UI.WebControls.Literal litCreatedInfo;
        
        protected global::LorriLia.Component.Web.UI.OcButton btnAdd;
        
        protected global::LorriLia.Component.Web.UI.OcButton btnUpdate;
        
        protected global::LorriLia.Component.Web.UI.OcButton btnDelete;
        
        protected global::System.Web.UI.WebControls.HyperLink hypCancel;
        


        /// <summary>
        /// Runs through the Init event that InitializeComponent attaches, so it executes during
        /// base.OnInit, after the Command handlers are already wired.
        /// </summary>
        protected void Page_Init(object sender, EventArgs e)
        {
            ((OCPage)Page).BusyBoxActivate = false;
            ocr = new OCResources();
            speller.ButtonText = ocr["Spell Check"];
            // Gives each account its own custom spell-check dictionary suffix, for example "-42"
            // for account 42.
            speller.CustomDictionarySuffix = string.Format("-{0}", SessionSettings.AccountId);


            metaQueryString = new MetaQueryString(Page, SessionSettings.GroupId);


            // Sets the initial button state: a new event shows only the Add buttons, an existing
            // one shows only Update and Delete. Page_Load's SetVisibility applies the same split
            // again on each request.
            if (EventId == Constants.NotAvailable)
            {
                btnUpdate.Visible = false;
                btnTopUpdate.Visible = false;
                btnDelete.Visible = false;
                btnTopDelete.Visible = false;
            }
            else
            {
                btnAdd.Visible = false;
                btnTopAdd.Visible = false;
            }


            // The relation control needs the current object type before LoadRelationControl builds
            // it.
            regarding.CurrentObjectType = BusinessConstants.ObjectType.Event;
            regarding.LoadRelationControl();


            // The OnLoad script from SetOnLoad calls manageTypePanel1 and manageTimePanel, so both
            // script blocks have to be registered on the page.
            SetManageTypeJs();

            // Ticking "all day" hides or shows the time pickers on the client without a postback.
            chkAllDayEvent.Attributes.Add("onclick", "manageTimePanel(this.checked)");
            SetManageTimeJs();

            // Uses the proxied user when someone is acting for another user, otherwise the
            // signed-in user.
            EventUserId = Session["1-1-Proxied"] != null ? Convert.ToInt32(Session["1-1-Proxied"]) : SessionSettings.UserId;

            // The URL test link reads this text box and posts through the form named here.
            this.testUrlLink.txtLink = this.txtUrl;
            this.testUrlLink.formName = "newEventForm";

            if (!SessionSettings.IsAllowed(AccessFunction.EventInvitation))
            {
                this.hypInviteAttendees.Visible = false;
            }
            // Gives the Add buttons a client-side check that the event type was chosen before they
            // post.
            SetEventTypeErrorOnAdd();

            // Image paths kept in imgCollapse and imgExpand for use by the markup.
            imgCollapse = ocr.ImagePath("icons/small/short-down-arrow.png");
            imgExpand = ocr.ImagePath("icons/small/short-right-arrow.png");

            // Date pickers display and accept dates in the current culture's short date pattern,
            // for example M/d/yyyy under en-US.
            string dateFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
            this.ocdpStart.DateInput.DateFormat = dateFormat;
            this.ocdpEnd.DateInput.DateFormat = dateFormat;

            // Get the values
            isNotFromEvent = Request.GetQueryBool("isNotFromEvent", false);
            notIsFromEvent = Request.GetQueryBool("notIsFromEvent", false);
            
            // Hides the title and the cancel link when the control is opened with isNotFromEvent
            // set.
            if (isNotFromEvent)
            {
                fieldTitle.Visible= false;
                // cancel button
                hypCancel.Visible = false;
            }

            // Hides the back button and the cancel link when the control is opened with
            // notIsFromEvent set.
            if (notIsFromEvent)
            {
                btnBack.Visible = false;
                // cancel button
                hypCancel.Visible = false;
            }
        }


        /// <summary>
        /// Returns the target of the Back and Cancel links, checked in order:
        /// metaQueryString.ResponseUrl, then the "returnUrl" query value if IsLocalUrl accepts it,
        /// and otherwise the calendar list page.
        /// </summary>
        private string GetBackButtonUrl()
        {
            if (!string.IsNullOrEmpty(metaQueryString.ResponseUrl))
                return metaQueryString.ResponseUrl;

            else if (!string.IsNullOrEmpty(Request.QueryString["returnUrl"]) && IsLocalUrl(Request.QueryString["returnUrl"]))
                return Request.QueryString["returnUrl"];
            else
                return ocr.AppPath("desktop/calendar/calendarList.aspx");
        }

        // Accepts relative URLs and absolute http(s) URLs pointing to this host.
        private bool IsLocalUrl(string url)
        {
            // Leading and trailing spaces are trimmed first, so " /x.aspx" is judged as "/x.aspx".
            // Text that Uri cannot parse is rejected.
            Uri uri;
            string trimmed = url.Trim();
            if (!Uri.TryCreate(trimmed, UriKind.RelativeOrAbsolute, out uri))
                return false;
            if (uri.IsAbsoluteUri)
                return (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps)
                    && string.Equals(uri.Host, Request.Url.Host, StringComparison.OrdinalIgnoreCase);
            // A relative URL passes only when it has no colon and does not start with "//", "/\"
            // or "\". So "/desktop/calendar/x.aspx" is accepted, while "javascript:..." and
            // "//host/x" are refused.
            return trimmed.IndexOf(':') < 0 && !trimmed.StartsWith("//") && !trimmed.StartsWith("/\\") && !trimmed.StartsWith("\\");
        }


        /// <summary>
        /// Tells the attachment control which buttons cause a full postback, so uploaded files
        /// reach the server on that submit. New events use the Add pair and existing ones the
        /// Update pair. OnInit calls this and decides newness from the "id" query value, not from
        /// EventId.
        /// </summary>
        public void SetPostbackTriggers(bool isNew)
        {
            if (isNew)
            {
                documentAttachment.PostbackTriggers = new string[] { "btnAdd", "btnTopAdd"};
            }
            else
            {
                documentAttachment.PostbackTriggers = new string[] { "btnUpdate", "btnTopUpdate"};
            }
        }

        /// <summary>
        /// The placeholders are filled with Replace rather than string.Format because the script's
        /// own braces would make Format throw a FormatException. Index 0 is the "-- Select an event
        /// type --" item that LoadEventTypeDropDown always inserts first. The message is placed
        /// inside single quotes in the alert.
        /// </summary>
        private void SetEventTypeErrorOnAdd()
        {
            //Sets the Error for EventType when Event is New.
            string addOnClickString = "javascript:{if(document.getElementById('{0}').selectedIndex == 0) {alert('{1}');return false;}}";
            addOnClickString = addOnClickString.Replace("{0}", ddlEventType.ClientID);
            addOnClickString = addOnClickString.Replace("{1}", this.ocr["Event Type is not selected"]);
            btnAdd.Attributes.Add("onclick", addOnClickString);
            btnTopAdd.Attributes.Add("onclick", addOnClickString);
        }


        /// <summary>
        /// Renders the plus and minus icons, and both call toggleImgPanel: plus passes '1' (open)
        /// and minus passes '0' (closed). The hidden field carries the state across postbacks;
        /// GetValues treats any value other than "0" in hdnRecurrenceExists as "recurrence wanted".
        /// With isClosedOnStart set to true the field starts at "0".
        /// </summary>
        private void SetExpandingPanel(System.Web.UI.WebControls.Panel pnl, System.Web.UI.HtmlControls.HtmlGenericControl imagePlus1, System.Web.UI.HtmlControls.HtmlGenericControl imageMinus1,
            System.Web.UI.HtmlControls.HtmlInputHidden hdn, System.Web.UI.WebControls.Label lbl, bool isClosedOnStart)
        {
            imagePlus1.InnerHtml = "<i class=\"icon-oc-add-1 icon-large\"></i>";

            
            imagePlus1.Style.Add("cursor", "pointer");

            imagePlus1.Style.Add("vertical-align", "middle");
            imagePlus1.Attributes["class"] = "inlineBlock";

            imageMinus1.InnerHtml = "<i class=\"icon-oc-hide icon-large\"></i>";

            imageMinus1.Style.Add("cursor", "pointer");

            imageMinus1.Style.Add("vertical-align", "middle");
            imageMinus1.Attributes["class"] = "inlineBlock";

            //Attaching Client Script
            imagePlus1.Attributes.Add("onClick", "toggleImgPanel('" + imagePlus1.ClientID + "', '" + imageMinus1.ClientID + "', '" + pnl.ClientID + "', '" + lbl.ClientID + "', '" + hdn.ClientID + "', '1')");
            imageMinus1.Attributes.Add("onClick", "toggleImgPanel('" + imagePlus1.ClientID + "', '" + imageMinus1.ClientID + "', '" + pnl.ClientID + "', '" + lbl.ClientID + "', '" + hdn.ClientID + "', '0')");
            hdn.Value = isClosedOnStart ? "0" : "1";
        }

        /// <summary>
        /// Locks every input and hides every action button, including Update, for an event the user
        /// may only view. Reminders stay usable only in "Remind Me" form.
        /// </summary>
        private void SetControlsToReadOnly()
        {
            ocdpStart.DatePopupButton.Visible = false;
            ocdpStart.Enabled = false;

            octpStart.TimePopupButton.Visible = false;
            octpStart.Enabled = false;

            ocdpEnd.DatePopupButton.Visible = false;
            ocdpEnd.Enabled = false;

            octpEnd.TimePopupButton.Visible = false;
            octpEnd.Enabled = false;

            OCHtmlProperties.ReadOnly(chkNotifyGroup);

            OCHtmlProperties.ReadOnly(chkAskRSVP);

            hypInviteAttendees.Visible = false;

            OCHtmlProperties.ReadOnly(txtEventName);
            OCHtmlProperties.ReadOnly(txtEventName);

            OCHtmlProperties.ReadOnly(txtLocation);
            OCHtmlProperties.ReadOnly(ddlSelLabel);

            OCHtmlProperties.ReadOnly(txtEventDesc);
            OCHtmlProperties.ReadOnly(chkAllDayEvent);

            speller.Visible = false;

            OCHtmlProperties.ReadOnly(txtUrl);

            // The URL test link is hidden only when there is no URL to test.
            if (txtUrl.Text.Trim().Length == 0)
            {
                testUrlLink.Visible = false;
            }

            // Also hides the relation control's buttons so that relations cannot be changed.
            regarding.IsReadOnly = true;
            regarding.divBtns.Visible = false;

            OCHtmlProperties.ReadOnly(ddlTimezones);

            imgPlus1.Visible = false;
            imgMinus1.Visible = false;

            reminderSelection.setOnlyRemindMe();

            documentAttachment.IsEditable = false;

            btnDelete.Visible = false;

            btnTopDelete.Visible = false;

            reminderSelection.SetToReadOnly(true);
            reminderSelection.SetWhoToRemind("Remind Me");
            pnlReminders.Enabled = false;
            txtLocation.Enabled = false;

            btnAdd.Visible = false;
            btnTopAdd.Visible = false;

            btnUpdate.Visible = false;
            btnTopUpdate.Visible = false;
        }


        #endregion


        #region " Page_Load "

        /// <summary>
        /// Builds OnLoad(), which Page_Load hooks to the body onload through SetBodyOnLoad. After
        /// rendering it shows the panel that matches the selected event type and hides the time
        /// pickers if "all day" is ticked. For new events it also replays the recurrence panel
        /// state from hdnRecurrenceExists, so a postback keeps that panel open or closed as the
        /// user left it.
        /// </summary>
        private void SetOnLoad()
        {
            StringBuilder toggle = new StringBuilder();
            toggle.Append(@"
	 <script language=""javascript"" type=""text/javascript"">
	 function OnLoad()
	 {
	 ");

            toggle.Append("   var eventType = document.getElementById('" + ddlEventType.ClientID + "');\n");
            toggle.Append("   var chkAllDayEvent = document.getElementById('" + chkAllDayEvent.ClientID + "');\n");
            

            toggle.Append("   var hdnRecurrenceExists = document.getElementById('" + hdnRecurrenceExists.ClientID + "');\n");
            toggle.Append("   var hdnRemindersExists = document.getElementById('" + hdnRemindersExists.ClientID + "');\n");
            toggle.Append("   var hdnAttachExists = document.getElementById('" + hdnAttachExists.ClientID + "');\n");

            // The ClientID is written unquoted, so the browser's element-by-id global is what
            // manageTypePanel1 receives; that function reads the element's id to $find the Telerik
            // combo.
            toggle.Append("   manageTypePanel1(" + ddlEventType.ClientID + ");\n");
            toggle.Append("   manageTimePanel(chkAllDayEvent.checked);\n");

            // set the state of the panel only for NotAvailable
            if (EventId == Constants.NotAvailable)
            {
                // This step is only added for new events. For existing events SetEvent hides the
                // recurrence icons, and toggleImgPanel would return early anyway.
                toggle.Append("   toggleImgPanel('" + imgPlus1.ClientID + "', '" + imgMinus1.ClientID + "', '" + pnlRecurrence.ClientID + "', '" + lblPnlRecurrence.ClientID + "', '" + hdnRecurrenceExists.ClientID + "', hdnRecurrenceExists.value);\n");
            }
            toggle.Append(@"
	 //------------------------
	 }
	 </script>
	 ");
            // The block is keyed by type and name, so only one copy is registered per page even if
            // this runs more than once.
            if (!Page.ClientScript.IsClientScriptBlockRegistered(GetType(), "_onLoadScript"))
            {
                Page.ClientScript.RegisterClientScriptBlock(GetType(), "_onLoadScript", toggle.ToString());
            }
        }

        /// <summary>
        /// Registers toggleImgPanel. With isOn '1' it shows the minus icon and the panel, hides the
        /// summary label and stores '1'; with any other value it does the reverse and stores '0'.
        /// It returns at once when the plus icon is not in the page, as happens when the server has
        /// set it to Visible=false, because such controls are not rendered.
        /// </summary>
        private void ToggleImagePanelJs()
        {
            if (!Page.ClientScript.IsClientScriptBlockRegistered(GetType(), "_toggleImgPanel"))
            {
                Page.ClientScript.RegisterClientScriptBlock(GetType(), "_toggleImgPanel", @"
	 <script language=""javascript"" type=""text/javascript"">
	 function toggleImgPanel(imgOnId, imgOffId, pnlCntId, pnlPhId, hdnPhId, isOn)
	 {
		var plus = document.getElementById(imgOnId);
    if( typeof(plus)==""undefined"" || plus==null )
      return;
		var minus = document.getElementById(imgOffId);
		var label = document.getElementById(pnlPhId);
		var panel = document.getElementById(pnlCntId);
		var hdn = document.getElementById(hdnPhId);
		if (isOn == '1')
		{
		 plus.style.display = 'none';
		 minus.style.display = '';
		 label.style.display = 'none';
		 panel.style.display = '';
		 hdn.value = '1';
		}
		else
		{
		 plus.style.display = '';
		 minus.style.display = 'none';
		 label.style.display = '';
		 panel.style.display = 'none';
		 hdn.value = '0';
		}
	 }
	 </script>
	 ");
            }
        }

        /// <summary>
        /// Registers manageTimePanel. It hides the start and end time panels when the box is
        /// ticked, using visibility so that the layout keeps their space.
        /// </summary>
        private void SetManageTimeJs()
        {
            string manageTimePanelString = @"
	 <script language=""javascript"" type=""text/javascript"">
	 function manageTimePanel(isChecked)
	 {
		var pnlFromTime = document.getElementById(""{0}"");
		var pnlEndTime = document.getElementById(""{1}"");
		if (isChecked)
		{
		pnlFromTime.style.visibility = pnlEndTime.style.visibility = 'hidden';
		}
		else
		{
		pnlFromTime.style.visibility = pnlEndTime.style.visibility = 'visible';
		}
	 }
	 </script>
	 ";

            // Replace is used for the same reason as in SetEventTypeErrorOnAdd: the script's
            // braces rule out string.Format.
            manageTimePanelString = manageTimePanelString.Replace("{0}", Panel1.ClientID);
            manageTimePanelString = manageTimePanelString.Replace("{1}", Panel2.ClientID);

            if (!Page.ClientScript.IsClientScriptBlockRegistered(GetType(), "_timePlanner"))
            {
                Page.ClientScript.RegisterClientScriptBlock(GetType(), "_timePlanner", manageTimePanelString);
            }
        }

        /// <summary>
        /// Registers three functions. manageTypePanel1 is used from OnLoad with an element, and
        /// manageTypePanel2 has the (sender, eventArgs) shape of a combo client event. Both pass
        /// the selected value to manageTypePanel, where "1" shows the group panel, "2" shows the
        /// meeting panel and any other value hides both. The null checks are needed because panels
        /// that are hidden on the server are not rendered.
        /// </summary>
        private void SetManageTypeJs()
        {
            string manageTypePanelString = @"
	 <script language=""javascript"" type=""text/javascript"">
	 function manageTypePanel1(clientId)
	 {
        var eventObject = $find(clientId.id);
        var value = eventObject.get_selectedItem().get_value();
        manageTypePanel(value);
     }

	 function manageTypePanel2(sender, eventArgs)
	 {
        var value = eventArgs.get_item().get_value();
        manageTypePanel(value);
     }

    function manageTypePanel(value)
    {
		var pnlGrp = document.getElementById(""{0}"");
		var pnlMeeting = document.getElementById(""{1}"");
		if (pnlGrp != null)
		{
		 pnlGrp.style.display = 'none';
		 if (value == 1) pnlGrp.style.display = '';
		}
		if (pnlMeeting != null)
		{
		 pnlMeeting.style.display = 'none';
		 if (value == 2) pnlMeeting.style.display = '';
		}
	 }
	 </script>
	 ";
            manageTypePanelString = manageTypePanelString.Replace("{0}", pnlGroupEventType.ClientID);
            manageTypePanelString = manageTypePanelString.Replace("{1}", pnlMeetingType.ClientID);

            if (!Page.ClientScript.IsClientScriptBlockRegistered(GetType(), "_typePlanner"))
            {
                Page.ClientScript.RegisterClientScriptBlock(GetType(), "_typePlanner", manageTypePanelString);
            }
        }

        /// <summary>
        /// Refills the event type combo and loads calendarGroupProfile, which Page_Load later needs
        /// for the default end time. This must therefore run before that step.
        /// </summary>
        private void LoadEventTypeDropDown(bool isGroupEventPermitted)
        {
            ddlEventType.Items.Clear();
            this.calendarGroupProfile = new ProfileDB().GetCalendarGroupProfile(SessionSettings.GroupId);
            // DefaultEventDuration is in minutes. For example, 60 gives DefaultInterval 1.0, so
            // both time pickers step by one hour.
            this.DefaultInterval = (Convert.ToDouble(this.calendarGroupProfile.DefaultEventDuration) / 60);
            this.octpStart.TimeView.Interval = this.octpEnd.TimeView.Interval = TimeSpan.FromHours(this.DefaultInterval);

            // The blank item is always first. SetEventTypeErrorOnAdd relies on index 0, and
            // GetValues rejects the EventType.blank value.
            this.InsertEventTypeComboItem(this.ddlEventType, ocr["-- Select an event type --"], EventType.blank);

            if (isGroupEventPermitted)
            {
                this.InsertEventTypeComboItem(this.ddlEventType, ocr["Group Event (visible to all users of this organization)"], EventType.GroupEvent);
            }

            this.InsertEventTypeComboItem(this.ddlEventType, ocr["Meeting (visible only to the invited attendees)"], EventType.Meeting);
            this.InsertEventTypeComboItem(this.ddlEventType, ocr["Personal Event (visible only to the event creator)"], EventType.PersonalEvent);

            // TimeOff is offered only when editing an existing event, so a new event cannot be
            // created with that type.
            if (EventId != Constants.NotAvailable)
            {
                this.InsertEventTypeComboItem(this.ddlEventType, ocr["TimeOff Event (visible to all members of this organization)"], EventType.TimeOff);
            }


            // Selects the first item whose value text equals
            // calendarGroupProfile.DefaultEventType.ToString(). If nothing matches, no item is
            // marked selected.
            foreach (Telerik.Web.UI.RadComboBoxItem item in ddlEventType.Items)
            {
                item.Selected = false;
                if (item.Value == calendarGroupProfile.DefaultEventType.ToString())
                {
                    item.Selected = true;
                    break;
                }
            }
        }
            
        // Adds an item in the eventType combobox.
        private void InsertEventTypeComboItem(OCCombobox eventTypeCombo, string text, EventType value)
        {
            OCComboBoxItem item;
            item = new OCComboBoxItem(text, ((int)value).ToString());
            eventTypeCombo.Items.Add(item);
        }

        /// <summary>
        /// Starts from true, so a ReadOnly field that is already true wins. A new event is never
        /// read-only. An existing event is editable when the proxied user created it, when
        /// SessionSettings.IsAdminOrCreator grants it for the creator, or when the signed-in user
        /// is the event's user.
        /// </summary>
        private bool IsReadOnly(EventInfo eventInfo)
        {
            bool result = true;
            if (ReadOnly == false)
            {
                if (EventId != Constants.NotAvailable)
                {
                    if (Session["1-1-Proxied"] != null && Convert.ToInt32(Session["1-1-Proxied"]) == eventInfo.CreatedByUserId)
                    {
                        result = false;
                    }
                    else if (SessionSettings.IsAdminOrCreator(eventInfo.CreatedByUserId))
                    {
                        result = false;
                    }
                    else if (SessionSettings.UserId == eventInfo.EventUserId)
                    {
                        result = false;
                    }

                    // A TimeOff event is read-only even when one of the checks above granted
                    // editing.
                    if (eventInfo.EventType == EventType.TimeOff)
                    {
                        result = true;
                    }
                }
                else
                {
                    result = false;
                }
            }
            return result;
        }


        /// <summary>
        /// Copies a stored event into the controls. It is only called on the first request for an
        /// existing event; later requests rely on the controls' own state.
        /// </summary>
        private void SetEvent(EventInfo pvtEventInfo)
        {
            regarding.ParentObjectType = pvtEventInfo.ParentObjectType;
            regarding.ParentObjectId = pvtEventInfo.ParentObjectId;

            // Stores the result both in the field and in ViewState. The Update command later reads
            // ViewState["ReadOnly"] to choose between a full update and only adding a reminder.
            ViewState["ReadOnly"] = ReadOnly = IsReadOnly(pvtEventInfo);

            //Setting control to readonly
            if (ReadOnly)
            {
                SetControlsToReadOnly();
                regarding.IsReadOnly = true;
            }

            // Clears any selection first. When the stored label exists, the combo takes that
            // item's color style; a missing LabelId leaves no label selected.
            ddlSelLabel.SelectedIndex = -1;
            Telerik.Web.UI.RadComboBoxItem item = ddlSelLabel.Items.FindItemByValue(pvtEventInfo.LabelId.ToString());
            if (item != null)
            {
                ddlSelLabel.Attributes["style"] = item.Attributes["style"];
                item.Selected = true;
            }

            // The event type cannot be changed once the event exists.
            OCHtmlProperties.ReadOnly(ddlEventType);
            ddlEventType.SelectedIndex = -1;
            Telerik.Web.UI.RadComboBoxItem ddlEventTypeItem = ddlEventType.Items.FindItemByValue(((int)pvtEventInfo.EventType).ToString());
            if (ddlEventTypeItem != null)
            {
                ddlEventTypeItem.Selected = true;
            }

            // Group and meeting types set the two panels on the server. Other types leave them as
            // they are, and the client script OnLoad decides what shows.
            switch (pvtEventInfo.EventType)
            {
                case EventType.GroupEvent:
                    pnlGroupEventType.Visible = true;
                    pnlMeetingType.Visible = false;
                    break;
                case EventType.Meeting:
                    pnlGroupEventType.Visible = false;
                    pnlMeetingType.Visible = true;
                    break;
            }

            txtEventName.Text = pvtEventInfo.EventName;
            txtLocation.Text = pvtEventInfo.Location;

            txtUrl.Text = pvtEventInfo.url;

            // Removes the "<br/>" tags from the stored description so they do not appear as text
            // in the box.
            txtEventDesc.Text = pvtEventInfo.EventDescription.Replace("<br/>", "");
            ocdpStart.SelectedDate = pvtEventInfo.StartDatetime;
            ocdpEnd.SelectedDate = pvtEventInfo.EndDatetime;

            chkAllDayEvent.Checked = pvtEventInfo.IsAllDayEvent;

            // Time pickers are only filled for timed events. For all-day events the end date is
            // moved back one day, which reverses the +1 day that GetStartEndDateTime adds. For
            // example, a stored end of D+1 is shown as D.
            if (!pvtEventInfo.IsAllDayEvent)
            {
                octpStart.SelectedDate = pvtEventInfo.StartDatetime;
                octpEnd.SelectedDate = pvtEventInfo.EndDatetime;
            }
            else
            {
                ocdpEnd.SelectedDate = ocdpEnd.SelectedDate.Value.AddDays(-1);
            }
            freeBusy.Value = pvtEventInfo.ShowAs;

            // Recurrence cannot be edited here. The panel and its icons are hidden, and the label
            // only summarises the stored recurrence, or shows "None" when there is no repeat text.
            imgPlus1.Visible = false;
            imgMinus1.Visible = false;
            pnlRecurrence.Visible = false;

            hdnRecurrenceExists.Value = pvtEventInfo.RepeatInfoText == string.Empty ? "0" : "1";
            lblPnlRecurrence.Text = pvtEventInfo.RepeatInfoText == string.Empty ? ocr["None"] : pvtEventInfo.Recurrence.ToString();


            // The stored reminder choices are restored only when a reminder was selected;
            // otherwise the reminder control keeps its defaults.
            if (pvtEventInfo.IsReminderSelected)
            {
                reminderSelection.SetWhoToRemind(pvtEventInfo.WhoToRemind);
                reminderSelection.SetWhenToRemind(pvtEventInfo.WhenToRemind);
            }

            inviteList.Populate(pvtEventInfo.MeetingAttendees);

            

            #region " created and modified info "
            DateTime createdConverted = DateTime.MinValue;
            DateTime modifiedConverted = DateTime.MinValue;

            createdConverted = OCDateTime.ConvertToUserTz(pvtEventInfo.CreatedTimestamp, SessionSettings.GetConfigureInfo());
            modifiedConverted = OCDateTime.ConvertToUserTz(pvtEventInfo.ModifiedTimestamp, SessionSettings.GetConfigureInfo());

            // Renders the created and modified details from the stored timestamps and the
            // session's configuration.
            this.litCreatedInfo.Text = OCHtmlControls.GetCreatedInfoControl(
                pvtEventInfo.CreatedUserFullName,
                pvtEventInfo.CreatedTimestamp,
                pvtEventInfo.ModifiedUserFullName,
                pvtEventInfo.ModifiedTimestamp,
                SessionSettings.GetConfigureInfo());
            #endregion
        }

        #region DateRoundup15Minutes(DateTime dateTime)

        /// <summary>
        /// Passes the time through OCDateTime.Roundup15, formats the result as 12-hour "hh:mm tt"
        /// text and parses it back. The result therefore keeps only the time of day, and its date
        /// part is whatever parsing a time alone yields. It is only used to fill a time picker.
        /// </summary>
        private static DateTime DateRoundup15Minutes(DateTime dateTime)
        {
            return Convert.ToDateTime(OCDateTime.Roundup15(dateTime).ToString("hh:mm tt"));
        }

        #endregion

        /// <summary>
        /// Runs on every request. The first-request branch fills all the data, while postbacks only
        /// re-register scripts, reset error labels and configure the child controls.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            // The invite button opens the attendee popup through script, and the back and cancel
            // links share the same return target.
            hypInviteAttendees.NavigateUrl = GetMeetingAttendeesUrl();
            btnBack.NavigateUrl = hypCancel.NavigateUrl = GetBackButtonUrl();

            bool isNew = true;
            // For a new event the recurrence panel is set to start closed, and only on the first
            // request so that a posted state is not overwritten. For an existing event the stored
            // event is loaded once, and its type is kept in ViewState.
            if (EventId == Constants.NotAvailable)
            {
                if (!IsPostBack)
                {
                    SetExpandingPanel(pnlRecurrence, imgPlus1, imgMinus1, hdnRecurrenceExists, lblPnlRecurrence, true);
                }
                this.SetVisibility(false, false, true, "none");
            }
            else
            {
                isNew = false;
                if (!IsPostBack)
                {
                    eventInfo = new CalendarDB().GetEvent(EventId, SessionSettings.UserTzInfo, SessionSettings.UserId, SessionSettings.GetConfigureInfo());
                    this.ViewState["EventType"] = eventInfo.EventType;
                }
                this.SetVisibility(true, true, false, string.Empty);
            }

            // For example, "Edit Event" followed by RegardingString.
            lblHeading.Text = (isNew ? "New" : "Edit") + " Event" + RegardingString;

            SetOnLoad();
            ToggleImagePanelJs();

            // An event that does not exist yet has no activity stream to show.
            if (EventId == Constants.NotAvailable)
                activityStream.Visible = false;

            this.activityStream.ApplicationType = (int)BusinessConstants.ObjectType.Event;
            this.activityStream.ObjectId = EventId;

            ((OCPage)Page).SetBodyOnLoad("OnLoad()", false);

            // Error labels are reset on each request, and GetValues shows them again when a check
            // fails.
            lblTypeError.Visible = false;

            lblEventNameError.Visible = false;

            // New events get their attachment ObjectId only after InsertEvent returns an id in the
            // Add command.
            if (EventId != Constants.NotAvailable)
            {
                documentAttachment.ObjectId = EventId;
            }

            // When the control is opened for a parent object, that relation is preset on the first
            // request and locked.
            if (!IsPostBack)
            {
                regarding.ParentObjectType = ParentObjectType;
                regarding.ParentObjectId = ParentId;
                if (ParentObjectType != BusinessConstants.ObjectType.None)
                    regarding.IsReadOnly = true;
            }

            documentAttachment.ApplicationId = (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Calendar;
            documentAttachment.ApplicationSecondaryId = 1;
            documentAttachment.UserId = EventUserId;

            // Must come before LoadLabels, because AddLabelItem reads colorList.
            GetColors();

            if (!IsPostBack)
            {
                this.ViewState["id"] = EventId;

                LoadLabels();

                // Group events are offered only to users allowed AccessFunction.GroupEvents. This
                // call also loads calendarGroupProfile, which is used for the end time below.
                LoadEventTypeDropDown(SessionSettings.IsAllowed(AccessFunction.GroupEvents));

                // Defaults to the current time in the user's time zone. Session "caldate" replaces
                // it when editing, or when a "start" time is given in the query.
                DateTime dt = OCDateTime.ConvertToUserTz(DateTime.UtcNow, null);
                if (Session["caldate"] != null)
                {
                    if (EventId != Constants.NotAvailable || Request.QueryString["start"] != null)
                    {
                        dt = Convert.ToDateTime(Session["caldate"]);
                    }
                }

                // The "start" query value is a time that is joined to dt's date and parsed. For
                // example, under en-US a date plus "2:30 PM" is parsed with MediumDateFormat plus
                // "h:mm tt".
                if (!string.IsNullOrEmpty(Request.QueryString["start"]))
                {
                    string st = dt.ToString(DateTimeConst.MediumDateFormat);
                    string ste = Request.QueryString["start"];
                    dt = OCDateTime.ParseExact(st + " " + ste, DateTimeConst.MediumDateFormat + " " + CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern);
                }

                ocdpStart.SelectedDate = dt;
                ocdpEnd.SelectedDate = dt;
                recurrencePattern.dt = dt;

                // Without a "start" value the start time is 30 minutes from dt, passed through
                // DateRoundup15Minutes. The end time is the start plus DefaultEventDuration
                // minutes, for example a 10:45 start with a 60-minute default gives an 11:45 end.
                DateTime start = string.IsNullOrEmpty(Request.QueryString["start"]) ? DateRoundup15Minutes(dt.AddMinutes(30)) : dt;
                DateTime end = start;
                octpStart.SelectedDate = start;
                octpEnd.SelectedDate = end.AddMinutes(Convert.ToInt32(calendarGroupProfile.DefaultEventDuration));

                // The reader is closed once the combo is bound, because the items are copied
                // during DataBind.
                SqlDataReader sqlTimezones = new TimezoneDB().GetTimezones();

                ddlTimezones.DataSource = sqlTimezones;
                ddlTimezones.DataTextField = "timezone";
                ddlTimezones.DataValueField = "timezoneId";
                ddlTimezones.DataBind();
                sqlTimezones.Close();

                // Preselects the proxied user's profile time zone, or else the signed-in user's.
                // If the id has no matching item, the combo's default stays.
                if (Session["1-1-Proxied"] != null)
                {
                    ProfileDB profileDB = new ProfileDB();
                    int userTimeZoneId = profileDB.GetGeneralUserProfile(((int)Session["1-1-Proxied"])).UserTimezoneId;

                    Telerik.Web.UI.RadComboBoxItem item = ddlTimezones.Items.FindItemByValue(userTimeZoneId.ToString());
                    if (item != null)
                        item.Selected = true;
                }
                else
                {
                    Telerik.Web.UI.RadComboBoxItem item = ddlTimezones.Items.FindItemByValue(SessionSettings.UserTzInfo.TimeZoneId.ToString());
                    if (item != null)
                        item.Selected = true;
                }

                if (IsMetaControl == true)
                {
                    txtEventName.Text = this.NewTitle;
                }

                meetingAttendees = new ArrayList();

                CalendarUserProfile calendarUserProfile = (new ProfileDB()).GetCalendarUserProfile(SessionSettings.UserId);
                // Existing events fill every control from the stored record.
                if (EventId != Constants.NotAvailable)
                {
                    SetEvent(eventInfo);

                    // Only non-recurring events get a client confirm. Recurring ones are sent to a
                    // separate confirm page by the Delete command.
                    if (eventInfo.Recurrence.IsRecurrence == false)
                    {
                        btnDelete.SetConfirmAlert("Event will be deleted. Continue?");
                        btnTopDelete.SetConfirmAlert("Event will be deleted. Continue?");
                    }
                }
                else
                {
                    // New events take the user's default "show as" value and start with one
                    // attendee: the event user (proxied or self), added with the flag set to true.
                    freeBusy.Value = calendarUserProfile.DefaultEventShowAs;
                    if (Session["1-1-Proxied"] != null)
                    {
                        EventUserId = Convert.ToInt32(Session["1-1-Proxied"]);
                        UserInfoDB userInfoDB = new UserInfoDB();
                        UserInfo userInfo = userInfoDB.GetUserInfo(EventUserId, SessionSettings.GroupId);
                        meetingAttendees.Add(new MeetingAttendeeInfo(EventUserId, userInfo.FirstName + " " + userInfo.LastName, userInfo.EmailAddress, true));
                    }
                    else
                    {
                        EventUserId = SessionSettings.UserId;
                        meetingAttendees.Add(new MeetingAttendeeInfo(SessionSettings.UserId, SessionSettings.Name, SessionSettings.EmailAddress, true));
                    }
                    inviteList.Populate(meetingAttendees);
                }
            }
            notifyMsg.Text = "";

       
            // Copies the selected label's colors onto the combo on the client when the choice
            // changes.
            ddlSelLabel.Attributes.Add("onchange", "this.style.backgroundColor=this.options[this.selectedIndex].style.backgroundColor; this.style.color=this.options[this.selectedIndex].style.color");
        }


        // Set the visibility properties of various controls on this control.
        private void SetVisibility(bool btnUpdateVisible, bool btnDeleteVisible, bool btnAddVisible, string styleParameter)
        {
            btnUpdate.Visible = btnUpdateVisible;
            btnTopUpdate.Visible = btnUpdateVisible;
            btnDelete.Visible = btnDeleteVisible;
            btnTopDelete.Visible = btnDeleteVisible;
            btnAdd.Visible = btnAddVisible;
            btnTopAdd.Visible = btnAddVisible;
            // "none" hides both type panels for a new event until OnLoad runs the type script. An
            // empty string leaves their display to the server-side Visible values set by SetEvent.
            pnlGroupEventType.Style.Add("display", styleParameter);
            pnlMeetingType.Style.Add("display", styleParameter);
        }


        /// <summary>
        /// The posted label value is read before the items are cleared. An item is preselected only
        /// when the stored event's label matches the classification and the posted value, the
        /// classification has an empty EventType and its color is known. SetEvent sets the
        /// selection separately for existing events.
        /// </summary>
        private void LoadLabels()
        {
            List<Classification> classifications = new GeneralDB().GetClassifications(SessionSettings.GroupId, EventType.GroupEvent);

            string itemVal = Request.Form[ddlSelLabel.UniqueID];

            ddlSelLabel.Items.Clear();

            AddEmptyLabel(ddlSelLabel);

            foreach (Classification classification in classifications)
            {
                OCComboBoxItem item = AddLabelItem(ddlSelLabel, classification);

                if (eventInfo != null && classification.LabelId == eventInfo.LabelId &&
                    classification.EventType == string.Empty && colorList[classification.Color] != null && !string.IsNullOrEmpty(itemVal) && classification.LabelId.ToString() == itemVal)
                {
                    item.Selected = true;
                }
            }
        }


        /// <summary>
        /// Splits the colorList entry for the classification's color and styles the option with
        /// part 1 as the background and part 2 as the text color. Every classification's Color must
        /// be a key in colorList, or ToString is called on null.
        /// </summary>
        private OCComboBoxItem AddLabelItem(OCCombobox ddlSelectLabel, Classification classification)
        {
            OCComboBoxItem oCComboBoxItem = new OCComboBoxItem(classification.Name, classification.LabelId.ToString());
            string[] colorPart = colorList[classification.Color].ToString().Split('~');

            //set the option's style via css
            oCComboBoxItem.Attributes.Add("style", "background-color:" + colorPart[1] + "; color:" + colorPart[2] + ";");

            ddlSelectLabel.Items.Add(oCComboBoxItem);
            return oCComboBoxItem;
        }


        /// <summary>
        /// The "None" label has the value Constants.NotAvailable, so choosing it saves LabelId as
        /// NotAvailable through GetValues.
        /// </summary>
        private void AddEmptyLabel(OCCombobox selectLabel)
        {
            //Add empty label option.
            OCComboBoxItem emptyItem;
            string labelName = ocr["None"];
            string labelValue;
            labelValue = Constants.NotAvailable.ToString();
            emptyItem = new OCComboBoxItem(labelName, labelValue);
            emptyItem.Attributes.Add("style", "color:Black; background-color:White");
            emptyItem.Selected = false;
            selectLabel.Items.Add(emptyItem);
        }


        /// <summary>
        /// Reads every &lt;option&gt; element of the color scheme file by attribute position. With
        /// attributes in order A, K, B, T, the entry is colorList[K] = "A~B~T". Each option must
        /// have at least four attributes in that order, and a repeated key makes Hashtable.Add
        /// throw.
        /// </summary>
        private void GetColors()
        {
            colorList = new Hashtable();

            string path = ocr.ResourceDiskPath("desktop/Calendar/classificationsColorScheme.xml");
            XmlTextReader xmlReader = new XmlTextReader(path);
            while (xmlReader.Read())
            {
                XmlNodeType nType = xmlReader.NodeType;

                if (nType == XmlNodeType.Element && xmlReader.Name == "option")
                {
                    xmlReader.MoveToFirstAttribute();
                    string value = xmlReader.Value;
                    xmlReader.MoveToNextAttribute();
                    string key = xmlReader.Value;
                    xmlReader.MoveToNextAttribute();
                    value = value + "~" + xmlReader.Value;
                    xmlReader.MoveToNextAttribute();
                    value = value + "~" + xmlReader.Value;
                    colorList.Add(key, value);
                }
            }
            xmlReader.Close();
        }


        /// <summary>
        /// Server handler for the description's CustomValidator. Page.IsValid in GetValues reflects
        /// its result.
        /// </summary>
        protected void sLenDescription(object Sender, ServerValidateEventArgs args)
        {
            args.IsValid = (args.Value.Length <= maxDescLen);
        }


        /// <summary>
        /// Validates the form and fills pvtEventInfo. A new event gets a fresh EventInfo, while for
        /// an update the loaded object is changed in place and its stored recurrence and other
        /// untouched fields are kept. It returns false with notifyMsg set on any error; field
        /// errors are collected first so that all of them show together.
        /// </summary>
        private bool GetValues(ref EventInfo pvtEventInfo)
        {
            bool isErrorOccured = false;

            notifyMsg.Visible = false;

            lblErrorMeetingAttendees.Visible = false;

            // A meeting must have at least one attendee in the invite box.
            if (Convert.ToInt32(ddlEventType.SelectedValue) == (int)EventType.Meeting && inviteList.IsEmpty())
            {
                lblErrorMeetingAttendees.Visible = true;
                isErrorOccured = true;
            }

            if (Convert.ToInt32(ddlEventType.SelectedValue) == (int)EventType.blank)
            {
                lblTypeError.Visible = true;
                isErrorOccured = true;
            }

            if (txtEventName.Text == string.Empty)
            {
                lblEventNameError.Visible = true;
                isErrorOccured = true;
            }

            #region " Time validation "


            // A missing or unparsable date or time stops at once, before the other checks are
            // reported.
            if (!ocdpStart.SelectedDate.HasValue || !octpStart.SelectedDate.HasValue)
            {
                notifyMsg.Text = ocr["Start Time is required and should be in a correct format"];
                notifyMsg.Visible = true;
                return false;
            }

            if (!ocdpEnd.SelectedDate.HasValue || !octpEnd.SelectedDate.HasValue)
            {
                notifyMsg.Text = ocr["End Time is required and should be in a correct format"];
                notifyMsg.Visible = true;
                return false;
            }

            DateTime startDateTime;
            DateTime endDateTime;
            GetStartEndDateTime(this.ocdpStart.SelectedDate.Value, this.ocdpEnd.SelectedDate.Value, this.octpStart.SelectedDate.Value.TimeOfDay, this.octpEnd.SelectedDate.Value.TimeOfDay, chkAllDayEvent.Checked, out startDateTime, out endDateTime);
            // For all-day events the end has already been moved one day later, so the start must
            // be strictly earlier. For example, start date D and end date D give D and D+1, which
            // passes. Timed events may start and end at the same moment.
            if (chkAllDayEvent.Checked)
            {
                if (DateTime.Compare(startDateTime, endDateTime) >= 0)
                {
                    rowErrTime.Visible = true;
                    isErrorOccured = true;
                }
            }
            else
            {
                if (DateTime.Compare(startDateTime, endDateTime) > 0)
                {
                    rowErrTime.Visible = true;
                    isErrorOccured = true;
                }
            }
            #endregion


            // Page.IsValid includes the description length validator.
            if (!Page.IsValid | isErrorOccured)
            {
                notifyMsg.Text = ocr["*** Error(s) found, please look below for details"];
                notifyMsg.Visible = true;
                return false;
            }

            if (EventId == Constants.NotAvailable)
            {
                pvtEventInfo = new EventInfo();

                // Recurrence is taken from the recurrence control only when the hidden panel state
                // is not "0".
                pvtEventInfo.Recurrence = (this.hdnRecurrenceExists.Value != "0") ? recurrencePattern.getRecurrenceInfo() : new RecurrenceInfo();
            }

            pvtEventInfo.EventType = (EventType)Convert.ToInt32(ddlEventType.SelectedValue);

            if (pvtEventInfo.EventType == EventType.Meeting)
            {
                ArrayList attendees = inviteList.GetAttendees();
                pvtEventInfo.MeetingAttendees = attendees;
            }

            pvtEventInfo.ShowAs = freeBusy.Value;

            pvtEventInfo.EventName = txtEventName.Text;

            pvtEventInfo.EventDescription = txtEventDesc.Text;

            pvtEventInfo.Location = txtLocation.Text;

            pvtEventInfo.NotifyGroup = chkNotifyGroup.Checked;

            pvtEventInfo.IsRSVP = chkAskRSVP.Checked;

            pvtEventInfo.IsAllDayEvent = chkAllDayEvent.Checked;

            pvtEventInfo.StartDatetime = startDateTime;

            pvtEventInfo.EndDatetime = endDateTime;

            // The time zone id is read from the item at the selected index of the combo.
            pvtEventInfo.TimezoneId = Convert.ToInt32(ddlTimezones.Items[ddlTimezones.SelectedIndex].Value);

            pvtEventInfo.WhoToRemind = reminderSelection.WhoToRemind();
            pvtEventInfo.WhenToRemind = reminderSelection.WhenToRemind();
            // A reminder counts as selected only when one is chosen and its timing is not "0".
            pvtEventInfo.IsReminderSelected = reminderSelection.IsReminderSelected && pvtEventInfo.WhenToRemind != "0";

            pvtEventInfo.url = txtUrl.Text;
            // An event counts as reserving a resource whenever its ResourceId is not NotAvailable.
            // For updates this is the value loaded from the database.
            pvtEventInfo.IsResourceReserved = (pvtEventInfo.ResourceId != Constants.NotAvailable);

            // Document ids come straight from the posted "docIdList" field.
            pvtEventInfo.DocIdList = Request.Form["docIdList"];

            pvtEventInfo.LabelId = Convert.ToInt32(this.ddlSelLabel.SelectedValue);

            // Remembers the start so that the calendar and the next new event open at this date.
            Session["caldate"] = pvtEventInfo.StartDatetime;

            pvtEventInfo.EventUserId = (Session["1-1-Proxied"] != null) ? Convert.ToInt32(Session["1-1-Proxied"]) : SessionSettings.UserId;
            pvtEventInfo.ParentObjectType = regarding.ParentObjectType;
            pvtEventInfo.ParentObjectId = regarding.ParentObjectId;

            // Guarantees a RecurrenceInfo object before its range is checked below.
            if (pvtEventInfo.Recurrence == null)
            {
                pvtEventInfo.Recurrence = new RecurrenceInfo();
            }

            // A recurrence that ends by date must not end before the event's start date; the same
            // day is allowed.
            if (pvtEventInfo.Recurrence.IsRangeEndByDate == true)
            {
                if (pvtEventInfo.StartDatetime.Date > pvtEventInfo.Recurrence.RangeEndByDate.Date)
                {
                    notifyMsg.Text = ocr["** Recurrence End By Date cannot be less than StartDatetime"];
                    notifyMsg.Visible = true;
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Saves the posted "hdnIsCollapse" flag as the user's DefaultOptionsShowAs. A missing
        /// field converts to false, and text that is not a boolean makes Convert.ToBoolean throw.
        /// </summary>
        private void SetUserProfile()
        {
            bool optionsShowAs = Convert.ToBoolean(Request.Form["hdnIsCollapse"]);
            CalendarUserProfile cup = (new ProfileDB()).GetCalendarUserProfile(SessionSettings.UserId);
            cup.DefaultOptionsShowAs = optionsShowAs;
            (new ProfileDB()).SetCalendarUserProfile(SessionSettings.UserId, cup);
        }
        
        /// <summary>
        /// Shared handler for all six buttons, dispatching on CommandName. On success each path
        /// redirects; when validation fails the page renders again with the messages that GetValues
        /// set.
        /// </summary>
        protected void OnAddUpdateCommand(object source, CommandEventArgs e)
        {
            ViewState["OptionsShowAs"] = Convert.ToBoolean(Request.Form["hdnIsCollapse"]);

            if (e.CommandName == "Add")
            {
                // The decoded ResponseUrl is computed before validation, so it is reused when the
                // page renders again.
                ResponseUrl = string.IsNullOrEmpty(ResponseUrl) ? ocr.AppPath("desktop/calendar/calendarList.aspx") : BaseConversion.FromBase64String(ResponseUrl);
                EventInfo pvtEventInfo = null;
                if (GetValues(ref pvtEventInfo) == false)
                {
                    return;
                }
                DateTime modifiedTimestamp = DateTime.Now;
                // Attachments are stored under the new event id that InsertEvent returns.
                int eventId = new CalendarDB().InsertEvent(pvtEventInfo, SessionSettings.GetConfigureInfo(), ref modifiedTimestamp, true);
                documentAttachment.ObjectId = eventId;
                documentAttachment.InsertAndRemoveAttachments(false);
                // Re-reads the event to set Session "caldate" to its first occurrence when there
                // is one, and falls back to the entered start when nothing is returned.
                EventInfo objEvent = new CalendarDB().GetEvent(pvtEventInfo.EventId, SessionSettings.UserTzInfo, SessionSettings.UserId, SessionSettings.GetConfigureInfo());
                if (objEvent != null)
                {
                    Session["caldate"] = objEvent.FirstOcurrenceDatetime.Equals(DateTime.MinValue) ? objEvent.StartDatetime : objEvent.FirstOcurrenceDatetime;
                }
                else
                {
                    Session["caldate"] = pvtEventInfo.StartDatetime;
                }
                SetUserProfile();
                Response.Redirect(ResponseUrl);
                return;
            }
            else if (e.CommandName == "Update")
            {
                // For an event the user may only view, the update only adds a personal reminder;
                // otherwise the full event is saved.
                int result = (bool)(ViewState["ReadOnly"]) ? InsertReadOnlyEvent() : UpdateEvent();
                SetUserProfile();
                if (result < 0)
                {
                    // A negative result means GetValues failed (-1) or the database update
                    // returned a negative value. The generic message is put in front of any
                    // validation message.
                    notifyMsg.Text = "Event could not be updated because of some error(s)<br />" + notifyMsg.Text;
                }
                else
                    Response.Redirect(string.IsNullOrEmpty(ResponseUrl) ? ocr.AppPath("desktop/calendar/calendarList.aspx") : BaseConversion.FromBase64String(ResponseUrl));
            }
            else if (e.CommandName == "Delete")
            {
                EventInfo eventInfoToDelete = new CalendarDB().GetEvent(EventId, SessionSettings.UserTzInfo, SessionSettings.UserId, SessionSettings.GetConfigureInfo());

                // Events in a repeating sequence are sent to the confirm page, which lets the user
                // choose what to delete. Single events are deleted at once, this event only.
                if (eventInfoToDelete.RepeatingSequenceId != Constants.NotAvailable)
                {
                    Response.Redirect(ocr.AppPath("Desktop/calendar/confirmDeleteEvent.aspx") + "?id=" + eventInfoToDelete.EventId.ToString() + "&cmd=D&responseUrl=" + ResponseUrl);
                }
                else
                {
                    new CalendarDB().DeleteEvent(eventInfoToDelete.EventId, DBLayer.DBConstants.ProcessWhichEvent.ThisEventOnly, null);

                    Response.Redirect(string.IsNullOrEmpty(ResponseUrl) ? ocr.AppPath("desktop/calendar/calendarList.aspx") : BaseConversion.FromBase64String(ResponseUrl));
                }
            }
        }

        /// <summary>
        /// Loads the stored event again so that fields missing from the form survive, lets
        /// GetValues overwrite the edited fields, saves the attachments and returns the result of
        /// CalendarDB.UpdateEvent, or -1 on a validation failure.
        /// </summary>
        private int UpdateEvent()
        {
            CalendarDB calendarDB = new CalendarDB();
            EventInfo objEvent = calendarDB.GetEvent(EventId, SessionSettings.UserTzInfo, SessionSettings.UserId, SessionSettings.GetConfigureInfo());
            if (GetValues(ref objEvent) == false)
            {
                return -1;
            }
            objEvent.ParentObjectType = regarding.ParentObjectType;
            objEvent.ParentObjectId = regarding.ParentObjectId;
            Session["caldate"] = objEvent.FirstOcurrenceDatetime.Equals(DateTime.MinValue) ? objEvent.StartDatetime : objEvent.FirstOcurrenceDatetime;
            DateTime modifiedTimestamp = DateTime.MinValue;
            this.documentAttachment.InsertAndRemoveAttachments(false);
            return calendarDB.UpdateEvent(objEvent, SessionSettings.GetConfigureInfo(), ref modifiedTimestamp);
        }

        /// <summary>
        /// Works out the displayed start and end the same way GetValues does, saves the
        /// attachments, and records only a reminder for the signed-in user on this event. It
        /// returns the result of InsertCalendarReminder.
        /// </summary>
        protected int InsertReadOnlyEvent()
        {
            DateTime startDateTime;
            DateTime endDateTime;
            this.GetStartEndDateTime(Convert.ToDateTime(this.ocdpStart.SelectedDate), Convert.ToDateTime(this.ocdpEnd.SelectedDate), this.octpStart.SelectedDate.Value.TimeOfDay, this.octpEnd.SelectedDate.Value.TimeOfDay, chkAllDayEvent.Checked, out startDateTime, out endDateTime);

            this.documentAttachment.InsertAndRemoveAttachments(false);
            return (new CalendarDB()).InsertCalendarReminder(SessionSettings.UserId, EventId, txtEventName.Text, freeBusy.Value, startDateTime, endDateTime, reminderSelection.WhenToRemindTimeSpan, SessionSettings.GetConfigureInfo());

        }

        /// <summary>
        /// Builds a javascript: URL that opens the attendee popup and passes the client ids of the
        /// invite box fields it fills in.
        /// </summary>
        protected string GetMeetingAttendeesUrl()
        {
            return string.Format("javascript:displayMeetingAttendeePopup('{0}', '{1}', '{2}', '{3}');", ocr.AppPath("desktop/calendar/manageAttendees.aspx"), inviteList.GetClientIdforName(), inviteList.GetClientIdforId(), inviteList.GetHdnClientIdforName());
        }

        /// <summary>
        /// All-day events ignore the times and end one day after the end date; timed events add
        /// each time of day to its date. For example, dates D and D with 09:00 and 10:30 give D
        /// 09:00 to D 10:30, while the same dates marked all-day give D to D+1.
        /// </summary>
        private void GetStartEndDateTime(DateTime startDate, DateTime endDate, TimeSpan startTime, TimeSpan endTime, bool isAllDayEvent, out DateTime startDateTime, out DateTime endDateTime)
        {
            startDateTime = startDate;
            endDateTime = endDate;
            if (isAllDayEvent)
            {
                startDateTime = startDate;
                endDateTime = endDateTime.AddDays(1);
            }
            else
            {
                startDateTime = startDateTime.Add(startTime);
                endDateTime = endDateTime.Add(endTime);
            }
        }


        #endregion

        #endregion

        #endregion

        #region Override methods


        /// <summary>
        /// Handlers are wired before base.OnInit raises Init, so Page_Init runs during base.OnInit.
        /// The postback triggers are also set here, based on whether the query has an "id".
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            this.InitializeComponent();
            bool isNew = (Request.QueryString["id"] == null || Request.QueryString["id"] == "") ? true : false;
            SetPostbackTriggers(isNew);
            base.OnInit(e);
        }

        #endregion

        #region Event Handling Routines

        /// <summary>
        /// All six action buttons go to OnAddUpdateCommand, and Load and Init are connected to
        /// Page_Load and Page_Init.
        /// </summary>
        private void InitializeComponent()
        {
            ((Telerik.Web.UI.RadButton)this.btnAdd).Command += new System.Web.UI.WebControls.CommandEventHandler(this.OnAddUpdateCommand);
            ((Telerik.Web.UI.RadButton)this.btnTopAdd).Command += new System.Web.UI.WebControls.CommandEventHandler(this.OnAddUpdateCommand);
            ((Telerik.Web.UI.RadButton)this.btnUpdate).Command += new System.Web.UI.WebControls.CommandEventHandler(this.OnAddUpdateCommand);
            ((Telerik.Web.UI.RadButton)this.btnTopUpdate).Command += new System.Web.UI.WebControls.CommandEventHandler(this.OnAddUpdateCommand);
            ((Telerik.Web.UI.RadButton)this.btnDelete).Command += new System.Web.UI.WebControls.CommandEventHandler(this.OnAddUpdateCommand);
            ((Telerik.Web.UI.RadButton)this.btnTopDelete).Command += new System.Web.UI.WebControls.CommandEventHandler(this.OnAddUpdateCommand);
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
        }

        #endregion
    }
}
