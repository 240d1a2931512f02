using System.Collections.Generic;
using Newtonsoft.Json;

namespace LorriLia.Service.Rest.Model.Json
{
    public class Regarding
    {
        [JsonProperty("type")] public RegardingItem Type { get; set; }
        [JsonProperty("value")] public RegardingItem Value { get; set; }
    }

    public class RegardingItem
    {
        [JsonProperty("id")] public string Id { get; set; }
        [JsonProperty("name")] public string Name { get; set; }
    }
}
