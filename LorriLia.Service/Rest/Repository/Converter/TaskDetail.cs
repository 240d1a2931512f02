/*
 * Converts tasks between the business TaskInfo and the JSON TaskDetail model. ToModel copies the
 * plain fields and encrypts user, task and parent ids with Util.EncryptSerial. It also splits the
 * "type:name" Regarding text into the parent pair, computes security flags from the caller's
 * ConfigureInfo, and turns the WhenToRemind code into a minute count. FromModel reverses this: it
 * decrypts ids, stamps the creator, modifier and both timestamps from the caller and the current
 * UTC time, and defaults the owner to the caller. It also encodes the reminder minutes back into a
 * unit code and a TimeSpan. GetParentSid and GetParentDetails are the two directions of one type
 * mapping and must be changed together.
 */
using System;
using System.Collections.Generic;
using LorriLia.BusinessLayer.Desktop.Tasks;
using LorriLia.Service.Rest.Model.Json;
using LorriLia.Utils;

namespace LorriLia.Service.Rest.Repository.Converter
{
    public class TaskDetail
    {

        #region ToModel

        public static Model.Json.TaskDetail ToModel(TaskInfo taskInfo, ConfigureInfo configureInfo)
        {
            // Ids are encrypted serials tagged with their service type. Timestamps go through
            // ConvertFromDbToUtcString with the caller's configuration.
            Model.Json.TaskDetail taskDetail = new Model.Json.TaskDetail
            {
                Id = Util.EncryptSerial(OCServiceType.Task, taskInfo.TaskId),
                Subject = taskInfo.Subject,
                Description = taskInfo.Description,
                TaskStatusId = taskInfo.StatusId.ToString(),
                TaskStatusName = taskInfo.TaskStatusName,
                TaskStatusCategory = taskInfo.CategoryName,
                TaskPriorityId = taskInfo.PriorityId.ToString(),
                TaskPriorityName = taskInfo.TaskPriorityName,
                TaskTypeId = taskInfo.TaskTypeId.ToString(),
                TaskTypeName = taskInfo.TaskTypeName,
                Assignees = GetAssignments(taskInfo),
                CreatedByUserSid = Util.EncryptSerial(OCServiceType.User, taskInfo.CreatedByUserId),
                ModifiedByUserSid =Util.EncryptSerial(OCServiceType.User,  taskInfo.ModifiedByUserId),
                EstimatedDuration = taskInfo.EstimatedDuration,
                CreatedDate = Util.ConvertFromDbToUtcString(taskInfo.CreatedByTimestamp, configureInfo),
                ModifiedDate = Util.ConvertFromDbToUtcString(taskInfo.ModifiedByTimestamp, configureInfo),
                IsPrivate = taskInfo.IsPrivate
            };



            #region "Parent"
            // Regarding is split on ':': the text before the first colon names the type and the
            // text after it names the parent. For example, "Account:North Office" gives "Account"
            // and "North Office". A non-empty Regarding with no colon throws
            // IndexOutOfRangeException, and a name containing a further colon is cut at that
            // colon.
            taskDetail.Parent = new Model.Json.Regarding
            {
                Type = new RegardingItem
                {
                    Id = taskInfo.ParentObjectType.ToString(),
                    Name = string.IsNullOrEmpty(taskInfo.Regarding) ? string.Empty : taskInfo.Regarding.Split(':')[0]
                },
                Value = new RegardingItem
                {
                    Id = GetParentSid(taskInfo),
                    Name = string.IsNullOrEmpty(taskInfo.Regarding) ? string.Empty : taskInfo.Regarding.Split(':')[1]
                }
            };
            #endregion

            // DateTime.MinValue marks an unset date and becomes "". Any other date is sent as
            // date-only "yyyy-MM-dd", with no time zone conversion.
            taskDetail.StartDate = taskInfo.StartDate == DateTime.MinValue ? string.Empty : taskInfo.StartDate.ToString("yyyy-MM-dd");
            taskDetail.DueDate = taskInfo.DueDate == DateTime.MinValue ? string.Empty : taskInfo.DueDate.ToString("yyyy-MM-dd");
            taskDetail.Tags = GetTaskTagsForRest(taskInfo);
            taskDetail.TaskOwnerName = taskInfo.TaskOwnerName;
            taskDetail.TaskOwnerSid = Util.EncryptSerial(OCServiceType.User, taskInfo.TaskOwnerId);
            taskDetail.SubTasks = GetSubTasks(taskInfo, configureInfo);
            // Read is always true here; the other three flags come from the helper checks below.
            taskDetail.SecurityObj = new Model.Json.Security
            {
                Read = true,
                Write = IsWriteAllowed(configureInfo, taskInfo),
                Append = IsAppendAllowed(configureInfo, taskInfo),
                Delete = IsDeleteAllowed(configureInfo, taskInfo)
            };
            // Text is the recurrence's ToString passed through ConvertFromHtml. Rule is its
            // iCalendar string, which FromModel feeds back into RecurrenceInfo.
            taskDetail.Recurrence = new Recurrence
            {
                Text = OCString.ConvertFromHtml(taskInfo.Recurrence.ToString(), false),
                Rule = taskInfo.Recurrence.ToICalString()
            };
            taskDetail.CompletionDate = Util.ConvertFromDbToUtcString(taskInfo.CompletionDate, configureInfo);

            // The count built here is in minutes, the unit of BeforeMinutes. For example, "h:2"
            // gives 120 and "d:1" gives 1440, while an unknown unit leaves 0.
            int seconds = 0;
            // WhenToRemind must look like "unit:number". A string without ':' throws
            // IndexOutOfRangeException, and a non-numeric number throws FormatException.
            if (!string.IsNullOrEmpty(taskInfo.WhenToRemind))
            {
                string[] time = taskInfo.WhenToRemind.Split(':');
                var value = Convert.ToInt32(time[1]);
                switch (time[0].ToLower())
                {
                    case "m":
                        seconds = value;
                        break;
                    case "h":
                        seconds = value * 60;
                        break;
                    case "d":
                        seconds = value * 60 * 24;
                        break;
                }
            }
            taskDetail.Reminder = new Reminder { To = taskInfo.WhoToRemind, BeforeMinutes = seconds };
            return taskDetail;
        }

        /// <summary>
        /// Deletion is granted when IsAdminOrCreator holds for the task owner id. Otherwise it
        /// falls back to the task's AccessDelete flag.
        /// </summary>
        private static bool IsDeleteAllowed(ConfigureInfo configureInfo, TaskInfo taskInfo)
        {
            if (configureInfo.IsAdminOrCreator(taskInfo.TaskOwnerId))
                return true;
            return taskInfo.AccessDelete;
        }

        /// <summary>
        /// Any assignee, or anyone for whom IsAdminOrCreator holds, may write. Everyone else needs
        /// both the caller's Write function permission and the task's AccessWrite flag.
        /// AssignedUsers is dereferenced here without a null check.
        /// </summary>
        private static bool IsWriteAllowed(ConfigureInfo configureInfo, TaskInfo taskInfo)
        {
            if ((taskInfo.AssignedUsers.Find(x => x.UserId == configureInfo.UserId) != null)
                || configureInfo.IsAdminOrCreator(taskInfo.TaskOwnerId))
                return true;
            return configureInfo.IsAllowed(AccessFunction.Write) && taskInfo.AccessWrite;
        }

        /// <summary>
        /// The direct grants match the write check. The fallback, however, uses only the task's
        /// AccessAppend flag, with no function-level permission.
        /// </summary>
        private static bool IsAppendAllowed(ConfigureInfo configureInfo, TaskInfo taskInfo)
        {
            if ((taskInfo.AssignedUsers.Find(x => x.UserId == configureInfo.UserId) != null)
                || configureInfo.IsAdminOrCreator(taskInfo.TaskOwnerId))
                return true;
            return taskInfo.AccessAppend;
        }
        /// <summary>
        /// A null or empty AssignedUsers yields an empty list, never null.
        /// </summary>
        private static List<TaskItem> GetAssignments(TaskInfo taskInfo)
        {
            List<TaskItem> taskItems = new List<TaskItem>();
            if (taskInfo.AssignedUsers != null && taskInfo.AssignedUsers.Count > 0)
            {
                foreach (var u in taskInfo.AssignedUsers)
                {
                    taskItems.Add(new Model.Json.TaskItem()
                    {
                        Id = Util.EncryptSerial(OCServiceType.User, u.UserId),
                        Name = u.FullName
                    });
                }
            }
            return taskItems;
        }
        /// <summary>
        /// Tag ids are sent as plain numbers, not encrypted. Tags must be non-null.
        /// </summary>
        private static List<TaskItem> GetTaskTagsForRest(TaskInfo taskInfo)
        {
            List<TaskItem> tagItems = new List<TaskItem>();

            foreach (var t in taskInfo.Tags)
            {
                tagItems.Add(new TaskItem()
                {
                    Id = t.TagId.ToString(),
                    Name = t.TagName
                });
            }

            return tagItems;
        }


        /// <summary>
        /// Each subtask is converted by SubTask.ToModal. A null Subtasks list yields an empty list.
        /// </summary>
        private static List<Model.Json.SubTask> GetSubTasks(TaskInfo taskInfo, ConfigureInfo configureInfo)
        {
            List<Model.Json.SubTask> subTasks = new List<Model.Json.SubTask>();

            if (taskInfo.Subtasks != null)
            {
                foreach (SubTaskInfo t in taskInfo.Subtasks)
                {
                    subTasks.Add(SubTask.ToModal(t, configureInfo));
                }
            }
            return subTasks;
        }

        /// <summary>
        /// A -1 in either the parent id or the parent type means no parent and yields "". Object
        /// types outside the six mapped ones are encrypted with OCServiceType.None.
        /// </summary>
        private static string GetParentSid(TaskInfo taskInfo)
        {
            string parentSid = string.Empty;
            if (taskInfo.ParentObjectId == -1 || taskInfo.ParentObjectType == -1)
                return parentSid;
            OCServiceType sysType = OCServiceType.None;
            switch (taskInfo.ParentObjectType)
            {
                case (int)BusinessLayer.BusinessConstants.ObjectType.Account:
                    sysType = OCServiceType.Account;
                    break;
                case (int)BusinessLayer.BusinessConstants.ObjectType.Contact:
                    sysType = OCServiceType.Contact;
                    break;
                case (int)BusinessLayer.BusinessConstants.ObjectType.Campaign:
                    sysType = OCServiceType.Campaign;
                    break;
                case (int)BusinessLayer.BusinessConstants.ObjectType.Incident:
                    sysType = OCServiceType.Incident;
                    break;
                case (int)BusinessLayer.BusinessConstants.ObjectType.Opportunity:
                    sysType = OCServiceType.Opportunity;
                    break;
                case (int)BusinessLayer.BusinessConstants.ObjectType.Project:
                    sysType = OCServiceType.Project;
                    break;
            }
            parentSid = Util.EncryptSerial(sysType, taskInfo.ParentObjectId);

            return parentSid;
        }

        #endregion

        #region FromModel

        /// <summary>
        /// Parent, Parent.Value and Reminder are dereferenced without null checks. On insert,
        /// TaskId keeps TaskInfo's default.
        /// </summary>
        public static TaskInfo FromModel(Model.Json.TaskDetail taskDetail, ConfigureInfo configureInfo, bool isInsert = true)
        {
            int parentObjectType;
            int parentObjectId;
            // GetParentDetails swallows decoding errors, so a bad or empty parent id becomes -1/-1
            // (no parent) rather than failing the request.
            GetParentDetails(taskDetail.Parent.Value.Id, out parentObjectType, out parentObjectId);
            TaskInfo taskInfo = new TaskInfo();
            int discard = -1;
            if (!isInsert)
            {
                OCServiceType type;
                int taskId;
                // The task id is taken from the second out value, and the service type is not
                // checked.
                Util.DecryptSerial(taskDetail.Id, out type, out taskId, out discard);
                taskInfo.TaskId = taskId;
            }
            taskInfo.Subject = taskDetail.Subject;
            taskInfo.Description = taskDetail.Description;
            taskInfo.StartDate = Util.GetDatePartFromUtcString(taskDetail.StartDate);
            taskInfo.DueDate = Util.GetDatePartFromUtcString(taskDetail.DueDate);
            // Creator, modifier and both timestamps are always set from the caller and
            // DateTime.UtcNow, even on update.
            taskInfo.CreatedByUserId = configureInfo.UserId;
            taskInfo.CreatedByTimestamp = DateTime.UtcNow;
            taskInfo.ModifiedByUserId = configureInfo.UserId;
            taskInfo.ModifiedByTimestamp = DateTime.UtcNow;
            taskInfo.TaskAssignments = GetTaskAssignments(taskDetail.Assignees);
            // Convert.ToInt32 returns 0 for a null string and throws FormatException for
            // non-numeric text. The same holds for the type and status ids below.
            taskInfo.PriorityId = Convert.ToInt32(taskDetail.TaskPriorityId);
            taskInfo.IsPrivate = taskDetail.IsPrivate;
            taskInfo.GroupId = configureInfo.GroupId;

            taskInfo.ParentObjectId = parentObjectId;
            taskInfo.ParentObjectType = parentObjectType;
            int taskOwnerId = -1;
            // An empty, "0" or "-1" owner sid counts as no owner. In that case taskOwnerId stays
            // -1, and the owner below falls back to the calling user.
            string sid = string.IsNullOrEmpty(taskDetail.TaskOwnerSid) || taskDetail.TaskOwnerSid == "0" || taskDetail.TaskOwnerSid == "-1" ? string.Empty : taskDetail.TaskOwnerSid;
            if (!string.IsNullOrEmpty(sid))
            {
                OCServiceType type;
                Util.DecryptSerial(sid, out type, out taskOwnerId, out discard);
            }
            taskInfo.TaskOwnerId = taskOwnerId == -1 ? configureInfo.UserId : taskOwnerId;
            taskInfo.TaskTypeId = Convert.ToInt32(taskDetail.TaskTypeId);
            taskInfo.StatusId = Convert.ToInt32(taskDetail.TaskStatusId);
            taskInfo.Tags = GetTaskTagsForDb(taskDetail);
            taskInfo.WhoToRemind = taskDetail.Reminder.To;
            string tempTime = string.Empty;
            // The largest unit that fits is chosen. 1–59 gives "m:n", 60–1439 gives whole hours by
            // integer division (90 gives "h:1"), and 1440 or more gives whole days (3000 gives
            // "d:2"). Zero or a negative value sets no reminder.
            if (taskDetail.Reminder.BeforeMinutes > 0 && taskDetail.Reminder.BeforeMinutes < 60)
            {
                tempTime = $"m:{taskDetail.Reminder.BeforeMinutes}";
                // The number is parsed back out of tempTime to build the matching TimeSpan. For
                // example, "m:15" gives 15 minutes.
                taskInfo.RemindAtDatetime = new TimeSpan(0, Convert.ToInt32(tempTime.Split(':')[1]), 0);
            }
            else if (taskDetail.Reminder.BeforeMinutes >= 60 && taskDetail.Reminder.BeforeMinutes < 1440)
            {
                tempTime = $"h:{taskDetail.Reminder.BeforeMinutes / 60}";
                taskInfo.RemindAtDatetime = new TimeSpan(Convert.ToInt32(tempTime.Split(':')[1]), 0, 0);
            }
            else if (taskDetail.Reminder.BeforeMinutes >= 1440)
            {
                tempTime = $"d:{taskDetail.Reminder.BeforeMinutes / 60 / 24}";
                taskInfo.RemindAtDatetime = new TimeSpan(Convert.ToInt32(tempTime.Split(':')[1]), 0, 0,0);
            }
            taskInfo.WhenToRemind = tempTime;

            // IsReminderSelected is only ever set to true here; without a reminder it keeps
            // TaskInfo's default.
            if (!string.IsNullOrEmpty(tempTime))
            {
                taskInfo.IsReminderSelected = true;
            }

            // Recurrence is replaced only when a non-empty Rule arrives; otherwise TaskInfo's
            // default is kept.
            if (taskDetail.Recurrence != null && !string.IsNullOrEmpty(taskDetail.Recurrence.Rule))
            {
                taskInfo.Recurrence = new RecurrenceInfo(taskDetail.Recurrence.Rule);
            }
            return taskInfo;
        }

        /// <summary>
        /// Tags with neither an id nor a name are skipped. A tag with only a name gets
        /// Constants.NotAvailable as its id. A non-numeric id throws FormatException, and Tags must
        /// be non-null.
        /// </summary>
        private static List<BusinessLayer.Framework.TagInfo> GetTaskTagsForDb(Model.Json.TaskDetail taskDetail)
        {
            List<BusinessLayer.Framework.TagInfo> tagInfos = new List<BusinessLayer.Framework.TagInfo>();

            foreach (var t in taskDetail.Tags)
            {
                if (string.IsNullOrEmpty(t.Id) && string.IsNullOrEmpty(t.Name))
                    continue;
                tagInfos.Add(new BusinessLayer.Framework.TagInfo()
                {
                    TagId = string.IsNullOrEmpty(t.Id) ? Constants.NotAvailable : Convert.ToInt32(t.Id),
                    TagName = t.Name
                });
            }
            return tagInfos;
        }

        /// <summary>
        /// Returns the user ids as a comma-separated list; for example, assignees decoding to users
        /// 5 and 8 give "5,8". Serials that do not decode to the User type are left out, and a null
        /// list gives "".
        /// </summary>
        private static string GetTaskAssignments(List<TaskItem> assignees)
        {
            string userIds = string.Empty;
            if (assignees != null)
            {
                foreach (var t in assignees)
                {
                    int discard = -1;
                    int userId = -1;
                    OCServiceType type = OCServiceType.None;
                    Util.DecryptSerial(t.Id, out type, out userId, out discard);
                    if (type == OCServiceType.User)
                    {
                        userIds += $"{userId},";
                    }
                }
            }
            return userIds.TrimEnd(',');
        }

        /// <summary>
        /// Any exception from decoding resets both outputs to -1. A decoded type outside the six
        /// mapped ones leaves the type at -1 but keeps the decoded id.
        /// </summary>
        private static void GetParentDetails(string parentObjectSid, out int parentObjectType, out int parentObjectId)
        {
            parentObjectId = -1;
            parentObjectType = -1;
            int discard = -1;
            OCServiceType type = OCServiceType.None;
            try
            {
                Util.DecryptSerial(parentObjectSid, out type, out parentObjectId, out discard);
                switch (type)
                {
                    case OCServiceType.Account:
                        parentObjectType = (int)BusinessLayer.BusinessConstants.ObjectType.Account;
                        break;
                    case OCServiceType.Contact:
                        parentObjectType = (int)BusinessLayer.BusinessConstants.ObjectType.Contact;
                        break;
                    case OCServiceType.Campaign:
                        parentObjectType = (int)BusinessLayer.BusinessConstants.ObjectType.Campaign;
                        break;
                    case OCServiceType.Incident:
                        parentObjectType = (int)BusinessLayer.BusinessConstants.ObjectType.Incident;
                        break;
                    case OCServiceType.Opportunity:
                        parentObjectType = (int)BusinessLayer.BusinessConstants.ObjectType.Opportunity;
                        break;
                    case OCServiceType.Project:
                        parentObjectType = (int)BusinessLayer.BusinessConstants.ObjectType.Project;
                        break;
                }
            }
            catch
            {
                parentObjectType = -1;
                parentObjectId = -1;
            }
        }

        #endregion
    }
}
