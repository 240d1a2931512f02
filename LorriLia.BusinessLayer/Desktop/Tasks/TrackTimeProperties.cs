/*
 * Describes which track-time fields are visible and converts that description to and from JSON
 * with Newtonsoft.Json. TrackTimeProperties holds seven TrackTimeFieldProperties, each serialized
 * as an object with a single vis flag. ToJson and FromJson share the JsonConverter settings.
 * PropertyName is left out of the JSON, so after FromJson a caller runs InitializeNames to fill
 * the names and replace any null fields.
 */
using Newtonsoft.Json;
using System;
using System.Globalization;

namespace LorriLia.BusinessLayer.Desktop.Tasks
{
    public class TrackTimeProperties
    {
        /// <summary>
        /// JSON keys do not match the property names one to one: FirstEstimate is stored under
        /// estimate and FinalEstimate under firstEstimate. InitializeNames names them Estimate and
        /// FirstEstimate in the same pairing.
        /// </summary>
        [JsonProperty("estimate")]
        public TrackTimeFieldProperties FirstEstimate { get; set; }
        [JsonProperty("firstEstimate")]
        public TrackTimeFieldProperties FinalEstimate { get; set; }
        [JsonProperty("timeLeft")]
        public TrackTimeFieldProperties TimeLeft { get; set; }
        [JsonProperty("billable")]
        public TrackTimeFieldProperties Billable { get; set; }
        [JsonProperty("workNotes")]
        public TrackTimeFieldProperties WorkNotes { get; set; }
        [JsonProperty("spentTime")]
        public TrackTimeFieldProperties SpentTime { get; set; }
        [JsonProperty("timesheet")]
        public TrackTimeFieldProperties Timesheet { get; set; }

        /// <summary>
        /// Starts every field visible. Newtonsoft calls this constructor when deserializing, so a
        /// key missing from the JSON keeps its visible default, while an explicit null sets that
        /// field to null.
        /// </summary>
        public TrackTimeProperties()
        {
            FirstEstimate = new TrackTimeFieldProperties { Visible = true };
            Billable = new TrackTimeFieldProperties { Visible = true };
            TimeLeft = new TrackTimeFieldProperties { Visible = true };
            FinalEstimate = new TrackTimeFieldProperties { Visible = true };
            Timesheet = new TrackTimeFieldProperties { Visible = true };
            WorkNotes = new TrackTimeFieldProperties { Visible = true };
            SpentTime = new TrackTimeFieldProperties { Visible = true };
        }
        /// <summary>
        /// Creates any null field and sets each PropertyName from the matching
        /// TaskAttributes.TrackTimeAttributeNames member. PropertyName is not serialized, so this
        /// must run again after every FromJson.
        /// </summary>
        public void InitializeNames()
        {
            if (FirstEstimate == null)
            {
                FirstEstimate = new TrackTimeFieldProperties();
            }
            FirstEstimate.PropertyName = TaskAttributes.TrackTimeAttributeNames.Estimate.ToString();
            if (FinalEstimate == null)
            {
                FinalEstimate = new TrackTimeFieldProperties();
            }
            FinalEstimate.PropertyName = TaskAttributes.TrackTimeAttributeNames.FirstEstimate.ToString();
            if (Billable == null)
            {
                Billable = new TrackTimeFieldProperties();
            }
            Billable.PropertyName = TaskAttributes.TrackTimeAttributeNames.Billable.ToString();
            if (TimeLeft == null)
            {
                TimeLeft = new TrackTimeFieldProperties();
            }
            TimeLeft.PropertyName = TaskAttributes.TrackTimeAttributeNames.TimeLeft.ToString();
            if (Timesheet == null)
            {
                Timesheet = new TrackTimeFieldProperties();
            }
            Timesheet.PropertyName = TaskAttributes.TrackTimeAttributeNames.Timesheet.ToString();
            if (WorkNotes == null)
            {
                WorkNotes = new TrackTimeFieldProperties();
            }
            WorkNotes.PropertyName = TaskAttributes.TrackTimeAttributeNames.WorkNotes.ToString();
            if (SpentTime == null)
            {
                SpentTime = new TrackTimeFieldProperties();
            }
            SpentTime.PropertyName = TaskAttributes.TrackTimeAttributeNames.SpentTime.ToString();
        }
        public static TrackTimeProperties FromJson(string json) => JsonConvert.DeserializeObject<TrackTimeProperties>(json, JsonConverter.Settings);
    }
    public class TrackTimeFieldProperties
    {
        [JsonProperty("vis")]
        public bool Visible { get; set; } = true;
        [JsonIgnore]
        public string PropertyName { get; set; }
    }

    public static class SerializeJson
    {
        public static string ToJson(this TrackTimeProperties self) => JsonConvert.SerializeObject(self, JsonConverter.Settings);
    }

    internal static class JsonConverter
    {
        /// <summary>
        /// Metadata properties such as $id or $type get no special handling, and
        /// DateParseHandling.None keeps date-like strings as strings. The ISO converter reads dates
        /// without an offset as UTC.
        /// </summary>
        public static readonly JsonSerializerSettings Settings = new JsonSerializerSettings
        {
            MetadataPropertyHandling = MetadataPropertyHandling.Ignore,
            DateParseHandling = DateParseHandling.None,
            Converters =
            {
                new Newtonsoft.Json.Converters.IsoDateTimeConverter
                {
                    DateTimeStyles = DateTimeStyles.AssumeUniversal
                }
            }
        };
    }
}
