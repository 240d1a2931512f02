/*
 * JSON shape for a note analysis reply. Unlike EmailAnalysisResult, its lists have no
 * initializers, so missing keys leave them null.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace LorriLia.Tools.Ai.Contracts
{
    public sealed class NoteAnalysisResult
    {
        [JsonProperty("summary")]
        public List<string> Summary { get; set; }

        [JsonProperty("tasks")]
        public List<TaskItem> Tasks { get; set; }

        [JsonProperty("events")]
        public List<EventItem> Events { get; set; }
    }
}
