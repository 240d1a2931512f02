/*
 * Models a paged list of task summaries. The wrapper pairs the data array with a Pagination
 * object. Each summary keeps a subset of TaskDetail's fields: subject, status, privacy, due date,
 * priority, completion and permissions.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace LorriLia.Service.Rest.Model.Json
{

    public class TaskSummaryList
    {
        [JsonProperty("data")]
        public List<TaskSummary> Data { get; set; }

        [JsonProperty("pagination")]
        public Pagination PaginationObj { get; set; }
    }

    public class TaskSummary
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("subject")]
        public string Subject { get; set; }

        [JsonProperty("taskStatusName")]
        public string TaskStatusName { get; set; }

        /// <summary>
        /// The status category is carried next to the status name, as in TaskDetail.
        /// </summary>
        [JsonProperty("taskStatusCategory")]
        public string TaskStatusCategory { get; set; }

        [JsonProperty("isPrivate")]
        public bool IsPrivate { get; set; }

        [JsonProperty("dueDate")]
        public string DueDate { get; set; }

        [JsonProperty("taskPriorityName")]
        public string TaskPriorityName { get; set; }

        /// <summary>
        /// The key here is isComplete, while SubTask uses isCompleted.
        /// </summary>
        [JsonProperty("isComplete")]
        public bool IsComplete { get; set; }

        [JsonProperty("security")]
        public Security SecurityObj { get; set; }

        /// <summary>
        /// Parses a bare JSON array of summaries, not the data/pagination envelope.
        /// </summary>
        public static List<TaskSummary> FromJson(string json) => JsonConvert.DeserializeObject<List<TaskSummary>>(json, Converter.Settings);
    }
}
