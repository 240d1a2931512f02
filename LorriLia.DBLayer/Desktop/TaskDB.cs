/*
 * Wraps stored-procedure calls for tasks, subtasks, tags, clocks, task field settings and charts,
 * and turns the result tables into task business objects. Each method uses the same base-class
 * sequence: choose a procedure with SetSPCommand or SetSPDataAdapter, add parameters, then run
 * Fill, ExecuteNonQuery or ExecuteReader and read any output parameters. Each method therefore
 * sets up and runs one procedure before the next begins, as the helper calls inside GetTaskInfo
 * and UpdateTask do. Multi-step writes such as column ordering, deletes and bulk status changes
 * wrap that sequence in InitTransaction, then Commit or Rollback, then Close. Reads that return
 * tasks also work out per-user access flags, either from admin rights, ownership and assignment
 * lists or from SecurityObjectDB. Some methods also call ApplicationDB, ReminderDB and DocumentDB
 * for reminders and attachments.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Desktop.Tasks;
using LorriLia.BusinessLayer.Framework.Dock;
using LorriLia.BusinessLayer.Security;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Security;
using LorriLia.Utils;

using BusinessConstants = LorriLia.BusinessLayer.BusinessConstants;
using Constants = LorriLia.BusinessLayer.Framework.Constants;
using UtilsConstants = LorriLia.Utils.Constants;
using TimeZoneInfo = LorriLia.Utils.TimeZoneInfo;

namespace LorriLia.DBLayer.Desktop
{
    public class TaskDB : LorriLiaDB
    {
        /// <summary>The secondary id of attached documents that are in use, as other GetItemDocs callers pass it (1).</summary>
        private enum ItemStatus { Active = 1 }

        /// <summary>
        /// Hands the connection string to LorriLiaDB; the parameterless constructor below leaves
        /// connection setup to the base class default.
        /// </summary>
        public TaskDB(string connectionString) : base(connectionString)
        {
        }


        public TaskDB()
        {
        }

        /// <summary>
        /// Returns the whole DataSet because callers need two result tables: GetSubTaskListByTaskId
        /// reads the subtask rows from the first and the total count from the second. resultCount
        /// and status are passed to the procedure unchanged.
        /// </summary>
        public DataSet GetSubTasksByTaskId(int taskId, int resultCount, bool status)
        {
            SetSPDataAdapter("GetSubTasksByTaskIdSP");
            AddParameter("@task_id", taskId);
            AddParameter("@resultCount", resultCount);
            AddParameter("@status", status);
            return Fill();
        }

        /// <summary>
        /// Unlike GetSubTasksByTaskId, there is no row limit or status filter here, and only the
        /// first result table is returned; GetAllSubTasks builds its list from it.
        /// </summary>
        public DataTable GetAllSubTasksByTaskId(int taskId)
        {
            SetSPDataAdapter("GetAllSubTasksByTaskIdSP");
            AddParameter("@task_id", taskId);
            return Fill().Tables[0];
        }

        public List<WorkNotesInfo> GetWorkNotesByTaskId(int objectId, int objectTypeId, int resultCount, ref int totalNotesCount)
        {
            SetSPDataAdapter("GetTaskWorkNotesByTaskIdSP");
            AddParameter("@primaryId", objectId);
            AddParameter("@objectTypeId", objectTypeId);
            AddParameter("@resultCount", resultCount);
            DataView dv = Fill().Tables[0].DefaultView;
            List<WorkNotesInfo> workNotes = new List<WorkNotesInfo>();
            foreach (DataRowView drv in dv)
            {
                DataRow dr = drv.Row;
                WorkNotesInfo workNote = new WorkNotesInfo(dr);
                workNotes.Add(workNote);
                totalNotesCount = Convert.ToInt32(drv["notes_count"]);
            }
            return workNotes;
        }

        /// <summary>
        /// Loads a task from the first table and returns null when that table is empty. The
        /// comma-joined assignee names are read from the first row of the second table, so the
        /// procedure must return that second table whenever a task exists. Access flags come from
        /// SetAccessPermission, and then ApplicationDB fills the reminder fields for this user
        /// against the task's due date.
        /// </summary>
        public TaskInfo GetTaskInfo(int taskId, int userId, bool isAdmin, ConfigureInfo configureInfo = null)
        {
            SetSPDataAdapter("GetTasksInfoSP");
            AddParameter("@taskId", taskId);
            DataSet ds = Fill();
            DataTable dt = ds.Tables[0];
            if (dt.Rows.Count == 0) return null;
            TaskInfo task = new TaskInfo(dt.Rows[0]);
            // Trims spaces first and then trailing commas; for example "A, B, " becomes "A, B".
            task.TaskAssigneeNames = ds.Tables[1].Rows[0].SafeDbString("assignedNames", string.Empty).Trim().TrimEnd(',');
           
            if (dt.Rows.Count > 0)
            {
                SetAccessPermission(userId, isAdmin, task);
            }

            // Get task application reminder info
            bool reminder = false;
            string whoToRemind = string.Empty, whenToRemind = string.Empty;
            DateTime reminderAtDateTime = DateTime.MinValue;
            ApplicationDB applicationDB = new ApplicationDB();
            // Only WhoToRemind and WhenToRemind are copied onto the task; configureInfo is passed
            // through as given, including null.
            applicationDB.GetApplicationReminderInfo(userId, taskId, task.DueDate, ref reminder, ref whoToRemind, ref whenToRemind, ref reminderAtDateTime,
                (int)Constants.ApplicationType.Tasks, configureInfo);
            task.WhoToRemind = whoToRemind;
            task.WhenToRemind = whenToRemind;
            return task;
        }

        /// <summary>
        /// Chooses access in three tiers. Admins and the owner get read, write, append and delete.
        /// Users listed in TaskAssignments get everything except delete. Anyone else gets whatever
        /// SecurityObjectDB records for the task in its group.
        /// </summary>
        private void SetAccessPermission(int userId, bool isAdmin, TaskInfo taskInfo)
        {
            List<SubTaskInfo> subTaskInfoList = GetAllSubTasks(taskInfo.TaskId);
            // Split entries are compared without trimming, so user 12 matches "5,12" but not "5,
            // 12". TaskAssignments must be non-null here.
            bool assignedNow = taskInfo.TaskAssignments.Split(',').Contains(userId.ToString());
            if (isAdmin || taskInfo.TaskOwnerId == userId)
            {
                taskInfo.SetAccess(true, true, true, true);
            }
            else if (assignedNow)
            {
                taskInfo.SetAccess(true, true, true, false);
            }
            else
            {
                SecurityObject securityObject =
                    new SecurityObjectDB().GetAccessInfo(taskInfo.GroupId, userId,
                                                         BusinessConstants.ObjectType.Task,
                                                         taskInfo.TaskId);
                taskInfo.SetAccess(securityObject.AccessRead, securityObject.AccessWrite,
                                   securityObject.AccessAppend, securityObject.AccessDelete);
            }
        }

        /// <summary>
        /// Returns the max_number value of the first row as it comes back. A row with a non-null
        /// max_number is required, because an empty table or a DBNull value throws.
        /// </summary>
        public int GetSubTaskNextNumber(int taskId)
        {
            SetSPDataAdapter("GetSubTaskMaxNumberTaskIdSP");
            AddParameter("@taskId", taskId);
            DataRow dr = Fill().Tables[0].Rows[0];
            return Convert.ToInt32(dr["max_number"]);
        }

        /// <summary>
        /// Reads only the first row. When the id matches nothing, Rows[0] throws instead of
        /// returning null, unlike GetTaskInfo.
        /// </summary>
        public SubTaskInfo GetSubtaskBySubtaskId(int subtaskId)
        {
            SetSPDataAdapter("GetTasksSubTaskBySubTaskIdSP");
            AddParameter("@sub_task_id", subtaskId);
            DataTable dt = Fill().Tables[0];
            return new SubTaskInfo(dt.Rows[0]);
        }

        /// <summary>
        /// Reads one page of subtasks from the first table and the overall count from totalSubtasks
        /// in the second. The count is written through the ref argument even when the first table
        /// is empty.
        /// </summary>
        public List<SubTaskInfo> GetSubTaskListByTaskId(int taskId, int resultCount, bool status, ref int totalSubTasks)
        {
            DataSet ds = GetSubTasksByTaskId(taskId, resultCount, status);
            DataTable dt = ds.Tables[0];
            List<SubTaskInfo> subTaskList = new List<SubTaskInfo>();
            foreach (DataRow dataRow in dt.Rows)
            {
                SubTaskInfo subTaskInfo = new SubTaskInfo(dataRow);
                subTaskList.Add(subTaskInfo);
            }
            totalSubTasks = Convert.ToInt32(ds.Tables[1].Rows[0]["totalSubtasks"]);
            return subTaskList;
        }

        /// <summary>
        /// Returns every subtask of the task, unfiltered, built from GetAllSubTasksByTaskId in
        /// table order.
        /// </summary>
        public List<SubTaskInfo> GetAllSubTasks(int taskId)
        {
            DataTable dt = GetAllSubTasksByTaskId(taskId);
            List<SubTaskInfo> subTaskList = new List<SubTaskInfo>();
            foreach (DataRow dataRow in dt.Rows)
            {
                SubTaskInfo subTaskInfo = new SubTaskInfo(dataRow);
                subTaskList.Add(subTaskInfo);
            }
            return subTaskList;
        }
        /// <summary>
        /// These methods are for creating Tasks
        /// </summary>
        /// <param name="subTaskInfo"> </param>
        /// <returns> </returns>
        public int InsertSubTaskInfo(SubTaskInfo subTaskInfo)
        {
            // Creates a subtask and returns the id that the procedure writes to the @sub_task_id
            // output parameter. IsClosed is sent as @status_id, and the subtask number is used as
            // given.
            SetSPCommand("InsSubTaskInfoSP");
            AddParameter("@task_id", subTaskInfo.TaskId);
            AddParameter("@sub_task_title", subTaskInfo.Title);
            AddParameter("@sub_task_description", subTaskInfo.Description);
            AddParameter("@status_id", subTaskInfo.IsClosed);
            AddParameter("@sub_task_number", subTaskInfo.SubTaskNumber);
            AddParameter("@assignee_id", subTaskInfo.AssigneeId);
            AddParameter("@created_by_user_id", subTaskInfo.CreatedByUserId);
            AddParameter("@modified_by_user_id", subTaskInfo.ModifiedByUserId);
            AddParameter("@created_date_time", subTaskInfo.CreatedDateTime);
            AddParameter("@modified_date_time", subTaskInfo.ModifiedDateTime);
            AddOutputParameter("@sub_task_id", SqlDbType.Int, 4);
            ExecuteNonQuery();
            return (int)GetParameterValue("@sub_task_id");
        }

        /// <summary>
        /// Overwrites the number, title, description and assignee of one subtask, stamped with
        /// ModifiedByUserId. The closed state is changed separately through UpdateSubTaskByTaskId.
        /// </summary>
        public void UpdateSubTaskFields(SubTaskInfo subTaskInfo)
        {
            SetSPCommand("UpdSubTaskFieldsByTaskIdSP");
            AddParameter("@sub_task_id", subTaskInfo.SubtaskId);
            AddParameter("@sub_task_number", subTaskInfo.SubTaskNumber);
            AddParameter("@title", subTaskInfo.Title);
            AddParameter("@description", subTaskInfo.Description);
            AddParameter("@assigned_to", subTaskInfo.AssigneeId);
            AddParameter("@modified_user_id", subTaskInfo.ModifiedByUserId);
            ExecuteNonQuery();
        }

        /// <summary>
        /// Creates a task and returns its new id. It returns -1 before touching the database when a
        /// repeating task yields no dates. The creation time comes back through modifiedTime. When
        /// the id is positive, it is written onto taskInfo and, if a reminder was chosen,
        /// InsertTaskReminder stores it with the session's user and time zones.
        /// </summary>
        public int InsertTask(TaskInfo taskInfo, ConfigureInfo session, ref DateTime modifiedTime, bool isSingleTask = false)
        {
            // double check
            int repeatingSeqId = (taskInfo.Recurrence != null) && (taskInfo.Recurrence.Period != Periodicity.NotRepeating) && !isSingleTask
                                     ? new ApplicationDB().GetRepeatingSequenceId(Constants.ApplicationType.Tasks, 1)
                                     : UtilsConstants.NotAvailable;

            string strRepeat = string.Empty;
            // The recurring dates become offsets in whole days from the first date, and that first
            // date replaces DueDate. For example, dates on the 3rd, 10th and 17th set DueDate to
            // the 3rd and strRepeat to "0,7,14"; a plain task sends "0".
            if (repeatingSeqId != UtilsConstants.NotAvailable)
            {
                ArrayList recurringDates = GetRecurringDates(taskInfo);
                if (recurringDates.Count == 0) return -1; // cannot go ahead if others are not filled properly

                // get the first date in this array and make it the start/due date of the event. 
                // and take the difference and create the strRepeat string; it ensures synchronization is maintained between
                // what is stored in ocevents and ocrecevents to the day. the date will be reconnected to the exact time through the 
                // ocrecevents generation code

                taskInfo.DueDate = (DateTime)recurringDates[0];
                foreach (DateTime date in recurringDates)
                {
                    // Only the date parts are subtracted, so a time of day never turns a step into
                    // a partial day.
                    int diffDays = (date.Date - taskInfo.DueDate.Date).Days; // the date part
                    strRepeat += diffDays + ",";
                }
                strRepeat = strRepeat.TrimEnd(',');
            }
            else
                strRepeat = "0";

            SetSPCommand("InsTaskInfoSP");
            AddParameter("@task_title", taskInfo.Subject);
            AddParameter("@groupId", session.GroupId);
            AddParameter("@task_description", (string.IsNullOrEmpty(taskInfo.Description)) ? string.Empty : taskInfo.Description);
            // Status, type and priority ids of zero or less, and start or due dates equal to
            // MinValue below, go through the type-only AddParameter overload instead of being sent
            // as values.
            if (taskInfo.StatusId > 0)
            {
                AddParameter("@status_id", taskInfo.StatusId);
            }
            else
            {
                AddParameter("@status_id", SqlDbType.Int, 4);
            }
            if (taskInfo.TaskTypeId > 0)
            {
                AddParameter("@task_type", taskInfo.TaskTypeId);
            }
            else
            {
                AddParameter("@task_type", SqlDbType.Int, 4);
            }
            if (taskInfo.PriorityId > 0)
            {
                AddParameter("@priority", taskInfo.PriorityId);
            }
            else
            {
                AddParameter("@priority", SqlDbType.Int, 4);
            }
            AddParameter("@parent_object_id", taskInfo.ParentObjectId);
            AddParameter("@parent_object_type_id", taskInfo.ParentObjectType);
            if (taskInfo.StartDate == DateTime.MinValue)
            {
                AddParameter("@start_datetime", SqlDbType.DateTime, 8);
            }
            else
            {
                AddParameter("@start_datetime", taskInfo.StartDate);
            }
            if (taskInfo.DueDate == DateTime.MinValue)
            {
                AddParameter("@due_datetime", SqlDbType.DateTime, 8);
            }
            else
            {
                AddParameter("@due_datetime", taskInfo.DueDate);
            }
            AddParameter("@created_by_user_id", session.UserId);
            AddParameter("@modified_by_user_id", session.UserId);
            AddParameter("@is_private", taskInfo.IsPrivate);

            // The sequence id and the iCal recurrence text are sent only for a repeating task;
            // @repeatStr is always sent and holds "0" for a plain task.
            if (repeatingSeqId != UtilsConstants.NotAvailable)
                AddParameter("@repeatingSequenceId", repeatingSeqId);
            else
                AddParameter("@repeatingSequenceId", SqlDbType.Int, 4);

            if (repeatingSeqId != UtilsConstants.NotAvailable)
                AddParameter("@repeatInfoText", taskInfo.Recurrence?.ToICalString() ?? string.Empty, 200);
            else
                AddParameter("@repeatInfoText", SqlDbType.VarChar, 200);

            AddParameter("@repeatStr", strRepeat, 2048);
            AddOutputParameter("@task_id", SqlDbType.Int, 4);
            AddOutputParameter("@modifiedTime", SqlDbType.DateTime, 8);
            // A null or empty assignment list takes the type-only overload; otherwise the
            // comma-separated ids are sent, up to 1024 characters.
            if (string.IsNullOrEmpty(taskInfo.TaskAssignments))
            {
                AddParameter("@assignments", SqlDbType.VarChar, 200);
            }
            else
            {
                AddParameter("@assignments", taskInfo.TaskAssignments, 1024);
            }
            ExecuteNonQuery();
            // Both output values are read right after the call, and the id decides whether the
            // reminder step runs.
            modifiedTime = (DateTime)GetParameterValue("@modifiedTime");
            int taskId = (int)GetParameterValue("@task_id");
            if (taskId > 0)
            {
                taskInfo.TaskId = taskId;
                if (taskInfo.IsReminderSelected)
                {   // if reminder is set, save it to OCReminders
                    InsertTaskReminder(taskInfo, session.UserId, session.UserTzInfo, session.ServerTzInfo);
                }

            }
            return taskId;
        }

        /// <summary>
        /// Stores one reminder for the task and returns 0. Any failure, including a missing login
        /// session, is rethrown as a Database OCException. The login session is loaded for userId,
        /// and its time zone is used for the UTC conversion.
        /// </summary>
        public int InsertTaskReminder(TaskInfo taskInfo, int userId, TimeZoneInfo userTz, TimeZoneInfo serverTz)
        {
            int reminderStatus;
            try
            {
                ReminderDB reminderDB = new ReminderDB();
                ProfileDB profileDB = new ProfileDB();
                ConfigureInfo session = profileDB.GetLoginSession(userId);
                // When there is no start date, the due date is used instead and is also written
                // back into taskInfo.StartDate, so callers see that change. RemindAtDatetime is
                // subtracted as an offset: a 10:00 start with a 15-minute offset gives a 09:45
                // reminder.
                DateTime startDateTime; startDateTime = ((taskInfo.StartDate != DateTime.MinValue) ? taskInfo.StartDate : taskInfo.StartDate = taskInfo.DueDate);
                DateTime remindAt = startDateTime - taskInfo.RemindAtDatetime;
                DateTime remindAtUtc = remindAt.ConvertToUtc(session.UserTzInfo);
                string reminderMessage = GetReminderMessage(taskInfo.Subject, taskInfo.DueDate.ConvertToUserTz(session));
                // Only the exact text "Remind Me" suppresses mail ("N"); any other WhoToRemind
                // value, including an empty one, sends "Y".
                string sendMail = taskInfo.WhoToRemind == "Remind Me" ? "N" : "Y";
                reminderDB.InsReminderFromApplications(userId, reminderMessage, Constants.ApplicationType.Tasks,
                            taskInfo.TaskId, sendMail, remindAt, remindAtUtc, serverTz);
                reminderStatus = 0;

            }
            catch (Exception ex)
            {
                throw new OCException(ExceptionType.Database, ex);
            }
            return reminderStatus;
        }

        /// <summary>
        /// For example, the subject "Report" gives "Task - Report is due on ", then the date in
        /// MediumDateFormat, then a final period. InsertTaskReminder passes the due date converted
        /// to the user's time zone.
        /// </summary>
        private string GetReminderMessage(string subject, DateTime startDatetime)
        {
            return "Task - " + subject + " is due on " + startDatetime.ToString(DateTimeConst.MediumDateFormat) + ".";
        }

        /// <summary>
        /// Asks the recurrence for its dates, anchored on DueDate, or on StartDate when no due date
        /// is set. When neither date is set, DueDate is first set to DateTime.Now on the passed
        /// object. Recurrence must be non-null; InsertTask only reaches this call after checking
        /// that.
        /// </summary>
        public static ArrayList GetRecurringDates(TaskInfo taskInfo)
        {
            if (taskInfo.StartDate == DateTime.MinValue && taskInfo.DueDate == DateTime.MinValue)
            {
                taskInfo.DueDate = DateTime.Now;
            }
            return taskInfo.Recurrence.GetRecurringDates(taskInfo.DueDate == DateTime.MinValue ? taskInfo.StartDate : taskInfo.DueDate);
        }
        /// <summary>
        /// Updates task single field value
        /// </summary>
        /// <param name="taskId">
        /// </param>
        /// <param name="fieldId">
        /// </param>
        /// <param name="fieldValue">
        /// </param>
        /// <param name="modifiedUserId">
        /// </param>
        public void UpdateTaskSingleField(int taskId, int fieldId, string fieldValue, int modifiedUserId)
        {
            // The fieldId decides which field the procedure changes. Only an exactly empty string
            // takes the type-only NVarChar overload; a null value goes through the ordinary
            // overload.
            SetSPCommand("UpdTaskFieldValueSP");
            AddParameter("@taskId", taskId);
            AddParameter("@field_id", fieldId);
            if (fieldValue == "")
            {
                AddParameter("@field_value", SqlDbType.NVarChar, 80);
            }
            else
            {
                AddParameter("@field_value", fieldValue);
            }
            AddParameter("@modifiedUserId", modifiedUserId);
            ExecuteNonQuery();
        }

        /// <summary>
        /// Update sub task status weather it is complete or incomplete
        /// This Method is used in calendar events and Day View screen, when the status of the sub task changed
        /// The set values are subtaskid, status and modified userId
        /// </summary>
        public void UpdateSubTaskByTaskId(int subtaskId, int status, ConfigureInfo session)
        {
            // Changes only the status and the modifying user of one subtask, with status sent as
            // an int.
            SetSPCommand("UpdSubTasksByTaskIdSP");
            AddParameter("@sub_task_id", subtaskId);
            AddParameter("@status", status);
            AddParameter("@modified_user_id", session.UserId);
            ExecuteNonQuery();
        }

        public void DeleteSubTask(int subTaskId)
        {
            // Removes one subtask by its own id, whichever task it belongs to.
            SetSPCommand("DeleteSubTaskByTaskId");
            AddParameter("@sub_task_id", subTaskId);
            ExecuteNonQuery();
        }

        /// <summary>
        /// Project names come back with "~^~" between path parts and are rewritten with the U+21D2
        /// double arrow for display, so "A~^~B" becomes "A⇒B". The rows are edited in place in the
        /// table that is returned.
        /// </summary>
        public DataTable GetProjectsListByAccountId(int userId, int groupId)
        {
            SetSPDataAdapter("GetTaskProjectsRistrictedListByAccountIdSP");
            AddParameter("@user_id", userId);
            AddParameter("@group_id", groupId);
            DataTable fdt = Fill().Tables[0];
            foreach (DataRow dr in fdt.Rows)
            {
                dr["Name"] = dr["Name"].ToString().Replace("~^~", "\u21D2");
            }
            return fdt;
        }

        /// <summary>
        /// Returns the group's tags for one object type as a raw table; GetApplicationTags wraps
        /// it.
        /// </summary>
        public DataTable GetApplicationTagList(int groupId, int objectTypeId)
        {
            SetSPDataAdapter("GetTagApplicationListSP");
            AddParameter("@groupId", groupId);
            AddParameter("@objectTypeId", objectTypeId);
            return Fill().Tables[0];
        }

        /// <summary>
        /// Wraps each row of GetApplicationTagList as a TagInfo in table order; an empty table
        /// gives an empty list.
        /// </summary>
        public List<TagInfo> GetApplicationTags(int groupId, int objectTypeId)
        {
            var tags = new List<TagInfo>();
            DataTable dt = GetApplicationTagList(groupId, objectTypeId);
            foreach (DataRow dr in dt.Rows)
            {
                tags.Add(new TagInfo(dr));
            }
            return tags;
        }

        /// <summary>
        /// Returns the tag rows linked to one object of the given type.
        /// </summary>
        public DataTable GetLinkedTagList(int objectTypeId, int objectId)
        {
            SetSPDataAdapter("GetTagApplicationLinkListSP");
            AddParameter("@objectId", objectId);
            AddParameter("@objectTypeId", objectTypeId);
            return Fill().Tables[0];
        }

        /// <summary>
        /// Turns each row of GetLinkedTagList into a TagInfo in table order.
        /// </summary>
        public List<TagInfo> GetLinkedTagInfoList(int objectTypeId, int objectId)
        {
            var tags = new List<TagInfo>();
            var dt = GetLinkedTagList(objectTypeId, objectId);
            foreach (DataRow dr in dt.Rows)
            {
                tags.Add(new TagInfo(dr));
            }
            return tags;
        }

        /// <summary>
        /// Sends the tag id and the tag name together with the object and the group to the link
        /// procedure.
        /// </summary>
        public void InsTagInfo(BusinessLayer.Framework.TagInfo tagInfo, int objectTypeId, int objectId, int groupId)
        {
            SetSPDataAdapter("InsTagApplicationLinkSP");
            AddParameter("@objectTypeId", objectTypeId);
            AddParameter("@objectId", objectId);
            AddParameter("@tagId", tagInfo.TagId);
            AddParameter("@tagName", tagInfo.TagName);
            AddParameter("@groupId", groupId);
            ExecuteNonQuery();
        }

        /// <summary>
        /// Removes one tag from one object; DeleteAllTagObjectLinks at the end of the class clears
        /// every tag of an object.
        /// </summary>
        public void DeleteTagObjectLink(int objectTypeId, int objectId, int tagId)
        {
            SetSPDataAdapter("DelApplicationTagLinkListSP");
            AddParameter("@objectTypeId", objectTypeId);
            AddParameter("@objectId", objectId);
            AddParameter("@tagId", tagId);
            ExecuteNonQuery();
        }

        /// <summary>
        /// Returns the raw clock rows for one object and user; GetExistingClockValue runs the same
        /// procedure but reads only the start time.
        /// </summary>
        public DataTable GetCurrentTimerValuesFromDb(int taskId, int object_type_id, int userId)
        {
            SetSPDataAdapter("GetClockValuesSp");
            AddParameter("@object_id", taskId);
            AddParameter("@object_type_id", object_type_id);
            AddParameter("@user_id", userId);
            return Fill().Tables[0];
        }


        /// <summary>
        /// Lists the clocks of a user within a group, one ClockDetailsInfo per row in view order.
        /// </summary>
        public List<ClockDetailsInfo> GetClockObjectValue(int userId, int groupid)
        {
            SetSPDataAdapter("GetTaskClockObjectIdSP");
            AddParameter("@user_id", userId);
            AddParameter("@group_id", groupid);
            DataView dv = Fill().Tables[0].DefaultView;
            List<ClockDetailsInfo> clockDetailsInfo = new List<ClockDetailsInfo>();
            foreach (DataRowView drv in dv)
            {
                DataRow dr = drv.Row;
                ClockDetailsInfo clockValue = new ClockDetailsInfo(dr);
                clockDetailsInfo.Add(clockValue);
            }
            return clockDetailsInfo;
        }

        /// <summary>
        /// Reads Start_Datetime from the first row and falls back to new DateTime(), which equals
        /// DateTime.MinValue, when the value is null. An empty table makes Rows[0] throw.
        /// </summary>
        public DateTime GetExistingClockValue(int taskId, int object_type_id, int userId)
        {
            SetSPDataAdapter("GetClockValuesSp");
            AddParameter("@object_id", taskId);
            AddParameter("@object_type_id", object_type_id);
            AddParameter("@user_id", userId);
            DataTable dt = Fill().Tables[0];
            return dt.Rows[0].SafeDbDateTime("Start_Datetime", new DateTime());
        }

        /// <summary>
        /// Deletes the clock that matches the object, object type, user and group.
        /// </summary>
        public void DeleteClockByObjectDetails(int userId, int groupId, int objectId, int objectTypeId)
        {
            SetSPCommand("DeleteClockbyObjectDetails");
            AddParameter("@object_id", objectId);
            AddParameter("@object_type_id", objectTypeId);
            AddParameter("@user_id", userId);
            AddParameter("@group_id", groupId);
            ExecuteNonQuery();
        }
        public void InsClockValue(int taskId, int objectTypeId, int userId, ConfigureInfo session)
        {
            SetSPCommand("InsClockValueSp");
            AddParameter("@object_id", taskId);
            AddParameter("@object_type_id", objectTypeId);
            AddParameter("@user_id", userId);
            AddParameter("@group_id", session.GroupId);
            AddParameter("@is_clock_exist", true);
            ExecuteNonQuery();
        }

        public void InsTaskProperties(string properties)
        {
            SetSPCommand("InsTaskFieldProperties");
            AddParameter("@properties", properties);
            AddParameter("@version", 4);
            AddParameter("@group_id", SessionSettings.GroupId);
            AddParameter("@created_by_user_id", SessionSettings.UserId);
            AddParameter("@modified_user_id", SessionSettings.UserId);
            ExecuteNonQuery();
        }

        /// <summary>
        /// Sends the session user as both creator and modifier, in the same way as
        /// InsTaskProperties.
        /// </summary>
        public void UpdateTaskProperties(string properties, ConfigureInfo session)
        {
            SetSPCommand("UpdTaskFieldPropertiesSP");
            AddParameter("@properties", properties);
            AddParameter("@version", 4);
            AddParameter("@group_id", session.GroupId);
            AddParameter("@created_by_user_id", session.UserId);
            AddParameter("@modified_user_id", session.UserId);
            ExecuteNonQuery();
        }

        /// <summary>
        /// Builds a TaskFieldPropertiesInfo from the group's rows. With several rows the last one
        /// wins, and with none a default-constructed instance is returned rather than null.
        /// </summary>
        public TaskFieldPropertiesInfo GetTaskPropertiesByGroupId(int groupId)
        {
            SetSPDataAdapter("GetTaskFieldPropertiesByGroupId");
            AddParameter("@group_id", groupId);
            DataView dv = Fill().Tables[0].DefaultView;
            TaskFieldPropertiesInfo taskFieldPropertiesInfo = new TaskFieldPropertiesInfo();
            foreach (DataRowView drv in dv)
            {
                DataRow dr = drv.Row;
                taskFieldPropertiesInfo = new TaskFieldPropertiesInfo(dr);
            }
            return taskFieldPropertiesInfo;
        }


        /// <summary>
        /// One StatusType per row in table order; PopulateNewTaskStatus also uses this list.
        /// </summary>
        public List<StatusType> GetTaskStatusValues(int groupId)
        {
            SetSPDataAdapter("GetTaskStatusValuesSP");
            AddParameter("@group_id", groupId);
            DataTable dt = Fill().Tables[0];
            List<StatusType> statusTypeList = new List<StatusType>();
            foreach (DataRow dataRow in dt.Rows)
            {
                StatusType statusType = new StatusType(dataRow);
                statusTypeList.Add(statusType);
            }
            return statusTypeList;
        }

        /// <summary>
        /// One TaskType per row in table order; PopulateTaskTypes also uses this list.
        /// </summary>
        public List<TaskType> GetTaskTypeValues(int groupId)
        {
            SetSPDataAdapter("GetTaskTypeValuesSP");
            AddParameter("@group_id", groupId);
            DataTable dt = Fill().Tables[0];
            List<TaskType> taskTypesList = new List<TaskType>();
            foreach (DataRow dataRow in dt.Rows)
            {
                TaskType taskType = new TaskType(dataRow);
                taskTypesList.Add(taskType);
            }
            return taskTypesList;
        }

        public int InsertTaskStatusTypes(int groupId, int categoryId, string name)
        {
            SetSPCommand("InsTaskStatusValuesSP");
            AddParameter("@category_id", categoryId);
            AddParameter("@group_id", groupId);
            AddParameter("@name", name);
            AddOutputParameter("@status_id", SqlDbType.Int, 4);
            ExecuteNonQuery();
            return (int)GetParameterValue("@status_id");
        }

        public int InsertTaskTypes(int groupId, string name)
        {
            SetSPCommand("InsTaskTypesValuesSP");
            AddParameter("@group_Id", groupId);
            AddParameter("@name", name);
            AddOutputParameter("@task_type_id", SqlDbType.Int, 4);
            ExecuteNonQuery();
            return (int)GetParameterValue("@task_type_id");
        }

        /// <summary>
        /// Sends a new value for one item of the list selected by fieldType in the group.
        /// </summary>
        public void UpdateTaskFieldsTypes(int groupId, int fieldType, int fieldId, string value)
        {
            SetSPCommand("UpdTaskFieldListValuesSP");
            AddParameter("@groupId", groupId);
            AddParameter("@fieldType", fieldType);
            AddParameter("@fieldId", fieldId);
            AddParameter("@value", value);
            ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes one item of the list selected by fieldType for the group.
        /// </summary>
        public void DeleteTaskFieldTypes(int groupId, int fieldId, int fieldType)
        {
            SetSPCommand("DelTaskFieldTypesSP");
            AddParameter("@group_id", groupId);
            AddParameter("@field_type", fieldType);
            AddParameter("@field_id", fieldId);
            ExecuteNonQuery();
        }


        /// <summary>
        /// Reads sort_type from the first row as a string. A DBNull gives an empty string through
        /// Convert.ToString, but an empty table throws.
        /// </summary>
        public string GetTaskFieldOrder(int groupId, int fieldType)
        {
            string sortStatus = string.Empty;
            SetSPDataAdapter("GetTaskFieldsOrderSP");
            AddParameter("@group_id", groupId);
            AddParameter("@field_type", fieldType);
            DataRow dr = Fill().Tables[0].Rows[0];
            sortStatus = Convert.ToString(dr["sort_type"]);
            return sortStatus;
        }

        /// <summary>
        /// Task list and Task types Column ordering method is called in this method
        /// Firstly, the reset for sort type will be set in group table from UpdTaskListTypesSP method
        /// Then, UpdTaskFieldValueSP will execute when the column is dragged
        /// The column position for the primary and normal fields will be saved
        /// </summary>
        /// <param name="groupId"> </param>
        /// <param name="fieldType"> </param>
        /// <param name="fieldId"> </param>
        /// <param name="orderValue"> </param>
        public void UpdateTaskTypes(int groupId, int fieldType, int fieldId, int orderValue)
        {
            // The single procedure call runs inside its own transaction. Success commits; any
            // exception rolls back and is rethrown wrapped as a Database OCException; Close runs
            // in both cases.
            InitTransaction();
            SetSPCommand("UpdTaskListTypesSP");
            AddParameter("@groupId", groupId);
            AddParameter("@fieldType", fieldType);
            AddParameter("@fieldId", fieldId);
            AddParameter("@order_value", orderValue);
            try
            {
                ExecuteNonQuery();
                Commit();
            }
            catch (Exception exception)
            {
                Rollback();
                throw new OCException(ExceptionType.Database, exception);
            }
            finally
            {
                Close();
            }
        }

        /// <param name="groupId">The group id</param>
        /// <param name="fieldType">Type Of the field</param>
        /// <param name="fieldId">Id Of the field</param>
        /// <param name="isDefault">If the field is default or not</param>    
        /// <param name="categoryValue">This has application only in the case of Status type, to save the category id of status</param>
        /// <param name="sortOrderValue">ORder by value is just in case of task status items as they are locked for their positions</param>  
        private void UpdateTaskStatusAndTypes(int groupId, int fieldType, int fieldId, bool isDefault, int categoryValue,
                                              string sortOrderValue)
        {
            // Shared by UpdateTaskStatusDefaults and UpdateTaskTypeDefaults, which differ only in
            // the fieldType and categoryValue they pass.
            SetSPCommand("UpdTaskStatusAndTypesSP");
            AddParameter("@groupId", groupId);
            AddParameter("@fieldType", fieldType);
            AddParameter("@fieldId", fieldId);
            AddParameter("@is_default", isDefault);
            AddParameter("@sortValue", sortOrderValue);
            AddParameter("@categoryValue", categoryValue);
            ExecuteNonQuery();
        }

        public void UpdateTaskStatusDefaults(int groupId, int fieldId, bool isDefault, int categoryValue,
                                             string sortOrderValue)
        {
            // Fixes fieldType to the Status attribute and forwards the caller's category.
            UpdateTaskStatusAndTypes(groupId, (int)TaskAttributes.TaskAttributeNames.Status, fieldId, isDefault,
                                     categoryValue, sortOrderValue);
        }

        public void UpdateTaskTypeDefaults(int groupId, int fieldId, bool isDefault, string sortOrderValue)
        {
            // Fixes fieldType to the TaskType attribute and sends -1 for categoryValue.
            UpdateTaskStatusAndTypes(groupId, (int)TaskAttributes.TaskAttributeNames.TaskType, fieldId, isDefault, -1,
                                     sortOrderValue);
        }

        public void ChkTaskFieldsPopulated(int groupId)
        {
            // Runs the population check procedure for the group; nothing is returned to the
            // caller.
            SetSPCommand("ChkTaskFieldsPopulatedSP");
            AddParameter("@group_id", groupId);
            ExecuteNonQuery();
        }

        public void UpdateTaskRegardingField(int taskId, int objTypeId, int objId, int userId, int groupId)
        {
            // Points the task's regarding link at object objId of type objTypeId, stamped with the
            // modifying user and the group.
            SetSPCommand("UpdTaskRegardingValueSP");
            AddParameter("@taskId", taskId);
            AddParameter("@objTypeId", objTypeId);
            AddParameter("@objId", objId);
            AddParameter("@modifiedByUserId", userId);
            AddParameter("@groupId", groupId);
            ExecuteNonQuery();
        }

        /// <summary>
        /// Returns every result table of the recurring-task procedure unfiltered; the procedure
        /// takes no parameters.
        /// </summary>
        public DataSet GetRepeatingTasksInfo()
        {
            SetSPDataAdapter("GetTaskRecurringTasksSP");
            return Fill();
        }

        /// <summary>
        /// Passes sqlStr unchanged as the procedure's only parameter.
        /// </summary>
        public void UpdateTaskRecurringString(string sqlStr)
        {
            SetSPDataAdapter("UpdTaskRecStringSP");
            AddParameter("@sqlStr", sqlStr);
            ExecuteNonQuery();
        }

        public DBConstants.ReturnValue UpdateTask(TaskInfo taskInfo, string docIdList, string remDocIdList,
                                      ConfigureInfo session, ref DateTime lastUpdatedTime)
        {
            DBConstants.ReturnValue returnValue;
            try
            {
                SetSPCommand("UpdTaskSP");
                AddParameter("@taskId", taskInfo.TaskId);
                AddParameter("@taskOwnerId", taskInfo.TaskOwnerId);
                // Type and status are left unset only when they equal NotAvailable, while priority
                // is left unset for any value of zero or less. The dates use MinValue as their
                // unset marker.
                if (taskInfo.TaskTypeId == UtilsConstants.NotAvailable)
                {
                    AddParameter("@taskType", SqlDbType.Int, 4);
                }
                else
                {
                    AddParameter("@taskType", taskInfo.TaskTypeId);
                }
                if (taskInfo.PriorityId > 0)
                {
                    AddParameter("@taskPriority", taskInfo.PriorityId);
                }
                else
                {
                    AddParameter("@taskPriority", SqlDbType.Int, 4);
                }
                if (taskInfo.StatusId == UtilsConstants.NotAvailable)
                {
                    AddParameter("@taskStatus", SqlDbType.Int, 4);
                }
                else
                {
                    AddParameter("@taskStatus", taskInfo.StatusId);
                }
                if (taskInfo.DueDate == DateTime.MinValue)
                    AddParameter("@dueDate", SqlDbType.DateTime, 8);
                else
                    AddParameter("@dueDate", taskInfo.DueDate);

                if (taskInfo.StartDate == DateTime.MinValue)
                    AddParameter("@startDate", SqlDbType.DateTime, 8);
                else
                    AddParameter("@startDate", taskInfo.StartDate);
                AddParameter("@isPrivate", taskInfo.IsPrivate);
                AddParameter("@subject", taskInfo.Subject, 255);
                AddParameter("@description", taskInfo.Description, 4000);
                AddParameter("@parentObjectType", taskInfo.ParentObjectType);
                AddParameter("@parentId", taskInfo.ParentObjectId);
                AddParameter("@modifiedByUserId", session.UserId);
                AddParameter("@groupId", session.GroupId);
                // Unlike InsertTask, assignments are always sent as a value; PromoteTaskAccess
                // below also needs TaskAssignments to be non-null.
                AddParameter("@assignments", taskInfo.TaskAssignments, 1024);
                AddOutputParameter("@returnValue", SqlDbType.Int, 4);
                AddOutputParameter("@lastUpdatedTime", SqlDbType.DateTime, 8);
                ExecuteNonQuery();
                returnValue = (DBConstants.ReturnValue)GetParameterValue("@returnValue");
                lastUpdatedTime = (DateTime)GetParameterValue("@lastUpdatedTime");
                if (returnValue == DBConstants.ReturnValue.Success)
                {
                    // now cancel all reminders for the given task in OCReminders
                    new ReminderDB().DelReminderFromApplications(Constants.ApplicationType.Tasks, taskInfo.TaskId);
                }

                // Manage documents
                DocumentDB docDB = new DocumentDB();
                // Each list is skipped when it is null, empty or the literal text "null". status
                // keeps only the last result, so when both lists are given only the removal result
                // is checked. When neither is given, the initial 0 is compared against Success.
                ReturnStatus status = 0;
                if (docIdList != null && docIdList != "null" && docIdList != string.Empty)
                {
                    status = docDB.MarkDocumentActive(docIdList, taskInfo.TaskId, session.UserId, session.GroupId);
                }
                if (remDocIdList != null && remDocIdList != "null" && remDocIdList != string.Empty)
                {
                    status = docDB.RemoveAttachments(remDocIdList);
                }
                if (status != ReturnStatus.Success) throw new OCException(ExceptionType.Module, "Cannot upload or remove file");
            }
            catch (Exception ex)
            {
                throw new OCException(ExceptionType.Database, ex);
            }

            // Runs after the try block and outside its wrapping, so its exceptions reach the
            // caller without being wrapped.
            PromoteTaskAccess(taskInfo, session.UserId, session.GroupId);
            return returnValue;
        }

        /// <summary>
        /// Gives each assignee other than the owner read, write and append without delete, matching
        /// the assignee tier of SetAccessPermission. Entries that are blank after trimming are
        /// skipped; every other entry must parse as an integer. For example, "4, ,9" promotes users
        /// 4 and 9, while "x" makes Convert.ToInt32 throw.
        /// </summary>
        private void PromoteTaskAccess(TaskInfo taskInfo, int currentUserId, int groupId)
        {
            string[] assignments = taskInfo.TaskAssignments.Split(",".ToCharArray());
            int assignedUserId;
            var sodb = new SecurityObjectDB();
            foreach (string assignee in assignments)
            {
                if (assignee.Trim() == string.Empty)
                    continue;
                assignedUserId = Convert.ToInt32(assignee);
                if (assignedUserId == taskInfo.TaskOwnerId)
                    continue;
                sodb.PromoteUsers(BusinessConstants.ObjectType.Task, taskInfo.TaskId, assignedUserId, groupId,
                    true, true, true, false, currentUserId);
            }
        }
        /// <summary>
        /// remove the given task and its attached documents
        /// </summary>
        /// <param name="taskId">the task id</param>
        public DBConstants.ReturnValue DeleteTask(int taskId, DBConstants.ProcessWhichEvent whichEvent, bool isRestricted, int userId, int groupId, bool isAdmin)
        {
            // Deletes the task and its active attachments inside one transaction on this instance.
            // The attachment ids are looked up first, outside the transaction, with object type 21
            // and the Active status. After DelTaskSP runs, the attachments are removed; a failed
            // removal throws and triggers Rollback. The method returns Success or throws a
            // Database OCException.
            DocumentDB docDB = new DocumentDB();
            string docIdList = docDB.GetItemDocs(taskId, 21,
                                              (int)ItemStatus.Active);

            // need to begin a transaction
            InitTransaction(IsolationLevel.ReadUncommitted);
            try
            {
                SetSPCommand("DelTaskSP");
                AddParameter("@taskId", taskId);
                AddParameter("@whichEvent", (int)whichEvent);
                AddParameter("@isRestricted", isRestricted);
                AddParameter("@userId", userId);
                AddParameter("@groupId", groupId);
                ExecuteNonQuery();

                // Manage documents
                ReturnStatus status = 0;
                // Uses the same rule as UpdateTask: null, empty or "null" lists are skipped, and
                // then the status, still 0 in that case, is compared against Success.
                if (docIdList != null && docIdList != "null" && docIdList != string.Empty)
                {
                    status = docDB.RemoveAttachments(docIdList);
                }
                if (status != ReturnStatus.Success) throw new OCException(ExceptionType.Module, "Cannot remove document");
                Commit();
            }
            catch (Exception exception)
            {
                Rollback();
                throw new OCException(ExceptionType.Database, exception);
            }
            finally
            {
                Close();
            }
            return DBConstants.ReturnValue.Success;
        }

        /// <summary>
        /// A null list returns Failure without starting a transaction; an empty list commits
        /// nothing and returns Success. Ids are deleted in list order through the single-id
        /// overload, which makes its own transaction calls on this instance. The first exception
        /// stops the loop, triggers Rollback here and is rethrown wrapped.
        /// </summary>
        public DBConstants.ReturnValue DeleteTask(List<int> taskIds, DBConstants.ProcessWhichEvent whichEvent, bool isRestricted,
                                      int userId, int groupId, bool isAdmin)
        {
            if (taskIds == null) return DBConstants.ReturnValue.Failure;
            // need to begin a transaction
            InitTransaction(IsolationLevel.ReadUncommitted);
            try
            {
                foreach (int taskId in taskIds)
                {
                    DeleteTask(taskId, whichEvent, isRestricted, userId, groupId, isAdmin);
                }
                Commit();
            }
            catch (Exception exception)
            {
                Rollback();
                throw new OCException(ExceptionType.Database, exception);
            }
            finally
            {
                Close();
            }
            return DBConstants.ReturnValue.Success;
        }

        /// <summary>
        /// Applies one status category to every id in list order inside a transaction, with the
        /// same null, empty and failure handling as the bulk DeleteTask.
        /// </summary>
        public DBConstants.ReturnValue ChangeTaskStatus(Task.TaskStatusCategory taskCategory, List<int> taskIds, int userId)
        {
            if (taskIds == null) return DBConstants.ReturnValue.Failure;
            // need to begin a transaction

            InitTransaction(IsolationLevel.ReadUncommitted);
            try
            {
                foreach (int taskId in taskIds)
                {
                    UpdateTaskStatus(taskCategory, userId, taskId);
                }
                Commit();
            }
            catch (Exception exception)
            {
                Rollback();
                throw new OCException(ExceptionType.Database, exception);
            }
            finally
            {
                Close();
            }
            return DBConstants.ReturnValue.Success;
        }

        /// <summary>
        /// update task status
        /// </summary>
        /// <param name="taskCategory">new task status</param>
        /// <param name="userId">caller</param>
        /// <param name="taskId">id of the task</param>
        public void UpdateTaskStatus(Task.TaskStatusCategory taskCategory, int userId, int taskId)
        {
            // Sets the status by category rather than by status id, and always sends the current
            // UTC time as @completionDate, whatever the category.
            SetSPCommand("UpdTaskStatusSP");
            AddParameter("@taskId", taskId);
            AddParameter("@statusCategoryId", (int)taskCategory);
            AddParameter("@completionDate", DateTime.UtcNow);
            AddParameter("@modifiedByUserId", userId);
            ExecuteNonQuery();
        }

        /// <summary>
        /// Loads the filtered task table, and after SecurityObjectDB.SetPermissionOnDataSet
        /// processes it, reads accessRead, accessWrite, accessAppend and accessDelete from each
        /// row. A row is kept only if it passes three switches. showOnlyMyAssigned drops tasks that
        /// are not assigned to the session user. showNoRead set to false drops unreadable rows.
        /// showPrivateTasksWithGroupTasks set to false drops private tasks unless groupScope is
        /// GroupObjects.
        /// </summary>
        public TaskInfo[] GetTasks(Task.TaskFilter taskFilter, GroupSelection groupScope, BusinessConstants.ObjectType oType,
                                   int objectId, bool showMyTask, bool showOnlyMyAssigned, bool showNoRead, bool showPrivateTasksWithGroupTasks,
                                   int limitRows, ConfigureInfo session)
        {
            DataTable dt = GetTaskTable(taskFilter, groupScope, oType, objectId, showMyTask, limitRows, session);
            var sodb = new SecurityObjectDB();
            sodb.SetPermissionOnDataSet(ref dt, BusinessConstants.ObjectType.Task, "task_id", "task_owner_id", "group_id", groupScope,
                session, "assignees");
            int j = 0;
            List<TaskInfo> tasks = new List<TaskInfo>();
            // The group's licensed users are fetched once, sorted by name, and reused for every
            // row's assignee lookup.
            List<UserInfo> users = new UserDB().GetUsersByGroup(SortByName.ASC, session.GroupId, UserType.Licensed, null);
            foreach (DataRow dr in dt.Rows)
            {
                if (showOnlyMyAssigned && !IsAssignedToUser(session.UserId, dr["assignees"]))
                    continue;
                if (!showNoRead && !(bool)dr["accessRead"])
                    continue;
                if (!showPrivateTasksWithGroupTasks && groupScope != GroupSelection.GroupObjects
                    && Convert.ToBoolean(dr["is_private"]))
                    continue;

                TaskInfo taskInfo = new TaskInfo(dr);
                taskInfo.AssignedUsers = SetAssignedTo(taskInfo.TaskAssignments, users);

                taskInfo.SetAccess((bool)dr["accessRead"],
                                   (bool)dr["accessWrite"],
                                   (bool)dr["accessAppend"],
                                   (bool)dr["accessDelete"]);
                tasks.Add(taskInfo);
                j++;
            }
            // j equals the number of kept tasks, so the returned array holds all of them in table
            // order.
            TaskInfo[] bigTasks = tasks.ToArray();
            TaskInfo[] tasksInfo = new TaskInfo[j];
            Array.Copy(bigTasks, tasksInfo, j);
            return tasksInfo;
        }

        /// <summary>
        /// Maps a comma-separated id list to users in the order of the ids. Entries are trimmed,
        /// ids with no matching user are dropped, and a repeated id repeats its user. For example,
        /// "4, 7,99" with users 4 and 7 gives [4, 7]. ids must be non-null.
        /// </summary>
        public List<UserInfo> SetAssignedTo(String ids, List<UserInfo> userInfoList)
        {
            var assignedUsers = new List<UserInfo>();
            string[] stringIds = ids.Split(",".ToCharArray());

            foreach (string stringId in stringIds)
            {
                foreach (UserInfo userInfo in userInfoList)
                {
                    if (userInfo.UserId.ToString() == stringId.Trim())
                    {
                        assignedUsers.Add(userInfo);
                        break;
                    }
                }
            }
            return assignedUsers;
        }

        private DataTable GetTaskTable(Task.TaskFilter taskFilter, GroupSelection gsel, BusinessConstants.ObjectType oType, int objectId,
                                       bool showMyTask, int limitRows, ConfigureInfo session)
        {
            // The text from GetFilterString is sent as a SQL fragment of up to 255 characters,
            // along with scope, object, showMyTask, the accessing user and group, and the row
            // limit. Only the first result table is used.
            SetSPDataAdapter("GetTasksFilteredSP");
            AddParameter("@objectTypeId", (int)oType);
            AddParameter("@objectId", objectId);
            AddParameter("@filter", GetFilterString(taskFilter, session.UserId), 255);
            AddParameter("@gsel", (int)gsel);
            AddParameter("@showMyTask", showMyTask);
            AddParameter("@accessUserId", session.UserId);
            AddParameter("@accessGroupId", session.GroupId);
            AddParameter("@limitRows", limitRows);
            DataTable dt = Fill().Tables[0];
            return dt;
        }

        /// <summary>
        /// Counts tasks per value of the field fieldId. A userId of NotAvailable sends the
        /// type-only parameter instead. Each ChartInfo gets the value text, the task_count, which
        /// must be an int column, and its row position, so the third row gets index 2. With no
        /// result tables the list is empty.
        /// </summary>
        public List<ChartInfo> GetChartTaskCount(int userId, int groupId, int fieldId)
        {
            SetSPDataAdapter("GetChartTaskCountSP");
            if (userId != UtilsConstants.NotAvailable)
            {
                AddParameter("@userId", userId);
            }
            else
            {
                AddParameter("@userId", SqlDbType.Int, 4);
            }
            AddParameter("@groupId", groupId);
            AddParameter("@fieldId", fieldId);
            DataSet ds = Fill();
            var chartList = new List<ChartInfo>();
            if (ds.Tables.Count != 0)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    var chartInfo = new ChartInfo(dr["Value"].ToString(), (int)dr["task_count"],
                                                  ds.Tables[0].Rows.IndexOf(dr));
                    chartList.Add(chartInfo);
                }
            }
            return chartList;

        }

        /// <summary>
        /// Counts how many tasks each user is assigned to, using the comma-separated lists in the
        /// first column of the first table. It keeps the ten highest counts and names those users
        /// from the second table. For example, rows "3,5" and "5" give user 5 a count of 2 and user
        /// 3 a count of 1. Every entry must be numeric after trimming, because an empty entry makes
        /// Convert.ToInt32 throw.
        /// </summary>
        public List<ChartInfo> GetChartTaskAssigneesCount(int groupId)
        {
            SetSPDataAdapter("GetChartTaskAssigneesCountSP");
            AddParameter("@groupId", groupId);
            DataSet ds = Fill();
            var chartList = new List<ChartInfo>();
            foreach (DataRow dataRow in ds.Tables[0].Rows)
            {
                var assignedUserIds = dataRow[0].ToString().Split(new[] { ',' }).Select(p => p.Trim()).ToList();

                foreach (string userId in assignedUserIds)
                {
                    var chartInfo = chartList.Find(p => p.UserId == Convert.ToInt32(userId));
                    if (chartInfo != null)
                    {
                        chartInfo.Count++;
                    }
                    else
                    {
                        chartInfo = new ChartInfo(Convert.ToInt32(userId), 1);
                        chartList.Add(chartInfo);
                    }
                }
            }

            // OrderByDescending is stable, so users with equal counts keep the order in which they
            // were first seen before Take(10) cuts the list.
            var outputChartList = chartList.OrderByDescending(p => p.Count).Take(10).ToList();

            // Users outside the top ten are ignored here, and a kept user with no row in the
            // second table keeps whatever Name ChartInfo gave it.
            foreach (DataRow dataRow in ds.Tables[1].Rows)
            {
                ChartInfo chartInfo = outputChartList.Find(p => p.UserId == Convert.ToInt32(dataRow["userId"]));
                if (chartInfo != null)
                {
                    chartInfo.Name = dataRow["users"].ToString();
                }
            }

            return outputChartList;
        }

        /// <summary>
        /// DBNull means no assignees. Otherwise entries are trimmed before comparing, so user 12
        /// matches "4, 12". Any value that is neither DBNull nor a string fails the cast.
        /// </summary>
        public bool IsAssignedToUser(int userId, object assignments)
        {
            if (Convert.IsDBNull(assignments)) return false;
            foreach (string str in ((string)assignments).Split(",".ToCharArray()))
            {
                if (userId.ToString() == str.Trim())
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Builds a SQL condition over the t and ts aliases of the procedure's query. AllActivity,
        /// AllTasks and any unlisted filter give an empty string. The incomplete filter uses ISNULL
        /// with -1, so tasks with no status category count as incomplete. Only enum numbers and the
        /// int userId are inserted into the text.
        /// </summary>
        private string GetFilterString(Task.TaskFilter taskFilter, int userId)
        {
            string filter = string.Empty;
            switch (taskFilter)
            {
                case Task.TaskFilter.AllActivity:
                case Task.TaskFilter.AllTasks:
                    break;
                case Task.TaskFilter.IncompleteTasks:
                    filter = "ISNULL(ts.category_id, -1) <> " + (int)Task.TaskStatusCategory.Completed;
                    break;
                case Task.TaskFilter.CompletedTasks:
                    filter = "ISNULL(ts.category_id, -1) = " + (int)Task.TaskStatusCategory.Completed;
                    break;
                case Task.TaskFilter.HighPriority:
                    filter = "t.task_priority = " + (int)Task.TaskPriority.High;
                    break;
                case Task.TaskFilter.LowPriority:
                    filter = "t.task_priority = " + (int)Task.TaskPriority.Low;
                    break;
                case Task.TaskFilter.MediumPriority:
                    filter = "t.task_priority = " + (int)Task.TaskPriority.Medium;
                    break;
                case Task.TaskFilter.OtherPriority:
                    filter = "t.task_priority = " + (int)Task.TaskPriority.Others;
                    break;
                case Task.TaskFilter.Starred:
                    filter = $"t.task_id in (select object_id from starred where object_type_id = {(int)BusinessConstants.ObjectType.Task} and user_id = {userId})";
                    break;
            }
            return filter;
        }

        /// <summary>
        /// Builds a lookup DataSet of four tables in this order: TaskType, TaskStatus, TaskPriority
        /// and TaskFilter. Because it is static, it creates a fresh TaskDB through the
        /// parameterless constructor for the two group-specific lists.
        /// </summary>
        public static DataSet GetTaskStatics(int orgId)
        {
            var ds = new DataSet("TaskStatics");
            ds.Tables.Add(PopulateTaskTypes(orgId));
            ds.Tables.Add(PopulateNewTaskStatus(orgId));
            ds.Tables.Add(PopulateTaskPriorities());
            ds.Tables.Add(PopulateFilter());
            return ds;
        }

        /// <summary>
        /// Starts with one empty row whose id and name are both null, followed by the group's task
        /// types in table order.
        /// </summary>
        private static DataTable PopulateTaskTypes(int orgId)
        {
            var dt = new DataTable("TaskType");
            dt.Columns.Add(new DataColumn("id", Type.GetType("System.Int32")));
            dt.Columns.Add(new DataColumn("name", Type.GetType("System.String")));
            List<TaskType> taskTypes = new TaskDB().GetTaskTypeValues(orgId);
            DataRow dr = dt.NewRow();
            dt.Rows.Add(dr);
            foreach (TaskType taskType in taskTypes)
            {
                dr = dt.NewRow();
                dr["id"] = taskType.Id;
                dr["name"] = taskType.Value;
                dt.Rows.Add(dr);
            }

            return dt;

        }

        /// <summary>
        /// Lists every TaskPriority enum value with its display name, with no empty leading row.
        /// </summary>
        private static DataTable PopulateTaskPriorities()
        {
            var dt = new DataTable("TaskPriority");
            dt.Columns.Add(new DataColumn("id", Type.GetType("System.Int32")));
            dt.Columns.Add(new DataColumn("name", Type.GetType("System.String")));
            foreach (Task.TaskPriority taskPriority in Enum.GetValues(typeof(Task.TaskPriority)))
            {
                DataRow dr = dt.NewRow();
                dr["id"] = (int)taskPriority;
                dr["name"] = Task.GetTaskPriorityName(taskPriority);
                dt.Rows.Add(dr);
            }
            return dt;
        }

        /// <summary>
        /// Has the same shape as PopulateTaskTypes: an empty first row, then the group's status
        /// values.
        /// </summary>
        private static DataTable PopulateNewTaskStatus(int orgId)
        {
            var dt = new DataTable("TaskStatus");
            dt.Columns.Add(new DataColumn("id", Type.GetType("System.Int32")));
            dt.Columns.Add(new DataColumn("name", Type.GetType("System.String")));
            List<StatusType> statusTypes = new TaskDB().GetTaskStatusValues(orgId);
            DataRow dr = dt.NewRow();
            dt.Rows.Add(dr);
            foreach (StatusType statusType in statusTypes)
            {
                dr = dt.NewRow();
                dr["id"] = statusType.Id;
                dr["name"] = statusType.Value;
                dt.Rows.Add(dr);

            }
            return dt;
        }

        /// <summary>
        /// One row per TaskFilter value, named by GetTaskFilterName; AllActivity gets an empty
        /// name.
        /// </summary>
        private static DataTable PopulateFilter()
        {
            var dt = new DataTable("TaskFilter");
            dt.Columns.Add(new DataColumn("id", Type.GetType("System.Int32")));
            dt.Columns.Add(new DataColumn("name", Type.GetType("System.String")));
            foreach (Task.TaskFilter filter in Enum.GetValues(typeof(Task.TaskFilter)))
            {
                DataRow dr = dt.NewRow();
                dr["id"] = (int)filter;
                dr["name"] = GetTaskFilterName(filter);
                dt.Rows.Add(dr);
            }
            return dt;
        }

        /// <summary>
        /// Gives the display labels for the filters; any value not listed keeps the empty string.
        /// </summary>
        private static string GetTaskFilterName(Task.TaskFilter taskFilter)
        {
            string filter = string.Empty;
            switch (taskFilter)
            {
                case Task.TaskFilter.AllActivity:
                    filter = string.Empty;
                    break;
                case Task.TaskFilter.IncompleteTasks:
                    filter = "Incomplete Tasks";
                    break;
                case Task.TaskFilter.AllTasks:
                    filter = "All Tasks";
                    break;
                case Task.TaskFilter.CompletedTasks:
                    filter = "Completed Tasks";
                    break;
                case Task.TaskFilter.HighPriority:
                    filter = "High Priority";
                    break;
                case Task.TaskFilter.MediumPriority:
                    filter = "Medium Priority";
                    break;
                case Task.TaskFilter.LowPriority:
                    filter = "Low Priority";
                    break;
                case Task.TaskFilter.OtherPriority:
                    filter = "Other Priority";
                    break;
                case Task.TaskFilter.Starred:
                    filter = "Starred Tasks";
                    break;
            }
            return filter;
        }

        public TaskInfo GetTask(int taskId, int userId, bool isAdmin, ConfigureInfo configureInfo = null)
        {
            // Reads a task through a data reader and builds a TaskInfo from the first row's dates,
            // subject, status id and status name only. The dates are converted to the user's time
            // zone with configureInfo, and the reminder settings are fetched for the converted due
            // date. Returns null when there is no row. Otherwise admins and the owner get full
            // access and everyone else gets the SecurityObjectDB access, with no assignee tier
            // here.
            SetSPCommand("GetTaskSP");
            AddParameter("@taskId", taskId);
            SqlDataReader dr = ExecuteReader();
            TaskInfo taskInfo = null;
            DateTime reminderAtDateTime = DateTime.MinValue;
            while (dr.Read())
            {
                DateTime dueDate = (Convert.IsDBNull(dr["dueDate"]) ? DateTime.MinValue : Convert.ToDateTime(dr["dueDate"]).ConvertToUserTz(configureInfo));
                DateTime startDate = (Convert.IsDBNull(dr["startDate"]) ? DateTime.MinValue : Convert.ToDateTime(dr["startDate"]).ConvertToUserTz(configureInfo));
                // Get task application reminder info
                bool reminder = false;
                string whoToRemind = string.Empty, whenToRemind = string.Empty;
                ApplicationDB applicationDB = new ApplicationDB();
                applicationDB.GetApplicationReminderInfo(userId, taskId, dueDate, ref reminder, ref whoToRemind, ref whenToRemind, ref reminderAtDateTime,
                    (int)Constants.ApplicationType.Tasks, null);

                taskInfo = new TaskInfo
                {
                    DueDate = dueDate,
                    StartDate = startDate,
                    Subject = dr["subject"].ToString(),
                    StatusId = OCConvert.ReplaceDBNull(dr["taskStatus"], -1),
                    TaskStatusName = dr["statusName"].ToString(),
                    WhenToRemind = whenToRemind,
                    WhoToRemind = whoToRemind,
                };
                break;
            }
            if (taskInfo != null)
            {
                // Moves to the second result set and reads through it before the reader is closed.
                dr.NextResult();
                while (dr.Read())
                {
                    string providerObjectId = OCConvert.ReplaceDBNull(dr["regarding"], string.Empty);
                }
                dr.Close();

                if (isAdmin || taskInfo.TaskOwnerId == userId)
                {
                    taskInfo.SetAccess(true, true, true, true);
                }
                else
                {
                    SecurityObject securityObject =
                        new SecurityObjectDB().GetAccessInfo(taskInfo.GroupId, userId,
                                                             BusinessConstants.ObjectType.Task,
                                                             taskInfo.TaskId);
                    taskInfo.SetAccess(securityObject.AccessRead, securityObject.AccessWrite,
                                       securityObject.AccessAppend, securityObject.AccessDelete);
                }
            }

            return taskInfo;
        }

        /// <summary>
        /// Delegates to GetTaskInfo on a new TaskDB, taking the user and the admin flag from
        /// configureInfo and passing null as the reminder configuration.
        /// </summary>
        public TaskInfo GetTask(int taskId, ConfigureInfo configureInfo)
        {
            var taskDB = new TaskDB();
            return taskDB.GetTaskInfo(taskId, configureInfo.UserId, configureInfo.IsAdmin, null);
        }

        /// <summary>
        /// Returns the export table with the Assignee id list replaced by an Assigned To column of
        /// full names. Names come from the second table, matched on user_id, and are joined with
        /// ';'. Unknown ids are skipped, and rows with no assignees keep a null Assigned To. For
        /// example, "4,7" with only user 4 known gives just that user's name.
        /// </summary>
        public DataTable GetTaskForExport(Task.TaskFilter taskFilter, int groupId, int userId)
        {
            SetSPDataAdapter("GetTaskForExportSP");
            AddParameter("@groupId", groupId);
            AddParameter("@filterStr", GetFilterString(taskFilter, userId), 2000);
            DataSet ds = Fill();
            ds.Tables[0].Columns.Add("Assigned To", Type.GetType("System.String"));
            foreach (DataRow dataRow in ds.Tables[0].Rows)
            {
                string assignment = OCConvert.ReplaceDBNull(dataRow["Assignee"], string.Empty);
                if (assignment != string.Empty)
                {
                    string[] users = assignment.Split(',');
                    string assignees = string.Empty;
                    foreach (string strUserId in users)
                    {
                        // Each id is placed into a DataTable.Select expression, so the entries
                        // must be numeric ids for the expression to be valid.
                        DataRow[] drUserInfo = ds.Tables[1].Select("user_id=" + strUserId);
                        if (drUserInfo.Length == 0) continue;
                        string userName = drUserInfo[0]["fullName"].ToString();
                        assignees += userName + ";";
                    }
                    assignees = assignees.TrimEnd(';');
                    dataRow["Assigned To"] = assignees;
                }
            }
            // Assignee is removed only after every row has been processed, because the loop above
            // reads it.
            ds.Tables[0].Columns.Remove("Assignee");
            return ds.Tables[0];
        }
        /// <summary>
        /// Removes every tag link of the object, unlike DeleteTagObjectLink, which removes a single
        /// tag.
        /// </summary>
        public void DeleteAllTagObjectLinks(int objectTypeId, int objectId)
        {
            SetSPDataAdapter("DelAllTagLinksSP");
            AddParameter("@objectTypeId", objectTypeId);
            AddParameter("@objectId", objectId);
            ExecuteNonQuery();
        }
    }
}
