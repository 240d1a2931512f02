/*
 * Models the full JSON view of one task. It holds dates as strings, durations, status, priority
 * and type as name-and-id pairs, owner and audit fields, assignees and tags, subtasks,
 * permissions, and recurrence and reminder objects. TaskDetail.FromJson parses a single task
 * object, and SubTask and TaskItem are the nested shapes. Nothing here is Required, so absent keys
 * leave defaults: null for strings, lists and objects, 0 for numbers, false for flags.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace LorriLia.Service.Rest.Model.Json
{
    public partial class TaskDetail
    {
        /// <summary>
        /// Takes one JSON object, unlike the summary factories, which take arrays.
        /// </summary>
        public static TaskDetail FromJson(string json) => JsonConvert.DeserializeObject<TaskDetail>(json, Converter.Settings);
    }

    public partial class TaskDetail
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        /// <summary>
        /// A double, so it can hold fractions; EstimatedDuration below is an int.
        /// </summary>
        [JsonProperty("actualDuration")]
        public double ActualDuration { get; set; }

        /// <summary>
        /// Dates are kept as strings; this class does no date parsing, so callers must parse them.
        /// </summary>
        [JsonProperty("completionDate")]
        public string CompletionDate { get; set; }

        [JsonProperty("description")]
        public string Description { get; set; }

        [JsonProperty("dueDate")]
        public string DueDate { get; set; }

        [JsonProperty("estimatedDuration")]
        public int EstimatedDuration { get; set; }

        [JsonProperty("isLock")]
        public bool IsLock { get; set; }

        [JsonProperty("isPrivate")]
        public bool IsPrivate { get; set; }

        [JsonProperty("parent")]
        public Regarding Parent { get; set; }

        [JsonProperty("startDate")]
        public string StartDate { get; set; }

        [JsonProperty("subject")]
        public string Subject { get; set; }

        /// <summary>
        /// Owner, priority, status and type each arrive as a display name plus a separate id, and
        /// both halves are stored.
        /// </summary>
        [JsonProperty("taskOwnerName")]
        public string TaskOwnerName { get; set; }

        [JsonProperty("taskOwnerSid")]
        public string TaskOwnerSid { get; set; }

        [JsonProperty("taskPriorityName")]
        public string TaskPriorityName { get; set; }

        [JsonProperty("taskPriorityId")]
        public string TaskPriorityId { get; set; }

        [JsonProperty("taskStatusName")]
        public string TaskStatusName { get; set; }

        [JsonProperty("taskStatusCategory")]
        public string TaskStatusCategory { get; set; }

        [JsonProperty("taskStatusId")]
        public string TaskStatusId { get; set; }

        [JsonProperty("taskTypeName")]
        public string TaskTypeName { get; set; }

        [JsonProperty("taskTypeId")]
        public string TaskTypeId { get; set; }

        /// <summary>
        /// Assignees and tags share the TaskItem id/name shape.
        /// </summary>
        [JsonProperty("assignees")]
        public List<TaskItem> Assignees { get; set; }

        [JsonProperty("tags")]
        public List<TaskItem> Tags { get; set; }

        [JsonProperty("createdByUserSid")]
        public string CreatedByUserSid { get; set; }

        [JsonProperty("createdDate")]
        public string CreatedDate { get; set; }

        [JsonProperty("modifiedByUserSid")]
        public string ModifiedByUserSid { get; set; }

        [JsonProperty("modifiedDate")]
        public string ModifiedDate { get; set; }

        /// <summary>
        /// Each SubTask carries its own ParentId; nothing here checks that it matches this task's
        /// Id.
        /// </summary>
        [JsonProperty("subTasks")]
        public List<SubTask> SubTasks { get; set; }

        [JsonProperty("security")]
        public Security SecurityObj { get; set; }

        [JsonProperty("recurrence")]
        public Recurrence Recurrence { get; set; }

        [JsonProperty("reminder")]
        public Reminder Reminder { get; set; }
    }

    public partial class SubTask
    {

        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("parentId")]
        public string ParentId { get; set; }

        [JsonProperty("title")]
        public string Title { get; set; }

        [JsonProperty("description")]
        public string Description { get; set; }

        /// <summary>
        /// A single assignee per subtask, unlike the task's Assignees list.
        /// </summary>
        [JsonProperty("assignee")]
        public TaskItem Assignee { get; set; }

        [JsonProperty("isCompleted")]
        public bool IsCompleted { get; set; }

        /// <summary>
        /// Stored separately from IsCompleted; the class does not keep the two consistent.
        /// </summary>
        [JsonProperty("completedDate")]
        public string CompletedDate { get; set; }
    }

    public partial class TaskItem
    {

        /// <summary>
        /// A generic id/name pair reused for assignees, tags and subtask assignees.
        /// </summary>
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }
    }
}
