/*
 * One reported issue. A reply without a severity keeps the default "Low", and missing texts stay
 * empty.
 */
using Newtonsoft.Json;

namespace LorriLia.Tools.Ai.Contracts
{
    public sealed class IssueItem
    {
        [JsonProperty("title")]
        public string Title { get; set; } = "";

        [JsonProperty("description")]
        public string Description { get; set; } = "";

        [JsonProperty("severity")]
        public string Severity { get; set; } = "Low";
    }
}
