/*
 * Pairs a metadata field id with its display name and selectable list items; DisplayName is bound
 * to the JSON key "name", and ListItems stays null when that key is absent.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using LorriLia.Service.Rest.Model.Json;

namespace LorriLia.Service.Rest.Model.Json
{
    public class MetaList
    {
        [JsonProperty("metaId")]
        public int MetaId { get; set; }

        [JsonProperty("name")]
        public string DisplayName { get; set; }

        [JsonProperty("listItems")]
        public List<ListItem> ListItems { get; set; }
    }
}
