/*
 * Describes one field's metadata as received in JSON: its column, type, id, display name, section,
 * and whether it is read-only or required. Every property is marked Required.Always, so
 * deserialization throws a JsonSerializationException if any key is missing or null.
 */
using System;
using Newtonsoft.Json;
using LorriLia.Service.Rest.Model.Json;

namespace LorriLia.Service.Rest.Model.Json
{
    public class Attribute
    {

        [JsonProperty("columnName", Required = Required.Always)]
        public string ColumnName { get; set; }
        [JsonProperty("fieldType", Required = Required.Always)]
        public string FieldType { get; set; }

        [JsonProperty("id", Required = Required.Always)]
        public string Id { get; set; }

        /// <summary>
        /// Because the key is Required.Always, a missing isReadOnly key fails deserialization
        /// instead of defaulting the bool to false.
        /// </summary>
        [JsonProperty("isReadOnly", Required = Required.Always)]
        public bool IsReadOnly { get; set; }

        [JsonProperty("isRequired", Required = Required.Always)]
        public bool IsRequired { get; set; }

        [JsonProperty("name", Required = Required.Always)]
        public string Name { get; set; }

        [JsonProperty("sectionName", Required = Required.Always)]
        public string SectionName { get; set; }
    }
}
