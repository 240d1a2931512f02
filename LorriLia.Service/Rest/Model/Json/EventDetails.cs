using System.Collections.Generic;
using Newtonsoft.Json;

namespace LorriLia.Service.Rest.Model.Json
{
    public class EventDetails
    {
        [JsonProperty("id")] public string Id { get; set; }
        [JsonProperty("eventName")] public string EventName { get; set; }
        [JsonProperty("eventDescription")] public string EventDescription { get; set; }
        [JsonProperty("eventLocation")] public string EventLocation { get; set; }
        [JsonProperty("startDateTime")] public string StartDateTime { get; set; }
        [JsonProperty("endDateTime")] public string EndDateTime { get; set; }
        [JsonProperty("isAllDayEvent")] public bool IsAllDayEvent { get; set; }
        [JsonProperty("eventType")] public GenericItem EventType { get; set; }
        [JsonProperty("showTimeAs")] public GenericItem ShowTimeAs { get; set; }
        [JsonProperty("label")] public Label Label { get; set; }
        [JsonProperty("url")] public string Url { get; set; }
        [JsonProperty("recurrence")] public Recurrence Recurrence { get; set; }
        [JsonProperty("reminder")] public Reminder Reminder { get; set; }
        [JsonProperty("meetingAttendees")] public List<MeetingAttendee> MeetingAttendees { get; set; }
        [JsonProperty("parent")] public Regarding Parent { get; set; }
        [JsonProperty("isRsvp")] public bool IsRsvp { get; set; }
        [JsonProperty("sendNotifications")] public bool SendNotifications { get; set; }
        [JsonProperty("eventUserSid")] public string EventUserSid { get; set; }
        [JsonProperty("createdGroupSid")] public string CreatedGroupSid { get; set; }
        [JsonProperty("createdDate")] public string CreatedDate { get; set; }
        [JsonProperty("createdUserSid")] public string CreatedUserSid { get; set; }
        [JsonProperty("createdUserName")] public string CreatedUserName { get; set; }
        [JsonProperty("modifiedDate")] public string ModifiedDate { get; set; }
        [JsonProperty("modifiedUserSid")] public string ModifiedUserSid { get; set; }
        [JsonProperty("modifiedUserName")] public string ModifiedUserName { get; set; }
        [JsonProperty("security")] public Security SecurityObj { get; set; }
    }

    public class EventSummary
    {
        [JsonProperty("id")] public string Id { get; set; }
        [JsonProperty("eventName")] public string EventName { get; set; }
        [JsonProperty("startDateTime")] public string StartDateTime { get; set; }
        [JsonProperty("endDateTime")] public string EndDateTime { get; set; }
        [JsonProperty("isAllDayEvent")] public bool IsAllDayEvent { get; set; }
        [JsonProperty("eventType")] public GenericItem EventType { get; set; }
        [JsonProperty("security")] public Security SecurityObj { get; set; }
    }

    public class EventLists
    {
        [JsonProperty("eventType")] public List<GenericItem> EventType { get; set; }
        [JsonProperty("showTimeAsList")] public List<GenericItem> ShowTimeAsList { get; set; }
        [JsonProperty("regardingParentTypes")] public List<GenericItem> RegardingParentTypes { get; set; }
        [JsonProperty("label")] public List<Label> Label { get; set; }
        [JsonProperty("timezone")] public List<TimezoneItem> Timezone { get; set; }
        [JsonProperty("users")] public List<User> Users { get; set; }
    }

    public class GenericItem
    {
        [JsonProperty("id")] public string Id { get; set; }
        [JsonProperty("name")] public string Name { get; set; }
    }

    public class Label
    {
        [JsonProperty("id")] public string Id { get; set; }
        [JsonProperty("name")] public string Name { get; set; }
        [JsonProperty("backColor")] public string BackColor { get; set; }
        [JsonProperty("foreColor")] public string ForeColor { get; set; }
        [JsonProperty("borderColor")] public string BorderColor { get; set; }
    }

    public class TimezoneItem
    {
        [JsonProperty("id")] public string Id { get; set; }
        [JsonProperty("name")] public string Name { get; set; }
        [JsonProperty("locations")] public string Locations { get; set; }
        [JsonProperty("standardId")] public string StandardId { get; set; }
    }

    public class MeetingAttendee
    {
        [JsonProperty("id")] public string Id { get; set; }
        [JsonProperty("name")] public string Name { get; set; }
        [JsonProperty("email")] public string Email { get; set; }
    }

    public class Recurrence
    {
        [JsonProperty("text")] public string Text { get; set; }
        [JsonProperty("rule")] public string Rule { get; set; }
    }

    public class Reminder
    {
        [JsonProperty("to")] public string To { get; set; }
        [JsonProperty("beforeMinutes")] public int BeforeMinutes { get; set; }
    }
}
