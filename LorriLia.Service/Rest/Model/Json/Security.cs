/*
 * Carries read, write, append and delete permission flags for contacts, tasks and timesheet
 * summaries; any flag whose key is missing deserializes as false.
 */
using Newtonsoft.Json;
using LorriLia.Service.Rest.Model.Json;

namespace LorriLia.Service.Rest.Model.Json
{
    public class Security
    {
        [JsonProperty("read")]
        public bool Read { get; set; }

        [JsonProperty("write")]
        public bool Write { get; set; }

        [JsonProperty("append")]
        public bool Append { get; set; }

        [JsonProperty("delete")]
        public bool Delete { get; set; }
    }
} 
