using System.Collections.Generic;
using Newtonsoft.Json;

namespace LorriLia.Service.Rest.Model.Json
{
    public class TimeOffDetail
    {
        [JsonProperty("id")] public string Id { get; set; }
        [JsonProperty("payroll")] public GenericItem Payroll { get; set; }
        [JsonProperty("startDate")] public string StartDate { get; set; }
        [JsonProperty("endDate")] public string EndDate { get; set; }
        [JsonProperty("startTime")] public string StartTime { get; set; }
        [JsonProperty("requestedFor")] public string RequestedFor { get; set; }
        [JsonProperty("dateRequested")] public List<string> DateRequested { get; set; }
        [JsonProperty("totalDays")] public double TotalDays { get; set; }
        [JsonProperty("totalHours")] public double TotalHours { get; set; }
        [JsonProperty("description")] public string Description { get; set; }
        [JsonProperty("createdUserSid")] public string CreatedUserSid { get; set; }
        [JsonProperty("createdByUserName")] public string CreatedByUserName { get; set; }
        [JsonProperty("security")] public Security SecurityObj { get; set; }
    }

    public class TimeOffSummary
    {
        [JsonProperty("id")] public string Id { get; set; }
        [JsonProperty("status")] public string Status { get; set; }
        [JsonProperty("startDate")] public string StartDate { get; set; }
        [JsonProperty("endDate")] public string EndDate { get; set; }
        [JsonProperty("stageId")] public int StageId { get; set; }
        [JsonProperty("employeeId")] public string EmployeeId { get; set; }
        [JsonProperty("createdByUserName")] public string CreatedByUserName { get; set; }
        [JsonProperty("totalDays")] public double TotalDays { get; set; }
        [JsonProperty("totalHours")] public double TotalHours { get; set; }
        [JsonProperty("requestedFor")] public string RequestedFor { get; set; }
        [JsonProperty("dateRequested")] public List<string> DateRequested { get; set; }
        [JsonProperty("payroll")] public GenericItem Payroll { get; set; }
        [JsonProperty("security")] public Security SecurityObj { get; set; }
    }

    public class TimeOffGroupProfile
    {
        [JsonProperty("mode")] public string Mode { get; set; }
        [JsonProperty("timeoffUnit")] public string TimeoffUnit { get; set; }
    }

    public class TimeOffItem
    {
        [JsonProperty("id")] public string Id { get; set; }
        [JsonProperty("name")] public string Name { get; set; }
        [JsonProperty("balance")] public double Balance { get; set; }
        [JsonProperty("balanceType")] public string BalanceType { get; set; }
    }

    public class TimeOffList
    {
        [JsonProperty("category")] public List<TimeOffItem> Category { get; set; }
    }
}
