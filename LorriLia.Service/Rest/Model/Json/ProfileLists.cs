using System.Collections.Generic;
using Newtonsoft.Json;

namespace LorriLia.Service.Rest.Model.Json
{
    public class ProfileLists
    {
        [JsonProperty("organizations")] public List<Organization> Organizations { get; set; }
        [JsonProperty("profiles")] public Profiles Profiles { get; set; }
    }

    public class Organization
    {
        [JsonProperty("id")] public string Id { get; set; }
        [JsonProperty("name")] public string Name { get; set; }
    }

    public class Profiles
    {
        [JsonProperty("user")] public ProfileUser User { get; set; }
    }

    public class ProfileUser
    {
        [JsonProperty("general")] public UserGeneral General { get; set; }
    }

    public class UserGeneral
    {
        [JsonProperty("userIcon")] public string UserIcon { get; set; }
        [JsonProperty("userPhoto")] public string UserPhoto { get; set; }
    }
}
