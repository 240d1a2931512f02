/*
 * Describes one program as read from JSON with lowercase keys; every field, including Installed
 * and Size, stays a string, so no parsing happens here.
 */
using Newtonsoft.Json;

namespace LorriLia.BusinessLayer.Monitor
{
    public class SoftwareInfo
    {
        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("version")]
        public string Version { get; set; }

        [JsonProperty("installed")]
        public string Installed { get; set; }

        [JsonProperty("publisher")]
        public string Publisher { get; set; }

        [JsonProperty("size")]
        public string Size { get; set; }
    }
}
