using System.Collections.Generic;
using Newtonsoft.Json;

namespace LorriLia.Service.Rest.Model.Json
{
    public class NoteDetail
    {
        [JsonProperty("id")] public string Id { get; set; }
        [JsonProperty("title")] public string Title { get; set; }
        [JsonProperty("description")] public string Description { get; set; }
        [JsonProperty("isPrivate")] public bool IsPrivate { get; set; }
        [JsonProperty("noteBookSid")] public string NoteBookSid { get; set; }
        [JsonProperty("parent")] public Regarding Parent { get; set; }
        [JsonProperty("createdByUserSid")] public string CreatedByUserSid { get; set; }
        [JsonProperty("createdDateTime")] public string CreatedDateTime { get; set; }
    }

    public class NoteSummary
    {
        [JsonProperty("id")] public string Id { get; set; }
        [JsonProperty("title")] public string Title { get; set; }
        [JsonProperty("isPrivate")] public bool IsPrivate { get; set; }
        [JsonProperty("noteBookSid")] public string NoteBookSid { get; set; }
        [JsonProperty("parent")] public Regarding Parent { get; set; }
        [JsonProperty("createdByUserSid")] public string CreatedByUserSid { get; set; }
        [JsonProperty("createdDateTime")] public string CreatedDateTime { get; set; }
    }
}
