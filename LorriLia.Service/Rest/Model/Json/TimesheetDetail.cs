using System.Collections.Generic;
using Newtonsoft.Json;

namespace LorriLia.Service.Rest.Model.Json
{
    public class TimesheetDetail
    {
        [JsonProperty("id")] public string Id { get; set; }
        [JsonProperty("timesheetSid")] public string TimesheetSid { get; set; }
        [JsonProperty("taskDate")] public string TaskDate { get; set; }
        [JsonProperty("accountSid")] public string AccountSid { get; set; }
        [JsonProperty("accountName")] public string AccountName { get; set; }
        [JsonProperty("projectSid")] public string ProjectSid { get; set; }
        [JsonProperty("projectName")] public string ProjectName { get; set; }
        [JsonProperty("serviceItemSid")] public string ServiceItemSid { get; set; }
        [JsonProperty("serviceItemName")] public string ServiceItemName { get; set; }
        [JsonProperty("payrollSid")] public string PayrollSid { get; set; }
        [JsonProperty("payrollName")] public string PayrollName { get; set; }
        [JsonProperty("timeDuration")] public double TimeDuration { get; set; }
        [JsonProperty("checkInTime")] public string CheckInTime { get; set; }
        [JsonProperty("checkOutTime")] public string CheckOutTime { get; set; }
        [JsonProperty("breakTime")] public string BreakTime { get; set; }
        [JsonProperty("isBillable")] public bool IsBillable { get; set; }
        [JsonProperty("description")] public string Description { get; set; }
        [JsonProperty("comments")] public string Comments { get; set; }
        [JsonProperty("createdDate")] public string CreatedDate { get; set; }
        [JsonProperty("createdUserSid")] public string CreatedUserSid { get; set; }
        [JsonProperty("modifiedDate")] public string ModifiedDate { get; set; }
        [JsonProperty("modifiedUserSid")] public string ModifiedUserSid { get; set; }
        [JsonProperty("security")] public Security SecurityObj { get; set; }
    }

    public class CustomField
    {
        [JsonProperty("id")] public string Id { get; set; }
        [JsonProperty("name")] public string Name { get; set; }
        [JsonProperty("fieldType")] public string FieldType { get; set; }
        [JsonProperty("uiType")] public string UiType { get; set; }
        [JsonProperty("items")] public List<string> Items { get; set; }
    }

    public class Payroll
    {
        [JsonProperty("id")] public string Id { get; set; }
        [JsonProperty("name")] public string Name { get; set; }
        [JsonProperty("code")] public string Code { get; set; }
    }
}
