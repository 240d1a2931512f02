/*
 * Renders the hover card for one calendar event and handles deleting that event from the card.
 * OnPreRender loads the event named by TargetAppointmentId for the session user and fills the
 * subject and date labels through getEventItemTip and getDateString. It then shows or hides the
 * RSVP link and the meeting and lock icons according to the event's flags and type.
 * lnkDelete_Click loads the same event again and either sends the user to a confirmation page or
 * deletes it at once.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.DBLayer.Desktop;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.Utils;

namespace LorriLia.General.Calendar
{
    public class AppointmentToolTip : System.Web.UI.UserControl
    {
        OCResources ocr;
        protected HtmlGenericControl imgRed;
        protected System.Web.UI.WebControls.Label lblSub;
        protected HyperLink hypRsvpLink;
        protected HtmlGenericControl imgMeet;
        protected System.Web.UI.WebControls.Label lblDate;
        protected HyperLink hypEdit;
        protected LinkButton lnkDelete;
        /// <summary>
        /// Must be set by the host before PreRender and before a delete postback is handled,
        /// because both handlers load the event by this id.
        /// </summary>
        public int TargetAppointmentId { get; set; }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            // ocr has to exist before getEventItemTip and getDateString run, because both read
            // their labels from it.
            ocr = new LorriLia.Utils.OCResources();
            CalendarDB calDB = new CalendarDB();
            EventInfo eventInfo = calDB.GetEvent(TargetAppointmentId, SessionSettings.UserTzInfo, SessionSettings.UserId, SessionSettings.GetConfigureInfo());

            lblSub.Text = getEventItemTip(eventInfo.EventName, eventInfo.EventDescription);
            lblDate.Text = getDateString(eventInfo.StartDatetime, eventInfo.EndDatetime);

            if (eventInfo.IsRSVP)
            {
                hypRsvpLink.Text = "<i class=\"icon-oc-rsvp HyperLinkIcon\"></i>";
                hypRsvpLink.Visible = true;
                // The RSVP link runs the client function displayRsvpStatus, passing the
                // app-relative URL of the status page and the event id.
                hypRsvpLink.NavigateUrl = string.Format("javascript:{{displayRsvpStatus('{0}?id={1}');}}", ocr.AppPath("desktop/calendar/rsvpStatus.aspx"), eventInfo.EventId);
            }
            else
            {
                hypRsvpLink.Visible = false;
            }

            if (eventInfo.EventType == EventType.Meeting)
            {
                imgMeet.InnerHtml = @"<i class=""icon-oc-meeting ImgIcon""></i>";
                imgMeet.Visible = true;
            }
            else
            {
                imgMeet.Visible = false;
            }

            if (eventInfo.EventType == EventType.Private)
            {
                imgRed.InnerHtml = @"<i class=""icon-oc-lock ImgIcon""></i>";
                imgRed.Visible = true;
            }
            else
            {
                imgRed.Visible = false;
            }

            if (eventInfo.EventType == EventType.TimeOff) //Disable Edit and Delete for Time Off
            {
                // The delete link is hidden and the edit link is relabelled View, but its target
                // is still the edit page built below.
                lnkDelete.Visible = false;
                hypEdit.Text = "View";
            }

            string editUrl = string.Format("desktop/calendar/editEvent.aspx?id={0}", TargetAppointmentId);
            // Any isTimeOff value in the current request, even an empty one, is passed on to the
            // edit page as isTimeOff=true.
            if (Request.QueryString["isTimeOff"] != null)
                editUrl += "&isTimeOff=true";

            hypEdit.NavigateUrl = ocr.AppPath(editUrl);
        }


        protected void lnkDelete_Click(object sender, EventArgs e)
        {
            ocr = new LorriLia.Utils.OCResources();
            CalendarDB calendarDB = new CalendarDB();
            EventInfo eventInfo = calendarDB.GetEvent(Convert.ToInt32(TargetAppointmentId), SessionSettings.UserTzInfo, SessionSettings.UserId, SessionSettings.GetConfigureInfo());

            // An event in a repeating sequence goes to a confirmation page with cmd=D and a cancel
            // link back to the calendar list, and Response.Redirect ends the response there. A
            // standalone event is deleted at once, this occurrence only.
            if (eventInfo.RepeatingSequenceId != LorriLia.Utils.Constants.NotAvailable)
            {
                string calendarUrl = "desktop/calendar/calendarList.aspx";
                Response.Redirect(string.Format("{0}?id={1}&cmd=D&cancelUrl={2}", ocr.AppPath("Desktop/calendar/confirmDeleteEvent.aspx"), eventInfo.EventId, calendarUrl));
            }
            else
            {
                calendarDB.DeleteEvent(eventInfo.EventId, DBLayer.DBConstants.ProcessWhichEvent.ThisEventOnly, SessionSettings.GetConfigureInfo());
            }
        }

        protected string getEventItemTip(object oName, object oDesc)
        {
            string strDesc = string.Empty;

            // A DBNull description counts as none; any other description is passed through
            // TruncateStr with a limit of 255 before it is encoded.
            if (!Convert.IsDBNull(oDesc))
            {
                strDesc = OCString.TruncateStr((string)oDesc, 255);
            }

            string strName = HttpUtility.HtmlEncode((string)oName);

            // Name and description are HTML-encoded because the result becomes a Label's Text,
            // which is written out as markup; the line break is the only tag added.
            if (strDesc != string.Empty)
            {
                return ocr["Name"] + ": " + strName + ".<br/>" + ocr["Description"] + ": " + HttpUtility.HtmlEncode(strDesc);
            }
            else
                return ocr["Name"] + ": " + strName + ".";
        }

        protected string getDateString(DateTime oStart, DateTime oEnd)
        {
            // Example: 9:00 AM to 5:00 PM on one date gives the weekday, month and day with 9:00
            // AM, then ' - 5:00 PM'. If both times are exactly midnight the result is the All Day
            // label even when the dates differ, because that test comes first.
            string dateString =
            //Condition 1: All day event
            (oStart.TimeOfDay == new TimeSpan() && (oEnd.TimeOfDay == new TimeSpan()) ?
            ocr["All Day"]
            //Condition 2: Only one day
            : oStart.ToString("ddMMyyyy") == oEnd.ToString("ddMMyyyy") ?

            string.Format("{0} - {1}", oStart.ToString("ddd, MMM dd, h:mm tt"), oEnd.ToString("h:mm tt"))
            //Condition 3: Normal event from one day to another
            : string.Format("{0} - {1}", oStart.ToString("ddd, MMM dd, h:mm tt"), oEnd.ToString("ddd, MMM dd, h:mm tt")));

            return dateString;
        }

        protected string GetTimeString(object o1, object o2)
        {
            string start = getStartTime(o1);
            string end = getEndTime(o2);
            // When the start and end strings are equal, for example both '12:00a', the result is
            // an empty string rather than '12:00a - 12:00a'.
            if (start == end)
            {
                return string.Empty;
            }

            return start + " - " + end;

        }

        protected string getStartTime(object o)
        {
            // The single 't' format keeps only the first letter of the AM/PM designator, so in an
            // English culture 2:05 PM becomes '2:05p' after lowercasing.
            return Convert.ToDateTime(o).ToString("h:mmt").ToLower();
        }

        protected string getEndTime(object o)
        {
            return Convert.ToDateTime(o).ToString("h:mmt").ToLower();
        }


        #region Web Form Designer generated code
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

        }
        #endregion
    }
}
