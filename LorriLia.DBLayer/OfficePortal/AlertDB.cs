/*
 * Runs the office portal's alert stored procedures: archiving, listing pending and archived
 * alerts, counting pending ones, creating alerts, recording invitation responses, and deleting or
 * updating alerts tied to events. Every method uses the same sequence from LorriLiaDB. It selects
 * a procedure as a command or data adapter, adds parameters, then executes or fills, and reads
 * output parameters only after execution. Both list methods run the filled DataSet through
 * OCDateTime.ConvertToUserTz for the "sdt" column before returning it.
 */
namespace LorriLia.DBLayer.OfficePortal
{
    using System.Data;
    using System.Web;
    using System.Text;
    using LorriLia.Utils;

    public class AlertDB : LorriLiaDB
    {
        public AlertDB(string connectionString)  : base(connectionString) { }
        public AlertDB() { }

        /// <summary>
        /// The whole alert list travels as one string parameter capped at 1024 characters, and the
        /// same call serves both values of isArchive.
        /// </summary>
        public void SetArchiveAlerts(string alertList, int userId, bool isArchive)
        {
            this.SetSPCommand("SetAlertArchiveSP");
            this.AddParameter("@alertList", alertList, 1024);
            this.AddParameter("@userId", userId);
            this.AddParameter("@isArchive", isArchive);
            this.ExecuteNonQuery();
        }

        public DataSet GetAlertDetailsByUser(int userId)
        {
            // The adapter is set up before its parameter is added, and Fill runs last.
            this.SetSPDataAdapter("GetPendingAlertsSP");
            this.AddParameter("@userId", userId);
            DataSet ds = this.Fill();
            OCDateTime.ConvertToUserTz(ds, "sdt", 0, true, null);
            return ds;
        }

        public bool IsAlertPending(int userId)
        {
            this.SetSPCommand("CntAlertsSP");
            this.AddParameter("@userId", userId);
            // The output parameter must be registered before ExecuteNonQuery so its value can be
            // read afterwards. For example, a count of 3 gives true and a count of 0 gives false.
            this.AddOutputParameter("@cntVal", SqlDbType.Int, 4);
            this.ExecuteNonQuery();
            return (int)this.GetParameterValue("@cntVal") > 0;
        }

        public DataSet GetArchivedAlertsByUser(int userId)
        {
            this.SetSPDataAdapter("GetArchivedAlertsSP");
            this.AddParameter("@userId", userId);
            DataSet ds = this.Fill();
            OCDateTime.ConvertToUserTz(ds, "sdt", 0, true, null);
            return ds;
         }

        public int SetAlert(int sendUserId, int isGroup, string message, string action, string alertType, string priority, int applicationId, int applicationSecondaryId, int id1, int id2, int isSecured, int userId, int sendGroupId)
        {
            // If either id is zero or negative, for example sendGroupId 0, no procedure runs and
            // the method returns 0.
            if (userId <= 0 || sendGroupId <= 0)
                return 0;

            this.SetSPCommand("setAlertSP");
            this.AddParameter("@sendGroupId", sendGroupId);
            this.AddParameter("@sendUserId", sendUserId); 
            this.AddParameter("@userId", userId);
            this.AddParameter("@isGroup", isGroup);
            // The sizes cap each string parameter: message 255, action 2048, alertType 30,
            // priority 1.
            this.AddParameter("@message", message, 255);
            this.AddParameter("@action", action, 2048);
            this.AddParameter("@alertType", alertType, 30);
            this.AddParameter("@priority", priority, 1);
            this.AddParameter("@applicationId", applicationId); 
            this.AddParameter("@applicationSecondaryId", applicationSecondaryId);
            this.AddParameter("@id1", id1);
            this.AddParameter("@id2", id2);
            this.AddParameter("@isSecured", isSecured);
            this.AddOutputParameter("@retVal", SqlDbType.Int, 4);
            this.ExecuteNonQuery();
            // Returns whatever the procedure wrote into @retVal.
            return (int)this.GetParameterValue("@retVal");
        }

        public int SetInvitationResponse(int alertId, string response, int userId)
        {
            this.SetSPCommand("UpdAlertInvitationResponseSP");
            this.AddParameter("@alertId", alertId);
            this.AddParameter("@userId", userId);
            this.AddParameter("@response", response, 2048);

            this.ExecuteNonQuery();
            // Returns 0 no matter what the procedure did.
            return 0;
        }


        /// <summary>
        /// Builds two anchor tags that call accept_reject with the group id, a code ('7' or '8'), a
        /// status word and the literal &lt;&lt;ALID&gt;&gt; placeholder. The link labels come from
        /// OCResources. For groupId 42, the first link calls accept_reject('42',
        /// '7','Accepted','&lt;&lt;ALID&gt;&gt;').
        /// </summary>
        internal string acceptRejectAction(int groupId)
        {
            OCResources ocResources    = new OCResources();

            StringBuilder wic = new StringBuilder();

            wic.Append("<a href=\"javascript:accept_reject('");
            wic.Append(groupId.ToString());
            wic.Append("', '7','Accepted','<<ALID>>');\">" + ocResources["Accept"] + "</a>");

            // The non-breaking space keeps the two links apart in the rendered markup.
            wic.Append("&nbsp;");

            wic.Append("<a href=\"javascript:accept_reject('");
            wic.Append(groupId.ToString());
            wic.Append("', '8','Rejected','<<ALID>>');\">" + ocResources["Reject"] + "</a>");

            return wic.ToString();
        }

        public void DelAlertEvents(int eventId)
        {
            SetSPCommand("delAlertEventsSP");
            AddParameter("@eventId", eventId);
            ExecuteNonQuery();
        }

        public void DelAlert(int alertId)
        {
            SetSPCommand("DelAlertSP");
            AddParameter("@alertId", alertId);
            ExecuteNonQuery();
        }

        public void UpdateAlertEventChanged(int eventId, string message)
        {
            SetSPCommand("UpdAlertEventChangedSP");
            AddParameter("@eventId", eventId);
            // The new message is capped at 255 characters, the same size SetAlert uses for
            // @message.
            AddParameter("@alertMessage", message, 255);
            ExecuteNonQuery();
        }
    }
}
