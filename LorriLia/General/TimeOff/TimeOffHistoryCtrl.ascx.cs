/*
 * Shows the status history of one time-off request in a repeater. The host sets TimeOffId before
 * Load. Page_Load then fetches the history, changes each row's timeStamp to the user's time zone
 * in place, and binds the table. Two helpers format one history entry and map status values to
 * display text.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using LorriLia.Utils;

using LorriLia.BusinessLayer.TE.TimeOff;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.TE;

namespace LorriLia.General.TimeOff
{
    public class TimeOffHistoryCtrl : System.Web.UI.UserControl
    {
        private int timeOffId;

        protected Repeater rptHistory;
        
        /// <summary>
        /// Must be set before Load; if it is not set, the history is fetched for id 0.
        /// </summary>
        public int TimeOffId
        {
            get { return timeOffId; }
            set { timeOffId = value; }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            TimeOffDB db = new TimeOffDB();
            DataSet ds = db.GetTimeOffHistory(TimeOffId);

            // The first table of the returned DataSet is used as the history rows.
            rptHistory.DataSource = GetUserTimeHistory(ds.Tables[0]);
            rptHistory.DataBind();
        }

        protected string getHistoryItem(object UserName, object status, object timeStamp)
        {
            // Builds "status( user, time)"; for example status "Approved", user "A" and a time
            // value give "Approved( A, <time>)".
            return status.ToString() + "( " + UserName.ToString() + ", " + timeStamp.ToString() + ")";
        }

        protected string GetStatus(object status)
        {
            string showStatus = status.ToString();
            // Compares string forms of the enum, so only Rejected and CnclPending are renamed; any
            // other status is shown as its own text.
            if (status.ToString() == TimeOffRequestStatus.Rejected.ToString())
                showStatus = "Rejected";
            else if (status.ToString() == TimeOffRequestStatus.CnclPending.ToString())
                showStatus = "Requested Cancellation";
            else
                showStatus = status.ToString();

            return showStatus;
        }

        protected DataTable GetUserTimeHistory(DataTable dt)
        {
            foreach (DataRow dr in dt.Rows)
            {
                // Each timestamp is parsed from its string form, converted to the user's time zone
                // and written back into the same row.
                dr["timeStamp"] = OCDateTime.ConvertToUserTz(Convert.ToDateTime(dr["timeStamp"].ToString()), null);
            }
            // Returns the same table it was given, now with converted timestamps.
            return dt;
        }
    }
}
