/*
 * Bundles the lookup lists needed to fill in a timesheet: periods, customer projects, service
 * items, payrolls and custom fields. FromJson reads them all from one JSON object. CustomerProject
 * and Period are also used by ExpenseLists, so changing them affects both.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace LorriLia.Service.Rest.Model.Json
{
    public partial class TimesheetLists
    {
        [JsonProperty("periods")]
        public List<Period> Periods { get; set; }

        [JsonProperty("customerProjects")]
        public List<CustomerProject> CustomerProjects { get; set; }

        [JsonProperty("serviceItems")]
        public List<ServiceItem> ServiceItems { get; set; }

        [JsonProperty("payrolls")]
        public List<Payroll> Payrolls { get; set; }

        [JsonProperty("customFields")]
        public List<CustomField> CustomFields { get; set; }
    }

    public class CustomerProject
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }
    }

    public class Period
    {
        /// <summary>
        /// Start, End and Name are plain strings, with no date parsing here.
        /// </summary>
        [JsonProperty("end")]
        public string End { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("start")]
        public string Start { get; set; }

        /// <summary>
        /// Error and Warning are text carried with the period itself; they are null when the keys
        /// are absent.
        /// </summary>
        [JsonProperty("error")]
        public string Error { get; set; }

        [JsonProperty("warning")]
        public string Warning { get; set; }
    }

    public class ServiceItem
    {
        [JsonProperty("code")]
        public string Code { get; set; }

        /// <summary>
        /// Links a service item to a CustomerProject by id; the link is not checked here.
        /// </summary>
        [JsonProperty("customerProjectId")]
        public string CustomerProjectId { get; set; }

        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("isBillable")]
        public bool IsBillable { get; set; }

        /// <summary>
        /// Bound to isBillableModify, the same key that ExpenseType maps to its own
        /// AllowBillableModify.
        /// </summary>
        [JsonProperty("isBillableModify")]
        public bool AllowBillableModify { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }
    }
    public partial class TimesheetLists
    {
        /// <summary>
        /// Expects one JSON object; lists missing from it remain null.
        /// </summary>
        public static TimesheetLists FromJson(string json) => JsonConvert.DeserializeObject<TimesheetLists>(json, Converter.Settings);
    }
}
