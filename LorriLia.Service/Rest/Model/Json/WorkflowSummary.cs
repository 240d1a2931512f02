using System.Collections.Generic;
using Newtonsoft.Json;

namespace LorriLia.Service.Rest.Model.Json
{
    public class WorkflowSummary
    {
        [JsonProperty("entityId")] public string EntityId { get; set; }
        [JsonProperty("entityType")] public string EntityType { get; set; }
        [JsonProperty("workflowType")] public string WorkflowType { get; set; }
        [JsonProperty("stageId")] public int StageId { get; set; }
        [JsonProperty("submitToUserId")] public string SubmitToUserId { get; set; }
        [JsonProperty("approveToUserId")] public string ApproveToUserId { get; set; }
        [JsonProperty("rejectToUserId")] public string RejectToUserId { get; set; }
        [JsonProperty("password")] public string Password { get; set; }
        [JsonProperty("users")] public List<User> Users { get; set; }
    }
}
