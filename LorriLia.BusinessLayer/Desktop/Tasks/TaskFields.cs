/*
 * Describes whether each of eight task form fields is mandatory and visible, and converts that
 * description to and from JSON using short keys and shared serializer settings. After FromJson,
 * InitializeNames fills in the display names, which are never serialized, and replaces any field
 * the JSON set to null.
 */
using Newtonsoft.Json;
using System;

namespace LorriLia.BusinessLayer.Desktop.Tasks
{
    public class TaskFields
    {
        [JsonProperty("status")]
        public FieldProperties Status { get; set; }

        [JsonProperty("taskType")]
        public FieldProperties TaskType { get; set; }

        [JsonProperty("startDate")]
        public FieldProperties StartDate { get; set; }

        [JsonProperty("description")]
        public FieldProperties Description { get; set; }

        [JsonProperty("priority")]
        public FieldProperties Priority { get; set; }

        [JsonProperty("history")]
        public FieldProperties History { get; set; }

        [JsonProperty("trackTime")]
        public FieldProperties TrackTime { get; set; }

        [JsonProperty("assignTo")]
        public FieldProperties AssignedTo { get; set; }

        /// <summary>
        /// Defaults: only Description is mandatory, and TaskType and History are hidden. Json.NET
        /// calls this constructor when deserializing, so a key absent from the JSON keeps these
        /// defaults.
        /// </summary>
        public TaskFields()
        {
            Status = new FieldProperties { Mandatory = false, Visible = true };
            TaskType = new FieldProperties { Mandatory = false , Visible  = false};
            StartDate = new FieldProperties { Mandatory = false, Visible = true };
            Description = new FieldProperties { Mandatory = true, Visible = true };
            History = new FieldProperties { Mandatory = false, Visible = false };
            TrackTime = new FieldProperties { Mandatory = false, Visible = true };
            AssignedTo = new FieldProperties { Mandatory = false, Visible = true };
            Priority = new FieldProperties { Mandatory = false, Visible = true };
        }

        /// <summary>
        /// Needed because PropertyName is JsonIgnore. A null field is first replaced with a new
        /// FieldProperties, which means optional and visible, and then gets its name.
        /// </summary>
        public void InitializeNames()
        {
            if (Status == null)
            {
                Status = new FieldProperties();
            }
            Status.PropertyName = "Status";

            if (TaskType == null)
            {
                TaskType = new FieldProperties();
            }
            TaskType.PropertyName = "Task Type";

            if (StartDate == null)
            {
                StartDate = new FieldProperties();
            }
            StartDate.PropertyName = "Start Date";

            if (Description == null)
            {
                Description = new FieldProperties();
            }
            Description.PropertyName = "Description";

            if (Priority == null)
            {
                Priority = new FieldProperties();
            }
            Priority.PropertyName = "Priority";

            if (History == null)
            {
                History = new FieldProperties();
            }
            History.PropertyName = "History";

            if (TrackTime == null)
            {
                TrackTime = new FieldProperties();
            }
            TrackTime.PropertyName = "Track Time";

            if (AssignedTo == null)
            {
                AssignedTo = new FieldProperties();
            }
            AssignedTo.PropertyName = "Assigned To";
        }

        /// <summary>
        /// Example input: {"status":{"man":true,"vis":true}} makes Status mandatory and leaves the
        /// other seven at the constructor defaults.
        /// </summary>
        public static TaskFields FromJson(string json) => JsonConvert.DeserializeObject<TaskFields>(json, Converter.Settings);
    }

    public class FieldProperties
    {
        [JsonIgnore]
        public string PropertyName { get; set; }
        /// <summary>
        /// Serialized as man and vis; a field object missing either key keeps false for Mandatory
        /// and true for Visible.
        /// </summary>
        [JsonProperty("man")]
        public bool Mandatory { get; set; } = false;
        [JsonProperty("vis")]
        public bool Visible { get; set; } = true;
    }

    public static class Serialize
    {
        /// <summary>
        /// An extension method, so a TaskFields value can call ToJson() directly, as
        /// TaskFieldPropertiesInfo does.
        /// </summary>
        public static string ToJson(this TaskFields self) => JsonConvert.SerializeObject(self, Converter.Settings);
    }

    internal static class Converter
    {
        /// <summary>
        /// Metadata properties such as $type get no special handling, and date-like strings are not
        /// turned into dates while reading. The ISO converter treats a DateTime string without an
        /// offset as UTC.
        /// </summary>
        public static readonly JsonSerializerSettings Settings = new JsonSerializerSettings
        {
            MetadataPropertyHandling = MetadataPropertyHandling.Ignore,
            DateParseHandling = DateParseHandling.None,
            Converters =
            {
                new Newtonsoft.Json.Converters.IsoDateTimeConverter { DateTimeStyles = System.Globalization.DateTimeStyles.AssumeUniversal }
            },
        };
    }
}
