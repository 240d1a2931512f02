/*
 * Exposes tasks as a DataSet shaped by the Task.xsd resource, and turns rows of such a DataSet
 * back into task records for insert and update, plus delete by sid. Reads go through GetDataByKey,
 * which takes space-separated sids, or GetDataSet, which can filter by a parent sid. Both load the
 * configured group's employees once and pass them to AddRows, which turns stored assignment user
 * ids into "name(email)" text. Insert and Update map each row through ExtractTaskInsert or
 * ExtractTaskUpdate, which turn assignment emails back into user ids, and report each row's
 * outcome through AddReturnValue with status 0, -1 or -2. IsLock decides whether update and delete
 * are allowed, and it also sets isLock on rows that are read.
 */
#region NameSpaces

using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Account;
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.BusinessLayer.Desktop.Tasks;
using LorriLia.DBLayer;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Desktop;
using LorriLia.Utils;

using Newtonsoft.Json;
using System.Web.Http.Controllers;
using System.Net.Http;

using TaskBL = LorriLia.BusinessLayer.Desktop.Tasks.Task;
using TaskInfo = LorriLia.BusinessLayer.Desktop.Tasks.TaskInfo;
using Constants = LorriLia.Utils.Constants;

#endregion

namespace LorriLia.Service.Web
{
    internal class Task : ServiceBase
    {
        /// <summary>
        /// The schema text is read from disk again on every call. Table 0 of every DataSet built
        /// from it must hold the columns that AddRows and the error rows write.
        /// </summary>
        internal static string GetXmlSchema()
        {
            return OCFile.ReadTextFile(new OCResources().ResourceDiskPath(@"Service/Web/Task.xsd"));
        }

        /// <summary>
        /// Used when a subtype is given: the sid names a parent object of that service type, and
        /// every task under it is added as a row. A validation or query failure adds a single error
        /// row instead.
        /// </summary>
        private static void ProcessElementByKeyWithSubtype(DataSet ds, string sid,
             int serviceSubGroup, List<UserInfo> uInfos, ConfigureInfo configureInfo,
            MetaEntityOptionEnum option)
        {
            // ValidateSidAndApplication returns an empty string on success. Any other text is used
            // as the error message that ends up in the tag column.
            string sMsg = ValidateSidAndApplication(sid, (OCServiceType)serviceSubGroup,
                option);
            TaskInfo[] tInfos = null;

            if (sMsg == string.Empty)
            {
                try
                {
                    // This call differs from the one in GetDataSet only in its seventh argument,
                    // which is true here and false there.
                    var gTasks = new TaskDB().GetTasks(TaskBL.TaskFilter.PrivateAndAssigned,
                        GroupSelection.AllGroups, GetObjectTypeFromServiceType((OCServiceType)serviceSubGroup),
                        LorriLia.Utils.Service.PrimaryId(sid, Util.IsEncrypt(option)), false, false, true, true, -1, configureInfo);

                    tInfos = gTasks;

                }
                catch (Exception exp)
                {
                    sMsg = "Error: Could not extract the task detail: " +
                        exp.Message;
                }
            }

            if (sMsg == string.Empty)
            {
                foreach (TaskInfo tInfo in tInfos)
                {
                    AddRows(tInfo, ds, uInfos, configureInfo, option);
                }
            }
            else
            {
                // The error row sets only sid, isLock and tag, so the caller can match the message
                // to the sid it sent. All other columns are left unset.
                DataRow dr = ds.Tables[0].NewRow();
                dr["sid"] = sid;
                dr["isLock"] = false;
                dr["tag"] = sMsg;
                ds.Tables[0].Rows.Add(dr);
            }
        }

        /// <summary>
        /// Used when serviceSubGroup is -1: the sid names a single task, so it is validated against
        /// OCServiceType.Task rather than a parent type.
        /// </summary>
        private static void ProcessElementByKeyNoSubtype(DataSet ds, string sid,
            List<UserInfo> uInfos, ConfigureInfo configureInfo,
            MetaEntityOptionEnum option)
        {
            int tId;
            string sMsg = ValidateSidAndApplication(sid, OCServiceType.Task,
                option);
            TaskInfo tInfo = null;

            if (sMsg == string.Empty)
            {
                tId = LorriLia.Utils.Service.PrimaryId(sid, Util.IsEncrypt(option));
                try
                {
                    tInfo = new TaskDB().GetTask(tId, configureInfo);
                    // A null task is treated as a failure and produces an error row, so the sid is
                    // not silently skipped.
                    if (tInfo == null)
                    {
                        sMsg = "Error: Could not extract the data from the database";
                    }
                }
                catch (Exception exp)
                {
                    sMsg = "Error: Could not extract the task detail: " +
                        exp.Message;
                }
            }

            if (sMsg == string.Empty)
            {
                AddRows(tInfo, ds, uInfos, configureInfo, option);
            }
            else
            {
                DataRow dr = ds.Tables[0].NewRow();
                dr["sid"] = sid;
                dr["isLock"] = false;
                dr["tag"] = sMsg;
                ds.Tables[0].Rows.Add(dr);
            }
        }

        /// <summary>
        /// Uses the session's ConfigureInfo and no entity options.
        /// </summary>
        internal static DataSet GetDataByKey(int serviceSubGroup, string sids)
        {
           return GetDataByKey(serviceSubGroup,sids,SessionSettings.GetConfigureInfo(),MetaEntityOptionEnum.None);
           
        }
        /// <summary>
        /// Each sid is handled on its own, so a bad sid adds an error row while the other sids
        /// still add data rows. The employee list is loaded once and shared by every AddRows call.
        /// </summary>
        public static DataSet GetDataByKey(int serviceSubGroup, string sids,
            ConfigureInfo configureInfo,
            MetaEntityOptionEnum option = MetaEntityOptionEnum.None)
        {
            DataSet ds = new DataSet();
            TextReader tr = new StringReader(GetXmlSchema());
            ds.ReadXmlSchema(tr);
            tr.Close();

            UserDB uDb = new UserDB();
            var uInfos = uDb.GetUsersByGroup(SortByName.FirstName, configureInfo.GroupId,
                UserType.Employee);

            //
            // sids is a space delimited list of keys
            //
            foreach (string sid in sids.Split(" ".ToCharArray()))
            {
                // Splitting on a single space means two spaces in a row give an empty entry. That
                // empty entry goes through validation like any other sid.
                if (serviceSubGroup == -1)
                {
                    ProcessElementByKeyNoSubtype(ds, sid, uInfos, configureInfo, option);
                }
                else
                {
                    ProcessElementByKeyWithSubtype(ds, sid, serviceSubGroup, uInfos,
                        configureInfo, option);
                }
            }
            return ds;
        }
        /// <summary>
        /// Uses the session's ConfigureInfo and no entity options, and casts the int subtype to
        /// OCServiceType.
        /// </summary>
        internal static DataSet GetDataSet(int serviceSubType, string columnNumbers,
           String filterName, String sortClause)
        {
            return GetDataSet((OCServiceType)serviceSubType,columnNumbers,filterName,sortClause,
                SessionSettings.GetConfigureInfo(),MetaEntityOptionEnum.None);
        }
        /// <summary>
        /// Returns every task under the parent named by the filter, or runs with an empty sid when
        /// no filter is given. Rows are built with isSignature set, so the tag column carries
        /// subject plus due date.
        /// </summary>
        public static DataSet GetDataSet(OCServiceType serviceSubType, string columnNumbers,
            String filterName, String sortClause,
            ConfigureInfo configureInfo,
            MetaEntityOptionEnum option = MetaEntityOptionEnum.None)
        {
            // Only an exact empty string passes this check. A null sortClause also differs from
            // string.Empty, so it is rejected too.
            if (sortClause != string.Empty)
            {
                throw new SoapException("SortClause parameters for this service type is not supported. Please pass empty string for these parameters",
                      SoapException.ClientFaultCode);
            }

            if (!string.IsNullOrEmpty(filterName))
            {
                // Both checks reject the same inputs, but they give different messages. "Owner=5"
                // gets the syntax message, while "Owner:5" gets the prefix message.
                if (filterName.IndexOf(":") == -1)
                {
                    throw new SoapException("The filter name is not in the correct syntax. Please see the documentation",
                        SoapException.ClientFaultCode);
                }

                // The accepted prefix is exactly "ParentSid:", and the match is case-sensitive.
                if (!filterName.StartsWith("ParentSid:"))
                {
                    throw new SoapException("Filters with ParentId is only supported. Make sure that the filter string starts with ParentId:",
                        SoapException.ClientFaultCode);
                }
            }

            string sid = string.Empty;

            if (!string.IsNullOrEmpty(filterName) && filterName.StartsWith("ParentSid:"))
            {
                // 10 is the length of "ParentSid:". For example, "ParentSid: AB12 " becomes
                // "ab12".
                sid = filterName.Substring(10).Trim().ToLower();

                // The parent sid is checked against the requested serviceSubType, so its type must
                // match the subtype the caller asked for.
                var res = ValidateSidAndApplication(sid, serviceSubType, option);

                if (res.Length > 0)
                {
                    throw new SoapException("Parent Sid or Parent Type supplied is not valid: " + res,
                         SoapException.ClientFaultCode);
                }
            }

            DataSet ds = new DataSet();
            String xsd = GetXmlSchema();
            TextReader tr = new StringReader(xsd);
            ds.ReadXmlSchema(tr);
            tr.Close();

            TaskInfo[] gTasks = null;


            try
            {
                gTasks = new TaskDB().GetTasks(TaskBL.TaskFilter.PrivateAndAssigned,
                    GroupSelection.AllGroups,
                    GetObjectTypeFromServiceType(serviceSubType),
                    LorriLia.Utils.Service.PrimaryId(sid, Util.IsEncrypt(option)), false, false,
                    false, true, -1, configureInfo);

                UserDB uDb = new UserDB();
                var uInfos = uDb.GetUsersByGroup(SortByName.FirstName, configureInfo.GroupId,
                    UserType.Employee);

                foreach (TaskInfo tInfo in gTasks)
                {
                    // The final argument true makes AddRows fill tag with the subject and due date
                    // instead of leaving it empty.
                    AddRows(tInfo, ds, uInfos, configureInfo, option, true);
                }
            }
            catch (System.Exception exp)
            {
                // Any failure in the task query, the user lookup or building the rows becomes a
                // server fault. The partly filled DataSet is then discarded.
                throw new SoapException("Could not get all the tasks: " +
                     exp.Message, SoapException.ServerFaultCode);
            }
            return ds;
        }

        /// <summary>
        /// Writes only the columns that are not null over the stored task, so a null column keeps
        /// the current value. The task passed by ref is changed in place and also returned.
        /// </summary>
        private static TaskInfo ExtractTaskUpdate(DataRow drow, List<UserInfo> uInfos,
            ref TaskInfo taskInfo, MetaEntityOptionEnum option)
        {
            // The regarding column is read-only. A non-empty value throws, and Update catches it,
            // so it turns into an error row for this row only.
            if (!Convert.IsDBNull(drow["regarding"]) && ((string)drow["regarding"]).Length > 0)
            {
                throw new SoapException("Regarding field cannot be set for insert or update - Set it as empty or null",
                    SoapException.ClientFaultCode);
            }

            taskInfo.TaskOwnerId =
                Convert.IsDBNull(drow["taskOwnerSid"]) ?
                taskInfo.TaskOwnerId :
                LorriLia.Utils.Service.PrimaryId((string)drow["taskOwnerSid"], Util.IsEncrypt(option));

            // Priority ids 1, 2 and 3 map to High, Medium and Low, and any other id becomes
            // Normal. AddRows writes Normal as 4, so a 4 read back from a row gives Normal again.
            if (!Convert.IsDBNull(drow["taskPriorityId"]))
            {
                switch ((int)drow["taskPriorityId"])
                {
                    case 1:
                        taskInfo.TaskPriority = TaskBL.TaskPriority.High;
                        break;
                    case 2:
                        taskInfo.TaskPriority = TaskBL.TaskPriority.Medium;
                        break;
                    case 3:
                        taskInfo.TaskPriority = TaskBL.TaskPriority.Low;
                        break;
                    default:
                        taskInfo.TaskPriority = TaskBL.TaskPriority.Normal;
                        break;
                }
            }

            taskInfo.DueDate = OCConvert.ReplaceDBNull(drow["dueDate"], taskInfo.DueDate);
            taskInfo.StartDate = OCConvert.ReplaceDBNull(drow["startDate"], taskInfo.StartDate);
            taskInfo.RepeatInfotext = OCConvert.ReplaceDBNull(drow["repeatTextInfo"],taskInfo.RepeatInfotext);
            taskInfo.IsPrivate = OCConvert.ReplaceDBNull(drow["isPrivate"], taskInfo.IsPrivate);
            
            // A null subject keeps the stored one, but an explicit empty string is rejected.
            if (!Convert.IsDBNull(drow["subject"]))
            {
                if ((string)drow["subject"] == String.Empty)
                {
                    throw new SoapException("Subject of a task must be supplied",
                        SoapException.ClientFaultCode);
                }
                taskInfo.Subject = (string)drow["subject"];
            }

            taskInfo.Description = OCConvert.ReplaceDBNull(drow["description"],
                taskInfo.Description);
            // The parent type comes in as a service type and is stored as an ObjectType int. A
            // null value keeps the existing type.
            taskInfo.ParentObjectType =
                (int)(Convert.IsDBNull(drow["parentObjectServiceType"]) ?
                (ObjectType)taskInfo.ParentObjectType :
                ServiceBase.GetObjectTypeFromServiceType(
                (OCServiceType)drow["parentObjectServiceType"]));

            taskInfo.ParentObjectId =
                Convert.IsDBNull(drow["parentObjectSid"]) ?
                taskInfo.ParentObjectId :
                LorriLia.Utils.Service.PrimaryId((string)drow["parentObjectSid"], Util.IsEncrypt(option));

            // Unlike the other columns, a null taskAssignments does not keep the stored value. It
            // becomes an empty string, which gives empty assignments.
            string userSids = OCConvert.ReplaceDBNull(drow["taskAssignments"],
                string.Empty);

            taskInfo.TaskAssignments = GetTaskAssignmentForDatabase(userSids,
                uInfos);

            return taskInfo;
        }

        /// <summary>
        /// Builds a new task from the row and fills in defaults: the current user as owner,
        /// DateTime.MinValue for dates, private set to true, and no parent, with ObjectType.None
        /// and id -1.
        /// </summary>
        private static TaskInfo ExtractTaskInsert(DataRow drow, List<UserInfo> uInfos,
            ConfigureInfo configureInfo,
            MetaEntityOptionEnum option)
        {
            if (!Convert.IsDBNull(drow["regarding"]) && ((string)drow["regarding"]).Length > 0)
            {
                throw new SoapException("Regarding field cannot be set for insert or update - Set it as empty or null",
                    SoapException.ClientFaultCode);
            }

            TaskInfo taskInfo = new TaskInfo();

            // A missing sid gives a TaskId of -1.
            taskInfo.TaskId = Convert.IsDBNull(drow["sid"]) ? -1 :
                LorriLia.Utils.Service.PrimaryId((string)drow["sid"], Util.IsEncrypt(option));

            taskInfo.TaskOwnerId =
                Convert.IsDBNull(drow["taskOwnerSid"]) ?
                configureInfo.UserId :
                LorriLia.Utils.Service.PrimaryId((string)drow["taskOwnerSid"], Util.IsEncrypt(option));

            // These defaults are written back into the caller's row, so the int cast below works
            // when the column is DBNull. taskTypeId and taskStatusId are defaulted here but are
            // not copied into taskInfo.
            drow["taskTypeId"] = OCConvert.ReplaceDBNull(drow["taskTypeId"], 0);
            drow["taskStatusId"] = OCConvert.ReplaceDBNull(drow["taskStatusId"], 0);
            drow["taskPriorityId"] = OCConvert.ReplaceDBNull(drow["taskPriorityId"], 0);
            
            switch ((int)drow["taskPriorityId"])
            {
                case 1:
                    taskInfo.TaskPriority = TaskBL.TaskPriority.High;
                    break;
                case 2:
                    taskInfo.TaskPriority = TaskBL.TaskPriority.Medium;
                    break;
                case 3:
                    taskInfo.TaskPriority = TaskBL.TaskPriority.Low;
                    break;
                default:
                    taskInfo.TaskPriority = TaskBL.TaskPriority.Normal;
                    break;
            }

            taskInfo.DueDate = OCConvert.ReplaceDBNull(drow["dueDate"], DateTime.MinValue);
            taskInfo.StartDate = OCConvert.ReplaceDBNull(drow["startDate"], DateTime.MinValue);
            taskInfo.RepeatInfotext = OCConvert.ReplaceDBNull(drow["repeatTextInfo"], string.Empty);
            taskInfo.IsPrivate = OCConvert.ReplaceDBNull(drow["isPrivate"], true);

            // Insert has no catch, so this exception stops the remaining rows. Rows processed
            // before it have already been inserted.
            if (Convert.IsDBNull(drow["subject"]) || (string)drow["subject"] == String.Empty)
            {
                throw new SoapException("Subject of a task must be supplied",
                    SoapException.ClientFaultCode);
            }
            taskInfo.Subject = (string)drow["subject"];

            taskInfo.Description = OCConvert.ReplaceDBNull(drow["description"], string.Empty);

            taskInfo.ParentObjectType =
                (int)(Convert.IsDBNull(drow["parentObjectServiceType"]) ? ObjectType.None :
                ServiceBase.GetObjectTypeFromServiceType(
                (OCServiceType)drow["parentObjectServiceType"]));

            taskInfo.ParentObjectId =
                Convert.IsDBNull(drow["parentObjectSid"]) ? -1 :
                LorriLia.Utils.Service.PrimaryId((string)drow["parentObjectSid"], Util.IsEncrypt(option));


            string userSids = OCConvert.ReplaceDBNull(drow["taskAssignments"],
                string.Empty);

            taskInfo.TaskAssignments = GetTaskAssignmentForDatabase(userSids,
                uInfos);

            return taskInfo;
        }

        /// <summary>
        /// Turns stored comma-separated user ids into comma-separated "FullName(email)" entries.
        /// Ids that match no user in uInfos are dropped. Parts are not trimmed, so in "7, 9" the
        /// part " 9" matches no user id.
        /// </summary>
        private static string GetTaskAssignmentsForSchema(string assignments, 
            List<UserInfo> uInfos)
        {
            if (assignments.Trim() == string.Empty)
            {
                return string.Empty;
            }

            var userSids = assignments.Split(",".ToCharArray());
            string userAssignments = string.Empty;
            foreach (var s in userSids)
            {
                foreach (UserInfo uInfo in uInfos)
                {
                    // The comparison is an exact string match on the numeric id. Only the first
                    // matching user is used, because of the break.
                    if (s == uInfo.UserId.ToString())
                    {
                        if (userAssignments.Length > 0)
                        {
                            userAssignments += ",";
                        }

                        userAssignments += uInfo.ShowFullName(SortByName.FirstName)
                            + "(" + uInfo.EmailAddress + ")";
                        break;
                    }
                }
            }
            return userAssignments;
        }

        /// <summary>
        /// Turns comma-separated emails into comma-separated user ids. Each part is trimmed and
        /// compared exactly, case included, with the employees' emails. For example, "a@x, b@y"
        /// where only a@x belongs to user 7 gives "7", and unmatched emails are dropped silently. A
        /// "Name(email)" entry as produced by GetTaskAssignmentsForSchema does not equal a bare
        /// email, so clients must send bare addresses.
        /// </summary>
        private static string GetTaskAssignmentForDatabase(string assignments, 
            List<UserInfo> uInfos)
        {
            if (assignments.Trim() == string.Empty)
            {
                return string.Empty;
            }

            var userEmails = assignments.Split(",".ToCharArray());
            string email;
            string userSids = string.Empty;
            foreach (var s in userEmails)
            {
                email = s.Trim();
                foreach (UserInfo uInfo in uInfos)
                {
                    if (uInfo.EmailAddress == email)
                    {
                        if (userSids.Length > 0)
                        {
                            userSids += ",";
                        }

                        userSids += uInfo.UserId.ToString();
                        break;
                    }
                }
            }
            return userSids;
        }

        /// <summary>
        /// A task is locked when the user lacks the write function or task write access, or when
        /// the task lacks delete access. So a writable task without delete access is locked too,
        /// which also blocks updates.
        /// </summary>
        private static bool IsLock(TaskInfo ti, ConfigureInfo configureInfo)
        {
            return !(configureInfo.IsAllowed(AccessFunction.MXFN_WRITE_DBVIEW) &&
                ti.AccessWrite) || !ti.AccessDelete;
        }

        /// <summary>
        /// Builds one row of table 0 from a task. The id and parent conversions here run the other
        /// way from those in ExtractTaskInsert and ExtractTaskUpdate.
        /// </summary>
        private static void AddRows(TaskInfo taskInfo, DataSet dataSet, 
            List<UserInfo> userInfos,
            ConfigureInfo configureInfo,
            MetaEntityOptionEnum option, bool isSignature = false)
        {
            DataRow dRow = dataSet.Tables[0].NewRow();
            dRow["sid"] = LorriLia.Utils.Service.GetSerial
                (OCServiceType.Task, taskInfo.TaskId, Util.IsEncrypt(option));
            dRow["isLock"] = IsLock(taskInfo, configureInfo);
            dRow["taskId"] = taskInfo.TaskId;
            dRow["taskOwnerSId"] = LorriLia.Utils.Service.GetSerial
                (OCServiceType.Task, taskInfo.TaskOwnerId, Util.IsEncrypt(option));
            dRow["taskOwnerName"] = taskInfo.TaskOwnerName;
            dRow["taskTypeId"] = taskInfo.TaskTypeId;
            dRow["taskTypeName"] = taskInfo.TaskTypeName;
            dRow["taskStatusId"] = taskInfo.StatusId;
            dRow["taskStatusName"] = taskInfo.TaskStatusName;

            // Priorities map High=1, Medium=2, Low=3 and Normal=4, and any other value gives 0.
            switch (taskInfo.TaskPriority)
            {
                case TaskBL.TaskPriority.High:
                    dRow["taskPriorityId"] = 1;
                    break;
                case TaskBL.TaskPriority.Medium:
                    dRow["taskPriorityId"] = 2;
                    break;
                case TaskBL.TaskPriority.Low:
                    dRow["taskPriorityId"] = 3;
                    break;
                case TaskBL.TaskPriority.Normal:
                    dRow["taskPriorityId"] = 4;
                    break;
                default:
                    dRow["taskPriorityId"] = 0;
                    break;
            }
            dRow["taskPriorityName"] = taskInfo.TaskPriorityName;

            dRow["dueDate"] = taskInfo.DueDate;
            dRow["startDate"] = taskInfo.StartDate;
            dRow["repeatTextInfo"] = taskInfo.RepeatInfotext;
            dRow["isPrivate"] = taskInfo.IsPrivate;
            dRow["subject"] = taskInfo.Subject;            

            // A due date of DateTime.MinValue means no due date, so tag holds only the subject.
            // Otherwise the due date is converted to UTC with the user's time zone and appended as
            // eight digits: day, month, year.
            if(isSignature)
            {
                dRow["tag"] = taskInfo.DueDate == DateTime.MinValue ?
                    taskInfo.Subject :
                    taskInfo.Subject + OCDateTime.ConvertToUtc(taskInfo.DueDate,
                    configureInfo.UserTzInfo).ToString("ddMMyyyy");
            }
            else
            {
                dRow["tag"] = string.Empty;
            }
            
            // Attachment URLs are looked up with the note object type and database storage, then
            // appended to the description. So the description read from a row includes these URLs.
            string strURLs = Util.GetUrlsForAttachments(taskInfo.TaskId,
                    (int)ObjectType.OTNote, (int)StorageType.STDatabase);

            dRow["description"] = taskInfo.Description + strURLs;

            dRow["createdByUserSid"] = LorriLia.Utils.Service.GetSerial
                (OCServiceType.UserInfo, taskInfo.CreatedByUserId, Util.IsEncrypt(option));
            dRow["createdByTimestamp"] = taskInfo.CreatedByTimestamp;
            dRow["modifiedByUserSid"] = LorriLia.Utils.Service.GetSerial
                (OCServiceType.UserInfo, taskInfo.ModifiedByUserId, Util.IsEncrypt(option));
            dRow["modifiedByTimestamp"] = taskInfo.ModifiedByTimestamp;
            // The parent's service type and sid both come from the stored ObjectType.
            dRow["parentObjectServiceType"] = (int)ServiceBase.GetServiceTypeFromObjectType(
                (ObjectType)taskInfo.ParentObjectType);
            dRow["parentObjectSid"] = LorriLia.Utils.Service.GetSerial(
                ServiceBase.GetServiceTypeFromObjectType((ObjectType)taskInfo.ParentObjectType),
                taskInfo.ParentObjectId, Util.IsEncrypt(option));
            dRow["taskAssignments"] = GetTaskAssignmentsForSchema(taskInfo.TaskAssignments, 
                userInfos);
            // The regarding value is computed here, but writes reject any non-empty regarding, so
            // clients must clear it before sending a row back.
            dRow["regarding"] = ServiceBase.GetRegardingInformation((ObjectType)taskInfo.ParentObjectType,
                taskInfo.ParentObjectId);

            dataSet.Tables[0].Rows.Add(dRow);
        }


        internal static DataSet Insert(DataSet ds)
        {
            // Uses the session's ConfigureInfo and no entity options.
            return Insert(ds,SessionSettings.GetConfigureInfo(),MetaEntityOptionEnum.None);
        }
        /// <summary>
        /// Adds one result row per input row: status 0 on success, -1 on failure, -2 when ignored
        /// for lack of permission. InsertTask fills dtTs through ref, and a successful row reports
        /// that timestamp.
        /// </summary>
        internal static DataSet Insert(DataSet ds, ConfigureInfo configureInfo,
            MetaEntityOptionEnum option = MetaEntityOptionEnum.None)
        {
            DataSet newDataSet = SetReturnDataSet();

            DataTable dTable = ds.Tables[0];
            string sid;
            int tId;
            DateTime dtTs = DateTime.MinValue;

            UserDB uDb = new UserDB();
            var uInfos = uDb.GetUsersByGroup(SortByName.FirstName, configureInfo.GroupId,
                UserType.Employee);

            foreach (DataRow dr in dTable.Rows)
            {
                sid = OCConvert.ReplaceDBNull(dr["sid"], String.Empty);
                // Permission is checked for each row, so every row gets its own warning instead of
                // the whole request failing.
                if (!configureInfo.IsAllowed(AccessFunction.MXFN_WRITE_DBVIEW))
                {
                    AddReturnValue(newDataSet, sid, -1, DateTime.MinValue, -2,
                        "Warning: The current user does not have permission to insert Tasks in LorriLia. The insert request is ignored.");
                    continue;
                }
                
                tId = new TaskDB().InsertTask(ExtractTaskInsert(dr,uInfos, configureInfo, option), 
                    configureInfo, ref dtTs, true);
                // An id that is not positive counts as failure. The result row then carries the
                // client's own sid and the id that InsertTask returned.
                if (tId > 0)
                {
                    // On success the returned sid is built from the new id, so the client learns
                    // the server key for the row it inserted.
                    sid = LorriLia.Utils.Service.GetSerial(OCServiceType.Task, tId, Util.IsEncrypt(option));
                    AddReturnValue(newDataSet, sid, tId, dtTs, 0, "");
                }
                else
                {
                    sid = OCConvert.ReplaceDBNull(dr["sid"], String.Empty);
                    AddReturnValue(newDataSet, sid, tId, DateTime.MinValue, -1,
                        "Error: Could not insert the note");
                }
            }
            return newDataSet;
        }

        internal static DataSet Update(DataSet ds)
        {
            // Uses the session's ConfigureInfo and no entity options.
            return Update(ds, SessionSettings.GetConfigureInfo(), MetaEntityOptionEnum.None);
        }
        /// <summary>
        /// For each row: load the stored task, check the lock, apply the row's columns, then save.
        /// Exceptions are caught per row, so one bad row does not stop the rest.
        /// </summary>
        public static DataSet Update(DataSet ds, ConfigureInfo configureInfo,
            MetaEntityOptionEnum option = MetaEntityOptionEnum.None)
        {
            DataSet newDataSet = SetReturnDataSet();

            DataTable dTable = ds.Tables[0];
            int iId = Constants.NotAvailable;
            string sid = string.Empty;
            DateTime dtTs = DateTime.MinValue;

            UserDB uDb = new UserDB();
            var uInfos = uDb.GetUsersByGroup(SortByName.FirstName, configureInfo.GroupId,
                UserType.Employee);

            foreach (DataRow dr in dTable.Rows)
            {
                try
                {
                    // If this cast throws, sid and iId still hold the previous row's values, and
                    // those values appear in the error row.
                    sid = (string)dr["sid"];
                    iId = LorriLia.Utils.Service.PrimaryId(sid, Util.IsEncrypt(option));
                    var taskInfo = new TaskDB().GetTask(iId, configureInfo);
                    if (taskInfo != null)
                    {
                        // The lock is checked against the stored task before any row values are
                        // applied.
                        if (IsLock(taskInfo, configureInfo))
                        {
                            AddReturnValue(newDataSet, sid, iId, 
                                dtTs, -2,
                                "Warning: User does not have permission to update the task. Task update request is ignored.");
                            continue;
                        }
                        taskInfo = ExtractTaskUpdate(dr, uInfos, ref taskInfo, option);
                        // UpdateTask fills dtTs through ref, and the success row below reports
                        // that timestamp.
                        new TaskDB().UpdateTask(taskInfo, string.Empty, string.Empty, configureInfo, ref dtTs);
                    }
                    else
                    {
                        AddReturnValue(newDataSet, sid, iId, dtTs, -1, "Error: Task does not exist in LorriLia Database");
                        continue;
                    }

                    AddReturnValue(newDataSet, sid, iId, dtTs, 0, string.Empty);
                }
                catch (System.Exception exp)
                {
                    AddReturnValue(newDataSet, sid, iId, DateTime.MinValue, -1,
                        "Error: Failed to update task: " + exp.Message);
                }
            }
            return newDataSet;
        }

        internal static bool Delete(string sid)
        {
            // Uses the session's ConfigureInfo and no entity options.
            return Delete(sid,SessionSettings.GetConfigureInfo(),MetaEntityOptionEnum.None);
        }
        /// <summary>
        /// Returns false both when the task does not exist and when it is locked, so the caller
        /// cannot tell these cases apart. True is returned once DeleteTask returns without
        /// throwing.
        /// </summary>
        public static bool Delete(string sid, ConfigureInfo configureInfo,
            MetaEntityOptionEnum option = MetaEntityOptionEnum.None)
        {
            int id = LorriLia.Utils.Service.PrimaryId(sid, Util.IsEncrypt(option));
            var taskInfo = new TaskDB().GetTask(id, configureInfo);
            if (taskInfo != null)
            {
                if (!IsLock(taskInfo, configureInfo))
                {
                    new TaskDB().DeleteTask(id, DBConstants.ProcessWhichEvent.WithCheck,
                        false, configureInfo.UserId, configureInfo.GroupId, configureInfo.IsAdmin);
                    return true;
                }
            }
            return false;
        }
    }
}
