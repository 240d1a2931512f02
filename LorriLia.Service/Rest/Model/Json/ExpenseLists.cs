/*
 * Bundles the lookup lists used to fill in an expense: periods, customer projects, expense types
 * and payment methods. FromJson parses all of them together from one JSON object. Period and
 * CustomerProject are shared with TimesheetLists, so changes to them affect both.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using LorriLia.Service.Rest.Model.Json;

namespace LorriLia.Service.Rest.Model.Json
{
    public class ExpenseLists
    {
        [JsonProperty("periods")]
        public List<Period> Periods { get; set; }

        [JsonProperty("customerProjects")]
        public List<CustomerProject> CustomerProjects { get; set; }

        [JsonProperty("expenseTypes")]
        public List<ExpenseType> ExpenseTypes { get; set; }

        [JsonProperty("paymentMethods")]
        public List<PaymentMethod> PaymentMethods { get; set; }
        /// <summary>
        /// Expects a single JSON object with the four list keys; a list whose key is absent stays
        /// null rather than empty.
        /// </summary>
        public static ExpenseLists FromJson(string json) => JsonConvert.DeserializeObject<ExpenseLists>(json, Converter.Settings);
    }

    public class ExpenseType
    {
        /// <summary>
        /// The C# name differs from the JSON key expenseTypeSid, so searches by key must use the
        /// attribute value.
        /// </summary>
        [JsonProperty("expenseTypeSid")]
        public string ExpenseTypeUniqueId { get; set; }

        [JsonProperty("expenseTypeName")]
        public string ExpenseTypeName { get; set; }

        [JsonProperty("expenseName")]
        public string ExpenseName { get; set; }

        /// <summary>
        /// Bound to isDetailsRequired; a missing key yields false.
        /// </summary>
        [JsonProperty("isDetailsRequired")]
        public bool IsDetailMandatory { get; set; }

        [JsonProperty("isBillable")]
        public bool IsBillable { get; set; }

        [JsonProperty("isBillableModify")]
        public bool AllowBillableModify { get; set; }
    }

    public class PaymentMethod
    {
        /// <summary>
        /// These keys are capitalized, unlike the camelCase keys elsewhere, and serialization
        /// writes them that way.
        /// </summary>
        [JsonProperty("Id")]
        public string Id { get; set; }

        [JsonProperty("Name")]
        public string Name { get; set; }
    }
}
