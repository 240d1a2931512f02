/*
 * Builds the single task-lists lookup resource for a group. Task statistics, task status values,
 * the parent object types of tasks, the group's users and application tags are loaded, and
 * Converter.TaskLists.ToModel turns them into one model. The repository base class calls
 * GetDataSetAll for collection reads and GetETag for the response tag. Any failure is rethrown as
 * a bad-request HTTP response.
 */
using System;
using System.Collections.Generic;
using System.Data;
using LorriLia.BusinessLayer.Account;
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.BusinessLayer.Desktop.Tasks;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Desktop;
using LorriLia.Service.Rest.Model.Json;
using LorriLia.Utils;
using System.Web.Http;

namespace LorriLia.Service.Rest.Repository
{
    public class TaskListsRepository : Repository<TaskLists>
    {
        public TaskListsRepository(string userId, string groupId)
            : base(userId, groupId)
        {
        }

        public TaskListsRepository(string userId, string groupId, object item)
            : base(userId, groupId, item)
        {
        }

        protected override string GetETag(List<TaskLists> taskLists)
        {
            // The tag is computed by Util.GetMD5 over the whole list, which here always holds one
            // model.
            return Util.GetMD5(taskLists);
        }

        protected override List<TaskLists> GetDataSetAll(ConfigureInfo configureInfo, Dictionary<string, string> queryParameters, out PageParameter pageParameter)
        {
            try
            {
                TaskDB taskDB = new TaskDB();

                DataSet dsTaskStatics = TaskDB.GetTaskStatics(configureInfo.GroupId);

                List<StatusType> statusTypeList = taskDB.GetTaskStatusValues(configureInfo.GroupId);

                // Collects the object types that can act as parents of a task, so the model can
                // offer them as choices.
                var objectTypes = new BusinessLayer.ObjectTypeRelation().GetAllParents(ObjectType.EntityTask);

                List<BusinessLayer.Account.UserInfo> users = new UserDB().GetUsersByGroup(SortByName.NoSort, configureInfo.GroupId, UserType.AllUsers, null);

                List<TagInfo> tagList = taskDB.GetApplicationTags(configureInfo.GroupId, 1);

                // All loaded lookups go into one converter call, which is why the result is a
                // single model rather than one item per row.
                TaskLists model = Converter.TaskLists.ToModel(tagList, statusTypeList, dsTaskStatics, objectTypes, users, configureInfo);
                List<TaskLists> taskListList = new List<TaskLists> { model };

                int dataCount;
                // The list always has exactly one element, so paging is computed over a count of
                // 1; the call is still required because pageParameter is an out parameter.
                pageParameter = GetPageParameter(taskListList.Count, queryParameters, out dataCount);

                return taskListList;
            }
            catch (Exception ex)
            {
                // Every exception, database errors included, reaches the caller as an
                // HttpResponseException built from the original exception.
                throw new HttpResponseException(Util.GetBadRequestResponse(ex));
            }
        }
    }
}
