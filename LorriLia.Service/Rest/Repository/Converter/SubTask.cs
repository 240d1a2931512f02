/*
 * Converts subtasks in both directions between SubTaskInfo and the JSON SubTask. Outgoing models
 * get encrypted serials for the parent task and the assignee. Incoming models are decrypted back
 * to plain integer ids and stamped with the current user and UTC time.
 */
using LorriLia.BusinessLayer.Desktop.Tasks;
using LorriLia.Service.Rest.Model.Json;
using LorriLia.Utils;
using System;
using System.Web;

namespace LorriLia.Service.Rest.Repository.Converter
{
    public class SubTask
    {
        /// <summary>
        /// The subtask's own Id is sent as a plain number string and is not encrypted, while
        /// ParentId and the assignee Id are encrypted. CompletedDate is taken from
        /// ModifiedDateTime, whether or not the subtask is closed.
        /// </summary>
        public static Model.Json.SubTask ToModal(SubTaskInfo subTaskInfo, ConfigureInfo configureInfo)
        {
            return new Model.Json.SubTask()
            {
                Id = subTaskInfo.SubtaskId.ToString(),
                ParentId = Util.EncryptSerial(OCServiceType.Task, subTaskInfo.TaskId),
                Title = subTaskInfo.Title,
                Description = subTaskInfo.Description,
                Assignee = new TaskItem()
                {
                    Id = Util.EncryptSerial(OCServiceType.User, subTaskInfo.AssigneeId),
                    Name = subTaskInfo.AssigneeName
                },
                IsCompleted = subTaskInfo.IsClosed,
                CompletedDate = Util.ConvertFromDbToUtcString(subTaskInfo.ModifiedDateTime, configureInfo)
            };
        }

        public static SubTaskInfo FromModel(Model.Json.SubTask subTask, ConfigureInfo configureInfo, bool isInsert = true)
        {
            // The assignee stays -1 when there is no assignee, the id is null or empty, or the id
            // is the literal "-1". Only other ids are decrypted.
            int assigneeId = -1;
            if (subTask.Assignee != null && !string.IsNullOrEmpty(subTask.Assignee.Id) && subTask.Assignee.Id != "-1")
            {
                OCServiceType serviceType;
                int assigneeStageId;
                Util.DecryptSerial(subTask.Assignee.Id, out serviceType, out assigneeId, out assigneeStageId);
            }

            OCServiceType taskServiceType;
            int parentTaskId;
            int parentStageId;
            // ParentId is always decrypted. The service type and stage that come out of it are
            // thrown away, and only the task id is used.
            Util.DecryptSerial(subTask.ParentId, out taskServiceType, out parentTaskId, out parentStageId);
            var subTaskInfo = new SubTaskInfo
            {
                Title = subTask.Title,
                Description = subTask.Description,
                AssigneeId = assigneeId,
                IsClosed = subTask.IsCompleted,
                CreatedByUserId = configureInfo.UserId,
                CreatedDateTime = DateTime.UtcNow,
                ModifiedByUserId = configureInfo.UserId,
                ModifiedDateTime = DateTime.UtcNow,
                SubtaskId = string.IsNullOrEmpty(subTask.Id) ? -1 : Convert.ToInt32(subTask.Id),
                TaskId = parentTaskId                
            };           
            return subTaskInfo;
        }
    }
}
