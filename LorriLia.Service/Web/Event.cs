/*
 * Exposes calendar events to the web service layer as DataSet rows shaped by the Event.xsd schema,
 * and turns incoming rows back into EventInfo objects for insert and update. The read paths
 * (GetDataByKey, GetDataSet) load the schema, fetch events through CalendarDB, drop repeated
 * occurrences of a series with IsRepeatingSequence, and serialize each event with AddDataInRow.
 * The write paths (Insert, Update) convert each input row with GetEventInfoInsert or
 * GetEventInfoUpdate, check dates with IsValidateEInfo and permissions with IsLock or IsAllowed,
 * then call CalendarDB and add one status row per input row. The thread-static
 * lastRepeatingSequenceId is the only shared state, and each read method resets it before its scan
 * so it spans a single call. The overloads without a ConfigureInfo use the session configuration
 * and MetaEntityOptionEnum.None.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Web.Services.Protocols;
using LorriLia.BusinessLayer;
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.BusinessLayer.Framework;
using LorriLia.DBLayer;
using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer.Framework;
using LorriLia.Utils;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.Service.Web
{
    /// <summary>Implements Event class</summary>
	internal class Event : ServiceBase
    {
        /// <summary>
        /// Remembers the RepeatingSequenceId of the last event that was emitted, so that later
        /// occurrences of the same series can be skipped. Each thread has its own copy, and
        /// GetDataByKey and GetDataSet set it to -1 before scanning so that nothing carries over
        /// from an earlier request.
        /// </summary>
        [ThreadStatic]
        private static int lastRepeatingSequenceId = -1;

        /// <summary>Serializes event info to output data set</summary>
        protected static void AddDataInRow(EventInfo eventInfo, DataSet destinationDs, ConfigureInfo configureInfo, MetaEntityOptionEnum option, bool isGetDataByKey, string error = "")
        {
            // The row comes from the first table of the destination set, so that table must
            // already hold the Event.xsd columns assigned below; GetDataByKey and GetDataSet load
            // that schema before calling this.
            DataRow drow = destinationDs.Tables[0].NewRow();

            // The sid is the event id wrapped as an EventDetail serial, encrypted or not according
            // to the option; the Update and Delete paths turn it back into the id with PrimaryId.
            drow["sid"] = Utils.Service.GetSerial(OCServiceType.EventDetail, Convert.ToInt32(eventInfo.EventId), Util.IsEncrypt(option));
            int creatorId = eventInfo.CreatedByUserId;
            int eventUserId = eventInfo.EventUserId;
            // The row is marked locked when the caller may not change the event; the same rule
            // also gates Update and Delete.
            drow["isLock"] = IsLock(creatorId, eventUserId, configureInfo);
            drow["eventId"] = eventInfo.EventId;
            drow["eventType"] = (int)eventInfo.EventType;
            drow["eventName"] = eventInfo.EventName;

            // The attachment URLs are appended directly to the description text, so clients
            // receive them as part of eventDescription and not in a column of their own.
            string urls = Util.GetUrlsForAttachments(eventInfo.EventId);

            drow["eventDescription"] = eventInfo.EventDescription + urls;
            // All-day events keep their stored date unchanged, while timed events are converted
            // from the user's time zone to UTC; the same choice is made for the end time below.
            DateTime startTime = eventInfo.IsAllDayEvent ? eventInfo.StartDatetime : OCDateTime.ConvertToUtc(eventInfo.StartDatetime, configureInfo.UserTzInfo);
            drow["startDateTime"] = startTime;
            // The tag holds the error text when one is given. Otherwise it is empty for lookups by
            // key, and for list results it is the event name and the UTC start joined by "|", with
            // the start written as day, month and four-digit year, a space, then 24-hour hours and
            // minutes.
            drow["tag"] = error != string.Empty ? error : isGetDataByKey ? string.Empty : string.Format("{0}|{1}", drow["eventName"], startTime.ToString("ddMMyyyy HHmm"));
            drow["endDateTime"] = eventInfo.IsAllDayEvent ? eventInfo.EndDatetime : OCDateTime.ConvertToUtc(eventInfo.EndDatetime, configureInfo.UserTzInfo);
            drow["eventLocation"] = eventInfo.Location;
            drow["isRSVP"] = eventInfo.IsRSVP;
            drow["createdByTimestamp"] = eventInfo.CreatedTimestamp;
            // NotAvailable means the event has no modifier, so the column is left empty instead of
            // holding a serial for a nonexistent user.
            drow["modifiedByUserSid"] = eventInfo.ModifiedByUserId == Constants.NotAvailable ? string.Empty : LorriLia.Utils.Service.GetSerial(OCServiceType.User, eventInfo.ModifiedByUserId, Util.IsEncrypt(option));
            drow["modifiedByTimestamp"] = eventInfo.ModifiedTimestamp;
            drow["parentObjectServiceType"] = (int)eventInfo.ParentObjectType;
            // The parent serial uses the service type mapped from the parent's object type, so a
            // client can pass it straight back with parentObjectServiceType; an event with no
            // parent gets an empty string.
            drow["parentObjectSid"] = eventInfo.ParentObjectId == Constants.NotAvailable ? string.Empty : Utils.Service.GetSerial(GetOCServiceTypeFromObjectType(eventInfo.ParentObjectType), eventInfo.ParentObjectId, Util.IsEncrypt(option));
            drow["regarding"] = GetRegardingInformation(eventInfo.ParentObjectType, eventInfo.ParentObjectId);
            // Attendees are loaded from the database for each event separately, so a large result
            // set costs one extra query per row.
            drow["meetingAttendees"] = GetMeetingAttendees(new CalendarDB().GetMeetingAttendees(eventInfo.EventId));
            drow["repeatingSequenceId"] = eventInfo.RepeatingSequenceId;
            drow["minutesBeforeReminder"] = eventInfo.MinutesBeforeReminder;
            drow["url"] = eventInfo.url;
            drow["showAs"] = (int)eventInfo.ShowAs;
            drow["color"] = eventInfo.Color;
            drow["labelName"] = eventInfo.LabelName;
            // Recurrence is sent as an iCal string when present, which
            // SetRecurrenceInfoInEventInfo can read back through the repeatTextInfo input.
            drow["repeatTextInfo"] = eventInfo.Recurrence == null ? string.Empty : eventInfo.Recurrence.ToICalString();
            drow["isAllDayEvent"] = eventInfo.IsAllDayEvent;

            destinationDs.Tables[0].Rows.Add(drow);
        }

        /// <summary>Returns Lock state i.e. If true then user cannot update the event</summary>
        private static bool IsLock(int creatorId, int eventUserId, ConfigureInfo configureInfo)
        {
            // Locked unless the user is an admin or the creator, or is the event's assigned user.
            // For example, a non-admin who neither created the event nor owns it gets true, and
            // the event's own user gets false.
            return !configureInfo.IsAdminOrCreator(creatorId) && eventUserId != configureInfo.UserId;
        }

        /// <summary>Returns Meerting attendees string</summary>
        private static string GetMeetingAttendees(ArrayList meetingAttendees)
        {
            // Joins the attendee email addresses with commas and no spaces; a separator is written
            // only once something is already in the builder, so three attendees give "a,b,c" and
            // an empty list gives an empty string.
            StringBuilder sb = new StringBuilder();
            foreach (MeetingAttendeeInfo maInfo in meetingAttendees)
            {
                if (sb.Length > 0)
                {
                    sb.Append(",");
                }
                sb.Append(maInfo.EmailAddress);
            }
            return sb.ToString();
        }

        /// <summary>This process one element from select sid values. In this case orientation will be the subtype of the object and sid parameter must contain only primaryIds</summary>
        private static void ProcessElementByKeyWithSubtype(DataSet ds, string sid, int serviceSubGroup, ConfigureInfo configureInfo, MetaEntityOptionEnum option)
        {
            // The sid is validated against the subgroup's service type, but the result is not used
            // to stop processing.
            string strtag = ValidateSidAndApplication(sid, (OCServiceType)serviceSubGroup, option);

            CalendarDB calendarDb = new CalendarDB();
            // Reads every event from now until two days before DateTime.MaxValue for the user's
            // group, with no parent filter, so only current and future events can match.
            List<EventInfo> events = calendarDb.GetEventsInfo(DateTime.UtcNow, DateTime.MaxValue.AddDays(-2), GroupSelection.MyGroup, configureInfo, -1, -1, "", false);
            foreach (EventInfo eventInfo in events)
            {
                // Times are converted to UTC before AddDataInRow, which sees them in the form that
                // the data set sends out.
                eventInfo.SetToUtc(configureInfo);
                int objectId = (int)eventInfo.ParentObjectType;
                int objectType = eventInfo.ParentObjectId;
                // Keeps only events whose parent object type matches the object type of the
                // requested subgroup.
                if ((int)BusinessConstants.GetObjectTypeFromServiceType((OCServiceType)serviceSubGroup) != objectId)
                {
                    continue;
                }
                // Here the sid is read as a plain integer parent id, not as an encoded serial, and
                // must equal the event's parent object id.
                if (objectType != OCConvert.ToInt32(sid))
                {
                    continue;
                }
                // Only the first occurrence of a series is emitted, and only while its occurrences
                // arrive one after another in the list.
                if (IsRepeatingSequence(eventInfo))
                {
                    continue;
                }
                // isGetDataByKey is true, so the tag column of each matching row is left empty.
                AddDataInRow(eventInfo, ds, configureInfo, option, true);
            }
        }

        /// <summary>This process one element from select sid values. In this case we do not know what we will get. It can be alert or info</summary>
        private static void ProcessElementByKeyNoSubtype(DataSet ds, string sid, ConfigureInfo configureInfo, MetaEntityOptionEnum option)
        {
            // An empty tag means the sid passed validation; any other text becomes the error
            // placed in the result row.
            string tag = ValidateSidAndApplication(sid, OCServiceType.EventDetail, option);
            EventInfo eventInfo = null;
            if (tag == string.Empty)
            {
                int primaryId = LorriLia.Utils.Service.PrimaryId(sid, Util.IsEncrypt(option));
                try
                {
                    // A missing event and a database exception each become an error tag, so one
                    // bad sid adds an error row and does not stop the other sids.
                    eventInfo = new CalendarDB().GetEvent(primaryId, configureInfo.UserTzInfo, configureInfo.UserId, configureInfo);
                    if (eventInfo == null)
                    {
                        tag = "Error: Could not extract the data from the database";
                    }
                }
                catch (Exception ex)
                {
                    tag = string.Format("Error: Could not extract the group detail: {0}", ex.Message);
                }
            }
            if (tag == string.Empty)
            {
                AddDataInRow(eventInfo, ds, configureInfo, option, true);
            }
            else
            {
                // Error rows carry only the caller's sid, an unlocked flag and the message, and
                // every other schema column stays null.
                DataRow drow = ds.Tables[0].NewRow();
                drow["sid"] = sid;
                drow["isLock"] = false;
                drow["tag"] = tag;
                ds.Tables[0].Rows.Add(drow);
            }

        }

        #region CRUD Support Functions

        /// <summary>Updates Event info from input data set</summary>
        /// <remarks>Should be called only from Update</remarks>
        private static void GetEventInfoUpdate(DataRow drow, ref EventInfo eInfo, ConfigureInfo configureInfo, MetaEntityOptionEnum option)
        {
            // Regarding is output-only: any non-empty value is rejected with a client fault, and
            // null or empty passes.
            if (!Convert.IsDBNull(drow["regarding"]) && ((string)drow["regarding"]).Length > 0)
            {
                throw new SoapException("Regarding field cannot be set for insert or update - Set it as empty or null", SoapException.ClientFaultCode);
            }

            // Every field below follows the same rule for updates: a null column keeps the stored
            // value, and a supplied column overwrites it.
            if (!Convert.IsDBNull(drow["eventType"]))
            {
                eInfo.EventType = GetEventType((int)drow["eventType"]);
            }

            eInfo.EventName = OCConvert.ReplaceDBNull(drow["eventName"], eInfo.EventName);
            eInfo.EventDescription = OCConvert.ReplaceDBNull(drow["eventDescription"], eInfo.EventDescription);
            // The check runs after the merge, so an update may blank one of the two fields only if
            // the other is still non-empty after merging.
            if (eInfo.EventName.Trim() == string.Empty && eInfo.EventDescription.Trim() == string.Empty)
            {
                throw new SoapException("Event Name and Description both cannot be empty", SoapException.ClientFaultCode);
            }
            if (eInfo.EventName.Trim() == string.Empty)
            {
                // A blank name is rebuilt from the description, shortened by
                // OCString.TruncateFront to 50.
                eInfo.EventName = OCString.TruncateFront(eInfo.EventDescription, 50);
            }
            if (!Convert.IsDBNull(drow["startDateTime"]))
            {
                // Start is assigned before the reminder block below, which derives the reminder
                // time from this updated value.
                eInfo.StartDatetime = (DateTime)drow["startDateTime"];
            }
            if (!Convert.IsDBNull(drow["endDateTime"]))
            {
                eInfo.EndDatetime = (DateTime)drow["endDateTime"];
            }
            eInfo.IsAllDayEvent = OCConvert.ReplaceDBNull(drow["isAllDayEvent"], eInfo.IsAllDayEvent);

            if (!Convert.IsDBNull(drow["eventUserSid"]))
            {
                // An empty eventUserSid keeps the current assigned user, and a non-empty one is
                // decoded into a user id.
                eInfo.EventUserId = (string)drow["eventUserSid"] == string.Empty ? eInfo.EventUserId : Utils.Service.PrimaryId((string)drow["eventUserSid"], Util.IsEncrypt(option));
            }
            eInfo.Location = OCConvert.ReplaceDBNull(drow["eventLocation"], eInfo.Location);
            eInfo.IsRSVP = OCConvert.ReplaceDBNull(drow["isRSVP"], eInfo.IsRSVP);

            // A null showAs defaults to 1, and the default is written back into the caller's input
            // row before it is cast to EventShowAs.
            drow["showAs"] = OCConvert.ReplaceDBNull(drow["showAs"], 1);
            eInfo.ShowAs = (EventShowAs)(int)drow["showAs"];

            // We do not support Timezone. So internally always set this field to UTC
            eInfo.TimezoneId = Constants.UtcTimezoneId;

            // -1 (also used when the column is null) means no minute offset was given, so the
            // explicit reminder columns apply. Unlike the fields above, these columns replace the
            // stored reminder settings with defaults when they are null.
            int minutesBeforeReminder = OCConvert.ReplaceDBNull(drow["minutesBeforeReminder"], -1);
            if (minutesBeforeReminder == -1)
            {
                eInfo.IsReminderSelected = OCConvert.ReplaceDBNull(drow["isReminderSelected"], false);
                eInfo.WhoToRemind = OCConvert.ReplaceDBNull(drow["whoToRemind"], string.Empty);
                eInfo.RemindAtDatetime = OCConvert.ReplaceDBNull(drow["remindAtDateTime"], DateTime.MinValue);
            }
            else
            {
                eInfo.IsReminderSelected = true;
                eInfo.WhoToRemind = "Remind Me";
                // The reminder falls the given number of minutes before the start; for example, 15
                // with a 10:00 start gives 09:45.
                eInfo.RemindAtDatetime = eInfo.StartDatetime.AddMinutes(-1 * minutesBeforeReminder);
            }

            eInfo.url = OCConvert.ReplaceDBNull(drow["url"], eInfo.url);

            eInfo.ResourceId = OCConvert.ReplaceDBNull(drow["resourceId"], eInfo.ResourceId);
            eInfo.ResourceName = OCConvert.ReplaceDBNull(drow["resourceName"], eInfo.ResourceName);
            eInfo.IsResourceReserved = OCConvert.ReplaceDBNull(drow["isReserved"], eInfo.IsResourceReserved);

            // parentObjectServiceType arrives as a service type and is mapped to the object type
            // stored on the event.
            eInfo.ParentObjectType = Convert.IsDBNull(drow["parentObjectServiceType"]) ? eInfo.ParentObjectType : GetObjectTypeFromServiceType((Utils.OCServiceType)drow["parentObjectServiceType"]);
            eInfo.ParentObjectId = Convert.IsDBNull(drow["parentObjectSid"]) ? eInfo.ParentObjectId : Utils.Service.PrimaryId((string)drow["parentObjectSid"], Util.IsEncrypt(option));
            // A supplied label name is turned into a label id for the user's group, and a name
            // that matches no classification gives NotAvailable.
            eInfo.LabelId = Convert.IsDBNull(drow["labelName"]) ? eInfo.LabelId : GetLabelIdFromLabelName(configureInfo.GroupId, drow["labelName"]);
        }

        /// <summary>Gets Event info from input data row</summary>
        /// <remarks>Should be called only from Insert</remarks>
        private static EventInfo GetEventInfoInsert(DataRow drow, ConfigureInfo configureInfo, MetaEntityOptionEnum option)
        {
            // Same rule as for updates: a non-empty regarding value is refused.
            if (!Convert.IsDBNull(drow["regarding"]) && ((string)drow["regarding"]).Length > 0)
            {
                throw new SoapException("Regarding field cannot be set for insert or update - Set it as empty or null", SoapException.ClientFaultCode);
            }

            EventInfo eInfo = new EventInfo();

            // -1 marks a new event; the real id is the one that CalendarDB.InsertEvent returns.
            eInfo.EventId = -1;

            // A null eventType defaults to EVENT, and any unknown number becomes OTHER through
            // GetEventType.
            int eventType = OCConvert.ReplaceDBNull(drow["eventType"], (int)EventType.EVENT);
            eInfo.EventType = GetEventType(eventType);

            string meetingAttendees = OCConvert.ReplaceDBNull(drow["meetingAttendees"], string.Empty);
            // Only meetings get an attendee list, which starts with the current user followed by
            // one attendee per comma-separated entry, so two entries give three attendees. For
            // other event types the meetingAttendees column is ignored.
            if (eInfo.EventType == EventType.MEETING)
            {
                List<MeetingAttendeeInfo> l = new List<MeetingAttendeeInfo>();
                MeetingAttendeeInfo mInfo = new MeetingAttendeeInfo(configureInfo.UserId);
                l.Add(mInfo);
                if (meetingAttendees != string.Empty)
                {
                    string[] emailAddresses = meetingAttendees.Split(",".ToCharArray());
                    foreach (string emailId in emailAddresses)
                    {
                        // Each entry is passed as both arguments of the attendee constructor.
                        mInfo = new MeetingAttendeeInfo(emailId, emailId);
                        l.Add(mInfo);
                    }
                }
                eInfo.MeetingAttendees = new ArrayList(l);
            }

            eInfo.EventDescription = OCConvert.ReplaceDBNull(drow["eventDescription"], string.Empty);
            eInfo.EventName = OCConvert.ReplaceDBNull(drow["eventName"], string.Empty);
            // At least one of name and description must be non-blank; when the name is blank it is
            // rebuilt from the description, as in updates.
            if (eInfo.EventName.Trim() == string.Empty && eInfo.EventDescription.Trim() == string.Empty)
            {
                throw new SoapException("Event Name and Description both cannot be empty", SoapException.ClientFaultCode);
            }
            if (eInfo.EventName.Trim() == string.Empty)
            {
                eInfo.EventName = OCString.TruncateFront(eInfo.EventDescription, 50);
            }

            // Unlike updates, inserts require both start and end times and fault when either
            // column is null.
            if (Convert.IsDBNull(drow["startDateTime"]))
            {
                throw new SoapException("Event start time must be specified", SoapException.ClientFaultCode);
            }
            bool isAllDayEvent = OCConvert.ReplaceDBNull(drow["isAllDayEvent"], false);
            eInfo.StartDatetime = (DateTime)drow["startDateTime"];
            if (Convert.IsDBNull(drow["endDateTime"]))
            {
                throw new SoapException("Event end time must be specified", SoapException.ClientFaultCode);
            }
            eInfo.EndDatetime = (DateTime)drow["endDateTime"];
            string eventUserSid = OCConvert.ReplaceDBNull(drow["eventUserSid"], string.Empty);
            // An empty or null eventUserSid assigns the event to the calling user.
            eInfo.EventUserId = (eventUserSid == string.Empty) ? configureInfo.UserId : LorriLia.Utils.Service.PrimaryId(eventUserSid, Util.IsEncrypt(option));

            eInfo.Location = OCConvert.ReplaceDBNull(drow["eventLocation"], string.Empty);
            // Recurrence is read only on insert; GetEventInfoUpdate leaves the existing recurrence
            // untouched.
            SetRecurrenceInfoInEventInfo(eInfo, drow);
            eInfo.IsRSVP = OCConvert.ReplaceDBNull(drow["isRSVP"], false);

            drow["showAs"] = OCConvert.ReplaceDBNull(drow["showAs"], 1);
            eInfo.ShowAs = (EventShowAs)(int)drow["showAs"];

            // We do not support Timezone. So internally always set this field to UTC
            eInfo.TimezoneId = Constants.UtcTimezoneId;

            // Same reminder rules as GetEventInfoUpdate, and the reminder time is computed from
            // the start time assigned above.
            int minutesBeforeReminder = OCConvert.ReplaceDBNull(drow["minutesBeforeReminder"], -1);
            if (minutesBeforeReminder == -1)
            {
                eInfo.IsReminderSelected = OCConvert.ReplaceDBNull(drow["isReminderSelected"], false);
                eInfo.WhoToRemind = OCConvert.ReplaceDBNull(drow["whoToRemind"], string.Empty);
                eInfo.RemindAtDatetime = OCConvert.ReplaceDBNull(drow["remindAtDateTime"], DateTime.MinValue);
            }
            else
            {
                eInfo.IsReminderSelected = true;
                eInfo.WhoToRemind = "Remind Me";
                eInfo.RemindAtDatetime = eInfo.StartDatetime.AddMinutes(-1 * minutesBeforeReminder);
            }

            eInfo.url = OCConvert.ReplaceDBNull(drow["url"], string.Empty);

            eInfo.ResourceId = OCConvert.ReplaceDBNull(drow["resourceId"], -1);
            eInfo.ResourceName = OCConvert.ReplaceDBNull(drow["resourceName"], string.Empty);
            eInfo.IsResourceReserved = OCConvert.ReplaceDBNull(drow["isReserved"], false);

            // A missing parent gives ObjectType.Invalid and id -1, meaning the event has no
            // parent.
            eInfo.ParentObjectType = Convert.IsDBNull(drow["parentObjectServiceType"]) ? ObjectType.Invalid : GetObjectTypeFromServiceType((OCServiceType)drow["parentObjectServiceType"]);
            eInfo.ParentObjectId = Convert.IsDBNull(drow["parentObjectSid"]) ? -1 : Utils.Service.PrimaryId((string)drow["parentObjectSid"], Util.IsEncrypt(option));

            // A null label is looked up as an empty name; an unmatched name gives NotAvailable.
            eInfo.LabelId = GetLabelIdFromLabelName(configureInfo.GroupId, drow["labelName"]);

            eInfo.Color = OCConvert.ReplaceDBNull(drow["color"], string.Empty);

            return eInfo;
        }

        /// <summary>Gets classificationId of an event by their type (Event/Meeting) and labelName</summary>
        private static int GetLabelIdFromLabelName(int groupId, object labelName)
        {
            // Classifications are always loaded for EventType.EVENT, whatever the event's own
            // type, and the match is exact and case-sensitive on Name. The first match wins.
            string strLabelName = OCConvert.ReplaceDBNull(labelName, string.Empty);
            List<Classification> clList = new GeneralDB().GetClassifications(groupId, EventType.EVENT);
            Classification cInfo = clList.Find(x => x.Name == strLabelName);
            if (cInfo != null)
            {
                return cInfo.LabelId;
            }
            return Constants.NotAvailable;
        }

        /// <summary>Sets Recurrence info in eventInfo</summary>
        private static void SetRecurrenceInfoInEventInfo(EventInfo eventInfo, DataRow dataRow)
        {
            // An iCal text in the row takes priority over the separate periodicity, count and
            // until columns.
            string repeatText = dataRow.Field<string>("repeatTextinfo");
            if (!string.IsNullOrEmpty(repeatText))
            {
                eventInfo.Recurrence = new RecurrenceInfo(repeatText);
            }
            else
            {
                // Null periodicity, count and until become 0, 0 and DateTime.MinValue; a
                // periodicity of 0 or less gives an empty RecurrenceInfo.
                int iperiodicity = dataRow.Field<int?>("repeatPeriodicity") ?? 0;
                int iCount = dataRow.Field<int?>("repeatTimes") ?? 0;
                DateTime iDateTill = dataRow.Field<DateTime?>("repeatUntil") ?? DateTime.MinValue;
                eventInfo.Recurrence = iperiodicity > 0
                                           ? new RecurrenceInfo(iperiodicity, iCount, iDateTill)
                                           : new RecurrenceInfo();
            }
        }

        /// <summary>Sets Recurrence info in data row</summary>
        private static void GetRecurrenceInfoFromEventInfo(EventInfo eventInfo, ref int periodicity, ref int repeatCount, ref DateTime repeatUntil)
        {
            // Copies the period, occurrence count and end date into the ref arguments only when
            // the event has a period; otherwise the caller's values are left unchanged.
            if (eventInfo.Recurrence.Period != Periodicity.NONE)
            {
                if (eventInfo.Recurrence.Period != Periodicity.NONE)
                {
                    repeatUntil = eventInfo.Recurrence.RangeEndByDate;
                    repeatCount = eventInfo.Recurrence.RangeOccurrencesCount;
                    periodicity = (int)eventInfo.Recurrence.Period;
                }
            }
        }

        /// <summary>Checks if the event is repeating sequence and sets lastRepeatingSequenceId to eventInfo.RepeatingSequenceId</summary>
        private static bool IsRepeatingSequence(EventInfo eventInfo)
        {
            // -1 marks an event that is not part of a repeating series, and such events are always
            // emitted.
            if (eventInfo.RepeatingSequenceId == -1)
            {
                return false;
            }

            // Only the last emitted series id is remembered, so duplicates are caught only when
            // they are adjacent. For ids -1, 7, 7, 9, 7 the events emitted are -1, 7, 9, 7.
            if (lastRepeatingSequenceId == eventInfo.RepeatingSequenceId)
            {
                return true;
            }

            lastRepeatingSequenceId = eventInfo.RepeatingSequenceId;
            return false;
        }

        /// <summary>Returns the repeating info recurrenceInfo of the reminderOcObject</summary>
        private static RecurrenceInfo GetRecurringInfo(DateTime startDate, DateTime endDate, bool isAllDay, int periodicity, int repeatCount, DateTime repeatUntil)
        {
            // Each known periodicity sets its own interval field to 1, meaning every day, week,
            // month or year. Any other value returns a default RecurrenceInfo without setting a
            // period or range.
            RecurrenceInfo recurrenceInfo = new RecurrenceInfo();
            switch (periodicity)
            {
                case (int)Periodicity.DAILY:
                    recurrenceInfo.DailyCount = 1;
                    break;
                case (int)Periodicity.WEEKLY:
                    recurrenceInfo.WeeklyCount = 1;
                    break;
                case (int)Periodicity.MONTHLY:
                    recurrenceInfo.MonthlyWeekCount = 1;
                    break;
                case (int)Periodicity.YEARLY:
                    recurrenceInfo.YearlyWeekCount = 1;
                    break;
                default:
                    return recurrenceInfo;
            }
            recurrenceInfo.Period = (Periodicity)periodicity;
            recurrenceInfo.RangeOccurrencesCount = repeatCount;
            // The range is treated as ending by date only when repeatUntil is later than
            // DateTime.MinValue, the value that stands for no end date.
            recurrenceInfo.IsRangeEndByDate = repeatUntil > DateTime.MinValue;
            recurrenceInfo.RangeEndByDate = repeatUntil;
            return recurrenceInfo;
        }

        /// <summary>Gets event type object from event type id </summary>
        private static EventType GetEventType(int et)
        {
            // Any number that is not EVENT, MEETING or OTHER maps to OTHER, so bad input never
            // throws here.
            EventType eventType = EventType.OTHER;
            switch (et)
            {
                case (int)EventType.EVENT:
                    eventType = EventType.EVENT;
                    break;
                case (int)EventType.MEETING:
                    eventType = EventType.MEETING;
                    break;
                case (int)EventType.OTHER:
                    eventType = EventType.OTHER;
                    break;
            }
            return eventType;
        }
        #endregion

        #region SOAP action methods

        /// <summary>Returns xml schema of this orientation. Used by the service methods</summary>
		internal static string GetXmlSchema()
        {
            // The schema is read from disk on every call; its columns must match the names that
            // AddDataInRow and ProcessElementByKeyNoSubtype assign.
            OCResources resources = new OCResources();
            string fullPath = resources.ResourceDiskPath("Service/Web/Event.xsd");
            return OCFile.ReadTextFile(fullPath);
        }


        /// <summary>Returns false if data is not valid</summary>
        internal static bool IsValidateEInfo(ref DataSet dsReturn, EventInfo eInfo, string sid)
        {
            // Both checks run, so one sid can receive two error rows. Equal start and end times
            // pass for a timed event, but an all-day event whose end date is not a later calendar
            // day than its start fails.
            bool valid = true;
            if (eInfo.StartDatetime > eInfo.EndDatetime)
            {
                AddReturnValue(dsReturn, sid, Constants.NotAvailable, DateTime.MinValue, -1, "Error: start time should be less than end time.");
                valid = false;
            }
            if (eInfo.IsAllDayEvent && eInfo.StartDatetime.Date >= eInfo.EndDatetime.Date)
            {
                AddReturnValue(dsReturn, sid, Constants.NotAvailable, DateTime.MinValue, -1, "Error: start date should be less than end date for all day events.");
                valid = false;
            }
            return valid;
        }

        /// <summary>Inserts data into the database based on the input dataset using the session configuration</summary>
        internal static DataSet Insert(DataSet ds)
        {
            return Insert(ds, SessionSettings.GetConfigureInfo(), MetaEntityOptionEnum.None);
        }

        /// <summary>Inserts data into the database based on the input dataset</summary>
        internal static DataSet Insert(DataSet ds, ConfigureInfo configureInfo, MetaEntityOptionEnum option = MetaEntityOptionEnum.None)
        {
            // The returned set holds one status row per processed input row: code 0 for success,
            // -1 for an error and -2 for a permission warning.
            DataSet dsReturn = SetReturnDataSet();
            DataTable dataTable = ds.Tables[0];
            DateTime lastUpdateTimestamp = DateTime.MinValue;
            foreach (DataRow dataRow in dataTable.Rows)
            {
                string sid = OCConvert.ReplaceDBNull(dataRow["sid"], string.Empty);

                // A non-empty color stops the whole batch and returns only the status rows built
                // so far, so later rows are never inserted.
                if (dataRow["color"] != null && dataRow["color"].ToString() != string.Empty)
                {
                    AddReturnValue(dsReturn, sid, -1, DateTime.MinValue, -1, "Error: can't insert color");
                    return dsReturn;
                }

                // Faults thrown while reading the row, such as a missing start time, are not
                // caught here and end the entire Insert call.
                EventInfo eInfo = GetEventInfoInsert(dataRow, configureInfo, option);

                // The MgxEvent permission is checked only for EVENT types, so meetings and OTHER
                // events are inserted without it.
                if (!configureInfo.IsAllowed(AccessFunction.MgxEvent) && eInfo.EventType == EventType.EVENT)
                {
                    AddReturnValue(dsReturn, sid, -1, DateTime.MinValue, -2, "Warning: The current user does not have permission to insert Events in LorriLia. The insert request is ignored.");
                    continue;
                }
                if (!IsValidateEInfo(ref dsReturn, eInfo, sid))
                    continue;

                // InsertEvent fills lastUpdateTimestamp through the ref argument, and that value
                // is returned with the new sid.
                int eventId = new CalendarDB().InsertEvent(eInfo, configureInfo, ref lastUpdateTimestamp);

                // Any id above zero counts as success, and the caller's sid is replaced by the new
                // event's serial.
                if (eventId > 0)
                {
                    sid = Utils.Service.GetSerial(OCServiceType.EventDetail, eventId, Util.IsEncrypt(option));
                    AddReturnValue(dsReturn, sid, eventId, lastUpdateTimestamp, 0, "");
                }
                else
                {
                    AddReturnValue(dsReturn, sid, eventId, DateTime.MinValue,
                                   -1, "Error: Could not insert the event");
                }
            }
            return dsReturn;
        }

        /// <summary>Updates data in the database based on the input dataset using the session configuration</summary>
        internal static DataSet Update(DataSet ds)
        {
            return Update(ds, SessionSettings.GetConfigureInfo(), MetaEntityOptionEnum.None);
        }

        /// <summary>Updates data in the database based on the input dataset</summary>
        internal static DataSet Update(DataSet ds, ConfigureInfo configureInfo, MetaEntityOptionEnum option = MetaEntityOptionEnum.None)
        {
            DataSet dsReturn = SetReturnDataSet();
            DataTable dataTable = ds.Tables[0];
            int id = Constants.NotAvailable;
            string sid = string.Empty;
            DateTime lastUpdateTimestamp = DateTime.MinValue;
            // Each row runs inside its own try block, so faults from GetEventInfoUpdate or the
            // database become -1 status rows and the remaining rows still run.
            foreach (DataRow dataRow in dataTable.Rows)
            {
                try
                {
                    sid = (string)dataRow["sid"];

                    // As in Insert, a color value stops all further rows and returns the status
                    // rows built so far.
                    if (dataRow["color"] != null && dataRow["color"].ToString() != string.Empty)
                    {
                        AddReturnValue(dsReturn, sid, -1, DateTime.MinValue, -1, "Error: can't update color");
                        return dsReturn;
                    }

                    id = Utils.Service.PrimaryId((string)dataRow["sid"], Util.IsEncrypt(option));
                    CalendarDB calendarDb = new CalendarDB();

                    EventInfo eInfo = calendarDb.GetEvent(id, configureInfo.UserTzInfo, configureInfo.UserId, configureInfo);
                    // A NotAvailable id on the loaded event means the sid does not exist.
                    if (eInfo.EventId == Constants.NotAvailable)
                    {
                        AddReturnValue(dsReturn, sid, id, lastUpdateTimestamp, -1, "Error: sid could not be found in LorriLia database");
                        continue;
                    }
                    else
                    {
                        // Permission is checked against the stored creator and user before the
                        // incoming row is merged in, so a row cannot unlock itself by changing
                        // eventUserSid.
                        if (IsLock(eInfo.CreatedByUserId, eInfo.EventUserId, configureInfo))
                        {
                            AddReturnValue(dsReturn, sid, Constants.NotAvailable, DateTime.MinValue, -2, "Warning: User does not have permission to update this data in LorriLia. Update request is ignored.");
                            continue;
                        }
                        GetEventInfoUpdate(dataRow, ref eInfo, configureInfo, option);
                        if (!IsValidateEInfo(ref dsReturn, eInfo, sid))
                            continue;

                        calendarDb.UpdateEvent(eInfo, configureInfo, ref lastUpdateTimestamp);
                    }
                    // On success the row reports the timestamp that UpdateEvent wrote through its
                    // ref argument.
                    AddReturnValue(dsReturn, sid, id, lastUpdateTimestamp, 0, string.Empty);
                }
                catch (Exception ex)
                {
                    AddReturnValue(dsReturn, sid, id, DateTime.MinValue, -1, string.Format("Error: Failed to update event: {0}", ex.Message));
                }
            }
            return dsReturn;
        }

        /// <summary>Returns data based on list of sids using the session configuration</summary>
        internal static DataSet GetDataByKey(int serviceSubGroup, string sids)
        {
            return GetDataByKey(serviceSubGroup, sids, SessionSettings.GetConfigureInfo(), MetaEntityOptionEnum.None);
        }

        /// <summary>Returns data based on list of sids</summary>
        internal static DataSet GetDataByKey(int serviceSubGroup, string sids, ConfigureInfo configureInfo, MetaEntityOptionEnum option = MetaEntityOptionEnum.None)
        {
            DataSet dsReturn = new DataSet();
            TextReader readSchema = new StringReader(GetXmlSchema());
            dsReturn.ReadXmlSchema(readSchema);
            readSchema.Close();
            // Reset here because the field otherwise keeps the last series id from an earlier call
            // on the same thread and could hide that series' first occurrence.
            lastRepeatingSequenceId = -1;
            // Sids are separated by single spaces. A subgroup of -1 means each token is an event
            // serial; any other value means each token is a parent object's primary id within that
            // subgroup.
            foreach (string sid in sids.Split(" ".ToCharArray()))
            {
                if (serviceSubGroup == -1)
                {
                    ProcessElementByKeyNoSubtype(dsReturn, sid, configureInfo, option);
                }
                else
                {
                    ProcessElementByKeyWithSubtype(dsReturn, sid, serviceSubGroup, configureInfo, option);
                }
            }
            return dsReturn;
        }

        /// <summary>Returns data dataset using the session configuration</summary>
        internal static DataSet GetDataSet(int serviceSubType, string columnNumbers, string filterName, string sortClause)
        {
            return GetDataSet((OCServiceType)serviceSubType, columnNumbers, filterName, sortClause, SessionSettings.GetConfigureInfo(), MetaEntityOptionEnum.None);
        }

        /// <summary>Returns data dataset based on all dependent orientations (the sid contained in select key). <remarks>This does not return assigned-to information.</remarks></summary>
        internal static DataSet GetDataSet(OCServiceType serviceSubType, string columnNumbers, string filterName, string sortClause, ConfigureInfo configureInfo, MetaEntityOptionEnum option = MetaEntityOptionEnum.None)
        {
            // Only an empty sort clause is accepted, and anything else is a client fault.
            if (sortClause != string.Empty)
            {
                throw new SoapException("SortClause parameters for this service type is not supported. Please pass empty string for these parameters", SoapException.ClientFaultCode);
            }

            // A filter is optional, but when given it must contain a colon and begin with
            // "ParentSid:".
            if (!string.IsNullOrEmpty(filterName))
            {
                if (filterName.IndexOf(":") == -1)
                {
                    throw new SoapException("The filter name is not in the correct syntax. Please see the documentation", SoapException.ClientFaultCode);
                }

                if (!filterName.StartsWith("ParentSid:"))
                {
                    throw new SoapException("Filters with ParentId is only supported. Make sure that the filter string starts with ParentId:", SoapException.ClientFaultCode);
                }
            }

            String tag = string.Empty;

            if (!string.IsNullOrEmpty(filterName) && filterName.StartsWith("ParentSid:"))
            {
                // The 10 characters of "ParentSid:" are removed, and the rest is trimmed and
                // lower-cased to give the parent sid.
                tag = filterName.Substring(10).Trim().ToLower();

                string validate = ValidateSidAndApplication(tag, serviceSubType, option);
                if (validate.Length > 0)
                {
                    throw new SoapException("Parent Sid or Parent Type supplied is not valid: " + validate, SoapException.ClientFaultCode);
                }
            }
            DataSet dsReturn = new DataSet();
            string xmlSchema = GetXmlSchema();
            TextReader readSchema = new StringReader(xmlSchema);
            dsReturn.ReadXmlSchema(readSchema);
            readSchema.Close();
            CalendarDB edb = new CalendarDB();
            // Reads events from one year before today to one year after, limited to the parent
            // type and id, ordered by event_id; with no filter the parent id comes from an empty
            // tag.
            List<EventInfo> events = edb.GetEventsInfo(DateTime.Today.AddYears(-1), DateTime.Today.AddYears(1), GroupSelection.MyGroup, configureInfo,
                                                (int)BusinessConstants.GetObjectTypeFromServiceType(serviceSubType), LorriLia.Utils.Service.PrimaryId(tag, Util.IsEncrypt(option)), "event_id", false);
            // Reset before scanning so that the first occurrence of each series is emitted;
            // isGetDataByKey false below fills each tag with the name and start time.
            lastRepeatingSequenceId = -1;
            foreach (EventInfo eventInfo in events)
            {
                if (IsRepeatingSequence(eventInfo))
                {
                    continue;
                }
                AddDataInRow(eventInfo, dsReturn, configureInfo, option, false);
            }

            return dsReturn;
        }

        /// <summary>Deletes the row specified by sid using the session configuration</summary>
        internal static bool Delete(string sid)
        {
            return Delete(sid, SessionSettings.GetConfigureInfo(), MetaEntityOptionEnum.None);
        }

        /// <summary>Deletes the row specified by sid. The sid must be of format &lt;service-type>-&lt;primaryid></summary>
        internal static bool Delete(string sid, ConfigureInfo configureInfo, MetaEntityOptionEnum option = MetaEntityOptionEnum.None)
        {
            // The sid is decoded and the event loaded first, so that the lock rule can be checked
            // against its creator and user.
            int eventId = Utils.Service.PrimaryId(sid, Util.IsEncrypt(option));
            CalendarDB calendarDb = new CalendarDB();
            EventInfo eInfo = calendarDb.GetEvent(eventId, configureInfo.UserTzInfo, configureInfo.UserId, configureInfo);
            if (eInfo != null)
            {
                // True only when the event exists and is not locked for this user; any other case
                // deletes nothing and returns false.
                if (!IsLock(eInfo.CreatedByUserId, eInfo.EventUserId, configureInfo))
                {
                    // Deletes with PARENT_AND_SUBSEQUENT_EVENTS, passing the id decoded from the
                    // sid.
                    calendarDb.DeleteEvent(eventId, DBConstants.ProcessWhichEvent.PARENT_AND_SUBSEQUENT_EVENTS, configureInfo);
                    return true;
                }
            }
            return false;
        }
        #endregion
    }
}
