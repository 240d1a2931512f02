/*
 * Reads, creates, updates and deletes single tasks for the REST layer, converting between the
 * TaskDetail model and TaskInfo through Converter.TaskDetail and storing through TaskDB. Serial
 * ids from clients are decoded with Util.DecryptSerial, and a new task's id is returned encrypted
 * as a Task serial. Reads, updates and deletes check the current user's rights against the stored
 * task: admins and the task owner pass, and others depend on assignment, the Create right or the
 * task's access flags. Tag links use object type 1 in every TaskDB call here, and the data methods
 * turn exceptions into bad-request responses.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Desktop.Tasks;
using LorriLia.BusinessLayer.Framework;
using LorriLia.DBLayer;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Desktop;
using LorriLia.Service.Rest.Model.Json;
using LorriLia.Utils;
using TagInfo = LorriLia.BusinessLayer.Framework.TagInfo;

namespace LorriLia.Service.Rest.Repository
{
    public class TaskDetailRepository : Repository<TaskDetail>
    {
        #region <<Constructor>>
        public TaskDetailRepository(string userId, string groupId)
            : base(userId, groupId) { }

        public TaskDetailRepository(String userId, String groupId, Object item)
            : base(userId, groupId, item) { }
        #endregion<<Constructor>>

        #region <<Implementation of the abstarct methods inherited>>
        protected override string GetETag(List<TaskDetail> timesheets)
        {
            return Util.GetMD5(timesheets);
        }

        /// <summary>
        /// Builds the full task from the base record, its linked tags, the resolved assignees and
        /// its subtasks. The access check reads AssignedUsers, so it has to run after
        /// SetAssignedTo.
        /// </summary>
        protected override TaskDetail GetDataByKey(ConfigureInfo configureInfo, string sid, out string eTag)
        {
            try
            {
                OCServiceType objectType;
                int id, rv;

                Util.DecryptSerial(sid, out objectType, out id, out rv);
                int taskId = id;
                TaskInfo taskInfo = new TaskDB().GetTaskInfo(taskId, configureInfo.UserId, configureInfo.IsAdmin, configureInfo);
                if (taskInfo == null)
                {
                    throw new HttpResponseException(HttpStatusCode.NoContent);
                }

                int showLinkedWith = 1;
                // The 1 passed as the object type matches the value Insert and Update use when
                // writing tag links.
                taskInfo.Tags = GetLinkedTags(showLinkedWith, taskId);
                List<UserInfo> userInfoList = new UserDB().GetUsersByGroup(SortByName.LastNameFirst, configureInfo.GroupId, UserType.Regular, null);
                taskInfo.AssignedUsers = new TaskDB().SetAssignedTo(taskInfo.TaskAssignments, userInfoList);

                // Admins, the task owner and any user listed in AssignedUsers may read; everyone
                // else gets a permission error.
                if (!configureInfo.IsAdminOrCreator(taskInfo.TaskOwnerId) && taskInfo.AssignedUsers.Find(x => x.UserId == configureInfo.UserId) == null)
                {
                    throw new Exception("You don't have permission to access this resource.");
                }

                taskInfo.Subtasks = new TaskDB().GetAllSubTasks(taskInfo.TaskId);
                // The ETag is the tick count of ModifiedByTimestamp, so it changes when the stored
                // modification time changes, instead of being a hash as GetETag produces.
                eTag = taskInfo.ModifiedByTimestamp.Ticks.ToString();
                return Converter.TaskDetail.ToModel(taskInfo, configureInfo);
            }
            catch (Exception ex)
            {
                throw new HttpResponseException(Util.GetBadRequestResponse(ex));
            }
        }

        /// <summary>
        /// Copies each linked tag's id and name from the Desktop.Tasks TagInfo type into the
        /// Framework TagInfo type that TaskInfo.Tags holds; no links give an empty list.
        /// </summary>
        private List<TagInfo> GetLinkedTags(int objectType, int taskId)
        {
            try
            {
                List<LorriLia.BusinessLayer.Desktop.Tasks.TagInfo> actualtags = new TaskDB().GetLinkedTagInfoList(objectType, taskId);
                List<TagInfo> restTags = new List<TagInfo>();
                foreach (var actualtag in actualtags)
                {
                    restTags.Add(new TagInfo()
                    {
                        TagId = actualtag.TagId,
                        TagName = actualtag.TagName
                    });
                }
                return restTags;
            }
            catch (Exception ex)
            {
                throw new HttpResponseException(Util.GetBadRequestResponse(ex));
            }
        }

        /// <summary>
        /// Creating is allowed for admins, for the creator named in the converted model, and for
        /// holders of the Create right. Tag links are written after InsertTask because they need
        /// the id it returns.
        /// </summary>
        protected override String Insert(TaskDetail taskModel, ConfigureInfo configureInfo)
        {
            try
            {
                TaskInfo taskInfo = Converter.TaskDetail.FromModel(taskModel, configureInfo, true);

                if (!configureInfo.IsAdminOrCreator(taskInfo.CreatedByUserId) && !configureInfo.IsAllowed(AccessFunction.Create))
                {
                    throw new Exception("You don't have permissions to create new task");
                }

                DateTime currentServerTime = DateTime.MinValue;
                int taskId = new TaskDB().InsertTask(taskInfo, configureInfo, ref currentServerTime, false);

                foreach (TagInfo cat in taskInfo.Tags)
                {
                    new TaskDB().InsTagInfo(cat, 1, taskId, configureInfo.GroupId);
                }

                return Util.EncryptSerial(OCServiceType.Task, taskId, 0);
            }
            catch (Exception ex)
            {
                throw new HttpResponseException(Util.GetBadRequestResponse(ex));
            }
        }

        /// <summary>
        /// Permission is judged on the stored task loaded by the model's TaskId, so assignments
        /// sent in the request do not count toward it. A null stored task is reported as a
        /// permission error.
        /// </summary>
        protected override void Update(TaskDetail taskModel, ConfigureInfo configureInfo, string id)
        {
            try
            {
                TaskInfo taskInfo = Converter.TaskDetail.FromModel(taskModel, configureInfo, false);

                TaskInfo storedTaskInfo = new TaskDB().GetTaskInfo(taskInfo.TaskId, configureInfo.UserId, configureInfo.IsAdmin, configureInfo);
                if (storedTaskInfo == null)
                {
                    throw new Exception("You don't have permission to access this resource.");
                }

                List<UserInfo> userInfoList = new UserDB().GetUsersByGroup(SortByName.LastNameFirst, configureInfo.GroupId, UserType.Regular, null);
                taskInfo.AssignedUsers = new TaskDB().SetAssignedTo(taskInfo.TaskAssignments, userInfoList);
                storedTaskInfo.AssignedUsers = new TaskDB().SetAssignedTo(storedTaskInfo.TaskAssignments, userInfoList);
                DateTime currentServerTime = DateTime.MinValue;
                if (!configureInfo.IsAdminOrCreator(storedTaskInfo.TaskOwnerId) && !IsWriteAllowed(configureInfo, storedTaskInfo))
                {
                    throw new Exception("You don't have permission to access this resource.");
                }
                new TaskDB().UpdateTask(taskInfo, string.Empty, string.Empty, configureInfo, ref currentServerTime);
                // Tag links are replaced: every link for the task is deleted and the model's tags
                // are reinserted, so an empty Tags list leaves the task with none.
                new TaskDB().DeleteAllTagObjectLinks(1, taskInfo.TaskId);
                foreach (TagInfo tagItem in taskInfo.Tags)
                {
                    new TaskDB().InsTagInfo(tagItem, 1, taskInfo.TaskId, configureInfo.GroupId);
                }

                return;
            }
            catch (Exception ex)
            {
                throw new HttpResponseException(Util.GetBadRequestResponse(ex));
            }
        }

        /// <summary>
        /// Only serials decoded as TaskDetail are accepted. A task that GetTask cannot find yields
        /// NOT_FOUND instead of an error, and permission is checked only when the task exists.
        /// </summary>
        protected override OCServiceReturnStatus Delete(ConfigureInfo configureInfo, string serialId)
        {
            try
            {
                OCServiceType serviceType;
                int id, rv;

                Util.DecryptSerial(serialId, out serviceType, out id, out rv);

                if (serviceType != OCServiceType.TaskDetail)
                {
                    throw new Exception("Incorrect type of data (id is a type of Task)");
                }

                int taskId = id;
                TaskInfo taskInfo = new TaskDB().GetTask(taskId, configureInfo);

                if (taskInfo != null)
                {
                    if (!IsDeleteAllowed(configureInfo, taskInfo))
                    {
                        throw new Exception("You don't have permissions to delete this task");
                    }
                    List<int> taskIds = new List<int>();
                    taskIds.Add(taskId);

                    new TaskDB().DeleteTask(taskId, DBConstants.ProcessWhichEvent.Task, true, configureInfo.UserId, configureInfo.GroupId, configureInfo.IsAdmin);
                    return OCServiceReturnStatus.SUCCESS;
                }
                else
                {
                    return OCServiceReturnStatus.NOT_FOUND;
                }
            }
            catch (Exception ex)
            {
                throw new HttpResponseException(Util.GetBadRequestResponse(ex));
            }
        }
        #endregion<<Implementation of the abstarct methods inherited>>

        /// <summary>
        /// Admins and the owner may always delete; anyone else depends on the task's AccessDelete
        /// flag.
        /// </summary>
        private static bool IsDeleteAllowed(ConfigureInfo configureInfo, TaskInfo taskInfo)
        {
            if (configureInfo.IsAdminOrCreator(taskInfo.TaskOwnerId))
            {
                return true;
            }

            return taskInfo.AccessDelete;
        }

        /// <summary>
        /// Assignees, admins and the owner are allowed first. A remaining user without the Create
        /// right is refused even when AccessWrite is true; one with it gets AccessWrite.
        /// </summary>
        private static bool IsWriteAllowed(ConfigureInfo configureInfo, TaskInfo taskInfo)
        {
            if ((taskInfo.AssignedUsers.Find(x => x.UserId == configureInfo.UserId) != null) || configureInfo.IsAdminOrCreator(taskInfo.TaskOwnerId))
            {
                return true;
            }

            if (!configureInfo.IsAllowed(AccessFunction.Create))
            {
                return false;
            }

            return taskInfo.AccessWrite;
        }
    }
}
