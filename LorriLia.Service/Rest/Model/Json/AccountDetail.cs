using System.Collections.Generic;
using Newtonsoft.Json;

namespace LorriLia.Service.Rest.Model.Json
{
    public class AccountDetail
    {
        [JsonProperty("id")] public string Id { get; set; }
        [JsonProperty("accountName")] public string AccountName { get; set; }
        [JsonProperty("accountNumber")] public string AccountNumber { get; set; }
        [JsonProperty("emailAddress")] public string EmailAddress { get; set; }
        [JsonProperty("mainPhone")] public string MainPhone { get; set; }
        [JsonProperty("otherPhone")] public string OtherPhone { get; set; }
        [JsonProperty("fax")] public string Fax { get; set; }
        [JsonProperty("streetAddress")] public string StreetAddress { get; set; }
        [JsonProperty("city")] public string City { get; set; }
        [JsonProperty("state")] public string State { get; set; }
        [JsonProperty("stateId")] public int StateId { get; set; }
        [JsonProperty("country")] public string Country { get; set; }
        [JsonProperty("countryId")] public int CountryId { get; set; }
        [JsonProperty("postalCode")] public string PostalCode { get; set; }
        [JsonProperty("security")] public Security SecurityObj { get; set; }
    }

    public class AccountSummary
    {
        [JsonProperty("id")] public string Id { get; set; }
        [JsonProperty("accountName")] public string AccountName { get; set; }
        [JsonProperty("accountNumber")] public string AccountNumber { get; set; }
        [JsonProperty("emailAddress")] public string EmailAddress { get; set; }
        [JsonProperty("mainPhone")] public string MainPhone { get; set; }
        [JsonProperty("security")] public Security SecurityObj { get; set; }
    }
}
