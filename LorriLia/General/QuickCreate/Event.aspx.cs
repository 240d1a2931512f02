using System;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;
using LorriLia.DBLayer.Desktop;
using LorriLia.UserControl;
using LorriLia.Utils;

namespace LorriLia.General.QuickCreate
{
    /// <summary>
    /// Quick create of a calendar event in a popup (written from what its compiled page wires): title,
    /// description, location, start and duration, private or for the whole organization.
    /// </summary>
    public class Event : OCBase
    {
        protected OCResources ocr;
        protected ZenreNoResource ZenreNoResource1;
        protected OCScriptManager ScriptManager1;
        protected Literal litCloseWindow;
        protected Notify error;
        protected HtmlTableRow trprivate;
        protected RadioButton radPrivate;
        protected RadioButton radOrg;
        protected Localize loc22;
        protected TextBox txtTitle;
        protected Localize loc23;
        protected TextBox txtDesc;
        protected Localize loc24;
        protected TextBox txtLocation;
        protected Localize loc25;
        protected Datetimeui dateJoining;
        protected Localize loc26;
        protected DropDownList ddlDuration;
        protected OcSmallButton btnSubmit;
        protected OcSmallButton hypCancel;
        protected LinkButton lnkEditEvent;
        protected Localize loc41;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            hypCancel.NavigateUrl = "javascript:CloseWindow();";
            if (!IsPostBack)
                radPrivate.Checked = true;
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            ((PopupMaster)Master).Title = ocr["Create Event"];
        }

        protected void btnSubmit_Click(object sender, EventArgs e)
        {
            if (txtTitle.Text.Trim() == string.Empty)
            {
                error.Visible = true;
                error.Text = ocr["Error: Title cannot be empty"];
                return;
            }

            // A duration of -1 (none chosen) ends the event when it starts.
            DateTime start = dateJoining.getDate();
            int minutes = Convert.ToInt32(ddlDuration.SelectedValue);
            var eventInfo = new EventInfo
            {
                EventName = txtTitle.Text.Trim(),
                EventDescription = txtDesc.Text.Trim(),
                Location = txtLocation.Text.Trim(),
                StartDatetime = start,
                EndDatetime = minutes > 0 ? start.AddMinutes(minutes) : start,
                EventType = radPrivate.Checked ? EventType.PersonalEvent : EventType.GroupEvent,
                EventUserId = SessionSettings.UserId
            };
            DateTime changeTime = DateTime.Now;
            int eventId = new CalendarDB().InsertEvent(eventInfo, SessionSettings.GetConfigureInfo(), ref changeTime, true);

            error.Visible = true;
            error.IsError = false;
            error.Text = ocr["Success: The event was created. Click on the Close button to close this window."];
            btnSubmit.Visible = false;
            hypCancel.Text = "Close";
            lnkEditEvent.Visible = true;
            lnkEditEvent.OnClientClick = "window.open('" + ocr.AppPath("desktop/calendar/editEvent.aspx") + "?id=" + eventId + "'); return false;";
        }

        protected override void OnInit(EventArgs e)
        {
            Init += Page_Init;
            Load += Page_Load;
            base.OnInit(e);
            btnSubmit.Click += btnSubmit_Click;
        }
    }
}
