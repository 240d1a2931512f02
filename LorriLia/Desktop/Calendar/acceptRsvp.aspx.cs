/*
 * Shows an invited event and lets the signed-in user accept it with a free/busy status. For a
 * repeating event, the user also picks which occurrences the acceptance covers. Page_Init reads
 * the query string and creates cdb, and it runs first, so Page_Load and OnSetCommand can rely on
 * EventId, pi and cdb. A "res" of "38" or "48" rejects the invitation during Init without showing
 * the form. A successful reject or accept redirects to the alert list and carries "pi" through.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Telerik.Web.UI;

using LorriLia.Utils;
using Constants = LorriLia.Utils.Constants;
using LorriLia.Tools.Utility;
using LorriLia.DBLayer;
using LorriLia.DBLayer.Desktop;
using LorriLia.BusinessLayer.Desktop;

namespace LorriLia.Desktop.Calendar
{
	/// <summary>
	/// AcceptRsvp.
	/// </summary>
    public partial class AcceptRsvp : LorriLia.General.OCPage
	{
        #region Members
        
        /// <summary>
        /// Created in Page_Init and reused by Page_Load and OnSetCommand within the same request.
        /// </summary>
        private CalendarDB cdb;
        protected OCResources ocr;
        protected string helpurl = "";
        protected int maxDescLen = 2000;
        /// <summary>
        /// Overwritten in Page_Init from "eid". Convert.ToInt32 turns a missing "eid" into 0 and
        /// throws on non-numeric text.
        /// </summary>
        private int EventId = Constants.NotAvailable;
        private string response = "";
        /// <summary>
        /// Read from the query string and appended to every alert-list link, so the caller's
        /// context survives the round trip.
        /// </summary>
        private string pi;
        #endregion

        #region Event handles

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            pi = Request.QueryString["pi"];

            hypCancel.NavigateUrl = ocr.AppPath("officeportal/alert/alertlist.aspx") + "?pi=" + pi;

            EventId = Convert.ToInt32(Request.QueryString["eid"]);
            response = Request.QueryString["res"];

            cdb = new CalendarDB();

            // Only these two codes reject. Any other value, including a missing "res", falls
            // through to the accept form.
            if (response == "38" || response == "48")
            {
                // A return of 0 counts as success. Response.Redirect ends the response, so the
                // later lifecycle steps do not run. On any other result, the table is hidden and
                // only the error message shows.
                if (cdb.RejectRsvp(SessionSettings.UserId, EventId) == 0)
                {
                    Response.Redirect(ocr.AppPath("officeportal/alert/alertlist.aspx") + "?pi=" + pi);
                }
                else
                {
                    tblMain.Visible = false;
                    notifyMsg.Text = ocr["There was an error updating the RSVP status."];
                }
            }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            helpurl = BusinessLayer.Framework.Constants.GetHelpUrl("calendar.accessing_and_using_calendar.html#calendar.accessing_and_using_calendar.creating_events");
            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Calendar, "Accept Invitation", helpurl, "");

            // Loaded on every request, including postbacks, so the read-only labels are always
            // refreshed.
            EventInfo ei = cdb.GetEvent(EventId, SessionSettings.UserTzInfo, SessionSettings.UserId, SessionSettings.GetConfigureInfo());

            lblEventName.Text = HttpUtility.HtmlEncode(ei.EventName);
            lblDescription.Text = HttpUtility.HtmlEncode(ei.EventDescription);
            lblStartDatetime.Text = ei.StartDatetime.ToString(DateTimeConst.MediumDateTimeFormat);
            lblEndDatetime.Text = ei.EndDatetime.ToString(DateTimeConst.MediumDateTimeFormat);

            // The defaults are set only on the first load, so the user's free/busy and scope
            // choices survive the postback of the Set button.
            if (!IsPostBack)
            {
                freeBusy.Value = EventShowAs.Busy;

                SetupRecurrence(ei);
            }
        }

        /// <summary>
        /// A RepeatingSequenceId of NotAvailable marks a single event: only the label shows.
        /// Otherwise three scope options are added, each valued with a ProcessWhichEvent number,
        /// and the first ("This event only") is preselected.
        /// </summary>
        protected void SetupRecurrence(EventInfo ei)
        {
            if (ei.RepeatingSequenceId == Constants.NotAvailable)
            {
                lblRecur.Visible = true;
                radLstRecur.Visible = false;
            }
            else
            {
                lblRecur.Visible = false;
                radLstRecur.Visible = true;

                radLstRecur.Items.Add(new ListItem(ocr["This event only - "] + ei.StartDatetime.ToString(DateTimeConst.MediumDateFormat), ((int)DBLayer.DBConstants.ProcessWhichEvent.TheseEventsOnly).ToString()));
                radLstRecur.Items.Add(new ListItem(string.Format("Future events only - {0} to {1}", ei.StartDatetime.ToString(DateTimeConst.MediumDateFormat), ei.LastOcurrenceDatetime.ToString(DateTimeConst.MediumDateFormat)), ((int)DBLayer.DBConstants.ProcessWhichEvent.Future).ToString()));
                radLstRecur.Items.Add(new ListItem(string.Format("All events - {0} to {1}", ei.FirstOcurrenceDatetime.ToString(DateTimeConst.MediumDateFormat), ei.LastOcurrenceDatetime.ToString(DateTimeConst.MediumDateFormat)), ((int)DBLayer.DBConstants.ProcessWhichEvent.AllEvents).ToString()));
                radLstRecur.SelectedIndex = 0;
            }
        }

        public void OnSetCommand(Object source, CommandEventArgs e)
        {
            // Stays None for a single event, because the scope list is hidden then.
            DBLayer.DBConstants.ProcessWhichEvent processWhichEvent = DBLayer.DBConstants.ProcessWhichEvent.None;

            if (radLstRecur.Visible)
            {
                 processWhichEvent = (DBLayer.DBConstants.ProcessWhichEvent)Convert.ToInt32(radLstRecur.SelectedItem.Value);
            }

            // Maps the free/busy choice to a one-letter code. Busy, and any value not listed
            // below, stays "B".
            string showas = "B";

            switch (freeBusy.Value)
            {
                case EventShowAs.Tentative:
                    showas = "T";
                    break;

                case EventShowAs.Free:
                    showas = "F";
                    break;

                case EventShowAs.OutOfOffice:
                    showas = "O";
                    break;
            }

            // Uses the same convention as RejectRsvp: 0 means success and redirects, anything else
            // shows the error and keeps the form.
            if (cdb.AcceptRSVP(SessionSettings.UserId, EventId, showas, processWhichEvent) == 0)
            {
                Response.Redirect(ocr.AppPath("officeportal/alert/alertlist.aspx") + "?pi=" + pi);
            }
            else
            {
                notifyMsg.Text = ocr["There was an error updating the RSVP status."];
            }
        }

        #endregion

        #region 

        /// <summary>
        /// The handlers must be attached before base.OnInit raises Init, or Page_Init would never
        /// run.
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
            this.btnSet.Command += new CommandEventHandler(this.OnSetCommand);
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);

        }
		#endregion
	}
}
