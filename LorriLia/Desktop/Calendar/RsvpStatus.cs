using System;
using System.Data;
using System.Linq;
using System.Web.UI.WebControls;
using LorriLia.Utils;
using LorriLia.Component.Web.UI;
using LorriLia.BusinessLayer.Account;
using LorriLia.DBLayer.Account;
using LorriLia.Tools.Utility;
using LorriLia.General;
using LorriLia.DBLayer.Desktop;
using LorriLia.BusinessLayer.Desktop;

namespace LorriLia.Desktop.Calendar
{
	/// <summary>
	/// Summary description for RsvpStatus.
	/// </summary>
	public partial class RsvpStatus : OCBase
	{
		protected  OCResources ocr;
		protected void Page_Init(object o, EventArgs e)
		{
			ocr = new OCResources();
            hypClose.NavigateUrl = "javascript:{self.close();}";
            int eventId = Convert.ToInt32(Request.QueryString["id"]);
            CalendarDB eventDB = new CalendarDB();
            // Only the event's owner, the attendees of a meeting and the members of the event's group
            // see the responses; a proxy sees them for the user whose calendar it shows.
            int userId = Session["1-1-Proxied"] != null ? Convert.ToInt32(Session["1-1-Proxied"]) : SessionSettings.UserId;
            EventInfo ei = eventDB.GetEvent(eventId, SessionSettings.UserTzInfo, userId, SessionSettings.GetConfigureInfo());
            if (ei == null || !(userId == ei.CreatedByUserId || userId == ei.EventUserId
                || ei.MeetingAttendees.Cast<MeetingAttendeeInfo>().Any(m => m.UserId == userId)
                || new GroupDB().GetGroupList(userId).Exists(g => g.GroupId == ei.EventGroupId)))
                throw new OCException("You don't have permission to access this resource.");
            DataSet dsEventUsers = eventDB.GetRsvpList(eventId);
            DataView dvUsers = dsEventUsers.Tables[0].DefaultView;
            lblCreator.Text =(string)dsEventUsers.Tables[1].Rows[0]["name"];
            lblTotalInvitationsSent.Text = dvUsers.Count.ToString();

            dvUsers.RowFilter = "response = 1";
            rptJoiningList.DataSource = dvUsers;
            rptJoiningList.DataBind();

            dvUsers.RowFilter = string.Empty;
            dvUsers.RowFilter = "response = 2";
            rptDecliningList.DataSource = dvUsers;
            rptDecliningList.DataBind();

            dvUsers.RowFilter = string.Empty;
            dvUsers.RowFilter = "response = 0";
            rptPendingList.DataSource = dvUsers;
            rptPendingList.DataBind();

        }
		protected void Page_Load(object o, EventArgs e)
		{
			((PopupMaster)Master).Title = ocr["RSVP Detail"];
		}
		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
			InitializeComponent();
			base.OnInit(e);
		}		
		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.Init += new System.EventHandler(this.Page_Init);
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion
	}

}
