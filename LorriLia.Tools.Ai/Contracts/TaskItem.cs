/*
 * One task from an analysis reply. A missing dueDate stays null, and a missing title or notes
 * stays empty.
 */
using Newtonsoft.Json;

namespace LorriLia.Tools.Ai.Contracts
{
    public sealed class TaskItem
    {
        [JsonProperty("title")]
        public string Title { get; set; } = "";

        [JsonProperty("dueDate")]
        public string DueDate { get; set; }

        [JsonProperty("notes")]
        public string Notes { get; set; } = "";
    }
}
