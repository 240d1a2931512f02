using System.Collections.Generic;
using Newtonsoft.Json;

namespace LorriLia.Service.Rest.Model.Json
{
    public class ContactDetail
    {
        [JsonProperty("id")] public string Id { get; set; }
        [JsonProperty("firstName")] public string FirstName { get; set; }
        [JsonProperty("lastName")] public string LastName { get; set; }
        [JsonProperty("email")] public string Email { get; set; }
        [JsonProperty("title")] public string Title { get; set; }
        [JsonProperty("streetAddress")] public string StreetAddress { get; set; }
        [JsonProperty("city")] public string City { get; set; }
        [JsonProperty("state")] public string State { get; set; }
        [JsonProperty("stateId")] public int StateId { get; set; }
        [JsonProperty("country")] public string Country { get; set; }
        [JsonProperty("countryId")] public int CountryId { get; set; }
        [JsonProperty("postalCode")] public string PostalCode { get; set; }
        [JsonProperty("workPhone")] public string WorkPhone { get; set; }
        [JsonProperty("homePhone")] public string HomePhone { get; set; }
        [JsonProperty("thumbnail")] public string Thumbnail { get; set; }
        [JsonProperty("picture")] public string Picture { get; set; }
        [JsonProperty("security")] public Security SecurityObj { get; set; }
    }

    public class ContactLists
    {
        [JsonProperty("states")] public List<ListItem> States { get; set; }
        [JsonProperty("countries")] public List<ListItem> Countries { get; set; }
        [JsonProperty("children")] public List<ListItem> Children { get; set; }
    }

    public class ListItem
    {
        [JsonProperty("id")] public int Id { get; set; }
        [JsonProperty("name")] public string Name { get; set; }
        [JsonProperty("isDefault")] public bool? IsDefault { get; set; }
    }

    public class MetaAttribute
    {
        [JsonProperty("attributes")] public List<Attribute> Attributes { get; set; }
    }

    public class MetaChildren
    {
        [JsonProperty("children")] public List<ListItem> Children { get; set; }
    }
}
