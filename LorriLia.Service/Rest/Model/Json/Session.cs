using System.Collections.Generic;
using Newtonsoft.Json;

namespace LorriLia.Service.Rest.Model.Json
{
    public class Session
    {
        [JsonProperty("userId")] public string UserId { get; set; }
        [JsonProperty("orgId")] public string OrgId { get; set; }
        [JsonProperty("orgKey")] public string OrgKey { get; set; }
        [JsonProperty("userName")] public string UserName { get; set; }
        [JsonProperty("userEmail")] public string UserEmail { get; set; }
        [JsonProperty("isAdmin")] public bool IsAdmin { get; set; }
        [JsonProperty("applicationIds")] public int[] ApplicationIds { get; set; }
        [JsonProperty("restApiVersion")] public string RestApiVersion { get; set; }
        [JsonProperty("roleAccess")] public List<RoleAccessItem> RoleAccess { get; set; }
    }

    public class RoleAccessItem
    {
        [JsonProperty("name")] public string Name { get; set; }
        [JsonProperty("access")] public bool Access { get; set; }
    }

    public class Login
    {
        [JsonProperty("userName")] public string UserName { get; set; }
        [JsonProperty("password")] public string Password { get; set; }
        [JsonProperty("mobilePin")] public string MobilePin { get; set; }
    }

    public class SecurityToken
    {
        [JsonProperty("accessToken")] public string AccessToken { get; set; }
        [JsonProperty("expirationUnixSeconds")] public long ExpirationUnixSeconds { get; set; }
    }
}
