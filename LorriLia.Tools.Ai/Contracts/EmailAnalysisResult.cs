/*
 * JSON shape for an email analysis reply. Every list starts empty, so a key missing from the reply
 * leaves an empty list rather than null.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace LorriLia.Tools.Ai.Contracts
{
    public sealed class EmailAnalysisResult
    {
        [JsonProperty("summary")]
        public List<string> Summary { get; set; } = new List<string>();

        [JsonProperty("tasks")]
        public List<TaskItem> Tasks { get; set; } = new List<TaskItem>();

        [JsonProperty("events")]
        public List<EventItem> Events { get; set; } = new List<EventItem>();

        [JsonProperty("issues")]
        public List<IssueItem> Issues { get; set; } = new List<IssueItem>();
    }
}
