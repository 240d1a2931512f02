/*
 * Converts events in both directions between the stored EventInfo record and the JSON event model
 * used by the REST service. ToModel encodes ids as serials with Util.EncryptSerial, converts
 * dates, looks up label colors and sets write rights from IsReadOnly. FromModel decodes serials,
 * makes the current user and the current UTC time the creator and modifier, and rebuilds dates,
 * recurrence, attendees and reminder. The private helpers come in matching pairs: two
 * FillMeetingAttendees overloads for attendees, and GetParentSid with GetParentIdFromSid, which
 * use mirror-image ObjectType to service-type tables. All-day events keep an exclusive end day in
 * storage and an inclusive end day in the model, so the two directions shift the end by one day in
 * opposite ways.
 */
using LorriLia.BusinessLayer.Account;
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.BusinessLayer.Tracker;
using LorriLia.Component;
using LorriLia.Service.Rest.Model.Json;
using LorriLia.Utils;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Net.Http;

namespace LorriLia.Service.Rest.Repository.Converter
{
    /// <summary>
    /// Has only static methods and no fields, so calls share no state; ConfigureInfo supplies the
    /// current user and group and is passed on to the date conversions.
    /// </summary>
    public  class EventDetails
    {
        /// <summary>
        /// Each colorList entry whose Name equals the event's Color holds in Value a '~'-separated
        /// string; items 1, 2 and 3 become the label's back, fore and border colors.
        /// </summary>
        public static Model.Json.EventDetails ToModel(EventInfo detailInfo, List<BusinessLayer.NameValue> colorList, ConfigureInfo configureInfo)
        {
            bool isReadOnly = IsReadOnly(detailInfo, configureInfo);
            Model.Json.EventDetails eventDetails = new Model.Json.EventDetails();
            eventDetails.Id = Util.EncryptSerial(OCServiceType.Event, detailInfo.EventId);
            eventDetails.EventName = detailInfo.EventName;
            // All-day starts are written as a plain date without time-zone conversion; timed
            // starts go through configureInfo to a UTC string.
            eventDetails.StartDateTime = detailInfo.IsAllDayEvent ? detailInfo.StartDatetime.ToString("yyyy-MM-dd") : Util.ConvertFromDbToUtcString(detailInfo.StartDatetime, configureInfo);
            // Storage keeps the day after an all-day event's last day, so one day is subtracted to
            // show the last day itself: an event stored from day D to D+1 is shown as D to D.
            // FromModel adds the day back.
            eventDetails.EndDateTime = detailInfo.IsAllDayEvent ? detailInfo.EndDatetime.AddDays(-1).ToString("yyyy-MM-dd") : Util.ConvertFromDbToUtcString(detailInfo.EndDatetime, configureInfo);
            eventDetails.EventType = new GenericItem { Id = ((int)detailInfo.EventType).ToString(), Name = detailInfo.EventType.ToString() };
            eventDetails.CreatedDate = Util.ConvertFromDbToUtcString(detailInfo.CreatedTimestamp, configureInfo);
            eventDetails.ModifiedDate = Util.ConvertFromDbToUtcString(detailInfo.ModifiedTimestamp, configureInfo);
            eventDetails.CreatedUserSid = Util.EncryptSerial(OCServiceType.User, detailInfo.CreatedByUserId);
            eventDetails.CreatedUserName = detailInfo.CreatedUserFullName;
            eventDetails.ModifiedUserName = detailInfo.ModifiedUserFullName;
            eventDetails.ModifiedUserSid = Util.EncryptSerial(OCServiceType.User, detailInfo.ModifiedByUserId);
            eventDetails.CreatedGroupSid = Util.EncryptSerial(OCServiceType.Group, detailInfo.EventGroupId);
            eventDetails.EventDescription = detailInfo.EventDescription.ConvertFromHtml();
            eventDetails.EventLocation = detailInfo.Location;
            eventDetails.EventUserSid = Util.EncryptSerial(OCServiceType.User, detailInfo.EventUserId);
            eventDetails.IsAllDayEvent = detailInfo.IsAllDayEvent;
            eventDetails.IsRsvp = detailInfo.IsRSVP;
            eventDetails.MeetingAttendees = FillMeetingAttendees(detailInfo);
            BusinessLayer.NameValue nameValue = colorList.Find(nv => nv.Name.Equals(detailInfo.Color));
            eventDetails.Label = new Label { Id = detailInfo.LabelId.ToString(), Name = detailInfo.LabelName.ToString() };
            // With no matching color name, Find returns null and the label keeps its id and name
            // but no colors.
            if (nameValue != null)
            {
                // Item 0 is not used, and the value must have at least four parts, or the indexing
                // throws IndexOutOfRangeException; for example "a~bg~fg~border" gives bg, fg and
                // border.
                string[] colors = nameValue.Value.Split('~');
                eventDetails.Label.BackColor = colors[1];
                eventDetails.Label.ForeColor = colors[2];
                eventDetails.Label.BorderColor = colors[3];
            }
            eventDetails.Url = detailInfo.url;
            eventDetails.SendNotifications =  detailInfo.NotifyGroup;
            // The parent type id is the numeric ObjectType. The value id comes from GetParentSid
            // and is empty when there is no parent. A null Regarding becomes an empty name.
            eventDetails.Parent = new Model.Json.Regarding { Type = new RegardingItem { Id = ((int)detailInfo.ParentObjectType).ToString(), Name = detailInfo.ParentObjectType.ToString() }, Value = new RegardingItem { Id = GetParentSid(detailInfo), Name = detailInfo.Regarding == null ? "" : detailInfo.Regarding.Trim() } };
            eventDetails.Reminder = new Reminder { To = detailInfo.WhoToRemind, BeforeMinutes = detailInfo.MinutesBeforeReminder };
            // Text is the readable recurrence with HTML converted. Rule is the iCal string that
            // FromModel passes back into RecurrenceInfo.
            eventDetails.Recurrence = new Recurrence { Text = detailInfo.Recurrence.ToString().ConvertFromHtml(), Rule = detailInfo.Recurrence.ToICalString() };
            eventDetails.ShowTimeAs = new GenericItem { Id = ((int)detailInfo.ShowAs).ToString(), Name = detailInfo.ShowAs.ToString() };
            // Read is always granted; write, append and delete all follow IsReadOnly.
            eventDetails.SecurityObj = new Model.Json.Security { Read = true, Write = !isReadOnly, Append = !isReadOnly, Delete = !isReadOnly };
            return eventDetails;
        }
        /// <summary>
        /// Writable when IsAdminOrCreator accepts the event's creator, or when the current user is
        /// the event's user. The System check runs last, so System events stay read-only whatever
        /// passed before.
        /// </summary>
        private static bool IsReadOnly(EventInfo eventInfo, ConfigureInfo configureInfo)
        {
            bool isReadOnly = true;

            if (configureInfo.IsAdminOrCreator(eventInfo.CreatedByUserId))
            { isReadOnly = false; }
            else
            {
                if (configureInfo.UserId == eventInfo.EventUserId)
                {
                    isReadOnly = false;
                }
            }
            if (eventInfo.EventType == EventType.System)
                isReadOnly = true;
            return isReadOnly;
        }
        /// <summary>
        /// Non-meeting events get an empty list, not null. Every MeetingAttendees entry must be a
        /// MeetingAttendeeInfo, or the cast throws InvalidCastException.
        /// </summary>
        private static List<Model.Json.MeetingAttendee> FillMeetingAttendees(EventInfo detailInfo)
        {
            List<Model.Json.MeetingAttendee> meetingAttendees = new List<Model.Json.MeetingAttendee>();
            if (detailInfo.EventType == EventType.Meeting)
            {
                for (int i = 0; i < detailInfo.MeetingAttendees.Count; i++)
                {
                    MeetingAttendeeInfo meetingAttendeeInfo = (MeetingAttendeeInfo)detailInfo.MeetingAttendees[i];
                    meetingAttendees.Add(new Model.Json.MeetingAttendee { Id = Util.EncryptSerial(OCServiceType.User, meetingAttendeeInfo.UserId), Name = meetingAttendeeInfo.Name, Email = meetingAttendeeInfo.EmailAddress });
                }
            }
            return meetingAttendees;
        }
        /// <summary>
        /// EventType.Id must be a numeric string for Convert.ToInt32. Label and ShowTimeAs must not
        /// be null, because their Id is read directly.
        /// </summary>
        public static EventInfo FromModel(Model.Json.EventDetails details, ConfigureInfo configureInfo)
        {
            int serviceId = -1, userId = -1;
            // The current user's group is the default; a non-empty CreatedGroupSid replaces it
            // with the decoded id.
            int groupId = configureInfo.GroupId;
            int configureId = configureInfo.UserId;
            OCServiceType serviceType = OCServiceType.Unknown;
            if (!string.IsNullOrEmpty(details.CreatedGroupSid))
            {
                Util.DecryptSerial(details.CreatedGroupSid, out serviceType, out serviceId, out userId);
                groupId = serviceId;
            }
            ObjectType parentObjectType = ObjectType.Unknown;
            int parentObjectId = -1;
            GetParentIdFromSid(details, ref parentObjectType, ref parentObjectId);

            // Creator, event user and modifier are all the current user, and both timestamps are
            // now in UTC, whatever the model carries.
            EventInfo detailForms = new EventInfo
            {
                EventName = details.EventName,
                EventDescription = details.EventDescription,
                IsAllDayEvent = details.IsAllDayEvent,
                CreatedByUserId = configureId,
                EventType = (EventType)Convert.ToInt32(details.EventType.Id),
                CreatedTimestamp = DateTime.UtcNow,
                EventGroupId = groupId,
                EventUserId = configureId,
                Location = details.EventLocation,
                ModifiedByUserId = configureId,
                ParentObjectType = parentObjectType,
                ParentObjectId = parentObjectId,
                ModifiedTimestamp = DateTime.UtcNow
            };

            if (details.IsAllDayEvent)
            {
                detailForms.StartDatetime = Convert.ToDateTime(details.StartDateTime);
                // Turns the model's inclusive last day back into the stored exclusive end: a model
                // D to D is stored as D to D+1.
                detailForms.EndDatetime = Convert.ToDateTime(details.EndDateTime).AddDays(1);
                TimeSpan diffDate = detailForms.EndDatetime - detailForms.StartDatetime;
                // An end that lands on or before the start is reset to one day after it: a start
                // of D and an end of D-2 become D-1 after the added day, the difference is -1, and
                // the end becomes D+1.
                if (diffDate.TotalDays <= 0) { detailForms.EndDatetime = detailForms.StartDatetime.AddDays(1); }
            }
            else
            {
                // Timed events are converted from UTC strings to stored time through
                // configureInfo, with no adjustment to the end.
                detailForms.StartDatetime = Util.ConvertFromUtcStringToDb(details.StartDateTime, configureInfo);
                detailForms.EndDatetime = Util.ConvertFromUtcStringToDb(details.EndDateTime, configureInfo);
            }
            detailForms.url = details.Url;
            // Without a non-empty rule, Recurrence keeps whatever default EventInfo gives it.
            if (details.Recurrence != null)
            {
                if (!string.IsNullOrEmpty(details.Recurrence.Rule))
                {
                    detailForms.Recurrence = new RecurrenceInfo(details.Recurrence.Rule);
                }
            }
            
            // An empty label id is stored as -1.
            detailForms.LabelId = string.IsNullOrEmpty(details.Label.Id) ? -1 : Convert.ToInt32(details.Label.Id);
            // Attendees are read only for meetings; for other types MeetingAttendees keeps its
            // default.
            if (detailForms.EventType == EventType.Meeting)
            {
                detailForms.MeetingAttendees = FillMeetingAttendees(details.MeetingAttendees, configureInfo);
            }
            // An empty ShowTimeAs id falls back to the EventShowAs value 1.
            detailForms.ShowAs = (EventShowAs)(string.IsNullOrEmpty(details.ShowTimeAs.Id) ? 1 : Convert.ToInt32(details.ShowTimeAs.Id));
            // A reminder is set only when it names a recipient; otherwise all reminder fields keep
            // their defaults.
            if (details.Reminder != null && !string.IsNullOrEmpty(details.Reminder.To))
            {
                detailForms.IsReminderSelected = true;
                detailForms.WhoToRemind = details.Reminder.To;
                string whenToReminder = "0";
                // Minutes are turned into a unit code: 1 to 59 gives "m:N", 60 to 1439 gives whole
                // hours, and 1440 or more gives whole days. For example, 90 gives "h:1" and 1500
                // gives "d:1". Zero or a negative value stays "0".
                if (details.Reminder.BeforeMinutes > 0 && details.Reminder.BeforeMinutes < 60)
                {
                    whenToReminder = string.Format("m:{0}", details.Reminder.BeforeMinutes);
                }
                else if (details.Reminder.BeforeMinutes >= 60 && details.Reminder.BeforeMinutes < 1440)
                {
                    whenToReminder = string.Format("h:{0}", details.Reminder.BeforeMinutes / 60);
                }
                else if (details.Reminder.BeforeMinutes >= 1440)
                {
                    // Integer division truncates, so 2879 gives "d:1" and 2880 gives "d:2".
                    whenToReminder = string.Format("d:{0}", details.Reminder.BeforeMinutes / 60 / 24);
                }
                detailForms.WhenToRemind = whenToReminder;
                if (whenToReminder != "0") { detailForms.IsReminderSelected = true; } 
                // The exact minute count is stored alongside the unit code, and ToModel reads it
                // back as BeforeMinutes.
                detailForms.MinutesBeforeReminder = Convert.ToInt32(details.Reminder.BeforeMinutes);
            }
            return detailForms;
        }
        /// <summary>
        /// An attendee with an Id is decoded to a user id; one without is kept by name and email.
        /// </summary>
        private static ArrayList FillMeetingAttendees(List<Model.Json.MeetingAttendee> attendees, ConfigureInfo configureInfo)
        {
            ArrayList meetingAttendees = new ArrayList();
            foreach (var attendee in attendees)
            {
                if (!string.IsNullOrWhiteSpace(attendee.Id))
                {
                    int userId = -1;
                    OCServiceType service;
                    int dummy;
                    // Only the decoded user id is used; the service type and third value are
                    // discarded.
                    Util.DecryptSerial(attendee.Id, out service, out userId, out dummy);
                    meetingAttendees.Add(new MeetingAttendeeInfo(userId));
                }
                else
                    meetingAttendees.Add(new MeetingAttendeeInfo(attendee.Name, attendee.Email));
            }
            // An empty input list yields the current user as the only attendee, so the returned
            // list is never empty.
            if (meetingAttendees.Count == 0)
            {
                meetingAttendees.Add(new MeetingAttendeeInfo(configureInfo.UserId));
            }
            return meetingAttendees;
        }
        /// <summary>
        /// Returns an empty string when the id is -1 or the type is Unknown; otherwise it returns
        /// the parent encoded as a serial.
        /// </summary>
        private static string GetParentSid(EventInfo eventInfo)
        {
            string parentSid = string.Empty;
            if (eventInfo.ParentObjectId == -1 || eventInfo.ParentObjectType == ObjectType.Unknown)
                return parentSid;
            OCServiceType serviceType = OCServiceType.Unknown;
            // This table mirrors the one in GetParentIdFromSid. A type with no case here keeps
            // OCServiceType.Unknown and is still encoded with it.
            switch (eventInfo.ParentObjectType)
            {
                case ObjectType.Group: serviceType = OCServiceType.GroupHome; break;
                case ObjectType.Workdesk: serviceType = OCServiceType.Desk; break;
                case ObjectType.DeskDocument: serviceType = OCServiceType.DeskDocument; break;
                case ObjectType.Project: serviceType = OCServiceType.Binder; break;
                case ObjectType.Case: serviceType = OCServiceType.BinderCase; break;
                case ObjectType.IndexItem: serviceType = OCServiceType.IndexItem; break;
            }
            parentSid = Util.EncryptSerial(serviceType, eventInfo.ParentObjectId);
            return parentSid;
        }
        /// <summary>
        /// Both ref values are reset to Unknown and -1 first, so a missing parent, an empty id or
        /// "-1" returns them.
        /// </summary>
        private static void GetParentIdFromSid(Model.Json.EventDetails details, ref ObjectType parentObjectType, ref int parentObjectId)
        {
            parentObjectType = ObjectType.Unknown;
            parentObjectId = -1;
            if (details.Parent != null && details.Parent.Value != null && !string.IsNullOrEmpty(details.Parent.Value.Id) && details.Parent.Value.Id != "-1")
            {
                OCServiceType service;
                Util.DecryptSerial(details.Parent.Value.Id, out service, out parentObjectId, out int userId);
                // A service type with no case here leaves the type Unknown, while parentObjectId
                // keeps the decoded number.
                switch (service)
                {
                    case OCServiceType.GroupHome: parentObjectType = ObjectType.Group; break;
                    case OCServiceType.Desk: parentObjectType = ObjectType.Workdesk; break;
                    case OCServiceType.DeskDocument: parentObjectType = ObjectType.DeskDocument; break;
                    case OCServiceType.Binder: parentObjectType = ObjectType.Project; break;
                    case OCServiceType.BinderCase: parentObjectType = ObjectType.Case; break;
                    case OCServiceType.IndexItem: parentObjectType = ObjectType.IndexItem; break;
                }
            }
        }
    }
}
