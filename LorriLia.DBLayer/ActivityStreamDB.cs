/*
 * Reads and writes activity history, star marks and activity notification settings. Most public
 * methods follow the same steps: name a stored procedure with SetSPCommand or SetSPDataAdapter,
 * add its parameters, then run ExecuteNonQuery or Fill. GetHistory fetches history rows together
 * with security tables. For non-admin users, UpdateHistoryAccordingToSecurity first drops the rows
 * the user may not read. FillActivityTrackerInfo then maps the remaining rows and shows each
 * timestamp in that user's time zone. Starring an email does not use a stored procedure; it sets
 * the star flag on the message headers through an IMAP or POP mailer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.ActivityHistory;
using static LorriLia.BusinessLayer.Framework.Constants;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Desktop.Email;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Metabase;
using LorriLia.Utils;

namespace LorriLia.DBLayer
{
    public class ActivityStreamDB : LorriLiaDB
    {
        public ActivityStreamDB(LorriLiaDB activityTracker)
            : base(activityTracker)
        {
        }

        public ActivityStreamDB(string connectionString)
            : base(connectionString)
        {
        }

        public ActivityStreamDB()
            :base(false)
        {
        }

        /// <summary>
        /// Writes one history entry through InsHistorySP. For each optional field, an "unset" value
        /// is sent with the overload that takes a type and size but no value. For most ids, unset
        /// means NotAvailable or 0. For the string fields, unset means the empty string.
        /// </summary>
        public void InsertHistory(ActivityTrackerInfo activityTrackerInfo)
        {
            SetSPCommand("InsHistorySP");
            // The parent and child type ids are only checked against NotAvailable. A type id of 0
            // is therefore passed as a real value, unlike the object, attribute, user and group
            // ids.
            if (activityTrackerInfo.ParentObjectTypeId == LorriLia.Utils.Constants.NotAvailable)
            {
                AddParameter("@parentObjectTypeId", SqlDbType.Int, 4);
            }
            else
            {
                AddParameter("@parentObjectTypeId", activityTrackerInfo.ParentObjectTypeId);
            }
            if (activityTrackerInfo.ObjectTypeId == Utils.Constants.NotAvailable)
            {
                AddParameter("@childObjectTypeId", SqlDbType.Int, 4);
            }
            else
            {
                AddParameter("@childObjectTypeId", activityTrackerInfo.ObjectTypeId);
            }
            if (activityTrackerInfo.ParentObjectId == Utils.Constants.NotAvailable || activityTrackerInfo.ParentObjectId == 0)
            {
                AddParameter("@parentObjectId", SqlDbType.Int, 4);
            }
            else
            {
                AddParameter("@parentObjectId", activityTrackerInfo.ParentObjectId);
            }
            if (activityTrackerInfo.ObjectId == Utils.Constants.NotAvailable || activityTrackerInfo.ObjectId == 0)
            {
                AddParameter("@childObjectId", SqlDbType.Int, 4);
            }
            else
            {
                AddParameter("@childObjectId", activityTrackerInfo.ObjectId);
            }
            // Only string.Empty takes the typed branch. A null string is not equal to
            // string.Empty, so it goes to the value branch.
            if (activityTrackerInfo.AttributeName == string.Empty)
            {
                AddParameter("@attributeName", SqlDbType.NVarChar, 50);
            }
            else
            {
                AddParameter("@attributeName", activityTrackerInfo.AttributeName);
            }
            if (activityTrackerInfo.AttributeId == Utils.Constants.NotAvailable || activityTrackerInfo.AttributeId == 0)
            {
                AddParameter("@attributeId", SqlDbType.Int, 4);
            }
            else
            {
                AddParameter("@attributeId", activityTrackerInfo.AttributeId);
            }
            if (activityTrackerInfo.Action == string.Empty)
            {
                AddParameter("@actionName", SqlDbType.NVarChar, 50);
            }
            else
            {
                AddParameter("@actionName", activityTrackerInfo.Action);
            }
            // The initial and final values are declared with size 255, while the attribute and
            // action names use size 50.
            if (activityTrackerInfo.Initialvalue == string.Empty)
            {
                AddParameter("@initialValue", SqlDbType.NVarChar, 255);
            }
            else
            {
                AddParameter("@initialValue", activityTrackerInfo.Initialvalue);
            }
            if (activityTrackerInfo.Finalvalue == string.Empty)
            {
                AddParameter("@finalValue", SqlDbType.NVarChar, 255);
            }
            else
            {
                AddParameter("@finalValue", activityTrackerInfo.Finalvalue);
            }
            if (activityTrackerInfo.UserId == Utils.Constants.NotAvailable || activityTrackerInfo.UserId == 0)
            {
                AddParameter("@userId", SqlDbType.Int, 4);
            }
            else
            {
                AddParameter("@userId", activityTrackerInfo.UserId);
            }
            if (activityTrackerInfo.GroupId == Utils.Constants.NotAvailable || activityTrackerInfo.GroupId == 0)
            {
                AddParameter("@groupId", SqlDbType.Int, 4);
            }
            else
            {
                AddParameter("@groupId", activityTrackerInfo.GroupId);
            }
            ExecuteNonQuery();
        }

        /// <summary>
        /// Returns history rows for an object between two dates. Admins see every row GetHistorySP
        /// returns. Other users see only the rows that UpdateHistoryAccordingToSecurity marks
        /// readable. Dates come back converted to userId's time zone.
        /// </summary>
        public List<ActivityTrackerInfo> GetHistory(BusinessConstants.ObjectType ObjectType,
                                                                 int objectId,
                                                                 int groupId,
                                                                 int userId,
                                                                 DateTime fromDate,
                                                                 DateTime toDate, bool isAdminUser,bool isForNotify)
        {
            SetSPDataAdapter("GetHistorySP");
            if ((int)ObjectType == Utils.Constants.NotAvailable)
            {
                // The typed, valueless parameter here is declared with size 8, where InsertHistory
                // uses 4.
                AddParameter("@objectTypeId", SqlDbType.Int, 8);
            }
            else
            {
                AddParameter("@objectTypeId", (int)ObjectType);
            }
            if (objectId == Utils.Constants.NotAvailable)
            {
                AddParameter("@objectId", SqlDbType.Int, 8);
            }
            else
            {
                AddParameter("@objectId", objectId);
            }
            // userId and groupId are always sent as given, with no NotAvailable check.
            AddParameter("@userId",userId);
            AddParameter("@groupId", groupId);
            AddParameter("@isAdmin", isAdminUser);
            // DateTime.MinValue, which is also default(DateTime), stands for "no bound". Example:
            // with both dates unset, the range runs from UtcNow minus 90 days to UtcNow.
            AddParameter("@fromDate", fromDate == DateTime.MinValue ? DateTime.UtcNow.AddDays(-90) : fromDate);
            AddParameter("@toDate", toDate == DateTime.MinValue ? DateTime.UtcNow : toDate);
            AddParameter("@isForNotify",isForNotify);
            // Table 0 holds the history rows. Tables 1 to 4 are only read by the security filter
            // on the non-admin path.
            DataSet resDs = Fill();
            
            // For admins, the security tables in resDs are ignored and table 0 is mapped as it is.
            if(isAdminUser)
            {
                return FillActivityTrackerInfo(resDs.Tables[0], userId);
            }
            else
            {
                // The filter returns a new table that keeps only rows whose added is_read column
                // is true.
                var filteredDataTable = UpdateHistoryAccordingToSecurity(resDs, userId);
                return FillActivityTrackerInfo(filteredDataTable, userId);
            }
        }

        /// <summary>
        /// Maps each row to an ActivityTrackerInfo. Nullable columns fall back to -1 or "", and a
        /// missing user name becomes "Customer Portal user". The starred flags and group_id have no
        /// DBNull fallback, so those columns must hold values.
        /// </summary>
        public List<ActivityTrackerInfo> FillActivityTrackerInfo(DataTable dataTable, int userId)
        {
            List<ActivityTrackerInfo> actTrackerInfolist = new List<ActivityTrackerInfo>();
            // The profile and time zone are looked up once, before the loop, for the userId passed
            // in. Every row's date is therefore shown in that user's zone, not the zone of the
            // user who acted.
            int userTimeZone = new ProfileDB().GetGeneralUserProfile(userId).UserTimezoneId;
            var timeZoneInfo = new TimezoneDB().GetTimeZoneFromId(userTimeZone);
            foreach (DataRow dr in dataTable.Rows)
            {
                // createdTimestamp is taken as UTC and shifted with ConvertFromUtc into the zone
                // found above.
                ActivityTrackerInfo activityTrackerInfo = new ActivityTrackerInfo
                {
                    ObjectTypeId = OCConvert.ReplaceDBNull(dr["object_type_id"], -1),
                    ObjectId = OCConvert.ReplaceDBNull(dr["object_id"], -1),
                    PrimaryTitle = OCConvert.ReplaceDBNull(dr["primary_title"], ""),
                    IsObjectStarred = Convert.ToBoolean(dr["objectStarred"]),
                    ParentObjectTypeId = OCConvert.ReplaceDBNull(dr["parentObjectType"], -1),
                    ParentObjectId = OCConvert.ReplaceDBNull(dr["parentObject"], -1),
                    ParentPrimaryTitle = OCConvert.ReplaceDBNull(dr["parentTitle"], ""),
                    IsParentStarred = Convert.ToBoolean(dr["parentStarred"]),
                    AttributeId = OCConvert.ReplaceDBNull(dr["attribute_id"], -1),
                    AttributeName = OCConvert.ReplaceDBNull(dr["attribute_name"], ""),
                    Action = OCConvert.ReplaceDBNull(dr["action_name"], ""),
                    Initialvalue = OCConvert.ReplaceDBNull(dr["initial_value"], ""),
                    Finalvalue = OCConvert.ReplaceDBNull(dr["final_value"], ""),
                    Date = OCDateTime.ConvertFromUtc(Convert.ToDateTime(dr["createdTimestamp"]),timeZoneInfo),
                    UserFullname = OCConvert.ReplaceDBNull(dr["userFullName"], "Customer Portal user"),
                    IsUserStarred = Convert.ToBoolean(dr["userStarred"]),
                    UserId = OCConvert.ReplaceDBNull(dr["user_id"], -1),
                    GroupId = Convert.ToInt32(dr["group_id"])
                };
                actTrackerInfolist.Add(activityTrackerInfo);
            }
            return actTrackerInfolist;
        }

        /// <summary>
        /// Removes history through DelHistorySP, keyed only by the parent object's type and id.
        /// Nothing is returned.
        /// </summary>
        public void DeleteHistory(BusinessConstants.ObjectType parentObjectType, int parentObjectId)
        {
            SetSPDataAdapter("DelHistorySP");
            AddParameter("@parentObjectTypeId", (int)parentObjectType);
            AddParameter("@parentObjectId", parentObjectId);

            ExecuteNonQuery();
        }

        /// <summary>
        /// Sets or clears the star on one email at its mail server instead of in a table. The
        /// account type picks the mailer: ImapMailerDB needs the message's folder id, PopMailerDb
        /// needs the owning user. It throws when no email matches objectId; InsertStarred and
        /// DeleteStarred turn that into -1.
        /// </summary>
        private void SetEmailStarred(int objectId,bool isStarred)
        {
            var emailInfo = new EmailDB().GetEmailInfo(objectId);
            if (emailInfo == null)
            {
                throw new Exception("No matching email found to star");
            }
            var emailAccountTypeInfo = new EmailDB().GetAccountType(emailInfo.EmailAccountId);
            var isImap = emailAccountTypeInfo.IsImapServer;
            // The message id list holds just one entry, objectId cast to uint.
            var messageIds = new List<uint> { (uint)objectId };
            if (isImap)
            {
                var mailer = new ImapMailerDB(emailInfo.EmailAccountId);
                mailer.UpdateHeadersByStarFlags((uint) emailInfo.ImapFolderId, messageIds, isStarred);
            }
            else
            {
                var mailer = new PopMailerDb(emailInfo.EmailAccountId,emailInfo.UserId);
                mailer.UpdateHeadersByStarFlags(messageIds, isStarred);
            }
        }

        /// <summary>
        /// Returns 0 on success and -1 on any exception; exceptions are not rethrown. For emails,
        /// createdTimestamp and userId are not used. Every other object type is stored through
        /// InsStarredDetailsSP.
        /// </summary>
        public int InsertStarred(BusinessConstants.ObjectType objectTypeId, int objectId, DateTime createdTimestamp, int userId)
        {
            switch (objectTypeId)
            {
                case BusinessConstants.ObjectType.Email:
                    try
                    {
                        SetEmailStarred(objectId, true);
                        return 0;
                    }
                    catch (Exception)
                    {
                        return -1;
                    }
                    
                default:
                    try
                    {
                        SetSPCommand("InsStarredDetailsSP");
                        AddParameter("@objectTypeId", (int)objectTypeId);
                        AddParameter("@objectId", objectId);
                        // The caller's timestamp is converted with OCDateTime.ConvertToServerTz
                        // before it is stored.
                        AddParameter("@createdTimestamp", OCDateTime.ConvertToServerTz(createdTimestamp,null));
                        AddParameter("@userId", userId);

                        ExecuteNonQuery();
                        return 0;
                    }
                    catch (Exception)
                    {
                        return -1;
                    }
                
            }
        }

        /// <summary>
        /// Mirrors InsertStarred, with 0 for success and -1 on any exception. On the non-email
        /// path, DelStarredSP gets only the object type and id, with no user id.
        /// </summary>
        public int DeleteStarred(BusinessConstants.ObjectType objectType, int objectId)
        {
            switch (objectType)
            {
                case BusinessConstants.ObjectType.Email:
                    try
                    {
                        SetEmailStarred(objectId, false);
                        return 0;
                    }
                    catch (Exception)
                    {
                        return -1;
                    }
                default:
                    try
                    {
                        SetSPDataAdapter("DelStarredSP");
                        AddParameter("@objectTypeId", (int)objectType);
                        AddParameter("@objectId", objectId);

                        ExecuteNonQuery();

                        return 0;
                    }
                    catch (Exception)
                    {
                        return -1;
                    }
            }
        }

        public void UpdateActivityStreamNotification(int id, int whenToNotify, bool excudeMyActivities, bool instantNotification, string objectTypes,string slackUrl,string slackChannelInfo)
        {
            SetSPCommand("UpdHistoryNotificationPreferenceSP");
            AddParameter("@id", id);
            AddParameter("@whenToNotify", whenToNotify);
            AddParameter("@excludeMyActivities", excudeMyActivities);
            AddParameter("@instantNotification", instantNotification);
            AddParameter("@objectTypes", objectTypes);
            AddParameter("@slackUrl", slackUrl);
            AddParameter("@slackChannelInfo", slackChannelInfo);
            ExecuteNonQuery();
        }

        /// <summary>
        /// Expects at least five tables from GetHistorySP: history, base, role, user and privacy
        /// rules, all matched by history_id. It adds is_read to the history rows and returns only
        /// the readable ones. Example: a public row has no privacy grant, base says read, role has
        /// no row and user says no read; the result is false, because the user rule is applied
        /// last.
        /// </summary>
        private DataTable UpdateHistoryAccordingToSecurity(DataSet dataSetAll, int userId)
        {
            DataTable historyTable = dataSetAll.Tables[0];
            DataTable securityBaseTable = dataSetAll.Tables[1];
            DataTable securityRoleTable = dataSetAll.Tables[2];
            DataTable securityUserTable = dataSetAll.Tables[3];
            DataTable privacyDt = dataSetAll.Tables[4];
            // The new column starts as DBNull, but every path in the loop below assigns it, so the
            // filter at the end sees only true or false.
            historyTable.Columns.Add("is_read", Type.GetType("System.Boolean"));


            AccountDB accountDB = new AccountDB(); 
            // The user's application list is fetched once and reused for every row.
            DataSet applicationList = accountDB.GetAccountApplicationBlocks(userId);

            for (int rowIndex = 0; rowIndex < historyTable.Rows.Count; rowIndex++)
            {
                int historyId = Convert.ToInt32(historyTable.Rows[rowIndex]["history_id"]);
                int objectTypeId = Convert.ToInt32(historyTable.Rows[rowIndex]["object_type_id"]);

                // A hidden application hides the row before privacy or any rule is looked at.
                bool isApplicationVisible = IsApplicationVisible(applicationList, objectTypeId);
                                                                               
                if (!isApplicationVisible)
                {
                    historyTable.Rows[rowIndex]["is_read"] = false;
                    continue;
                }
                // A private entry is decided only by the privacy table's is_read, and a missing
                // privacy row means public. Base, role and user rules never reach a private entry.
                bool isPrivate = GetIsPrivate(privacyDt, historyId);
                // Both the private flag and the read grant come from the same privacy row.
                bool isApplicationRead = GetIsSecurityApplicationRead(privacyDt, historyId);
                if (isPrivate)
                {
                    historyTable.Rows[rowIndex]["is_read"] = isApplicationRead;
                }
                else
                {
                    // On a public entry, a privacy row with is_read true grants access at once, so
                    // the base, role and user rules are skipped.
                    if (isApplicationRead)
                    {
                        historyTable.Rows[rowIndex]["is_read"] = true;
                        continue;
                    }
                    bool isBaseRead = GetIsSecurityBaseRead(securityBaseTable, objectTypeId, historyId);
                    bool? isRoleRead = GetIsSecurityRoleRead(securityRoleTable, objectTypeId, historyId);
                    bool? isUserRead = GetIsSecurityUserRead(securityUserTable, objectTypeId, historyId);

                    // Precedence for a public entry: the base value (or the type's default)
                    // applies first, a role row overrides it, and a user row overrides both.
                    historyTable.Rows[rowIndex]["is_read"] = isBaseRead;

                    if (isRoleRead != null)
                    {
                        historyTable.Rows[rowIndex]["is_read"] = isRoleRead;
                    }
                    if (isUserRead != null)
                    {
                        historyTable.Rows[rowIndex]["is_read"] = isUserRead;
                    }
                }
            }
            // The filter is set on historyTable's own DefaultView. ToTable copies only the rows
            // where is_read is true, including the is_read column.
            DataView dtView = historyTable.DefaultView;
            dtView.RowFilter = "is_read = 1";
            return dtView.ToTable();
        }
        /// <summary>
        /// With no base rule for the entry, DefaultAccessRead for the object type decides.
        /// Otherwise the first matching row's IsRead decides.
        /// </summary>
        private bool GetIsSecurityBaseRead(DataTable securityTable, int ObjectTypeId, int historyId)
        {
            DataRow[] foundRows;
            foundRows = securityTable.Select("history_id = '" + historyId + "'");
            if (foundRows.Length == 0)
            {
                return BusinessConstants.DefaultAccessRead((BusinessConstants.ObjectType)ObjectTypeId);
            }
            else
                return Convert.ToBoolean(foundRows[0]["IsRead"]);
        }
        /// <summary>
        /// Reads the privacy table, using its is_read column, not the IsRead column of the other
        /// rule tables.
        /// </summary>
        private bool GetIsSecurityApplicationRead(DataTable securityTable, int historyId)
        {
            DataRow[] foundRows;
            foundRows = securityTable.Select("history_id = '" + historyId + "'");
            if (foundRows.Length == 0)
            {
                // A missing privacy row does not allow reading by itself, so the public path goes
                // on to the other checks.
                return false;
            }
            else
                return Convert.ToBoolean(foundRows[0]["is_read"]);
        }
        /// <summary>
        /// Returns null when no role rule exists, so the caller keeps the base value.
        /// </summary>
        private bool? GetIsSecurityRoleRead(DataTable securityTable, int ObjectTypeId, int historyId)
        {
            DataRow[] foundRows;
            foundRows = securityTable.Select("history_id = '" + historyId + "'");
            if (foundRows.Length == 0)
            {
                return null;
            }
            else
                return Convert.ToBoolean(foundRows[0]["IsRead"]);
        }
        /// <summary>
        /// Returns null when no user rule exists. A found value is the last override the caller
        /// applies.
        /// </summary>
        private bool? GetIsSecurityUserRead(DataTable securityTable, int ObjectTypeId, int historyId)
        {
            DataRow[] foundRows;
            foundRows = securityTable.Select("history_id = '" + historyId + "'");
            if (foundRows.Length == 0)
            {
                return null;
            }
            else
                return Convert.ToBoolean(foundRows[0]["IsRead"]);
        }
        /// <summary>
        /// A history entry with no privacy row counts as public.
        /// </summary>
        private bool GetIsPrivate(DataTable securityTable, int historyId)
        {
            DataRow[] foundRows;
            foundRows = securityTable.Select("history_id = '" + historyId + "'");
            if (foundRows.Length == 0)
            {
                return false;
            }
            else
                return Convert.ToBoolean(foundRows[0]["is_private"]);
        }
        /// <summary>
        /// Visible unless the user's application row for this object type has both managerBit and
        /// lorriLiaBit set. An object type with no matching row stays visible; only the first
        /// matching row counts.
        /// </summary>
        private bool IsApplicationVisible(DataSet applicatSet, int objectTypeId)
        {
            bool flag = true;
            // The object type is mapped to its application type, and that value is compared as an
            // int with each row's applicationId.
            ApplicationType applicationType = BusinessConstants.GetApplicationTypeFromObjectType((BusinessConstants.ObjectType)objectTypeId);
            foreach (DataRow dr in applicatSet.Tables[0].Rows)
            {
                if ((int)applicationType == Convert.ToInt32(dr["applicationId"]))
                {
                    if (Convert.ToBoolean(dr["managerBit"]) && Convert.ToBoolean(dr["lorriLiaBit"]))
                            flag = false;
                    break;
                }
            }
            return flag;
        }

        /// <summary>
        /// Returns the procedure's DataSet unchanged. notificationType defaults to "email".
        /// </summary>
        public DataSet GetQualifiedUsersToNotify(string notificationType="email")
        {
            SetSPDataAdapter("GetQualifiedUsersToHistoryNotificationSP");
            AddParameter("@notificationType", notificationType);
            return Fill();
        }

        /// <summary>
        /// Returns the DataSet from the instant-notification procedure for this user and group,
        /// without reading it here.
        /// </summary>
        public DataSet GetOnScreenNotificationDetails(int userId, int groupId)
        {
            SetSPDataAdapter("GetActivityStreamInstantNotificationDetailsSP");
            AddParameter("@userId", userId);
            AddParameter("@groupId", groupId);
            return Fill();
        }

        public ActivityNotification GetHistoryNotificationPreference(int userId, int groupId)
        {
            SetSPDataAdapter("GetHistoryNotificationPreferenceSP");
            AddParameter("@userId", userId);
            AddParameter("@groupId", groupId);
            var resDs = Fill();
            // Returns null when there is no DataSet, it has no tables, or its first table has no
            // rows. Otherwise the whole DataSet is handed to ActivityNotification.
            return DBUtils.IsDataSetEmpty(resDs) ? null : new ActivityNotification(resDs);
        }

        /// <summary>
        /// Returns 1 on success and 0 on any exception. This differs from the 0 and -1 that the
        /// starring methods use.
        /// </summary>
        public int UpdateHistoryNotificationForNotifiedUsers(int id, string notificationType, string errorMessage)
        {
            try
            {
                SetSPCommand("UpdActivityStreamNotificationForNotifiedUserSP");
                AddParameter("@id", id);
                AddParameter("@notificationType", notificationType);
                AddParameter("@errorMessage", errorMessage);

                ExecuteNonQuery();

                return 1;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public StarInfo GetStarredDetails(bool isListScreen, int userId,int groupId, int objectId, int entityId,int projectId=-1)
        {
            SetSPDataAdapter("GetStarredDetailsSP");
            AddParameter("@entityId", entityId);
            AddParameter("@objectId", objectId);
            AddParameter("@userId", userId);
            AddParameter("@parentId",projectId);
            AddParameter("@groupId", groupId);
            DataSet resDs = Fill();
            // When Fill yields no tables, a StarInfo over an empty DataTable is returned, so
            // callers never receive null.
            if (resDs.Tables.Count > 0)
            {
                return new StarInfo(resDs.Tables[0]);
            }
            else
                return new StarInfo(new DataTable());
           
        }
    }
}
