/*
 * Models a paged list of timesheet summaries. The wrapper pairs the data array with a Pagination
 * object. Each summary carries creator, employee, kind, status, total hours, date range, stage,
 * mode and permissions. Unlike the other summary classes here, it has no FromJson factory, and it
 * marks its keys with Required rules.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace LorriLia.Service.Rest.Model.Json
{

    public class TimesheetSummaryList
    {
        [JsonProperty("data")]
        public List<TimesheetSummary> Data { get; set; }

        [JsonProperty("pagination")]
        public Pagination PaginationObj { get; set; }
    }

    public class TimesheetSummary
    {
        /// <summary>
        /// Required.Always on the creator name, id, status and total hours makes deserialization
        /// throw when any of them is missing or null.
        /// </summary>
        [JsonProperty("createdByUserName", Required = Required.Always)]
        public string CreatedByUserName { get; set; }

        /// <summary>
        /// DisallowNull fields may be absent but not null; NullValueHandling.Ignore omits them from
        /// serialized output while they are null.
        /// </summary>
        [JsonProperty("createdDate", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string CreatedDate { get; set; }

        [JsonProperty("createdUserSid", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string CreatedUserSid { get; set; }

        [JsonProperty("employeeId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string EmployeeId { get; set; }

        /// <summary>
        /// Nullable so that an absent kindOfTs stays null instead of 0.
        /// </summary>
        [JsonProperty("kindOfTs", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int? KindOfTs { get; set; }

        [JsonProperty("id", Required = Required.Always)]
        public string Id { get; set; }

        [JsonProperty("status", Required = Required.Always)]
        public string Status { get; set; }

        /// <summary>
        /// A double, so fractional hours such as 7.5 are kept.
        /// </summary>
        [JsonProperty("totalHours", Required = Required.Always)]
        public double TotalHours { get; set; }

        [JsonProperty("fromDate", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string FromDate { get; set; }

        [JsonProperty("toDate", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string ToDate { get; set; }

        /// <summary>
        /// No Required rule, so a missing stageId reads as 0.
        /// </summary>
        [JsonProperty("stageId")]
        public int StageId { get; set; }

        [JsonProperty("mode")]
        public string Mode { get; set; }

        [JsonProperty("security")]
        public Security SecurityObj { get; set; }
    }
}
