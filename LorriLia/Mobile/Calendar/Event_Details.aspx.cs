using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.DBLayer;
using LorriLia.DBLayer.Desktop;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Metabase;



namespace LorriLia.Mobile.Calendar
{
    /// <summary>
    /// Event Details
    /// </summary>
    public partial class EventDetails : System.Web.UI.Page
    {
        private int id = Constants.NotAvailable;
        private EventInfo eInfo;
        private DBLayer.Desktop.CalendarDB cdb;
        private OCResources ocr;


        /// <summary>
        /// Load the Each Event
        /// </summary>
        protected void Page_Load(object sender, System.EventArgs e)
        {
            ocr = new OCResources();
            // Check sessions first
            if (!SessionSettings.IsSessionExists())
            {
                // Response.Redirect ends the response, so nothing below runs without a session.
                Response.Redirect(ocr.AppPath("Mobile/sessionover.aspx"));
            }

            // Get the event id
            id = Convert.ToInt32(Request.QueryString["id"]);
            cdb = new LorriLia.DBLayer.Desktop.CalendarDB();
            HyperLink hypList = (HyperLink)headPart.FindControl("hypList");
            hypList.Visible = true;
            hypList.Text = "Calendar";
            hypList.NavigateUrl = ocr.AppPath(string.Format("Mobile/Calendar/Calendar.aspx"));

            LoadData();
            hypList.Text = "<i class='zmdi zmdi-long-arrow-left zmd - 3x'></i>";
            Label lblHeader = (Label)headPart.FindControl("lblheader");
            lblHeader.Text = "Event Details";

            Control menu = headPart.FindControl("Menubutton");
            menu.Visible = false;

            deletePopup.ApplicationId = (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Calendar;
        }

        /// <summary>
        /// Button Edit event
        /// </summary>
        protected void btnEdit_ServerClick(object sender, System.EventArgs e)
        {
            Response.Redirect(ocr.AppPath("Mobile/Calendar/EditEvent.aspx?id=") + id.ToString());
        }

        /// <summary>
        /// Delete particular event
        /// </summary>
        protected void btnDelete_ServerClick(Object sender, EventArgs e)
        {
            // Repeats the read-only check on the server because hiding the buttons alone does not
            // stop a postback.
            if (IsReadOnly(eInfo))
            {
                return;
            }

            // Non-recurring events, and recurring ones with no option checked, delete only this
            // occurrence.
            DBConstants.ProcessWhichEvent whichEvent = DBConstants.ProcessWhichEvent.ThisEventOnly;

            //If the event is not part of a recurring event then we don't need to call the popup window
            //We can just delete the event.
            if (eInfo.RepeatingSequenceId != Constants.NotAvailable)
            {
                if (radThisEventOnly.Checked)
                    whichEvent = DBConstants.ProcessWhichEvent.ThisEventOnly;
                else if (radFutureEvents.Checked)
                    whichEvent = DBConstants.ProcessWhichEvent.AllFutureEvents;
                else if (radAllEvents.Checked)
                    whichEvent = DBConstants.ProcessWhichEvent.AllEvents;
            }

            cdb.DeleteEvent(id, whichEvent, SessionSettings.GetConfigureInfo());
            // After deleting, this reuses the cancel redirect to return to the calendar on the
            // event's start date.
            btnCancel_ServerClick(sender, e);
        }

        /// <summary>
        /// Cancel the delete event
        /// </summary>
        protected void btnCancel_ServerClick(object sender, System.EventArgs e)
        {
            // eInfo is set by LoadData during Page_Load, which runs before postback click
            // handlers.
            Response.Redirect(ocr.AppPath("Mobile/Calendar/Calendar.aspx?selDate=") + eInfo.StartDatetime.ToString(Utils.Constants.DateFormat));
        }

        /// <summary>
        /// Grab event details from DB and set to UI
        /// </summary>
        private void LoadData()
        {
            eInfo = cdb.GetEvent(id, SessionSettings.UserTzInfo, SessionSettings.UserId, SessionSettings.GetConfigureInfo());
            btnEdit.Visible = !IsReadOnly(eInfo);
            hypDelete.Visible = !IsReadOnly(eInfo);

            lblEventType.Text = eInfo.EventType.ToString();
            // Event name, location and description are HTML-encoded because labels render their
            // text as raw markup.
            lblEventName.Text = HttpUtility.HtmlEncode(eInfo.EventName);
            lblLocation.Text = HttpUtility.HtmlEncode(eInfo.Location);

            
            if (eInfo.IsAllDayEvent)
            {
                lblStartDate.Text = eInfo.StartDatetime.ToString(Utils.Constants.DateFormat);
                // All-day events display the day before the stored end, so a stored end of the 6th
                // shows as the 5th.
                lblEndDate.Text = eInfo.EndDatetime.AddDays(-1).ToString(Utils.Constants.DateFormat);

            }
            else
            {
                lblStartDate.Text = eInfo.StartDatetime.ToString(Utils.Constants.DateTimeFormat);
                lblEndDate.Text = eInfo.EndDatetime.ToString(Utils.Constants.DateTimeFormat);
            }

            lblAllDay.Text = (eInfo.IsAllDayEvent ? "Yes" : "No"); 
            lblDesc.Text = HttpUtility.HtmlEncode(eInfo.EventDescription);
            popup1.Visible = false;
            popup2.Visible = false;
        }

        /// <summary>
        /// Checking the event was readonly or not
        /// </summary>
        /// <param name="eventInfo"></param>
        /// <returns></returns>
        private bool IsReadOnly(EventInfo eventInfo)
        {
            // Starts read-only, so when id is NotAvailable no edit or delete rights are granted.
            bool readOnly = true;

            // If id is Not Available, it's a new Event.
            if (id != Constants.NotAvailable)
            {
                // Exsiting Event

                // If user is proxy of creator, can edit
                if (System.Web.HttpContext.Current.Session["1-1-Proxied"] != null &&
                    Convert.ToInt32(System.Web.HttpContext.Current.Session["1-1-Proxied"]) == eventInfo.CreatedByUserId)
                {
                    // Proxy rights apply only when the proxied user id stored in the session
                    // equals the event's creator.
                    readOnly = false;
                }
                else if (SessionSettings.IsAdminOrCreator(eventInfo.CreatedByUserId))
                {
                    readOnly = false;
                }
                else if (SessionSettings.UserId == eventInfo.EventUserId)
                {
                    // If current user is creator of event, can edit
                    readOnly = false;
                }

                // This check must stay after the grants above so that holidays are read-only even
                // for admins, creators and proxies.
                if (eventInfo.EventType == EventType.Holidays)
                {
                    // Cannot edit built-in system events
                    readOnly = true;
                }
            }

            return readOnly;
        }

        #region Web Form Designer generated code
        /// <summary>
        /// Raises the System.Web.UI.Control.Init event. 
        /// </summary>
        /// <param name="e">A System.EventArgs object that contains the event data.</param>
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
            this.btnCancel.ServerClick += new System.EventHandler(this.btnCancel_ServerClick);
            this.btnDelete.ServerClick += new System.EventHandler(this.btnDelete_ServerClick);
            this.btnDelete1.ServerClick += new System.EventHandler(this.btnDelete_ServerClick);
            this.btnEdit.ServerClick += new System.EventHandler(this.btnEdit_ServerClick);
        }
        #endregion
    }
}
