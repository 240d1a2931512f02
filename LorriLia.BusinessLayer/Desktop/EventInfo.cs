using System;
using LorriLia.Utils;

namespace LorriLia.BusinessLayer.Desktop
{
    /// <summary>
    /// A calendar event. A new event has no id (-1), empty texts, no dates and no recurrence.
    /// </summary>
    [Serializable()]
    public partial class EventInfo
    {
        public EventInfo()
        {
        }

        /// <summary>
        /// Copies every value of the given event; the recurrence is shared, not copied.
        /// </summary>
        public EventInfo(EventInfo eventInfo)
        {
            EventId = eventInfo.EventId;
            EventName = eventInfo.EventName;
            EventDescription = eventInfo.EventDescription;
            EventType = eventInfo.EventType;
            ShowAs = eventInfo.ShowAs;
            Location = eventInfo.Location;
            ResourceName = eventInfo.ResourceName;
            url = eventInfo.url;
            StartDatetime = eventInfo.StartDatetime;
            EndDatetime = eventInfo.EndDatetime;
            IsAllDayEvent = eventInfo.IsAllDayEvent;
            IsReminderSelected = eventInfo.IsReminderSelected;
            RemindAtDatetime = eventInfo.RemindAtDatetime;
            CreatedTimestamp = eventInfo.CreatedTimestamp;
            Recurrence = eventInfo.Recurrence;
        }

        public int EventId { get; set; } = Constants.NotAvailable;
        public string EventName { get; set; } = string.Empty;
        public string EventDescription { get; set; } = string.Empty;
        public EventType EventType { get; set; } = EventType.None;
        public EventShowAs ShowAs { get; set; }
        public string Location { get; set; } = string.Empty;
        public string ResourceName { get; set; } = string.Empty;
        public string url { get; set; } = string.Empty;
        public DateTime StartDatetime { get; set; }
        public DateTime EndDatetime { get; set; }
        public bool IsAllDayEvent { get; set; }
        public bool IsReminderSelected { get; set; }
        public DateTime RemindAtDatetime { get; set; }
        public DateTime CreatedTimestamp { get; set; }
        public RecurrenceInfo Recurrence { get; set; }
    }
}
