/*
 * Handles creating, updating and deleting sub-tasks. Each operation converts or looks up the
 * sub-task, then loads its parent task through TaskDB to decide whether the caller may act, and
 * only then writes through TaskDB. Permission depends on the parent task's creator or owner, its
 * assigned users and its access flags; Update and Delete use the two private helpers at the end
 * for this. Every failure, a refused permission included, is rethrown as an HttpResponseException
 * built by Util.GetBadRequestResponse, so the client gets a bad-request response.
 */
using LorriLia.BusinessLayer.Desktop.Tasks;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer.TE;
using LorriLia.Service.Rest.Model.Json;
using LorriLia.Utils;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Web.Http;

namespace LorriLia.Service.Rest.Repository
{
    public class SubTaskRepository : Repository<SubTask>
    {
        public SubTaskRepository(string userId, string groupId) : base(userId, groupId) { }
        public SubTaskRepository(string userId, string groupId, object item) : base(userId, groupId, item) { }

        protected override string GetETag(List<SubTask> timesheets)
        {
            return Util.GetMD5(timesheets);
        }
        protected override string Insert(SubTask subtaskModal, ConfigureInfo configureInfo)
        {
            try
            {
                var subtask = Converter.SubTask.FromModel(subtaskModal, configureInfo, true);

                // The title is checked right after conversion, so a request with an empty title
                // fails before any database read.
                if (string.IsNullOrEmpty(subtask.Title))
                {
                    throw new Exception("Subject line is required.");
                }

                var taskInfo = new TaskDB().GetTask(subtask.TaskId, configureInfo);
                //Get the next sub task number
                subtask.SubTaskNumber = new TaskDB().GetSubTaskNextNumber(subtask.TaskId);

                // Creating a sub-task needs one of two things: the caller is admin or creator of
                // the parent task, or the caller holds RW access.
                if (!configureInfo.IsAdminOrCreator(taskInfo.CreatedByUserId) && !configureInfo.IsAllowed(Utils.AccessFunction.RW))
                {
                    throw new Exception("You don't have permissions to create new task");
                }

                int subtaskId = new TaskDB().InsertSubTaskInfo(subtask);

                // The client gets the new id as an encrypted serial tagged TaskSubTask, with 0 in
                // the last slot, not as the raw integer.
                return Util.EncryptSerial(OCServiceType.TaskSubTask, subtaskId, 0);
            }
            catch (Exception ex)
            {
                throw new HttpResponseException(Util.GetBadRequestResponse(ex));
            }
        }
        protected override void Update(SubTask subTaskModel, ConfigureInfo configureInfo, string id)
        {

            try
            {
                var subTaskInfo = Converter.SubTask.FromModel(subTaskModel, configureInfo, false);

                //get the existing task
                var taskInfo = new TaskDB().GetTask(subTaskInfo.TaskId, configureInfo);
                //get all the directory users
                var userInfoList = new UserDB().GetUsersByGroup(SortByName.FirstName, configureInfo.GroupId, UserType.User, null);
                //fill in the full names for taskassignment
                taskInfo.AssignedUsers = new TaskDB().SetAssignedTo(taskInfo.TaskAssignments, userInfoList);

                if (!configureInfo.IsAdminOrCreator(taskInfo.CreatedByUserId) && !IsWriteAllowed(configureInfo, taskInfo))
                {
                    throw new Exception("You don't have permission to access this resource.");
                }

                // There are two writes: the sub-task fields first, then the closed state, passed
                // as 1 when IsClosed is set and 0 otherwise.
                new TaskDB().UpdateSubTaskFields(subTaskInfo);
                new TaskDB().UpdateSubTaskByTaskId(subTaskInfo.SubtaskId, subTaskInfo.IsClosed ? 1 : 0, configureInfo);
            }
            catch (Exception ex)
            {
                throw new HttpResponseException(Util.GetBadRequestResponse(ex));
            }


        }
        protected override OCServiceReturnStatus Delete(ConfigureInfo configureInfo, string serialId)
        {
            try
            {
                // The serial here is parsed as a plain integer. A non-numeric value throws a
                // FormatException, which ends up as a bad request.
                var subTaskId = Convert.ToInt32(serialId);
                var subTask = new TaskDB().GetSubtaskBySubtaskId(subTaskId);
                var taskId = subTask.TaskId;
                var taskInfo = new TaskDB().GetTask(taskId, configureInfo);

                // If no parent task is found, nothing is deleted and Error is returned instead of
                // an exception.
                if (taskInfo != null)
                {
                    if (!IsDeleteAllowed(configureInfo, taskInfo))
                    {
                        throw new Exception("You don't have permissions to delete this task");
                    }

                    new TaskDB().DeleteSubTask(subTaskId);
                    return OCServiceReturnStatus.Success;
                }
                return OCServiceReturnStatus.Error;
            }
            catch (Exception ex)
            {
                throw new HttpResponseException(Util.GetBadRequestResponse(ex));
            }

        }
        /// <summary>
        /// Delete checks the task owner rather than the creator checked in Insert and Update. For
        /// anyone else, the task's AccessDelete flag alone decides.
        /// </summary>
        private static bool IsDeleteAllowed(ConfigureInfo configureInfo, TaskInfo taskInfo)
        {
            if (configureInfo.IsAdminOrCreator(taskInfo.TaskOwnerId))
                return true;
            return taskInfo.AccessDelete;
        }
        /// <summary>
        /// Write is granted in three cases: the caller is among the assigned users, the caller is
        /// admin or the task owner, or the caller holds RW access and the task's AccessWrite flag
        /// is set. Example: a user who is not assigned, holds RW, and works on a task whose
        /// AccessWrite is false is refused.
        /// </summary>
        private static bool IsWriteAllowed(ConfigureInfo configureInfo, TaskInfo taskInfo)
        {
            if (taskInfo.AssignedUsers.Find(x => x.UserId == configureInfo.UserId) != null || configureInfo.IsAdminOrCreator(taskInfo.TaskOwnerId))
            {
                return true;
            }
            if (configureInfo.IsAllowed(Utils.AccessFunction.RW) && taskInfo.AccessWrite)
            {
                return true;
            }
            return false;
        }

    }

}
