/*
 * Models a metadata record as an id plus a list of sections. Each section holds entries that give
 * a field's visible name, type, visibility, editability and current value as a string.
 * MetaDetail.FromJson parses one such object, with Section and SectionEntry as the nested shapes.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace LorriLia.Service.Rest.Model.Json
{
    public partial class MetaDetail
    {
        /// <summary>
        /// A missing id key deserializes to 0.
        /// </summary>
        [JsonProperty("id")]
        public int Id { get; set; }

        [JsonProperty("sections")]
        public List<Section> Sections { get; set; }
    }

    public class Section
    {
        [JsonProperty("sectionId")]
        public int SectionId { get; set; }

        [JsonProperty("sectionName")]
        public string SectionName { get; set; }

        /// <summary>
        /// Entries are nested per section, so finding a field by MetaId means walking every
        /// section's list.
        /// </summary>
        [JsonProperty("sectionEntries")]
        public List<SectionEntry> SectionEntries { get; set; }
    }

    public class SectionEntry
    {
        [JsonProperty("metaId")]
        public int MetaId { get; set; }

        [JsonProperty("visibleName")]
        public string VisibleName { get; set; }

        [JsonProperty("type")]
        public string Type { get; set; }

        [JsonProperty("visible")]
        public bool Visible { get; set; }

        [JsonProperty("editable")]
        public bool Editable { get; set; }

        /// <summary>
        /// The value is held as a string whatever Type says, so callers convert it themselves.
        /// </summary>
        [JsonProperty("value")]
        public string Value { get; set; }
    }
    public partial class MetaDetail
    {
        public static MetaDetail FromJson(string json) => JsonConvert.DeserializeObject<MetaDetail>(json, Converter.Settings);
    }
}
