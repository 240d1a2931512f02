using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using LorriLia.Utils;

namespace LorriLia.BusinessLayer.Desktop
{
    public partial class EventInfo
    {
        /// <summary>
        /// From a row of the event procedures; a column the row lacks keeps its default.
        /// </summary>
        public EventInfo(DataRow row, ConfigureInfo configureInfo)
        {
            EventId = Column(row, "eventId", LorriLia.Utils.Constants.NotAvailable);
            EventName = Column(row, "eventName", string.Empty);
            EventDescription = Column(row, "eventDescription", string.Empty);
            EventType = (EventType)Column(row, "eventType", (int)EventType.None);
            ShowAs = (EventShowAs)Column(row, "showAs", (int)EventShowAs.Busy);
            Location = Column(row, "location", string.Empty);
            url = Column(row, "url", string.Empty);
            StartDatetime = Column(row, "startDatetime", DateTime.MinValue);
            EndDatetime = Column(row, "endDatetime", DateTime.MinValue);
            IsAllDayEvent = Column(row, "isAllDayEvent", "N") == "Y";
            IsReminderSelected = Column(row, "isReminderSelected", "N") == "Y";
            RemindAtDatetime = Column(row, "remindAtDatetime", DateTime.MinValue);
            CreatedTimestamp = Column(row, "createdTimestamp", DateTime.MinValue);
            ModifiedTimestamp = Column(row, "modifiedTimestamp", DateTime.MinValue);
            EventGroupId = Column(row, "groupId", LorriLia.Utils.Constants.NotAvailable);
            EventUserId = Column(row, "userId", LorriLia.Utils.Constants.NotAvailable);
            CreatedByUserId = Column(row, "createdByUserId", LorriLia.Utils.Constants.NotAvailable);
            LabelId = Column(row, "labelId", LorriLia.Utils.Constants.NotAvailable);
            IsResourceReserved = Column(row, "reservedResource", "N") == "Y";
            IsRSVP = Column(row, "isRSVP", "N") == "Y";
            RepeatInfoText = Column(row, "repeatInfo", string.Empty);
            RepeatingSequenceId = Column(row, "repeatingSequenceId", LorriLia.Utils.Constants.NotAvailable);
            TimezoneId = Column(row, "timezoneId", LorriLia.Utils.Constants.NotAvailable);
            ParentObjectType = (BusinessConstants.ObjectType)Column(row, "parentObjectType", (int)BusinessConstants.ObjectType.None);
            ParentObjectId = Column(row, "parentObjectId", LorriLia.Utils.Constants.NotAvailable);
            if (RepeatInfoText != string.Empty) Recurrence = new RecurrenceInfo(RepeatInfoText);
        }

        private static T Column<T>(DataRow row, string name, T value)
        {
            if (!row.Table.Columns.Contains(name) || row[name] == DBNull.Value) return value;
            return (T)Convert.ChangeType(row[name], typeof(T));
        }

        public int EventGroupId { get; set; } = LorriLia.Utils.Constants.NotAvailable;
        public string EventGroupName { get; set; } = string.Empty;
        /// <summary>The first and last occurrence of a repeating event.</summary>
        public DateTime FirstOcurrenceDatetime { get; set; }
        public DateTime LastOcurrenceDatetime { get; set; }
        /// <summary>The owner of a personal event or meeting; NotAvailable for a group event.</summary>
        public int EventUserId { get; set; } = LorriLia.Utils.Constants.NotAvailable;
        public int CreatedByUserId { get; set; } = LorriLia.Utils.Constants.NotAvailable;
        public string CreatedUserFullName { get; set; } = string.Empty;
        public int ModifiedByUserId { get; set; } = LorriLia.Utils.Constants.NotAvailable;
        public string ModifiedUserFullName { get; set; } = string.Empty;
        public DateTime ModifiedTimestamp { get; set; }
        public string LabelName { get; set; } = string.Empty;
        /// <summary>The label's colour.</summary>
        public string Color { get; set; } = string.Empty;
        public int MinutesBeforeReminder { get; set; }
        public int LabelId { get; set; } = LorriLia.Utils.Constants.NotAvailable;
        public int ResourceId { get; set; } = LorriLia.Utils.Constants.NotAvailable;
        public bool IsResourceReserved { get; set; }
        public bool IsRSVP { get; set; }
        public bool NotifyGroup { get; set; }
        public int TimezoneId { get; set; } = LorriLia.Utils.Constants.NotAvailable;
        public string Regarding { get; set; } = string.Empty;
        /// <summary>"Remind Me" or "Remind Everybody".</summary>
        public string WhoToRemind { get; set; } = string.Empty;
        public string WhenToRemind { get; set; } = string.Empty;
        /// <summary>MeetingAttendeeInfo items.</summary>
        public ArrayList MeetingAttendees { get; set; }
        public List<string> Attachments { get; set; }
        public string DocIdList { get; set; } = string.Empty;
        public string RemDocIdList { get; set; } = string.Empty;
        public string RepeatInfoText { get; set; } = string.Empty;
        public int RepeatingSequenceId { get; set; } = LorriLia.Utils.Constants.NotAvailable;
        public BusinessConstants.ObjectType ParentObjectType { get; set; } = BusinessConstants.ObjectType.None;
        public int ParentObjectId { get; set; } = LorriLia.Utils.Constants.NotAvailable;

        /// <summary>The recurrence as iCalendar text; empty when the event does not repeat.</summary>
        public string ICalRepeatInfoText
        {
            get { return Recurrence == null ? string.Empty : Recurrence.ToICalString(); }
        }

        /// <summary>"Y" for a personal event, which only its owner sees.</summary>
        public string GetDbIsPrivateFromEventType()
        {
            return EventType == EventType.PersonalEvent ? "Y" : "N";
        }

        /// <summary>
        /// True when only what concerns the owner changed (reminder, label, show as), not what the
        /// attendees are told.
        /// </summary>
        public bool IsPersonalOnlyInformationChanged(EventInfo old)
        {
            return old != null && EventName == old.EventName && EventDescription == old.EventDescription
                && Location == old.Location && url == old.url && StartDatetime == old.StartDatetime
                && EndDatetime == old.EndDatetime && IsAllDayEvent == old.IsAllDayEvent
                && ResourceId == old.ResourceId && ICalRepeatInfoText == old.ICalRepeatInfoText;
        }

        /// <summary>Turns the stored (server time) dates into the user's time zone.</summary>
        public void SetToUserTz(ConfigureInfo configureInfo)
        {
            StartDatetime = OCDateTime.ConvertToUserTz(StartDatetime, configureInfo);
            EndDatetime = OCDateTime.ConvertToUserTz(EndDatetime, configureInfo);
            if (RemindAtDatetime != DateTime.MinValue) RemindAtDatetime = OCDateTime.ConvertToUserTz(RemindAtDatetime, configureInfo);
        }

        /// <summary>Turns the user's dates back into server time for storing.</summary>
        public void SetToUtc(ConfigureInfo configureInfo)
        {
            StartDatetime = OCDateTime.ConvertToServerTz(StartDatetime, configureInfo);
            EndDatetime = OCDateTime.ConvertToServerTz(EndDatetime, configureInfo);
            if (RemindAtDatetime != DateTime.MinValue) RemindAtDatetime = OCDateTime.ConvertToServerTz(RemindAtDatetime, configureInfo);
        }
    }

    /// <summary>
    /// An attendee of a meeting: a member (UserId) or an outside address.
    /// </summary>
    [Serializable()]
    public class MeetingAttendeeInfo
    {
        public MeetingAttendeeInfo(int userId, string name, string emailAddress, bool isExternal)
        {
            UserId = userId; Name = name; EmailAddress = emailAddress; IsExternal = isExternal;
        }

        /// <summary>A member, whose name and address are looked up when the event is saved.</summary>
        public MeetingAttendeeInfo(int userId) : this(userId, string.Empty, string.Empty, false) { }

        /// <summary>An outside attendee.</summary>
        public MeetingAttendeeInfo(string name, string emailAddress) : this(LorriLia.Utils.Constants.NotAvailable, name, emailAddress, true) { }

        public int UserId { get; private set; }
        public string Name { get; private set; }
        public string EmailAddress { get; private set; }
        public bool IsExternal { get; private set; }
    }
}
