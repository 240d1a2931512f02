using System;
using System.Collections.Generic;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Account;
using LorriLia.DBLayer.Desktop;

namespace LorriLia.General.Calendar
{
    /// <summary>
    /// Fills the availability rows of the day matrix and the meeting planner: one row a member
    /// (name, e-mail, id) and one a resource, each with its fifteen-minute free/busy cells of the
    /// day, rows shaded in turn.
    /// </summary>
    public class AvailabilityRows
    {
        private readonly CalendarDB cdb = new CalendarDB();
        private bool isAlternate;

        public DateTime Date { get; set; }

        public static DataTable UserTable(IEnumerable<UserInfo> users)
        {
            DataTable table = new DataTable();
            table.Columns.Add("UserId", typeof(int));
            table.Columns.Add("name", typeof(string));
            table.Columns.Add("EmailAddress", typeof(string));
            foreach (UserInfo user in users)
                table.Rows.Add(user.UserId, user.FullName, user.EmailAddress);
            return table;
        }

        public void OnUserItemCreated(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.DataItem == null) return;
            AvailabilityCell cell = (AvailabilityCell)e.Item.FindControl("availUser");
            cell.Dv = cdb.GetUserAvailability(Convert.ToInt32(DataBinder.Eval(e.Item.DataItem, "UserId")), Date, Date.AddDays(1));
            cell.IsAlternate = isAlternate;
            isAlternate = !isAlternate;
        }

        public void OnResourceItemCreated(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.DataItem == null) return;
            AvailabilityCell cell = (AvailabilityCell)e.Item.FindControl("availResource");
            cell.Dv = cdb.GetResourceAvailability(Convert.ToInt32(DataBinder.Eval(e.Item.DataItem, "resourceId")), Date, Date.AddDays(1));
            cell.IsAlternate = isAlternate;
            isAlternate = !isAlternate;
        }
    }
}
