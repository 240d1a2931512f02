using System;
using System.Data;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Account;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer;
using LorriLia.DBLayer.Account;
using LorriLia.Utils;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.Application
{
    /// <summary>
    /// The result lists that ~/General/Metabase/result.ascx shows, chosen by its "e" parameter.
    /// </summary>
    public enum Code
    {
        /// <summary>The signed-in user's own history entries (the activity stream's rows).</summary>
        AutoRet = 1
    }
}

namespace LorriLia.General.Metabase
{
    /// <summary>
    /// The history entries of one user (by sign-in name, the e-mail address) for the result
    /// control: date, user name and what was done, newest first, from the activity stream history
    /// of the user's group (the last 90 days, as GetHistory reads them).
    /// </summary>
    public class MetabaseDAO
    {
        private readonly string userName;

        public MetabaseDAO(string userName)
        {
            this.userName = userName;
        }

        /// <summary>Binds the grid to the user's entries (columns timestamp, name and comment).</summary>
        public void ShowOn(OCGrid grid)
        {
            DataTable table = new DataTable();
            table.Columns.Add("timestamp", typeof(DateTime));
            table.Columns.Add("name", typeof(string));
            table.Columns.Add("comment", typeof(string));
            int userId = new UserDB().GetUserIdFromEmail(this.userName, false);
            if (userId != Constants.NotAvailable)
            {
                foreach (ActivityTrackerInfo info in new ActivityStreamDB().GetHistory(
                    (BusinessConstants.ObjectType)Constants.NotAvailable, Constants.NotAvailable, SessionSettings.GroupId,
                    userId, DateTime.MinValue, DateTime.MinValue, false, false))
                {
                    if (info.UserId == userId)
                        table.Rows.Add(info.Date, info.UserFullname, Comment(info));
                }
            }
            table.DefaultView.Sort = "timestamp DESC";
            grid.DataSource = table.DefaultView;
            grid.DataBind();
        }

        /// <summary>The action, the record's title and, for a changed field, its name and new value.</summary>
        private static string Comment(ActivityTrackerInfo info)
        {
            string comment = (info.Action + " " + info.PrimaryTitle).Trim();
            if (info.AttributeId != Constants.NotAvailable && !string.IsNullOrEmpty(info.Finalvalue))
                comment += string.Format(" ({0}: {1})", info.AttributeName, info.Finalvalue);
            return comment;
        }
    }
}
