using System;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Desktop;
using LorriLia.Utils;

namespace LorriLia.Extranet.Users
{
    /// <summary>
    /// Code-behind of ~/Extranet/Users/Control/calendarItemView.aspx, which no part holds: the popup
    /// that a published calendar opens for one event (its Base32 id in "id", as EventItem writes the
    /// extranet link): name, location, description, start, end and resource; the close button (the
    /// "Cancel" command) closes the popup.
    /// </summary>
    public class CalendarItemView : LorriLia.General.OCBase
    {
        protected System.Web.UI.HtmlControls.HtmlHead Head1;
        protected System.Web.UI.HtmlControls.HtmlGenericControl Body;
        protected System.Web.UI.HtmlControls.HtmlTable tblHeader;
        protected OCScriptManager ScriptManager1;
        protected Localize loc2, loc3, loc4, loc5, loc6, loc7, loc21;
        protected Label labName, labLocation, lblDescription, labStartDate, labEndDate, labResource;
        protected OcSmallButton butClose;

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            butClose.Command += (s, a) => ClientScript.RegisterStartupScript(GetType(), "close", "window.close();", true);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (IsPostBack || string.IsNullOrEmpty(Request.QueryString["id"])) return;
            int eventId = Convert.ToInt32(BaseConversion.ByteArrayToString(BaseConversion.FromBase32String(Request.QueryString["id"])));
            EventInfo ev = new CalendarDB().GetEvent(eventId, null, SessionSettings.UserId);
            if (ev == null) return;
            string format = ev.IsAllDayEvent ? "d" : "g";
            labName.Text = Server.HtmlEncode(ev.EventName);
            labLocation.Text = Server.HtmlEncode(ev.Location);
            lblDescription.Text = Server.HtmlEncode(ev.EventDescription);
            labStartDate.Text = ev.StartDatetime.ToString(format);
            labEndDate.Text = ev.EndDatetime.ToString(format);
            labResource.Text = Server.HtmlEncode(ev.ResourceName);
        }
    }
}
