using System;

namespace LorriLia.Service.Rest.Model.Xsd.Event
{
    /// <summary>
    /// One event row of the Event service schema; Repository_Old copies properties to and from the
    /// data set columns of the same name.
    /// </summary>
    [Serializable]
    public class NewDataSetEvent
    {
        public string sid { get; set; }
        public bool isLock { get; set; }
        public string tag { get; set; }
        public int eventId { get; set; }
        public int eventType { get; set; }
        public string eventName { get; set; }
        public string eventDescription { get; set; }
        public DateTime startDateTime { get; set; }
        public DateTime endDateTime { get; set; }
        public bool isAllDayEvent { get; set; }
        public string eventLocation { get; set; }
        public bool isRSVP { get; set; }
        public string eventUserSid { get; set; }
        public DateTime createdByTimestamp { get; set; }
        public string modifiedByUserSid { get; set; }
        public DateTime modifiedByTimestamp { get; set; }
        public int parentObjectServiceType { get; set; }
        public string parentObjectSid { get; set; }
        public string regarding { get; set; }
        public string meetingAttendees { get; set; }
        public int repeatingSequenceId { get; set; }
        public string repeatTextInfo { get; set; }
        public bool isReminderSelected { get; set; }
        public int minutesBeforeReminder { get; set; }
        public string whoToRemind { get; set; }
        public DateTime remindAtDateTime { get; set; }
        public string url { get; set; }
        public int showAs { get; set; }
        public string color { get; set; }
        public string labelName { get; set; }
        public int resourceId { get; set; }
        public string resourceName { get; set; }
        public bool isReserved { get; set; }
    }
}
