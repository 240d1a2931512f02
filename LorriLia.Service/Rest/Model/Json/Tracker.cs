using System.Collections.Generic;
using Newtonsoft.Json;

namespace LorriLia.Service.Rest.Model.Json
{
    public class TrackerBinderSummary
    {
        [JsonProperty("id")] public string Id { get; set; }
        [JsonProperty("name")] public string Name { get; set; }
        [JsonProperty("count")] public int Count { get; set; }
    }

    public class TrackerCaseSummary
    {
        [JsonProperty("id")] public string Id { get; set; }
        [JsonProperty("caseId")] public string CaseId { get; set; }
        [JsonProperty("name")] public string Name { get; set; }
        [JsonProperty("status")] public string Status { get; set; }
        [JsonProperty("assignedTo")] public string AssignedTo { get; set; }
        [JsonProperty("createdDate")] public string CreatedDate { get; set; }
    }

    public class TrackerCaseDetail
    {
        [JsonProperty("id")] public string Id { get; set; }
        [JsonProperty("binderId")] public string BinderId { get; set; }
        [JsonProperty("caseId")] public string CaseId { get; set; }
        [JsonProperty("name")] public string Name { get; set; }
        [JsonProperty("status")] public CaseItem Status { get; set; }
        [JsonProperty("criticality")] public CaseItem Criticality { get; set; }
        [JsonProperty("kind")] public CaseItem Kind { get; set; }
        [JsonProperty("category")] public CaseItem Category { get; set; }
        [JsonProperty("assignedTo")] public User AssignedTo { get; set; }
        [JsonProperty("parent")] public Regarding Parent { get; set; }
        [JsonProperty("description")] public string Description { get; set; }
        [JsonProperty("resolution")] public string Resolution { get; set; }
        [JsonProperty("comments")] public string Comments { get; set; }
        [JsonProperty("createdDate")] public string CreatedDate { get; set; }
        [JsonProperty("createdUserName")] public string CreatedUserName { get; set; }
        [JsonProperty("modifiedDate")] public string ModifiedDate { get; set; }
        [JsonProperty("modifiedUserName")] public string ModifiedUserName { get; set; }
        [JsonProperty("security")] public Security SecurityObj { get; set; }
    }

    public class TrackerLists
    {
        [JsonProperty("status")] public List<CaseItem> Status { get; set; }
        [JsonProperty("category")] public List<CaseItem> Category { get; set; }
        [JsonProperty("criticality")] public List<CaseItem> Criticality { get; set; }
        [JsonProperty("kind")] public List<CaseItem> Kind { get; set; }
        [JsonProperty("regardingParentTypes")] public List<CaseItem> RegardingParentTypes { get; set; }
        [JsonProperty("users")] public List<User> Users { get; set; }
    }

    public class CaseItem
    {
        [JsonProperty("id")] public string Id { get; set; }
        [JsonProperty("name")] public string Name { get; set; }
        [JsonProperty("isDefault")] public bool IsDefault { get; set; }
    }
}
