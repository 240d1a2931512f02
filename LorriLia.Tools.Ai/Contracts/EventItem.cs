/*
 * One event from an analysis reply. A missing title or notes stays an empty string, while a
 * missing date or time stays null.
 */
using Newtonsoft.Json;

namespace LorriLia.Tools.Ai.Contracts
{
    public sealed class EventItem
    {
        [JsonProperty("title")]
        public string Title { get; set; } = "";

        [JsonProperty("date")]
        public string Date { get; set; }

        [JsonProperty("time")]
        public string Time { get; set; }

        [JsonProperty("notes")]
        public string Notes { get; set; } = "";
    }
}
