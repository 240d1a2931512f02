/*
 * Gathers the lookup lists a task screen needs into one TaskLists object. These are statuses with
 * their category names, users with encrypted ids, task types, priorities, parent object types and
 * tags. Each list is rebuilt from its source in the order the source gives.
 */
using System;
using System.Collections.Generic;
using System.Data;
using LorriLia.BusinessLayer;
using LorriLia.Utils;
using LorriLia.Service.Rest.Model.Json;
using LorriLia.BusinessLayer.Desktop.Tasks;
using LorriLia.BusinessLayer.Account;

namespace LorriLia.Service.Rest.Repository.Converter
{
    public class TaskLists
    {
        public static Model.Json.TaskLists ToModel(List<TagInfo> tagInfoList, List<StatusType> statusTypeList, DataSet dsStatics, BusinessConstants.ObjectType[] oTypes, List<UserInfo> UserInfos, ConfigureInfo configureInfo)
        {
            var lists = new Model.Json.TaskLists();
            lists.Status = new List<TaskStatusListItem>();
            foreach (StatusType value in statusTypeList)
            {
                // CategoryId is cast to the TaskStatusCategory enum, so each status shows the name
                // of its category and not the raw number.
                lists.Status.Add(new TaskStatusListItem { Id = value.Id.ToString(), Name = value.Value, Category = BusinessLayer.Desktop.Tasks.Task.GetTaskStatusCategoryName((BusinessLayer.Desktop.Tasks.Task.TaskStatusCategory)value.CategoryId) });
            }
            lists.Users = new List<User>();
            foreach (UserInfo value in UserInfos)
            {
                lists.Users.Add(new User { Id = Util.EncryptSerial(OCServiceType.User, value.UserId), Name = value.FullName, Email = value.EmailAddress });
            }

            lists.TaskType = new List<TaskListItem>();
            // The DataSet must contain tables named "TaskType" and "TaskPriority". A missing table
            // gives null here, and enumerating its Rows then throws.
            foreach (DataRow dr in dsStatics.Tables["TaskType"].Rows)
            {
                // Task types with id -1 are skipped, so no such entry reaches the client.
                if (dr.SafeDbInt("id") == -1)
                    continue;
                lists.TaskType.Add(new TaskListItem { Id = dr.SafeDbInt("id").ToString(), Name = dr.SafeDbString("name") });
            }
            lists.Priority = new List<TaskListItem>();
            foreach (DataRow dr in dsStatics.Tables["TaskPriority"].Rows)
            {
                // A priority id of 0 is sent as "-1", and every other id is sent as it is. For
                // example, a row with id 0 goes out with Id "-1", and a row with id 2 goes out
                // with Id "2".
                lists.Priority.Add(new TaskListItem { Id = dr.SafeDbInt("id") == 0 ? "-1":dr.SafeDbInt("id").ToString(), Name = dr.SafeDbString("name") });
            }

            lists.RegardingParentTypes = new List<TaskListItem>();
            foreach (var value in oTypes)
            {
                lists.RegardingParentTypes.Add(new TaskListItem() { Id = ((int)value).ToString(), Name = BusinessConstants.GetObjectNameFromObjectType(value) });
            }

            lists.Tags = new List<TaskListItem>();
            foreach (var value in tagInfoList)
            {
                lists.Tags.Add(new TaskListItem() { Id = value.TagId.ToString(), Name = value.TagName });
            }
            return lists;
        }
    }
}
