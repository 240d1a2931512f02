/*
 * JSON shape for a reply-drafting answer: the reply text plus the tone and length reported back.
 */
using Newtonsoft.Json;

namespace LorriLia.Tools.Ai.Contracts
{
    public sealed class EmailReplyAssistResult
    {
        [JsonProperty("reply")]
        public string Reply { get; set; }

        [JsonProperty("toneUsed")]
        public string ToneUsed { get; set; }

        [JsonProperty("lengthUsed")]
        public string LengthUsed { get; set; }
    }
}
