/*
 * Connects a DataSet-based driver interface to a Google Calendar through the Calendar v3 API. The
 * constructor builds a CalendarService from a caller-supplied access token, and the requests it
 * makes all name the calendar held in calendarId. Reads go through GetAllEvents, which pages the
 * whole calendar into the shared eventFeed field. GetDataSet, GetSignature and GetDataByKeys then
 * turn those items into rows with FillDataRow or FillReturnDataRow. Writes turn rows into Event
 * bodies with PopulateEventFromDataRow and send them in BatchRequest groups. Their callbacks,
 * through GetResponse, append one result row per answer to a DataSet the caller supplies.
 */
using Google.Apis.Auth.OAuth2;
using Google.Apis.Auth.OAuth2.Flows;
using Google.Apis.Auth.OAuth2.Responses;
using Google.Apis.Calendar.v3;
using Google.Apis.Calendar.v3.Data;
using Google.Apis.Requests;
using Google.Apis.Services;
using LorriLia.Interfaces.Driver.Authorization;
using LorriLia.Interfaces.Driver.LorriLia;
using LorriLia.Tools.Utility;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Net.Http;
using System.Text;

namespace LorriLia.Interfaces.Driver.Google
{
    /// <summary>
    /// Most public operations work on the first table of a DataSet, which must already carry the
    /// columns read or written below, such as sid, eventName, startDateTime and errorNumber.
    /// </summary>
    public class EventDriver : IDriver
    {
        /// <summary>
        /// Stays null if building the credential or service throws in the constructor. Calls that
        /// then reach service throw, and each method's own catch block logs the failure.
        /// </summary>
        private readonly CalendarService service;
        private const string GoogleCalendarFeedUri = "https://www.google.com/calendar/feeds/default/owncalendars/full";

        #region Members

        /// <summary>
        /// Calendar id used by every list, get, insert, update and delete request; assign it
        /// through CalendarId so feedUri is recomputed with it.
        /// </summary>
        string calendarId;
        private string UserEmail { get; set; }

        public string CalendarId
        {
            get { return calendarId; }
            set
            {
                calendarId = value;
                // Runs on every assignment, including the one made by the constructor.
                feedUri = GetFeedUri(calendarId);
            }
        }

        public Uri GetFeedUri(string id)
        {
            // The id is placed into the path as given, with no escaping.
            return new Uri(String.Format("https://www.google.com/calendar/feeds/{0}/private/full", id));
        }

        private readonly Uri postUri = null;
        private Uri feedUri = null;

        private readonly Log mLogger;

        /// <summary>
        /// Shared between GetAllEvents, which fills it, and GetDataSet and GetSignature, which
        /// clear it before each fetch and then read it.
        /// </summary>
        private Events eventFeed;

        #endregion Members

        public EventDriver(string clientId, string clientSecret, string accessToken, string userEmail,
                            string calendarId, Log logger)
        {
            mLogger = logger;
            // Assigned through the property rather than the field so feedUri is derived as well.
            CalendarId = calendarId;

            // Wraps the caller's token as if it had just been issued, with a 3000-second lifetime
            // counted from construction. With no refresh token, the credential has nothing to
            // renew it with once the library treats it as expired.
            var tokenResponse = new TokenResponse
            {
                AccessToken = accessToken,
                ExpiresInSeconds = 3000,
                Issued = DateTime.Now,
                RefreshToken = null
            };

            try
            {
                var authorization = new GoogleAuthorization();
                authorization.ClientId = clientId;
                authorization.ClientSecret = clientSecret;

                IAuthorizationCodeFlow flow = authorization.GetAuthorizationCodeFlow();
                UserCredential credential = new UserCredential(flow, "me", tokenResponse);

                service = new CalendarService(new BaseClientService.Initializer
                {
                    ApplicationName = "LorriLia",
                    HttpClientInitializer = credential
                });
            }
            catch (Exception e)
            {
                // Failures are only logged; the object is still created, with service left null.
                if (mLogger != null)
                    mLogger.WriteError("EventDriver()", e.Message);
            }
        }


        /// <summary>
        /// Deletes the events whose ids are given space-separated in sids. Consecutive spaces
        /// produce empty ids, which are queued like any other. Per-event errors seen in the batch
        /// callback are only logged, so the result is true whenever no exception escapes. It is
        /// false only when building or sending a batch throws.
        /// </summary>
        public bool Delete(int serviceType, string sids)
        {
            try
            {
                mLogger?.WriteMethod(serviceType.ToString(), sids, string.Empty, string.Empty);
                var sidIds = sids.Split(' ');
                var count = sidIds.Length;

                // Queuing a call sends nothing; the queued calls go out together when ExecuteAsync
                // runs.
                var request = new BatchRequest(service);
                for (int i = 0; i < count; i++)
                {
                    var id = sidIds[i];
                    // The callback runs once per answer when the batch executes and only writes
                    // debug lines; nothing it sees changes the return value.
                    request.Queue<Event>(service.Events.Delete(calendarId, id),
                        (content, error, index, message) =>
                        {
                            mLogger?.WriteDebug("Driver.Google.EventDriver.Delete::Content", content?.Id.ToString() ?? string.Empty);
                            mLogger?.WriteDebug("Driver.Google.EventDriver.Delete::Error", error == null ? string.Empty : error.Message);
                            mLogger?.WriteDebug("Driver.Google.EventDriver.Delete::I", index.ToString());
                            mLogger?.WriteDebug("Driver.Google.EventDriver.Delete::Message", message.ToString());
                        });

                    // DriverUtils.IsCreateBatch decides, from the total count and the current
                    // index, when the queued calls are sent. Afterwards a fresh BatchRequest
                    // starts, so later calls go into a new batch.
                    if (DriverUtils.IsCreateBatch(count, i))
                    {
                        mLogger?.WriteDebug("Driver.Google.EventDriver.Delete", $"sending batch to Google to delete {i + 1} events in a batch to delete");
                        var task = request.ExecuteAsync();
                        // Blocking keeps batches strictly in order and makes a send failure
                        // surface here as an exception, which the catch below turns into false.
                        task.Wait();
                        request = new BatchRequest(service);
                        mLogger?.WriteDebug("Driver.Google.EventDriver.Delete", $"Successfully deleted {i + 1} events from Google");
                    }
                }

                mLogger?.WriteDebug("Driver.Google.EventDriver.Delete", $"Successfully deleted {count} events from Google");
                return true;
            }
            catch (Exception e)
            {
                mLogger?.WriteError("Driver.Google.EventDriver.Delete", "Failed to Delete Events from Google. Error: " + e.Message);
                return false;
            }
        }

        List<string> recurrenceEventIds = null;
        Hashtable recurrenHashtable = null;

        /// <summary>
        /// Fetches the whole calendar and appends one row per confirmed event to the first table of
        /// dsSchema, which is also returned. Rows already in the table are kept. The other
        /// arguments are only logged; they neither filter nor sort the rows.
        /// </summary>
        public DataSet GetDataSet(int serviceType, int serviceSubType, string columnNumbers, string filterName,
                                  string sortClause,
                                  int option, DataSet dsSchema)
        {
            mLogger?.WriteMethod(serviceType, serviceSubType, columnNumbers, filterName, sortClause, option, dsSchema);

            // Cleared first so a failed fetch adds no rows instead of reusing the feed from an
            // earlier call.
            eventFeed = null;
            GetAllEvents();

            if (eventFeed != null)
            {
                foreach (var fev in eventFeed.Items)
                {
                    // Exact, case-sensitive match, unlike GetSignature, which lowercases first;
                    // events with any other status, such as tentative or cancelled, are skipped.
                    if (fev.Status != "confirmed")
                        continue;

                    DataRow dr = dsSchema.Tables[0].NewRow();

                    FillDataRow(dr, fev);
                    dsSchema.Tables[0].Rows.Add(dr);
                }
            }

            if (recurrenHashtable != null)
            {
                foreach (DictionaryEntry recurrenceEntry in recurrenHashtable)
                {
                    if ((string)recurrenceEntry.Value != String.Empty)
                    {
                        FillDataRowForRecurrenceText(ref dsSchema, recurrenceEntry);
                    }
                }
            }

            // Logged as a pass even when the fetch failed and no rows were added.
            mLogger?.WritePass("Google.EventDriver.GetDataSet", "Successfully get all the events from Google");

            return dsSchema;
        }

        /// <summary>
        /// Builds the request body for Insert and Update from one row. A DBNull in isAllDayEvent,
        /// or in startDateTime or endDateTime, makes a conversion or cast throw. That ends the
        /// caller's whole loop, not just this row.
        /// </summary>
        private void PopulateEventFromDataRow(ref Event eventEntry, DataRow dr)
        {
            // Insert and Update blank sid before calling, so Id stays unset on the body; Update
            // passes the id separately in the request.
            if (dr["sid"].ToString() != String.Empty)
            {
                eventEntry.Id = DriverUtils.ReplaceDBNull(dr["sid"], string.Empty);
            }

            eventEntry.Summary = DriverUtils.ReplaceDBNull(dr["eventName"], string.Empty);
            eventEntry.Description = DriverUtils.ReplaceDBNull(dr["eventDescription"], string.Empty);

            var isAllDayEvent = Convert.ToBoolean(dr["isAllDayEvent"]);

            eventEntry.Start = new EventDateTime();
            eventEntry.End = new EventDateTime();

            // All-day events carry only a yyyy-MM-dd date string, so the time part of both columns
            // is dropped.
            if (isAllDayEvent)
            {
                eventEntry.Start.Date = Convert.ToDateTime(dr["startDateTime"]).ToString("yyyy-MM-dd");
                eventEntry.End.Date = Convert.ToDateTime(dr["endDateTime"]).ToString("yyyy-MM-dd");
            }
            else
            {
                // Only the DateTime of the helper result is kept, so its GMT time zone is not
                // sent. The column ticks are relabelled as UTC without conversion, matching
                // FillDataRow, which stores timed values already converted to UTC.
                eventEntry.Start.DateTime = EventDateTime(dr, "startDateTime").DateTime;
                eventEntry.End.DateTime = EventDateTime(dr, "endDateTime").DateTime;
            }

            // Location and attendees are set only when non-empty; otherwise those fields stay
            // unset on the body.
            string location = DriverUtils.ReplaceDBNull(dr["eventLocation"], string.Empty);
            if (location != String.Empty)
            {
                eventEntry.Location = location;
            }

            string meetingAttendees = DriverUtils.ReplaceDBNull(dr["meetingAttendees"], string.Empty);
            if (meetingAttendees != String.Empty)
            {
                eventEntry.Attendees = new List<EventAttendee>();

                // Split on commas with no trimming, so the ", " separator written by FillDataRow
                // leaves a leading space on every address after the first.
                var meetingAttendeesRecipients = meetingAttendees.Split(',');

                foreach (string str in meetingAttendeesRecipients)
                {
                    var attendee = new EventAttendee();
                    attendee.Email = str;
                    eventEntry.Attendees.Add(attendee);
                }
            }

            var remindDate = DriverUtils.ReplaceDBNull(dr["remindAtDateTime"], DateTime.MinValue);
            var startDate = DriverUtils.ReplaceDBNull(dr["startDateTime"], DateTime.MinValue);

            var result = new TimeSpan();

            // Only whole days count, because both values are cut to their dates before
            // subtracting. Example: a start on the 10th at 09:00 and a reminder on the 8th at
            // 17:00 give 2 days, and Days becomes 2 × 24 × 60 = 2880 minutes. A reminder on the
            // start day or later leaves result at zero, so Minutes is 0.
            if (startDate > remindDate)
            {
                result = startDate.Date - remindDate.Date;
            }

            var Days = Convert.ToInt32(result.Days * 24 * 60);

            // Default reminders are always switched off. When remindAtDateTime is DBNull, the
            // override list stays empty and the event is sent with no reminders.
            eventEntry.Reminders = new Event.RemindersData();
            eventEntry.Reminders.Overrides = new List<EventReminder>();
            eventEntry.Reminders.UseDefault = false;

            if (remindDate != DateTime.MinValue)
            {
                EventReminder eventReminder = new EventReminder
                {
                    Method = "email",
                    Minutes = Days
                };

                eventEntry.Reminders.Overrides.Add(eventReminder);
            }

            mLogger?.WriteDebug("Google.EventDriver.PopulateEventFromDataRow", ObjectDumper.Dump(eventEntry));
        }

        private static EventDateTime EventDate(DataRow dr, string columnName)
        {
            var eventDateTime = new EventDateTime();

            var utcDateTime = (DateTime)dr[columnName];
            utcDateTime = new DateTime(utcDateTime.Ticks, DateTimeKind.Utc);

            eventDateTime.Date = utcDateTime.ToString("yyyy-MM-dd");
            eventDateTime.TimeZone = "GMT";

            return eventDateTime;
        }

        /// <summary>
        /// Stamps the column's value as UTC by reusing its ticks, with no offset applied. The
        /// column must hold a DateTime, since the cast throws on DBNull.
        /// </summary>
        private static EventDateTime EventDateTime(DataRow dr, string columnName)
        {
            return new EventDateTime()
            {
                DateTime = new DateTime(((DateTime)dr[columnName]).Ticks, DateTimeKind.Utc),
                TimeZone = "GMT"
            };
        }

        /// <summary>
        /// Writes the entry's text into repeatTextInfo of every row whose sid contains the entry
        /// key as a substring, so one key can mark several rows.
        /// </summary>
        private void FillDataRowForRecurrenceText(ref DataSet dtschema, DictionaryEntry recurrenceEntry)
        {
            foreach (DataRow dr in dtschema.Tables[0].Rows)
            {
                string sid = dr["sid"].ToString();
                if (sid.Contains(recurrenceEntry.Key.ToString()))
                {
                    dr["repeatTextInfo"] = recurrenceEntry.Value.ToString();
                }
            }
        }

        /// <summary>
        /// Inserts each row of dsSchema's first table as a new event and returns
        /// dsReturnValueSchema with the result rows appended. An exception stops the loop and is
        /// logged; the rows gathered so far are returned, and calls queued but not yet sent are
        /// dropped.
        /// </summary>
        public DataSet Insert(int serviceType, DataSet dsSchema, DataSet dsReturnValueSchema)
        {
            try
            {
                mLogger?.WriteMethod(serviceType.ToString(), "dsSchema", "dsReturnValueSchema", string.Empty);

                var request = new BatchRequest(service);

                var count = dsSchema.Tables[0].Rows.Count;

                for (int j = 0; j < count; j++)
                {
                    var entry = new Event();
                    DataRow dr = dsSchema.Tables[0].Rows[j];
                    // Writes back into the caller's row; with Id unset, the service assigns the
                    // new event's id, which comes back through GetResponse.
                    dr["sid"] = string.Empty;
                    PopulateEventFromDataRow(ref entry, dr);


                    // Result rows are added in the order the callbacks run and are not tied to the
                    // input row index; the callback index is only logged. Each success row carries
                    // a tag of summary and start time built by FillReturnDataRow.
                    request.Queue<Event>(service.Events.Insert(entry, calendarId),
                        (content, error, i, message) =>
                        {
                            GetResponse(dsReturnValueSchema, content, error, i, message);
                        });

                    if (DriverUtils.IsCreateBatch(count, j))
                    {
                        mLogger?.WriteDebug("Google.EventDriver.Insert", "Creating batch of events to insert into Google.");

                        // Sent and awaited before the next batch starts, as in Delete, so a failed
                        // send lands in the catch below.
                        var task = request.ExecuteAsync();
                        task.Wait();

                        request = new BatchRequest(service);

                        mLogger?.WriteDebug("Google.EventDriver.Insert", "Successfully inserted Events into Google.");
                    }
                }

                mLogger?.WriteDebug("Google.EventDriver.Insert", "Successfully Inserted all Events to Google");
            }
            catch (Exception e)
            {
                mLogger?.WriteError("Google.EventDriver.Insert", "Failed to Insert Events to Google. Error: " + e.Message);
            }

            return dsReturnValueSchema;
        }

        /// <summary>
        /// The Summary "error" is what routes this event to the error branch of FillReturnDataRow,
        /// where the description becomes errorDescription.
        /// </summary>
        public Event CreateDummyEvent(string description)
        {
            Event e = new Event { Id = "-1", Summary = "error", Description = description };

            return e;
        }

        /// <summary>
        /// Sends each row as a replacement for the event whose id is in its sid column, using the
        /// same batching, result rows and failure handling as Insert.
        /// </summary>
        public DataSet Update(int serviceType, DataSet dsSchema, DataSet dsReturnValueSchema)
        {
            try
            {
                mLogger?.WriteMethod(serviceType.ToString(), "dsSchema", "dsReturnValueSchema");

                var request = new BatchRequest(service);

                var count = dsSchema.Tables[0].Rows.Count;

                for (int j = 0; j < count; j++)
                {
                    var dr = dsSchema.Tables[0].Rows[j];
                    // The cast requires sid to hold a string; DBNull throws and ends the loop. The
                    // id is read before sid is cleared so it goes into the request path rather
                    // than the body.
                    var id = (string)dr["sid"];
                    dr["sid"] = string.Empty;

                    var entry = new Event();
                    PopulateEventFromDataRow(ref entry, dr);

                    mLogger?.WriteDebug("Google.EventDriver.Update::Event Id", id);
                    mLogger?.WriteDebug("Google.EventDriver.Update::Name", entry.Summary);
                    mLogger?.WriteDebug("Google.EventDriver.Update::Start Date", entry.Start.ToString());
                    mLogger?.WriteDebug("Google.EventDriver.Update::End Date", entry.End.ToString());

                    request.Queue<Event>(service.Events.Update(entry, calendarId, id),
                        (content, error, i, message) =>
                        {
                            GetResponse(dsReturnValueSchema, content, error, i, message);
                        });

                    
                    if (DriverUtils.IsCreateBatch(count, j))
                    {
                        mLogger?.WriteDebug("Google.EventDriver.Update", "Creating batch of events to update into Google.");
                        var task = request.ExecuteAsync();
                        task.Wait();
                        request = new BatchRequest(service);
                        mLogger?.WriteDebug("Google.EventDriver.Update", "Successfully updated events in Google.");
                    }
                }
                mLogger?.WriteDebug("Google.EventDriver.Update", "Successfully updated events in Google.");
            }
            catch (Exception e)
            {
                mLogger?.WriteError("Google.EventDriver.Update", "Failed to update events in Google. Error: " + e.Message);
            }

            return dsReturnValueSchema;
        }

        /// <summary>
        /// Turns one batch answer into result rows. A returned event adds a success row; a
        /// RequestError adds an error row through a placeholder event. If an answer carries both,
        /// two rows are added for one request.
        /// </summary>
        private void GetResponse(DataSet dsReturnValueSchema, Event content, RequestError error, int i, HttpResponseMessage message)
        {
            if (content == null)
            {
                mLogger?.WriteError("Content", "Content is null");
            }
            else
            {
                mLogger?.WritePass("Content Id", content.Id.ToString());
                FillReturnDataRow(dsReturnValueSchema, content);
            }

            if (error == null)
            {
                mLogger?.WritePass("Error", "Error is null");
            }
            else
            {
                FillReturnDataRow(dsReturnValueSchema, CreateDummyEvent(error.ToString()));
                mLogger?.WriteError("Error", error.Message);
            }

            mLogger?.WritePass("I", i.ToString());
            mLogger?.WritePass("Message", message.ToString());
        }

        /// <summary>
        /// Fetches the calendar and appends one return-style row (sid, lastUpdateTime, tag) to
        /// dsSchema for each event whose status is confirmed in any letter case.
        /// </summary>
        public DataSet GetSignature(int serviceType, DataSet dsSchema)
        {
            mLogger?.WriteMethod(serviceType, dsSchema);

            eventFeed = null;
            GetAllEvents();

            if (eventFeed != null)
            {
                foreach (var fev in eventFeed.Items)
                {
                    if (fev.Status.ToLower() == "confirmed")
                    {
                        FillReturnDataRow(dsSchema, fev);
                    }
                }

                // The count covers every fetched item, including those skipped above.
                mLogger?.WriteDebug("Google.EventDriver.GetSignature", $"Successfully get {eventFeed.Items.Count} event(s) from Google");
                mLogger?.WriteDebug("Google.EventDriver.GetSignature::Event Summary", GetEventsSummary(eventFeed));
            }
            else
            {
                mLogger?.WriteDebug("Google.EventDriver.GetSignature", "No Events found in google");
            }

            return dsSchema;
        }

        /// <summary>
        /// Reads every page of the calendar's events into a fresh eventFeed. SingleEvents makes the
        /// API return each occurrence of a recurring event as its own item, and the UTC time zone
        /// applies to times in the response.
        /// </summary>
        private void GetAllEvents()
        {
            try
            {
                mLogger?.WriteDebug("Google.EventDriver.GetAllEvents", "calendarId = " + calendarId);

                EventsResource.ListRequest listRequest = service.Events.List(calendarId);
                listRequest.SingleEvents = true;
                listRequest.TimeZone = "UTC";

                string pageToken = null;

                // Created only after the list request is built, so a null service leaves eventFeed
                // null. A failure on a later page leaves the items from the pages already read.
                eventFeed = new Events();
                eventFeed.Items = new List<Event>();

                // Repeats until the API returns no next-page token, appending each page rather
                // than replacing earlier ones.
                do
                {
                    listRequest.PageToken = pageToken;
                    var innerEvents = listRequest.Execute();
                    InsertEvents(innerEvents);
                    pageToken = innerEvents.NextPageToken;
                }
                while (pageToken != null);

                mLogger?.WritePass("Google.EventDriver.GetAllEvents", "Successfully get events in Google.");
            }
            catch (Exception e)
            {
                mLogger?.WriteError("Google.EventDriver.GetAllEvents", "Failed to get events in Google. Error: " + e.Message);
            }
        }

        /// <summary>
        /// Appends every item of one page to eventFeed, whatever its status; eventFeed must already
        /// exist, and the callers do the filtering.
        /// </summary>
        private void InsertEvents(Events innerEvents)
        {
            recurrenceEventIds = new List<string>();

            foreach (Event eventItem in innerEvents.Items)
            {
                if (eventItem.RecurringEventId != null)
                {
                    recurrenceEventIds.Add(eventItem.RecurringEventId);
                }

                eventFeed.Items.Add(eventItem);
            }
        }

        /// <summary>
        /// Clone copies the table structure without rows, so the whole calendar is read into a
        /// scratch DataSet and only the requested ids are copied into ds.
        /// </summary>
        public void GetDataByKeys(DataSet ds, string sids)
        {
            mLogger?.WriteMethod(ds, sids);

            var newds = ds.Clone();

            // The arguments other than the DataSet do not affect which rows GetDataSet adds.
            GetDataSet(14, -1, "", "", "", -1, newds);
            // Ids are space-separated. An id absent from the calendar is skipped, and an id listed
            // twice is imported twice.
            var keys = sids.Split(" ".ToCharArray());

            foreach (string id in keys)
            {
                // Single quotes are doubled to escape them inside the DataTable filter expression,
                // so an id a'b is matched as 'a''b'.
                var dr = newds.Tables[0].Select("sid='" + id.Replace("'", "''") + "'");
                if (dr.Length != 0)
                {
                    ds.Tables[0].ImportRow(dr[0]);
                }
            }
        }

        /// <summary>
        /// Fetches one event by id and fills dr only when its status is exactly confirmed.
        /// Otherwise, or on any error, dr is left as it was and the failure is only logged.
        /// </summary>
        public void GetDataByKey(DataRow dr, string sid)
        {
            mLogger?.WriteMethod(sid);

            try
            {
                Event eventItem = service.Events.Get(calendarId, sid).Execute();

                if (eventItem.Status == "confirmed")
                {
                    FillDataRow(dr, eventItem);
                }

                mLogger?.WriteDebug("Google.EventDriver.GetDataByKey", "Successfully get events in Google.");
            }
            catch (Exception e)
            {
                mLogger?.WriteError("Google.EventDriver.GetDataByKey", "Failed to get events in Google. Error: " + e.Message);
            }
        }

        /// <summary>
        /// Produces one "Id, Name" entry per event, each followed by an HTML line break, for the
        /// debug log.
        /// </summary>
        private static string GetEventsSummary(Events eventFeed)
        {
            var sb = new StringBuilder();

            foreach (var contact in eventFeed.Items)
            {
                sb.AppendFormat("Id: {0}, Name: {1}", contact.Id, contact.Summary);
                sb.Append("<br/>");
            }

            return sb.ToString();
        }

        /// <summary>
        /// Copies one API event into a row of the driver's schema, the reverse of
        /// PopulateEventFromDataRow. Timed values are converted to UTC, while an all-day date
        /// becomes midnight of that date with no conversion; isAllDayEvent records which case
        /// applied.
        /// </summary>
        private static void FillDataRow(DataRow dr, Event eventItem)
        {
            try
            {
                dr["sid"] = DriverUtils.ReplaceDBNull(eventItem.Id, string.Empty);
                dr["eventName"] = DriverUtils.ReplaceDBNull(eventItem.Summary, string.Empty);

                // An empty or missing summary is stored as "(No title)", so the row never holds an
                // empty name.
                if (dr["eventName"].ToString() == string.Empty)
                    dr["eventName"] = "(No title)";

                DateTime startDateTime = eventItem.Start.DateTime == null
                    ? Convert.ToDateTime(eventItem.Start.Date)
                    : Convert.ToDateTime(eventItem.Start.DateTime).ToUniversalTime();

                if (eventItem.Description != null)
                    dr["eventDescription"] = eventItem.Description;

                dr["startDateTime"] = startDateTime;

                // The end time follows the same rule as the start: the date string for all-day
                // events, otherwise the time converted to UTC.
                dr["endDateTime"] = eventItem.End.DateTime == null
                        ? Convert.ToDateTime(eventItem.End.Date)
                        : Convert.ToDateTime(eventItem.End.DateTime).ToUniversalTime();

                dr["isAllDayEvent"] = eventItem.Start.DateTime == null;

                if (eventItem.Location != null)
                {
                    if (eventItem.Location.Length > 0)
                    {
                        dr["eventLocation"] = DriverUtils.ReplaceDBNull(eventItem.Location, string.Empty);
                    }
                }

                // An event with any attendees is typed Meeting even when its only attendee is the
                // organizer, in which case meetingAttendees is stored empty.
                if (eventItem.Attendees != null && eventItem.Attendees.Count > 0)
                {
                    string meetingAttendees = string.Empty;

                    foreach (EventAttendee who in eventItem.Attendees)
                    {
                        // Organizer is nullable, and a missing flag counts as not the organizer.
                        bool isMeetingOrganizer = who.Organizer == null ? false : Convert.ToBoolean(who.Organizer);

                        if (!isMeetingOrganizer)
                            meetingAttendees = meetingAttendees == string.Empty
                                ? who.Email
                                : meetingAttendees + ", " + who.Email;
                    }

                    //Here meeting organizer will not be saved in meeting Attendee list
                    dr["meetingAttendees"] = meetingAttendees;
                    dr["eventType"] = (int)GoogleEventType.Meeting;
                }
                else
                {
                    dr["eventType"] = (int)GoogleEventType.Calendar;
                }

                // When Reminders or Overrides is null, isReminderSelected and remindAtDateTime are
                // left untouched. Only the first override is read, whatever its method.
                if (eventItem.Reminders != null)
                {
                    if (eventItem.Reminders.Overrides != null)
                    {
                        if (eventItem.Reminders.Overrides.Count > 0)
                        {
                            dr["isReminderSelected"] = true;
                            var reminder = eventItem.Reminders.Overrides[0];
                            // Minutes are divided by 1440 in integer arithmetic before conversion,
                            // so only whole days remain. For example, 2880 gives 2, and 1500 gives
                            // 1. The reminder falls those whole days before the start date.
                            var days = Convert.ToDouble(reminder.Minutes / 1440);
                            dr["remindAtDateTime"] = startDateTime.AddDays(-days);

                        }
                        else
                        {
                            dr["isReminderSelected"] = false;
                        }
                    }
                }

                dr["modifiedByTimestamp"] = eventItem.Updated;

                if (eventItem.Recurrence != null)
                {
                    dr["repeatTextInfo"] = eventItem.Recurrence.ToString() == string.Empty
                        ? string.Empty
                        : eventItem.Recurrence.ToString();
                }
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// Appends one result row for an event or for the placeholder from CreateDummyEvent. Any
        /// summary containing "error" in any letter case takes the error branch, so an event
        /// titled, say, "Error budget review" is recorded as an error with its description as the
        /// text.
        /// </summary>
        private static void FillReturnDataRow(DataSet dsReturnValueSchema, Event eventItem)
        {
            DataRow dr = dsReturnValueSchema.Tables[0].NewRow();

            if (eventItem.Summary != null && eventItem.Summary.ToLower().Contains("error"))
            {
                dr["errorDescription"] = eventItem.Description;
                dr["errorNumber"] = -1;
            }
            else
            {
                dr["sid"] = eventItem.Id;

                // Takes the later of Created and Updated; if either is null, the comparison is
                // false and Updated is used.
                if (eventItem.Updated < eventItem.Created)
                {
                    dr["lastUpdateTime"] = eventItem.Created;
                }
                else
                {
                    dr["lastUpdateTime"] = eventItem.Updated;
                }

                dr["errorDescription"] = "";
                dr["errorNumber"] = 0;
                DateTime startDateTime = eventItem.Start.DateTime == null
                     ? Convert.ToDateTime(eventItem.Start.Date)
                     : Convert.ToDateTime(eventItem.Start.DateTime).ToUniversalTime();

                // Example: a start at 09:30 on day 5 of month 3 gives the summary, a bar, "0503",
                // the four-digit year, a space and "0930".
                dr["tag"] = eventItem.Summary + "|" + startDateTime.ToString("ddMMyyyy HHmm");
            }

            dsReturnValueSchema.Tables[0].Rows.Add(dr);
        }
    }
}
