/*
 * Holds an expense group's settings (periodicity, header and footer text, start day and per-mile
 * cost) and a factory that parses a JSON array of them. The two partial halves form one class.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace LorriLia.Service.Rest.Model.Json
{
    public partial class ExpenseGroupProfile
    {
        [JsonProperty("periodicity")]
        public string Periodicity { get; set; }

        [JsonProperty("expenseHeader")]
        public string ExpenseHeader { get; set; }

        [JsonProperty("expenseFooter")]
        public string ExpenseFooter { get; set; }

        [JsonProperty("expenseStartDay")]
        public string ExpenseStartDay { get; set; }

        /// <summary>
        /// A missing costPerMile key leaves 0, since this non-nullable double has no Required
        /// setting.
        /// </summary>
        [JsonProperty("costPerMile")]
        public double CostPerMile { get; set; }
    }

    public partial class ExpenseGroupProfile
    {
        public static List<ExpenseGroupProfile> FromJson(string json) => JsonConvert.DeserializeObject<List<ExpenseGroupProfile>>(json, Converter.Settings);
    }
}
