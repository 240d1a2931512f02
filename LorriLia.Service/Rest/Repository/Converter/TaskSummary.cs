/*
 * Converts a business-layer TaskInfo into the JSON TaskSummary model for the REST layer. It
 * encrypts the task id, formats the due date and sets the security flags from the caller's
 * ConfigureInfo. ToModel is the public entry point and calls both private permission helpers. Each
 * helper first grants access to an admin or the creator, then requires the general function
 * permission, then the task's own access flag.
 */
using System;
using LorriLia.BusinessLayer.Desktop.Tasks;
using LorriLia.Service.Rest.Model.Json;
using LorriLia.Utils;

namespace LorriLia.Service.Rest.Repository.Converter
{
    public class TaskSummary
    {

        public static Model.Json.TaskSummary ToModel(TaskInfo taskInfo, ConfigureInfo configureInfo)
        {
            Model.Json.TaskSummary model = new Model.Json.TaskSummary();
            model.Id = Util.EncryptSerial(OCServiceType.Task, taskInfo.TaskId);
            // DateTime.MinValue means no due date and becomes an empty string; any other value is
            // sent as a date-only year-month-day string.
            model.DueDate = (taskInfo.DueDate == DateTime.MinValue ? String.Empty : taskInfo.DueDate.ToString("yyyy-MM-dd"));
            model.IsPrivate = taskInfo.IsPrivate;
            model.Subject = taskInfo.Subject;
            model.TaskStatusCategory = taskInfo.CategoryName;
            model.TaskStatusName = taskInfo.TaskStatusName;
            model.TaskPriorityName = taskInfo.TaskPriorityName;

            // Read is always granted; Write and Append both come from IsReadOnly, which is
            // evaluated once for each.
            model.SecurityObj = new Model.Json.Security
            {
                Read = true,
                Write = !IsReadOnly(configureInfo, taskInfo),
                Append = !IsReadOnly(configureInfo, taskInfo),
                Delete = IsDeleteAllowed(configureInfo, taskInfo)
            };

            model.IsComplete = taskInfo.StatusCategoryId == 4;
            return model;
        }


        private static bool IsDeleteAllowed(ConfigureInfo configureInfo, TaskInfo taskInfo)
        {
            if (configureInfo.IsAdminOrCreator(taskInfo.TaskOwnerId))
                return true;
            else
            {
                if (!configureInfo.IsAllowed(AccessFunction.Delete))
                    return false;
                else
                    return taskInfo.AccessDelete;
            }

        }

        private static bool IsReadOnly(ConfigureInfo configureInfo, TaskInfo taskInfo)
        {
            // A user found among the task's assigned users can write even without an admin role or
            // the general Write permission.
            if (taskInfo.AssignedUsers.Find(x => x.UserId == configureInfo.UserId) != null || configureInfo.IsAdminOrCreator(taskInfo.TaskOwnerId))
                return false;
            else
            {
                if (!configureInfo.IsAllowed(AccessFunction.Write))
                    return true;
                else
                    return !taskInfo.AccessWrite;
            }
        }

    }
}
