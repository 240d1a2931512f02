/*
 * Serves a REST task list and task completion toggle. GetDataSetAll first has
 * FillValuesFromQueryString turn query parameters into instance fields, then loads tasks from
 * TaskDB and narrows them in memory by date, status, priority, type, owner, assignee and subject
 * text. It then sorts them by the user's stored task profile and converts one page into
 * TaskSummary models. Update decodes a task id, checks edit rights and sets the status to
 * Completed or Open. Both paths rethrow any exception as an HttpResponseException carrying a bad
 * request response.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Desktop.Tasks;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer.Framework;

using LorriLia.Service.Rest.Model.Json;
using LorriLia.Utils;
using Constants = LorriLia.Utils.Constants;


    namespace LorriLia.Service.Rest.Repository
    {
        public class TaskSummaryRepository : Repository<TaskSummary>
        {

            /// <summary>
            /// Per-request filter state, written by FillValuesFromQueryString and read by
            /// GetDataSetAll and the two date filters; it stays on the instance between calls and
            /// is overwritten at the start of each GetDataSetAll.
            /// </summary>
            BusinessLayer.BusinessConstants.ObjectType regardingType;
            int regardingObjectId;
            bool tasksOwnedByMe;
            bool tasksAssignedToMe;
            String filterString;
            DateTime dueDateValue;
            string dueDateOption;
            DateTime modifiedDateValue;
            string modifiedDateOption;
            int statusId;
            int priorityId;
            int taskTypeId;
            int ownerId;
            int assignedToId;
            /// <summary>
            /// True when the requested statusId belongs to a status whose CategoryId is 4; it picks
            /// the TaskFilter passed to the database query.
            /// </summary>
            bool isShowCompletedTasks;



            public TaskSummaryRepository(string userId, string groupId)
                : base(userId, groupId)
            {
            }

            public TaskSummaryRepository(string userId, string groupId, object item)
                : base(userId, groupId, item) {
            }

            /// <summary>
            /// Query, filter, sort and page steps run in this order, so paging counts only tasks
            /// that survived every filter.
            /// </summary>
            protected override List<TaskSummary> GetDataSetAll(ConfigureInfo configureInfo, Dictionary<string, string> queryParameters, out PageParameter pageParameter) {
                try {
                    // Must run first, because every filter below reads the fields it sets rather
                    // than the query parameters.
                    FillValuesFromQueryString(queryParameters);

                    string showCompleted;
                    queryParameters.TryGetValue("showCompleted", out showCompleted);

                    // A statusId of a category-4 status selects CompletedTasks, any other selects
                    // OpenTasks; a showCompleted value of true then widens either choice to All.
                    BusinessLayer.Desktop.Tasks.Task.TaskFilter taskFilterAction = isShowCompletedTasks
                        ? BusinessLayer.Desktop.Tasks.Task.TaskFilter.CompletedTasks
                        : BusinessLayer.Desktop.Tasks.Task.TaskFilter.OpenTasks;

                    bool outValue;
                    // Boolean.TryParse accepts "true" or "false" in any case; a missing,
                    // unparsable or false value keeps the filter chosen above.
                    if (Boolean.TryParse(showCompleted, out outValue)) {
                        if (outValue) {
                            taskFilterAction = BusinessLayer.Desktop.Tasks.Task.TaskFilter.All;
                        }
                    }

                    TaskInfo[] tasksInfo = new TaskDB().GetTasks(taskFilterAction, GroupSelection.Any, regardingType, regardingObjectId, tasksOwnedByMe, tasksAssignedToMe, false, true, -1, configureInfo);
                    List<TaskSummary> list = new List<TaskSummary>();

                    if (tasksInfo.Any()) {
                        // Each step builds a new list from the last, so all filters combine with
                        // AND; a task must pass every one that applies.
                        List<TaskInfo> tasks = TasksFilteredByDueDate(tasksInfo.ToList());
                        tasks = TasksFilteredByModifiedDate(tasks);
                        
                        // Status, priority, type and owner filters apply only for a positive id,
                        // so a non-positive id turns that filter off.
                        if (statusId > 0)
                            tasks = tasks.FindAll(x => x.StatusId == statusId);
                        
                        if (priorityId > 0)
                            tasks = tasks.FindAll(x => x.PriorityId == priorityId);

                        if (taskTypeId > 0)
                            tasks = tasks.FindAll(x => x.TaskTypeId == taskTypeId);

                        if (ownerId > 0)
                            tasks = tasks.FindAll(x => x.TaskOwnerId == ownerId);

                        if (assignedToId > 0) {
                            // Walks backwards so that removing an item never shifts an index not
                            // yet visited. For example, with task A assigned users 5 and 7 and
                            // task B assigned user 3, an assignedToId of 7 removes B and keeps A.
                            for (int i = tasks.Count - 1; i >= 0; i--) {
                                TaskInfo t = tasks[i];
                                bool hasUserAssigned = false;
                                foreach (UserInfo userinfo in t.AssignedUsers)
                                    if (userinfo.UserId == assignedToId)
                                        hasUserAssigned = true;
                                if (!hasUserAssigned)
                                    tasks.Remove(t);
                            }
                        }

                        // Lower-casing both sides makes the match case-insensitive; an empty
                        // filterString keeps every task because every string contains the empty
                        // string.
                        tasks = tasks.FindAll(x => x.Subject.ToLower().Contains(filterString.ToLower()));


                        // The sort field and direction come from the user's saved task profile for
                        // this group.
                        TaskUserProfile taskUserProfile = new ProfileDB().GetTaskUserProfile(configureInfo.UserId, configureInfo.GroupId);
                        tasks = SortTasks(taskUserProfile, tasks);

                        int listCount = tasks.Count;
                        // Only the slice from StartIndex for nextCount items is converted; with 25
                        // tasks, StartIndex 20 and nextCount 5, indexes 20 to 24 are returned.
                        pageParameter = GetPageParameter(listCount, queryParameters, out int nextCount);
                        for (int count = pageParameter.StartIndex; count < pageParameter.StartIndex + nextCount; count++) {
                            TaskInfo taskInfo = tasks[count];
                            list.Add(Converter.TaskSummary.ToModel(taskInfo, configureInfo));
                        }
                    }
                    else {
                        // Assigned even with no tasks, because the out parameter must be set on
                        // every return path.
                        pageParameter = GetPageParameter(0, queryParameters, out int nextCount);
                    }

                    return list;
                }
                catch (Exception exception) {

                    // Any failure, including a malformed query value, reaches the caller as a bad
                    // request.
                    throw new HttpResponseException(Util.GetBadRequestResponse(exception));
                }
            }

            /// <summary>
            /// The option must match one of these names exactly, case included; a missing or
            /// unknown option returns the list unfiltered. The comparison uses the full DateTime,
            /// so EqualTo with 2020-01-01 00:00 drops a task due at 2020-01-01 09:00.
            /// </summary>
            private List<TaskInfo> TasksFilteredByDueDate(List<TaskInfo> tasks) {

                switch (dueDateOption) {
                    case "EqualTo":
                        return tasks.FindAll(x => x.DueDate == dueDateValue);
                    case "NotEqualTo":
                        return tasks.FindAll(x => x.DueDate != dueDateValue);
                    case "GreaterThan":
                        return tasks.FindAll(x => x.DueDate > dueDateValue);
                    case "LessThan":
                        return tasks.FindAll(x => x.DueDate < dueDateValue);
                    case "GreaterThanOrEqualTo":
                        return tasks.FindAll(x => x.DueDate >= dueDateValue);
                    case "LessThanOrEqualTo":
                        return tasks.FindAll(x => x.DueDate <= dueDateValue);
                    default:
                        return tasks;
                }
            }

            /// <summary>
            /// Same rules as the due date filter, applied to ModifiedByTimestamp with
            /// modifiedDateValue and modifiedDateOption.
            /// </summary>
            private List<TaskInfo> TasksFilteredByModifiedDate(List<TaskInfo> tasks) {
                switch (modifiedDateOption) {
                    case "EqualTo":
                        return tasks.FindAll(x => x.ModifiedByTimestamp == modifiedDateValue);
                    case "NotEqualTo":
                        return tasks.FindAll(x => x.ModifiedByTimestamp != modifiedDateValue);
                    case "GreaterThan":
                        return tasks.FindAll(x => x.ModifiedByTimestamp > modifiedDateValue);
                    case "LessThan":
                        return tasks.FindAll(x => x.ModifiedByTimestamp < modifiedDateValue);
                    case "GreaterThanOrEqualTo":
                        return tasks.FindAll(x => x.ModifiedByTimestamp >= modifiedDateValue);
                    case "LessThanOrEqualTo":
                        return tasks.FindAll(x => x.ModifiedByTimestamp <= modifiedDateValue);
                    default:
                        return tasks;
                }
            }

            protected override void Update(TaskSummary taskSummaryModel, ConfigureInfo configureInfo, string id) {
                try {

                    // Only the task id is used; the decoded service type and instance id are not
                    // read further.
                    Util.DecryptSerial(id, out OCServiceType ocServiceType, out int taskId, out int instanceId);

                    TaskInfo taskInfo = new TaskDB().GetTask(taskId, configureInfo);

                    // A read-only task throws here and becomes a bad request in the catch below.
                    if (IsReadOnly(configureInfo, taskInfo)) {
                        throw new Exception("You don't have permissions to edit this task");
                    }

                    // Compares status names, so a task already named Completed gets no write. With
                    // IsComplete true and a status of "In Progress", the status becomes Completed;
                    // with IsComplete false and "Completed", it becomes Open.
                    if (taskSummaryModel.IsComplete && taskInfo.TaskStatusName != "Completed") {
                        new TaskDB().UpdateTaskStatus(BusinessLayer.Desktop.Tasks.Task.TaskStatusCategory.Completed, configureInfo.UserId, taskId);
                    }
                    else if (taskSummaryModel.IsComplete == false && taskInfo.TaskStatusName != "Open") //because Uncompleted = Open in Office
                    {
                        new TaskDB().UpdateTaskStatus(BusinessLayer.Desktop.Tasks.Task.TaskStatusCategory.Open, configureInfo.UserId, taskId);
                    }
                }
                catch (Exception ex) {
                    throw new HttpResponseException(Util.GetBadRequestResponse(ex));
                }
            }

            /// <summary>
            /// Read-only when either check fails: the user lacks Delete access for the task owner's
            /// records, or the task itself denies write access.
            /// </summary>
            private static bool IsReadOnly(ConfigureInfo configureInfo, TaskInfo taskInfo) {
                return (configureInfo.IsAllowed(taskInfo.TaskOwnerId, AccessFunction.Delete) == false || taskInfo.AccessWrite == false);
            }

            /// <summary>
            /// Resets and refills every filter field from the query; configureInfo here is not a
            /// parameter of this method.
            /// </summary>
            private void FillValuesFromQueryString(Dictionary<string, string> queryParameters) {

                // Reset on each call so a parent filter from an earlier request does not carry
                // over when parentSid is absent.
                regardingObjectId = Constants.NotAvailable;
                regardingType = (BusinessLayer.BusinessConstants.ObjectType)Constants.NotAvailable;

                // Loaded before parsing, because isShowCompletedTasks is derived from these
                // statuses at the end.
                List<StatusType> taskStatuses = new TaskDB().GetTaskStatusValues(configureInfo.GroupId);

                string parentSid;
                queryParameters.TryGetValue("parentSid", out parentSid);

                if (!string.IsNullOrEmpty(parentSid)) {
                    // A non-empty parentSid decodes into the regarding object id, and its service
                    // type maps to the regarding object type.
                    Util.DecryptSerial(parentSid, out OCServiceType appType, out regardingObjectId, out int decIntanceId);
                    regardingType = Util.GetObjectTypeFromOcServiceType(appType);
                }

                string ownedByMe;
                // Convert.ToBoolean accepts "true" or "false" in any case and throws
                // FormatException on other text, which GetDataSetAll turns into a bad request.
                tasksOwnedByMe = queryParameters.TryGetValue("ownedByMe", out ownedByMe) ? Convert.ToBoolean(ownedByMe) : false;

                string assignedToMe;
                tasksAssignedToMe = queryParameters.TryGetValue("assignedToMe", out assignedToMe) ? Convert.ToBoolean(assignedToMe) : false;

                string dueDateString;
                // Convert.ToDateTime parses with the current culture and throws on bad text; if
                // dueDateValue is absent it becomes DateTime.MinValue. If dueDateOption is absent
                // it stays null, which leaves due dates unfiltered.
                dueDateValue = queryParameters.TryGetValue("dueDateValue", out dueDateString) ? Convert.ToDateTime(dueDateString) : DateTime.MinValue;
                queryParameters.TryGetValue("dueDateOption", out dueDateOption);

                string modifiedDateString;
                modifiedDateValue = queryParameters.TryGetValue("modifiedDateValue", out modifiedDateString) ? Convert.ToDateTime(modifiedDateString) : DateTime.MinValue;
                queryParameters.TryGetValue("modifiedDateOption", out modifiedDateOption);

                string status;
                // Convert.ToInt32 throws on non-numeric text; if the key is absent the id becomes
                // Constants.NotAvailable.
                statusId = queryParameters.TryGetValue("statusId", out status) ? Convert.ToInt32(status) : Constants.NotAvailable;

                string priority;
                priorityId = queryParameters.TryGetValue("priorityId", out priority) ? Convert.ToInt32(priority) : Constants.NotAvailable;

                string taskType;
                taskTypeId = queryParameters.TryGetValue("taskTypeId", out taskType) ? Convert.ToInt32(taskType) : Constants.NotAvailable;

                // Reset before the optional decode, so an absent or empty assignedToId leaves the
                // default in place.
                assignedToId = Constants.NotAvailable;
                
                string assignedToSid;
                if (queryParameters.TryGetValue("assignedToId", out assignedToSid)) {
                    if (!string.IsNullOrEmpty(assignedToSid)) {
                        Util.DecryptSerial(assignedToSid, out OCServiceType appType, out assignedToId, out int decIntanceId);
                    }
                }

                // Read from the query key ownedById; an absent or empty value keeps the default
                // owner id.
                ownerId = Constants.NotAvailable;
                
                string ownerIdSid;
                if (queryParameters.TryGetValue("ownedById", out ownerIdSid)) {
                    if (!string.IsNullOrEmpty(ownerIdSid)) {
                        Util.DecryptSerial(ownerIdSid, out OCServiceType appType, out ownerId, out int decIntanceId);
                    }
                }

                // Example: if statusId is 12 and status 12 has CategoryId 4, isShowCompletedTasks
                // becomes true; with no statusId nothing matches, so it is false.
                List<StatusType> statusTypes = taskStatuses.FindAll(x => x.CategoryId == 4);
                isShowCompletedTasks = statusTypes.FindAll(x => x.Id == statusId).Count > 0;

                string filterStr;
                // Defaults to an empty string so the subject filter keeps every task.
                filterString = queryParameters.TryGetValue("filterString", out filterStr) ? filterStr : string.Empty;
            }

            /// <summary>
            /// Any sort order other than exactly "ASC" sorts descending; an unrecognised field
            /// sorts by TaskId ascending regardless of order. Every branch builds a new list, and
            /// OrderBy is stable, so ties keep their input order.
            /// </summary>
            public List<TaskInfo> SortTasks(TaskUserProfile taskUserProfile, List<TaskInfo> taskInfoList) {
                List<TaskInfo> tasks = taskInfoList;

                switch (taskUserProfile.ListSortByField) {
                    case "TaskStatusName":
                        if (taskUserProfile.ListSortOrder == "ASC") {
                            tasks = taskInfoList.OrderBy(x => x.TaskStatusName).ToList();
                        }
                        else {
                            tasks = taskInfoList.OrderByDescending(x => x.TaskStatusName).ToList();
                        }

                        break;
                    case "TaskPriorityName":
                        if (taskUserProfile.ListSortOrder == "ASC") {
                            tasks = taskInfoList.OrderBy(x => x.TaskPriorityName).ToList();
                        }
                        else {
                            tasks = taskInfoList.OrderByDescending(x => x.TaskPriorityName).ToList();
                        }

                        break;
                    case "DueDate":
                        if (taskUserProfile.ListSortOrder == "ASC") {
                            tasks = taskInfoList.OrderBy(x => x.DueDate).ToList();
                        }
                        else {
                            tasks = taskInfoList.OrderByDescending(x => x.DueDate).ToList();
                        }

                        break;
                    case "ModifiedByTimestamp":
                        if (taskUserProfile.ListSortOrder == "ASC") {
                            tasks = taskInfoList.OrderBy(x => x.ModifiedByTimestamp).ToList();
                        }
                        else {
                            tasks = taskInfoList.OrderByDescending(x => x.ModifiedByTimestamp).ToList();
                        }

                        break;
                    case "TaskAssignments":
                        if (taskUserProfile.ListSortOrder == "ASC") {
                            tasks = taskInfoList.OrderBy(x => x.TaskAssignments).ToList();
                        }
                        else {
                            tasks = taskInfoList.OrderByDescending(x => x.TaskAssignments).ToList();
                        }

                        break;
                    case "TaskOwnerName":
                        if (taskUserProfile.ListSortOrder == "ASC") {
                            tasks = taskInfoList.OrderBy(x => x.TaskOwnerName).ToList();
                        }
                        else {
                            tasks = taskInfoList.OrderByDescending(x => x.TaskOwnerName).ToList();
                        }

                        break;
                    default:
                        tasks = taskInfoList.OrderBy(x => x.TaskId).ToList();
                        break;
                }

                return tasks;
            }


            /// <summary>
            /// Sorts already converted summaries; it supports fewer fields than SortTasks, and any
            /// other field falls back to DueDate in the profile's direction.
            /// </summary>
            public List<TaskSummary> SortTaskList(TaskUserProfile taskUserProfile, List<TaskSummary> taskSummaryList) {
                List<TaskSummary> tasks = taskSummaryList;

                switch (taskUserProfile.ListSortByField) {
                    case "TaskStatusName":
                        if (taskUserProfile.ListSortOrder == "ASC") {
                            tasks = taskSummaryList.OrderBy(x => x.TaskStatusName).ToList();
                        }
                        else {
                            tasks = taskSummaryList.OrderByDescending(x => x.TaskStatusName).ToList();
                        }

                        break;
                    case "TaskPriorityName":
                        if (taskUserProfile.ListSortOrder == "ASC") {
                            tasks = taskSummaryList.OrderBy(x => x.TaskPriorityName).ToList();
                        }
                        else {
                            tasks = taskSummaryList.OrderByDescending(x => x.TaskPriorityName).ToList();
                        }

                        break;
                    default:
                        if (taskUserProfile.ListSortOrder == "ASC") {
                            tasks = taskSummaryList.OrderBy(x => x.DueDate).ToList();
                        }
                        else {
                            tasks = taskSummaryList.OrderByDescending(x => x.DueDate).ToList();
                        }
                        break;
                }

                return tasks;
            }

            /// <summary>
            /// The ETag is an MD5 value computed by Util.GetMD5 over the returned page of
            /// summaries, so it changes whenever that page's content changes.
            /// </summary>
            protected override string GetETag(List<TaskSummary> taskItems) {
                return Util.GetMD5(taskItems);
            }
        }
    }
