/*
 * Wraps reminder stored procedures for one data-access object derived from LorriLiaDB. Read
 * methods name a procedure with SetSPDataAdapter, bind parameters and return the DataSet from
 * Fill. Write methods name a procedure with SetSPCommand and run ExecuteNonQuery, and each method
 * names its procedure before adding parameters. ProcessReminders ties the pieces together: it
 * loads due reminders, emails each one through OCEmail and records the outcome with
 * UpdateReminderStatus. The write methods that return int always return 0, so that value carries
 * no status.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using LorriLia.BusinessLayer.Framework;
using LorriLia.Utils;
using System.Data.Common;

namespace LorriLia.DBLayer.Framework
{
    public class ReminderDB : LorriLiaDB
    {
        public ReminderDB(string connectionString) : base(connectionString)
        {
        }

        public ReminderDB()
        {
        }

        #region Public memebers

        public DataSet GetPersonalReminderDetailsByUser(int userId)
        {
            SetSPDataAdapter("GetPersonalReminderDetailsByUserSP");
            AddParameter("@userId", userId);
            return Fill();
        }

        public DataSet GetPersonalReminderInfo(int userId, int reminderId)
        {
            SetSPDataAdapter("GetPersonalReminderInfoSP");
            AddParameter("@userId", userId);
            AddParameter("@reminderId", reminderId);
            return Fill();
        }


        public DataSet GetAllApplicationReminders(int applicationId, int id)
        {
            SetSPDataAdapter("GetReminderAllApplicationRemidnersSP");
            AddParameter("@applicationId", applicationId);
            AddParameter("@id", id);
            return Fill();
        }
        

        /// <summary>
        /// Looks up the user's timezone id through a separate ProfileDB before building the
        /// command, so each insert costs an extra profile read. The enum is cast to int for the
        /// applicationId parameter, message is bound with size 2048 and isGroup with size 1.
        /// </summary>
        public int InsReminderFromApplications(int userId, string message, LorriLia.BusinessLayer.Framework.Constants.ApplicationType applicationId, int id, string isGroup, DateTime remindAtDatetime, DateTime remindAtServertime, LorriLia.Utils.TimeZoneInfo serverTz)
        {
            int timezoneId = new ProfileDB().GetGeneralUserProfile(userId).UserTimezoneId;

            SetSPCommand("InsReminderFromApplicationsSP");
            AddParameter("timezoneId", timezoneId);
            AddParameter("userId", userId);
            AddParameter("message", message, 2048);
            AddParameter("applicationId", (int)applicationId);
            AddParameter("id", id);
            AddParameter("isGroup", isGroup, 1);
            AddParameter("remindAt", remindAtDatetime);
            AddParameter("remindAtServerTime", remindAtServertime);

            ExecuteNonQuery();

            return 0;
        }

        public int DelReminderGroupMembersApplicationReminders(int userId, LorriLia.BusinessLayer.Framework.Constants.ApplicationType applicationId, int id)
        {
            SetSPCommand("DelReminderGroupMembersApplicationRemindersSP");
            AddParameter("@userId", userId);
            AddParameter("@applicationId", (int)applicationId);
            AddParameter("@id", id);
            ExecuteNonQuery();

            return 0;
        }


        /// <summary>
        /// Targets one detail row by reminder id plus detail id, and passes both the user-facing
        /// remind time and the server-side remind time unchanged.
        /// </summary>
        public int UpdReminderFromApplications(int reminderId, int reminderDetailId, string message, DateTime remindAtDatetime, DateTime remindAtServertime)
        {
            SetSPCommand("UpdReminderFromApplicationsSP");
            AddParameter("@reminderId",reminderId);
            AddParameter("@reminderDetailId", reminderDetailId);
            AddParameter("@message", message, 2048);
            AddParameter("@remindAt", remindAtDatetime);
            AddParameter("@remindAtServerTime", remindAtServertime);
            ExecuteNonQuery();

            return 0;
        }

        public int DelReminderFromApplications(LorriLia.BusinessLayer.Framework.Constants.ApplicationType applicationId, int id)
        {
            SetSPCommand("DelReminderFromApplicationsSP");
            AddParameter("@applicationId", (int)applicationId);
            AddParameter("@id", id);
            ExecuteNonQuery();

            return 0;
        }

        public void DelReminderDetails(int reminderId, int reminderDetailId)
        {
            SetSPCommand("DelReminderDetailSP");
            AddParameter("@reminderId", reminderId);
            AddParameter("@reminderDetailId", reminderDetailId);
            ExecuteNonQuery();
        }

        /// <summary>
        /// All due rows are loaded into the DataSet before the loop, then each row is mailed and
        /// its result written back one at a time. A send that returns false is recorded as "N" and
        /// the loop moves on to the next row.
        /// </summary>
        public void ProcessReminders()
        {

            SetSPDataAdapter("GetReminderEffectiveReminderListSP");
            DataSet dataSet = Fill();

            var res = new OCResources();

            // Placeholders reused across iterations; each row overwrites all five before they are
            // used.
            int reminderId = LorriLia.Utils.Constants.NotAvailable;
            int reminderDetailId = LorriLia.Utils.Constants.NotAvailable;
            int userId = LorriLia.Utils.Constants.NotAvailable;
            string message = string.Empty;
            string emailAddr = string.Empty;

            foreach (DataRow dr in dataSet.Tables[0].Rows)
            {
                reminderId = Convert.ToInt32(dr["reminderId"]);
                reminderDetailId = Convert.ToInt32(dr["reminderDetailId"]);
                userId = Convert.ToInt32(dr["userId"]);
                message = dr["message"].ToString();
                emailAddr = dr["emailAddress"].ToString();

                string errorMsg;
                string sysError;
                // The subject is the resource text for "LorriLia Reminder" and the sender address
                // comes from AppSettings. The error texts from SendMail are not kept; only the
                // boolean outcome reaches the status update.
                bool statusOk = OCEmail.SendMail("LorriLia Support", AppSettings.OcEmailAddress, string.Empty, emailAddr, res["LorriLia Reminder"], message, "High", null, out errorMsg, out sysError);

                UpdateReminderStatus(reminderId, reminderDetailId, statusOk);
            }
        }

        public int UpdateReminderStatus(int reminderId, int reminderDetailId, bool statusOk)
        {
            // Maps the flag to the one-character value the procedure takes: true gives "Y", false
            // gives "N".
            string statusOkStr = (statusOk == true ? "Y" : "N");
            SetSPCommand("UpdReminderStatusSP");
            AddParameter("@reminderId", reminderId);
            AddParameter("@reminderDetailId", reminderDetailId);
            AddParameter("@statusOk", statusOkStr);
            ExecuteNonQuery();

            return 0;
        }


        public void DelRemindersOlderThanOneMonth()
        {
            SetSPCommand("DelRemindersOlderThanOneMonthSP");
            ExecuteNonQuery();
        }

        #endregion
    }
}
