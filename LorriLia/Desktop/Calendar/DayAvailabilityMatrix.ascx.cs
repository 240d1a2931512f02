using System;
using System.Web.UI.WebControls;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Desktop;
using LorriLia.General.Calendar;
using LorriLia.Utils;

namespace LorriLia.Desktop.Calendar
{
    /// <summary>
    /// The free/busy matrix of one day (Date, today in the user's time zone unless set) for the
    /// signed-in user's members and the calendar resources.
    /// </summary>
    public class DayAvailabilityMatrix : System.Web.UI.UserControl
    {
        protected Localize loc4, loc5, loc6, loc7, loc8, loc9, loc10, loc11, loc12;
        protected Repeater rptUsers, rptResources;
        private readonly AvailabilityRows rows = new AvailabilityRows { Date = OCDateTime.ConvertToUserTz(DateTime.UtcNow).Date };

        public DateTime Date { get { return rows.Date; } set { rows.Date = value.Date; } }

        private void Page_PreRender(object sender, EventArgs e)
        {
            rptUsers.DataSource = AvailabilityRows.UserTable(new UserDB().GetMembersList(SessionSettings.UserId));
            rptUsers.DataBind();
            rptResources.DataSource = new ResourcesDB().GetCalendarResources(SessionSettings.UserId);
            rptResources.DataBind();
        }

        protected override void OnInit(EventArgs e)
        {
            PreRender += new EventHandler(this.Page_PreRender);
            rptUsers.ItemCreated += new RepeaterItemEventHandler(rows.OnUserItemCreated);
            rptResources.ItemCreated += new RepeaterItemEventHandler(rows.OnResourceItemCreated);
            base.OnInit(e);
        }
    }
}
