using System.Collections.Generic;
using Newtonsoft.Json;

namespace LorriLia.Service.Rest.Model.Json
{
    public class TaskLists
    {
        [JsonProperty("status")] public List<TaskStatusListItem> Status { get; set; }
        [JsonProperty("taskType")] public List<TaskListItem> TaskType { get; set; }
        [JsonProperty("priority")] public List<TaskListItem> Priority { get; set; }
        [JsonProperty("regardingParentTypes")] public List<TaskListItem> RegardingParentTypes { get; set; }
        [JsonProperty("tags")] public List<TaskListItem> Tags { get; set; }
        [JsonProperty("users")] public List<User> Users { get; set; }
    }

    public class TaskListItem
    {
        [JsonProperty("id")] public string Id { get; set; }
        [JsonProperty("name")] public string Name { get; set; }
    }

    public class TaskStatusListItem
    {
        [JsonProperty("id")] public string Id { get; set; }
        [JsonProperty("name")] public string Name { get; set; }
        [JsonProperty("category")] public string Category { get; set; }
    }
}
