/*
 * Describes one installed software entry read from JSON. Each property maps to a lower-case key,
 * and every value, including size and installed, is a string.
 */
using System;

using Newtonsoft.Json;

namespace dev_web_api.Models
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
