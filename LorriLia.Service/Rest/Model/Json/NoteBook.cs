/*
 * Describes a notebook with its id, name and selection flag; all three keys are Required.Always,
 * so a payload missing any of them, or holding null, fails to deserialize.
 */
using Newtonsoft.Json;
using LorriLia.Service.Rest.Model.Json;

namespace LorriLia.Service.Rest.Model.Json
{
    public class NoteBook
    {
        [JsonProperty("id", Required = Required.Always)]
        public string Id { get; set; }

        [JsonProperty("notebookName", Required = Required.Always)]
        public string NotebookName { get; set; }

        [JsonProperty("isSelected", Required = Required.Always)]
        public bool isSelected { get; set; }
    }
}
