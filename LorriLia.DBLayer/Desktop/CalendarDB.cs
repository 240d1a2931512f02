/*********************************************************************************
 * CalendarDB.cs Source File
  * This data acess layer class deals with the operations required for doing the calendar like
 * insert group,personal,appt events,getevents,editevent,updatevent,deleteevet,schedule meetings
 adds user availabilty and calendar reminders
 *********************************************************************************/
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.UI.WebControls;
using System.IO;

using LorriLia.BusinessLayer.Desktop;
using LorriLia.BusinessLayer.Account;
using LorriLia.Component.EMail;
using LorriLia.BusinessLayer.Template;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.BusinessLayer.Sync;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.OfficePortal;
using LorriLia.DBLayer.Template;
using LorriLia.DBLayer.Framework;

using LorriLia.Utils;
using LorriLia.BusinessLayer;
using MailKit.Security;
using LorriLia.Tools.Utility;
using System.Linq;
using TimeZoneInfo = LorriLia.Utils.TimeZoneInfo;
using ApplicationType = LorriLia.BusinessLayer.Framework.Constants.ApplicationType;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.DBLayer.Desktop
{
    /// <summary>
    /// Class of type <c>CalendarDB</c> representing calendaring data access layer.
    /// </summary>
    public class CalendarDB : LorriLiaDB
    {
        private const int EventObjectTypeId = 1;
        private const int CalendarModuleId = 1;
        private const int CalendarAlertTypeId = 1;

        /// <summary>
        /// Creates an instance of <c>CalendarDB</c> for the given connection string.
        /// </summary>
        /// <param name="connectionString">database connection string for which this instance
        /// is to be created.</param>
        public CalendarDB(string connectionString)
            : base(connectionString)
        {
        }

        /// <summary>
        /// Creates an instance of <c>CalendarDB</c>.
        /// </summary>
        public CalendarDB()
            : base()
        {

        }

        /// <summary>
        /// This method gets all the events between the start and the end datetime for
        /// the specified user. If userId is -1, this method retrieves all the events
        /// between the start and the end datetime for all the users.
        /// </summary>
        /// <param name="startDateTime">start datetime</param>
        /// <param name="endDateTime">end datetime</param>
        /// <param name="eventType">GroupSelection.AllGroupEvent
        /// GroupSelection.Personal
        /// GroupSelection.GroupEvent the calling procedure can use the predefined
        /// constants in <c>Constants</c></param>
        /// <param name="userTzInfo">Timezone information of the user</param>
        /// <param name="serverTzInfo">Timezone information of the server</param>
        /// <param name="userId">user id of the user or -1 if not available</param>
        /// <param name="groupId">group id of the group or -1 if not available </param>
        /// <param name="objectTypeId">object type id of related object like user or contact</param>
        /// <param name="objectId">the id of the the related object</param>
        /// <returns>This method returns the <c>DataSet</c> containing the events
        /// response message.</returns>
        public DataSet GetEvents(DateTime startDateTime, DateTime endDateTime,
            GroupSelection eventType, Utils.TimeZoneInfo userTzInfo,
            Utils.TimeZoneInfo serverTzInfo, int userId, int groupId, int objectTypeId = -1,
            int objectId = -1, string orderBy = "")
        {
            string eventTypeName = string.Empty;
            switch (eventType)
            {
                case GroupSelection.AllGroupEvent:
                    eventTypeName = "AP";
                    break;
                case GroupSelection.GroupMemberEvent:
                    eventTypeName = "GP";
                    break;
                case GroupSelection.GroupEvent:
                    eventTypeName = "G";
                    break;
            }
            SetSPDataAdapter("GetCalendarEventsSP");
            AddParameter("@groupId", groupId);
            AddParameter("@userId", userId);
            AddParameter("@startDateTime", OCDateTime.ConvertToUtc(startDateTime, userTzInfo));
            AddParameter("@endDateTime", OCDateTime.ConvertToUtc(endDateTime, userTzInfo));
            AddParameter("@range", eventTypeName, 2);
            if (objectId == Constants.NotAvailable)
            {
                AddParameter("@objectTypeId", SqlDbType.Int, 4);
            }
            else
            {
                AddParameter("@objectTypeId", objectTypeId);
            }
            if (objectTypeId == Constants.NotAvailable)
            {
                AddParameter("@objectId", SqlDbType.Int, 4);
            }
            else
            {
                AddParameter("@objectId", objectId);
            }
            AddParameter("@orderBy", orderBy);
            DataSet dSet = Fill();
            // Start and end are converted back to the user's time zone in place on the first
            // table.
            OCDateTime.ConvertEventsToUserTz(dSet.Tables[0], userTzInfo, "startDateTime", "endDateTime");
            return dSet;
        }

        /// <summary>
        /// This method gets all the publish events between the start and the end datetime for
        /// the specified group.
        /// </summary>
        /// <param name="groupId">group id of the group or -1 if not available</param>
        /// <param name="startDateTime">start datetime</param>
        /// <param name="endDateTime">end datetime</param>
        /// <param name="userTzInfo">Timezone information of the user</param>
        /// <returns>This method returns the <c>DataSet</c> containing the events
        /// response message.</returns>
        public DataSet GetPublishEvents(int groupId, DateTime startDateTime, DateTime endDateTime, LorriLia.Utils.TimeZoneInfo userTzInfo)
        {
            string eventTypeName = "G";

            int adminId = 0;

            UserDB userDB = new UserDB();
            // The first admin in last-first name order is used to read the group's events. With no
            // admin, id 0 is used.
            List<UserInfo> userListByGroupId = userDB.GetUsersByGroup(SortByName.LastFirst, groupId, UserType.Member, null);
            foreach (UserInfo userInfo in userListByGroupId)
            {
                if (userInfo.IsAdmin)
                {
                    adminId = userInfo.UserId;
                    break;
                }
            }

            ProfileDB profileDB = new ProfileDB();
            ConfigureInfo session = profileDB.GetLoginSession(adminId, groupId);

            SetSPDataAdapter("GetCalendarEventsSP");
            AddParameter("@groupId", groupId);
            AddParameter("@userId", adminId);
            AddParameter("@startDateTime", OCDateTime.ConvertToServerTz(startDateTime, null));
            AddParameter("@endDateTime", OCDateTime.ConvertToServerTz(endDateTime, null));
            AddParameter("@range", eventTypeName, 1);
            DataSet dSet = Fill();
            // Times are returned in that admin's time zone, not the viewer's.
            OCDateTime.ConvertToUserTz(dSet, "startDateTime", session.UserTzInfo);
            OCDateTime.ConvertToUserTz(dSet, "endDateTime", session.UserTzInfo);
            return dSet;
        }

        /// <summary>
        /// This method gets the event for the specified event id.
        /// </summary>
        /// <param name="eventId">the event id for which the event details are required.</param>
        /// <param name="userId">user id of the user</param>
        /// <param name="userTz">Timezone information of the user</param>
        /// <param name="configureInfo">configure information information required to connect to the database</param>
        /// <returns>An instance of <c>EventInfo</c> containing the event.
        /// Returns <c>null</c> if no events are found for the specified id.</returns>
        public EventInfo GetEvent(int eventId, TimeZoneInfo userTz, int userId, ConfigureInfo configureInfo = null)
        {
            // Reads the event row and, when present, a second result table with a "regarding"
            // value. The attendees, reminder, resource and availability are then filled in with
            // separate calls.
            SetSPDataAdapter("GetCalendarEventDetailsSP");
            AddParameter("@eventId", eventId);
            DataSet dSet = Fill();

            // Returns null if the response message does not contain any events.
            if (DBUtils.IsDataSetEmpty(dSet))
            {
                return null;
            }
            EventInfo eventInfo = new EventInfo(dSet.Tables[0].Rows[0], configureInfo);
            eventInfo.SetToUserTz(configureInfo);
            // The row can exist but carry NotAvailable as its id. That is also reported as "not
            // found".
            if (eventInfo.EventId == Constants.NotAvailable)
            {
                return null;
            }

            #region Exchange Calendar

            if (dSet.Tables.Count > 1)
            {
                if (dSet.Tables[1].Rows.Count > 0)
                {
                    eventInfo.Regarding = OCConvert.ReplaceDBNull(dSet.Tables[1].Rows[0]["regarding"], string.Empty);
                }
            }

            #endregion

            DateTime remindAtDatetime = DateTime.MinValue;

            //Get the Meeting attendee's
            eventInfo.MeetingAttendees = GetMeetingAttendees(eventId);

            // Reminders
            bool isReminderSelected = false;
            string whoToRemind = string.Empty;
            string whenToRemind = string.Empty;
            ApplicationDB appDB = new ApplicationDB();
            // The reminder lookup fills its outputs by ref; when no reminder exists, they keep the
            // defaults set just above.
            appDB.GetApplicationReminderInfo(userId, eventId, eventInfo.StartDatetime,
                ref isReminderSelected, ref whoToRemind, ref whenToRemind,
                ref remindAtDatetime, (int)ApplicationType.TimedEvent, configureInfo);

            eventInfo.IsReminderSelected = isReminderSelected;
            eventInfo.WhoToRemind = whoToRemind;
            eventInfo.WhenToRemind = whenToRemind;

            // Resource Management
            eventInfo.ResourceId = GetEventResource(eventId);
            // The resource name is fetched only when the event reports a reservation. ResourceId
            // may still be -1 otherwise.
            if (eventInfo.IsResourceReserved)
            {
                ResourcesDB resourcesDB = new ResourcesDB();
                eventInfo.ResourceName = resourcesDB.GetResourceInfo(eventInfo.ResourceId).ResourceName;
            }

            // User Availability
            eventInfo.ShowAs = ((UserAvailability)GetUserAvailability(userId, eventId)[0]).ShowAs;

            // Check for All Day event
            if ((eventInfo.EndDatetime.Subtract(eventInfo.StartDatetime).Days == 1) &&
                (eventInfo.StartDatetime.Hour == 12) && // noon event
                (eventInfo.StartDatetime.Minute == 0))
            {
                eventInfo.IsAllDayEvent = true;
            }
            else
            {
                eventInfo.IsAllDayEvent = false;
            }

            return eventInfo;
        }

        /// <summary>
        /// This method gets the event availability for the specified user or for all the users, when the specified userId is -1.
        /// </summary>
        /// <param name="userId">user id of the user</param>
        /// <param name="eventId">The event id for which user availability is required.</param>
        /// <returns>An instance of <c>ArrayList</c> containing the user availability </returns>
        public ArrayList GetUserAvailability(int userId, int eventId)
        {
            SetSPDataAdapter("GetCalendarEventUserAvailabilitySP");
            AddParameter("@eventId", eventId);
            AddParameter("@userId", userId);

            DataSet dSet;
            // The returned list is never empty. A failed query or an empty result gives one
            // default UserAvailability, which is why GetEvent can index [0] without a count check.
            ArrayList userAvailabilityList = new ArrayList();
            try
            {
                dSet = Fill();
            }
            catch
            {
                userAvailabilityList.Add(new UserAvailability());
                return userAvailabilityList;
            }

            // A result with no tables is treated like no rows.
            if (dSet.Tables.Count == 0 || dSet.Tables[0].Rows.Count == 0)
            {
                userAvailabilityList.Add(new UserAvailability());
                return userAvailabilityList;
            }
            else
            {
                foreach (DataRow row in dSet.Tables[0].Rows)
                {
                    UserAvailability aInfo = new UserAvailability();
                    aInfo.ShowAs = DBUtils.ConvertShowAsToEnum(row["status"]);
                    // A NULL user id becomes NotAvailable, so callers can tell rows without a user
                    // apart.
                    aInfo.UserId = Convert.IsDBNull(row["userId"]) ? Constants.NotAvailable : Convert.ToInt32(row["userId"]);
                    aInfo.EventId = Convert.ToInt32(row["eventId"]);

                    userAvailabilityList.Add(aInfo);
                }
                return userAvailabilityList;
            }
        }

        /// <summary>
        /// This method gets the Resource event id for the specified eventId
        /// </summary>
        /// <param name="eventId">The event id for which event resource id is required.</param>
        /// <returns>Returns the resource event id</returns>
        public int GetEventResource(int eventId)
        {
            int resourceId = -1;
            SetSPCommand("GetCalendarEventResourceSP");
            AddParameter("@eventId", eventId);
            AddOutputParameter("@id", SqlDbType.Int, 4);
            try
            {
                ExecuteNonQuery();
            }
            catch
            {
                return resourceId;
            }
            if (GetParameterValue("@id") != DBNull.Value)
            {
                resourceId = (int)GetParameterValue("@id");
            }
            return resourceId;
        }

        /// <summary>
        /// This method gets the meeting attendee user id list for the specified eventId
        /// </summary>
        /// <param name="eventId">the event id for which meeting attendee's are required.</param>
        /// <returns>An instance of <c>ArrayList</c> with all the meeting attendee's for a specific event.</returns>

        public ArrayList GetMeetingAttendees(int eventId)
        {
            ArrayList meetingAttendeeArrayList = new ArrayList();
            SetSPCommand("GetCalendarEventMeetingAttendeesSP");
            AddParameter("@eventId", eventId);
            SqlDataReader reader = ExecuteReader();
            while (reader.Read())
            {
                int userId;
                bool isExternal;
                if (Convert.IsDBNull(reader["userId"]))
                {
                    // An attendee row with no user id is an external attendee. It is given a
                    // random negative id, so every check for "UserId > 0" treats it as external.
                    // The value carries no meaning beyond being negative and is not stored.
                    userId = -1 * new Random((int)DateTime.Now.Ticks).Next();
                    isExternal = true;
                }
                else
                {
                    userId = Convert.ToInt32(reader["userId"]);
                    isExternal = false;
                }
                string name = Convert.IsDBNull(reader["Name"]) ?
                    string.Empty : reader["Name"].ToString();
                string emailAddress = Convert.IsDBNull(reader["emailAddress"]) ?
                    string.Empty : reader["emailAddress"].ToString();
                meetingAttendeeArrayList.Add(new MeetingAttendeeInfo(userId, name,
                    emailAddress, isExternal));
            }
            reader.Close();

            return meetingAttendeeArrayList;
        }

        /// <summary>
        /// This method does the following:
        /// updates the event record in events table by creating the DocId List.
        ///     updates the user Availabilty
        ///     updates reminders
        /// For updating the meeting he following will be done:
        ///     deletes the old attendee list and inserts the new one.
        /// </summary>
        /// <param name="eventInfo">EventInfo object.</param>
        /// <param name="session"> Configure session info required to access Database </param>
        /// <param name="lastModifiedTime">date datetime of calendar event for update</param>
        /// <returns>This method returns the event id after updating the users and meeting attendee.</returns>
        public int UpdateEvent(EventInfo eventInfo, ConfigureInfo session, ref DateTime lastModifiedTime)
        {
            // The stored state is read before the transaction starts. Attendees, reminder type,
            // reservation and the personal-only-change check are all compared against it.
            EventInfo oldEventInfo = GetEvent(eventInfo.EventId, session.UserTzInfo, session.UserId, session);
            ArrayList oldMeetingAttendees = oldEventInfo.MeetingAttendees;

            int returnStatus;
            string repeatStr = eventInfo.Recurrence.ToString();
            InitTransaction(IsolationLevel.ReadUncommitted);
            bool sendEmailOnUpdate = false;
            try
            {
                returnStatus = UpdateEvent1(eventInfo, session, ref lastModifiedTime);
                // Mails go out only when something other than personal-only information changed.
                // This is decided before anything else is written.
                sendEmailOnUpdate = !eventInfo.IsPersonalOnlyInformationChanged(oldEventInfo);
                //update useravailabilty
                if (!IsEventCreatedByLoggedinUser(eventInfo, session))
                {
                    InsertUserAvailability(eventInfo.EventId, eventInfo.StartDatetime, eventInfo.EndDatetime,
                        eventInfo.ShowAs, eventInfo.EventUserId);

                    //update reminder
                    if (eventInfo.IsReminderSelected)
                    {
                        InsertCalendarReminder(eventInfo, session);
                    }
                }
                else // when event loggedin user is the one who created the event ....
                {
                    UpdateUserAvailability(eventInfo.EventId, session.UserId,
                        eventInfo.StartDatetime, eventInfo.EndDatetime, eventInfo.ShowAs);

                    if (eventInfo.EventType == EventType.Meeting)
                    {
                        UpdateMeetingAttendees(eventInfo, oldMeetingAttendees, sendEmailOnUpdate, session.ServerTzInfo, session.UserId, session.GroupId);
                    }

                    UpdateCalendarReminder(oldEventInfo, eventInfo, session);

                    //
                    // Handle Resource Reservation
                    //
                    ModifyResourceReservation(eventInfo, session, oldEventInfo, repeatStr);
                }
                // Removal mails and update mails are sent only after the commit, so they reflect
                // the saved event.
                Commit();


                try
                {
                    // Sent e-mails
                    List<MeetingAttendeeInfo> removedAttendees;
                    if (eventInfo.EventType == EventType.Meeting &&
                        IsMeetingAttendeesRemoved(oldMeetingAttendees, eventInfo.MeetingAttendees, out removedAttendees))
                    {
                        SendRemovalMailToRemovedAttendees(eventInfo, removedAttendees, session);
                    }

                    // Attachments are re-read after the commit, so mails include documents added
                    // or removed in this update.
                    eventInfo.Attachments = GetAttachmentPaths(eventInfo.EventId, session.GroupId);
                    if (sendEmailOnUpdate)
                    {
                        SendMeetingEmails(eventInfo, true, 0, true, session);
                    }
                }
                catch (Exception exp)
                {
                    throw new OCException(ExceptionType.WarningLogOnly, exp);
                }
            }
            catch (Exception exp)
            {
                Rollback();
                throw new OCException(ExceptionType.WarningLogOnly, exp);
            }
            finally
            {
                Close();
            }
            return returnStatus;
        }

        private static void ModifyResourceReservation(EventInfo eventInfo,
            ConfigureInfo session, EventInfo oldEventInfo, string reservationDesc)
        {
            ResourcesDB resourcesDB = new ResourcesDB();

            string isPrivate = eventInfo.GetDbIsPrivateFromEventType();

            // There are four cases. Reserved before and after: update the reservation. Reserved
            // only before: delete it. Reserved only after: insert it with a new sequence id.
            // Reserved in neither: do nothing.
            if (oldEventInfo.IsResourceReserved)
            {
                if (eventInfo.IsResourceReserved)
                {
                    // Update reservation
                    resourcesDB.UpdateCalendarReservation(eventInfo.EventId,
                        eventInfo.ResourceId, eventInfo.StartDatetime,
                        eventInfo.EndDatetime, reservationDesc,
                        isPrivate);
                }
                else
                {
                    // Delete reservation
                    resourcesDB.DeleteCalendarReservation(eventInfo.EventId);
                }
            }
            else if (eventInfo.IsResourceReserved)
            {
                // Insert reservation
                ApplicationDB appDB = new ApplicationDB();
                // This branch is only entered when IsResourceReserved is true, so a sequence id is
                // always allocated here.
                int repeatingSequenceId = eventInfo.IsResourceReserved ?
                    appDB.GetRepeatingSequenceId(
                    ApplicationType.TimedEvent, 1) : -1;
                resourcesDB.InsertCalendarReservation(eventInfo.EventId,
                    eventInfo.ResourceId, eventInfo.StartDatetime,
                    eventInfo.EndDatetime, reservationDesc,
                    isPrivate, repeatingSequenceId, eventInfo.EventUserId, session.UserId);
            }
        }


        private static bool IsEventCreatedByLoggedinUser(EventInfo ei, ConfigureInfo session)
        {
            // Events without a real owner, meaning an id of zero or below, are treated as the
            // logged-in user's own.
            return ei.EventUserId <= 0 || ei.CreatedByUserId == session.UserId;
        }

        /// <summary>
        /// Does the old/leavedattendee list have attendees missing in the more & 
        /// recently added (remains) list 
        /// </summary>
        /// <param name="removedAttendees">leaved attendee's list</param>
        /// <returns></returns>
        private bool IsMeetingAttendeesRemoved(ArrayList oldMeetingAttendees,
            ArrayList newMeetingAttendees,
            out List<MeetingAttendeeInfo> removedAttendees)
        {
            removedAttendees = new List<MeetingAttendeeInfo>();
            foreach (MeetingAttendeeInfo attendee in oldMeetingAttendees)
            {
                // This relies on MeetingAttendeeInfo equality. If it compares by reference, an old
                // attendee never matches an object in the new list.
                if (!newMeetingAttendees.Contains(attendee)) // most recent attendee's doesn't contain this attendee
                {
                    removedAttendees.Add(attendee);
                }
            }
            return removedAttendees.Count > 0;
        }

        private int UpdateCalendarReminder(EventInfo oldei, EventInfo eventInfo, ConfigureInfo session)
        {
            int returnStatus = 0;

            // Decide which type of remienders to update.
            if (oldei.IsReminderSelected)
            {
                if (eventInfo.IsReminderSelected)
                {
                    ApplicationReminderUpdateType reminderUpdateType = ApplicationReminderUpdateType.DoNothing;
                    // Only the two exact strings "Remind Everybody" and "Remind Me" switch between
                    // per-member and single reminders. Any other pair, or an unchanged value,
                    // falls back to DoNothing, which rewrites the existing reminders in place.
                    if (oldei.WhoToRemind == eventInfo.WhoToRemind)
                    {
                        reminderUpdateType = ApplicationReminderUpdateType.DoNothing;
                    }
                    else if (oldei.WhoToRemind == "Remind Everybody"
                        && eventInfo.WhoToRemind == "Remind Me")
                    {
                        reminderUpdateType = ApplicationReminderUpdateType.EverybodyToMe;
                    }
                    else if (oldei.WhoToRemind == "Remind Me"
                        && eventInfo.WhoToRemind == "Remind Everybody")
                    {
                        reminderUpdateType = ApplicationReminderUpdateType.MeToEverybody;
                    }
                    returnStatus = UpdateCalendarReminder(eventInfo.EventId, eventInfo.EventUserId, reminderUpdateType,
                        eventInfo.StartDatetime, eventInfo.RemindAtDatetime, eventInfo.EventName, session, eventInfo.TimezoneId);
                }
                else // remove reminder...
                {
                    returnStatus = DeleteCalenderReminder(eventInfo.EventId);
                }
            }
            else if (eventInfo.IsReminderSelected)
            {
                returnStatus = InsertCalendarReminder(eventInfo, session);
            }
            return returnStatus;
        }

        /// <summary>
        /// This method updates the event in the Events table.. 
        /// </summary>
        /// <param name="eventInfo">event info object</param>
        /// <param name="session">cofigure info object</param>
        /// <param name="lastModifiedTime">datetime object</param>
        /// <returns>returns the event id</returns>
        protected int UpdateEvent1(EventInfo eventInfo, ConfigureInfo session, ref DateTime lastModifiedTime)
        {
            int returnValue;


            DateTime startTime = eventInfo.StartDatetime;
            DateTime endTime = eventInfo.EndDatetime;

            // The time zone conversion happens before the transaction. All-day events are stored
            // unconverted, as they are on insert.
            if (eventInfo.TimezoneId != -1)
            {
                TimezoneDB tzDB = new TimezoneDB();
                LorriLia.Utils.TimeZoneInfo tzinfo = tzDB.GetTimeZoneFromId(eventInfo.TimezoneId);
                if (!eventInfo.IsAllDayEvent)
                {
                    startTime = OCDateTime.ConvertToUtc(eventInfo.StartDatetime, tzinfo);
                    endTime = OCDateTime.ConvertToUtc(eventInfo.EndDatetime, tzinfo);
                }
            }

            // This opens a separate transaction from the one UpdateEvent opened. The event row,
            // alert text and document changes commit or roll back together here.
            InitTransaction();

            SetSPCommand("UpdCalendarEventSP");

            string isPrivate = eventInfo.GetDbIsPrivateFromEventType();
            AddParameter("@eventId", eventInfo.EventId);
            // On update, only group events keep a group id and only personal events keep an owner
            // id. The other types pass NULL for each.
            if (eventInfo.EventType == EventType.GroupEvent)
            {
                AddParameter("@groupId", eventInfo.EventGroupId);
            }
            else
            {
                AddParameter("@groupId", SqlDbType.Int, 4);
            }
            if (eventInfo.EventType == EventType.Personal)
            {
                AddParameter("@userId", eventInfo.EventUserId);
            }
            else
            {
                AddParameter("@userId", SqlDbType.Int, 4);
            }
            AddParameter("labelId", eventInfo.LabelId);
            AddParameter("@updatedByUserId", session.UserId);
            AddParameter("@eventName", eventInfo.EventName, 255);
            AddParameter("@eventDescription", eventInfo.EventDescription, 4000);
            AddParameter("@reservedResource", (eventInfo.IsResourceReserved) ? "Y" : "N", 1);
            AddParameter("@startDatetime", startTime);
            AddParameter("@endDatetime", endTime);
            AddParameter("@isPrivate", isPrivate, 1);
            AddParameter("@isRSVP", (eventInfo.IsRSVP) ? "Y" : "N", 1);
            AddParameter("@location", eventInfo.Location, 255);
            AddParameter("@parentObjectType", (int)eventInfo.ParentObjectType);
            AddParameter("@parentObjectId", eventInfo.ParentObjectId);
            AddParameter("@url", eventInfo.url, 2048);

            AddOutputParameter("@lastModifiedTime", SqlDbType.DateTime, 8);
            try
            {
                ExecuteNonQuery();
                // The new modification timestamp is returned by ref from the procedure's output,
                // so the caller holds the database's value rather than a local clock.
                lastModifiedTime = (DateTime)GetParameterValue("@lastModifiedTime");

                // update alert for calendar when event is modified
                new AlertDB().UpdateAlertEventChanged(eventInfo.EventId,
                    CreateInvitationAlertMessage(eventInfo.EventId, eventInfo.EventName, eventInfo.StartDatetime,
                    eventInfo.EventUserId, eventInfo.url, session.ServerTzInfo));
                
                DocumentDB objDocumentDB = new DocumentDB();
                // The literal "null" is treated like an empty list, as on insert. Newly attached
                // documents are activated before removed ones are detached.
                if (eventInfo.DocIdList != null && eventInfo.DocIdList != "null" && eventInfo.DocIdList != string.Empty)
                {
                    objDocumentDB.MarkDocumentActive(eventInfo.DocIdList, eventInfo.EventId,
                    session.UserId, session.GroupId);
                }
                
                if (eventInfo.RemDocIdList != null && eventInfo.RemDocIdList != "null" && eventInfo.RemDocIdList != string.Empty)
                {
                    objDocumentDB.RemoveAttachments(eventInfo.RemDocIdList);
                }

                returnValue = eventInfo.EventId;
                Commit();
            }
            catch (Exception ex)
            {
                Rollback();
                throw new OCException(ExceptionType.WarningLogOnly, ex);
            }
            finally
            {
                Close();
            }

            return returnValue;
        }

        /// <summary>
        /// this method deletes the calender event for the specified by calling the stored procedure
        /// </summary>
        /// <param name="eventId">eventid to be deleted</param>
        /// <returns>returns zero when the event and associated informations are sucessfully deleted</returns>
        public int DeleteEvent(int eventId, DBConstants.ProcessWhichEvent whichEvent, ConfigureInfo session = null)
        {
            int returnValue = -1;
            DocumentDB documentDB = new DocumentDB();
            // The event delete, alert cleanup and document cleanup share one transaction. The
            // delete is kept only if document removal reports DisplaySuccessMessage; otherwise
            // everything rolls back and -1 is returned, without an exception.
            InitTransaction(IsolationLevel.ReadUncommitted);
            SetSPCommand("DelCalendarEventSP");
            AddParameter("@eventId", eventId);
            AddParameter("@whichEvent", Convert.ToInt32(whichEvent));
            // Without a session, both user and group are passed as NULL.
            if (session == null)
            {
                AddParameter("@userId", SqlDbType.Int, 4);
            }
            else
            {
                AddParameter("@userId", session.UserId);
            }
            if (session == null)
            {
                AddParameter("@groupId", SqlDbType.Int, 4);
            }
            else
            {
                AddParameter("@groupId", session.GroupId);
            }
            try
            {
                ExecuteNonQuery();

                new AlertDB().DelAlertEvents(eventId);

                ReturnStatus rs = documentDB.RemoveAllItemDocs(eventId, EventObjectTypeId, CalendarModuleId);
                if (rs == ReturnStatus.DisplaySuccessMessage)
                {
                    returnValue = 0;
                    Commit();
                }
                else
                {
                    Rollback();
                }
            }
            catch (Exception ex)
            {
                Rollback();
                throw new OCException(ExceptionType.WarningLogOnly, ex);
            }
            finally
            {
                Close();
            }
            return returnValue;
        }

        /// <summary>
        /// Inserts an event to the Events table after creating
        /// the document id list for the attached documents.
        /// </summary>
        /// <param name="eventInfo">EventInfo Object</param>
        /// <param name="session">Configure Info object to connect to sql server.</param>
        /// <param name="isSendMeetingTemplateEmail">Whether meeting template email can
        /// be sent from this method or not.</param>
        /// <returns>This method returns the event id of the event that has been inserted into Events table.</returns>
        public int InsertEvent(EventInfo eventInfo, ConfigureInfo session,
            ref DateTime modifiedTime, bool isSendMeetingTemplateEmail = true)
        {
            // Validation fails without opening a transaction or calling the database. The name
            // must not be blank after trimming, and both dates must be set. A null EventName
            // throws here instead.
            if (eventInfo.EventName.Trim() == string.Empty ||
                eventInfo.StartDatetime.Equals(DateTime.MinValue) ||
                eventInfo.EndDatetime.Equals(DateTime.MinValue))
            {
                return -1;
            }

            int returnValue = Constants.NotAvailable;

            ApplicationDB appDB = new ApplicationDB();
            // A repeating sequence id is allocated only for recurring events. A resource
            // reservation gets its own separate sequence id, so both can be taken for one event.
            int repeatingSequenceId = (eventInfo.Recurrence.Period !=
                Periodicity.None) ?
                appDB.GetRepeatingSequenceId(ApplicationType.TimedEvent, 1) :
                Constants.NotAvailable;

            int resourceRepeatingSequenceId = eventInfo.IsResourceReserved ?
                appDB.GetRepeatingSequenceId(ApplicationType.TimedEvent, 1) : Constants.NotAvailable;

            string isPrivate = eventInfo.GetDbIsPrivateFromEventType();

            string repeatStr = eventInfo.Recurrence.ToString();

            // Everything inside InsertSingleEvent runs inside this one transaction and is
            // committed together: the event row, availability, attendees, reminders and the
            // reservation.
            InitTransaction(IsolationLevel.ReadCommitted);

            try
            {
                // Insert the appointment in the Events table
                int indx = 0;
                //For Multi-Day event.
                ArrayList singleEventDates = eventInfo.Recurrence.GetRecurringDates(eventInfo.StartDatetime);
                //for creating event with multi-days empty spaces should not brought.
                string singleEventDatesvalue = string.Empty;
                foreach (DateTime singleEvent in singleEventDates)
                {
                    int singleEventDays = singleEvent.Date.Subtract(eventInfo.StartDatetime.Date).Days;
                    singleEventDatesvalue += singleEventDays.ToString() + ",";
                }
                // Removes only the trailing comma left by the loop. With no occurrence dates the
                // value stays an empty string.
                singleEventDatesvalue = singleEventDatesvalue.TrimEnd(',');
                // The arguments are positional. repeatStr goes in as reservationDesc, and the
                // offset list goes in as InsertSingleEvent's last parameter, which is also named
                // repeatStr and is stored in the event row.
                returnValue = InsertSingleEvent(eventInfo, repeatingSequenceId, repeatStr,
                    isPrivate, resourceRepeatingSequenceId, indx++, session, ref modifiedTime,
                    singleEventDatesvalue);
                Commit();

                // Attachment lookup and meeting mails run only after the insert has committed, so
                // the mails describe stored data. Any failure here is rethrown as a log-only
                // warning.
                try
                {
                    eventInfo.Attachments = GetAttachmentPaths(returnValue, session.GroupId);
                    if (isSendMeetingTemplateEmail)
                    {
                        SendMeetingEmails(eventInfo, false, 0, true, session);
                    }
                }
                catch (Exception exp)
                {
                    throw new OCException(ExceptionType.WarningLogOnly, exp);
                }
            }
            catch (Exception ex)
            {
                Rollback();
                throw new OCException(ExceptionType.WarningLogOnly, ex);
            }
            finally
            {
                Close();
            }
            return returnValue;
        }

        private int InsertSingleEvent(EventInfo eventInfo, int eventRepeatingSequenceId,
            string reservationDesc, string isPrivate, int resourceRepeatingSequenceId, int indx,
            ConfigureInfo session, ref DateTime modifiedTime, string repeatStr)
        {
            int returnValue;
            ResourcesDB resourcesDB;

            // This overwrites eventInfo's own start and end with UTC values. Everything after this
            // point in the insert, including availability, reservations and the mails sent by the
            // caller, sees the converted times. All-day events are stored unconverted, so their
            // dates do not shift across a day boundary.
            if (eventInfo.TimezoneId != Constants.NotAvailable)
            {
                TimezoneDB tzDB = new TimezoneDB();
                LorriLia.Utils.TimeZoneInfo tzinfo = tzDB.GetTimeZoneFromId(eventInfo.TimezoneId);
                if (!eventInfo.IsAllDayEvent)
                {
                    eventInfo.StartDatetime = OCDateTime.ConvertToUtc(eventInfo.StartDatetime, tzinfo);
                    eventInfo.EndDatetime = OCDateTime.ConvertToUtc(eventInfo.EndDatetime, tzinfo);
                }
            }

            returnValue = InsertEvent(eventInfo.EventType, eventInfo.EventName,
                eventInfo.Location, eventInfo.url, eventInfo.IsRSVP,
                eventInfo.ResourceId, eventInfo.EventDescription, eventInfo.StartDatetime,
                eventInfo.EndDatetime, eventInfo.ShowAs, eventInfo.ICalRepeatInfoText,
                eventRepeatingSequenceId, eventInfo.DocIdList, eventInfo.EventUserId,
                eventInfo.LabelId, eventInfo.ParentObjectType, eventInfo.ParentObjectId,
                session.UserId, ref modifiedTime, session.GroupId, repeatStr);

            #region Exchange Calendar 

            // The generated id and timestamp are written back into the caller's EventInfo. The
            // attendee, reminder and mail steps that follow rely on eventInfo.EventId being the
            // new id.
            eventInfo.ModifiedTimestamp = modifiedTime;
            eventInfo.EventId = returnValue;

            #endregion

            if (eventInfo.IsRSVP)
            {
                //rsvp this needs to be sent to the group
                SendRsvpToTheGroup(returnValue, eventInfo.EventName, eventInfo.StartDatetime,
                    eventInfo.url, session.GroupId, session.ServerTzInfo, session.UserId);
            }

            // Call InsertUserAvailability for the user
            if (eventInfo.EventUserId > 0)
            {
                InsertUserAvailability(returnValue, eventInfo.StartDatetime, eventInfo.EndDatetime,
                    eventInfo.ShowAs, eventInfo.EventUserId);
            }

            // if it is a meeting add the users to the external/internal attendee table
            if (eventInfo.EventType == EventType.Meeting)
            {
                InsertMeetingAttendees(eventInfo, false, indx, true, session.ServerTzInfo,
                    session.UserId, session.GroupId);
            }

            // Call InsertCalendarReminder (only if reminders checkbox is checked)
            if (eventInfo.IsReminderSelected && eventInfo.RemindAtDatetime != DateTime.MinValue)
            {
                InsertCalendarReminder(eventInfo, session);
            }

            // Track resource reservations
            resourcesDB = new ResourcesDB();
            if (eventInfo.IsResourceReserved)
            {
                resourcesDB.InsertCalendarReservation(returnValue, eventInfo.ResourceId,
                    eventInfo.StartDatetime, eventInfo.EndDatetime, reservationDesc,
                    isPrivate, resourceRepeatingSequenceId, eventInfo.EventUserId, session.UserId);
            }
            return returnValue;
        }

        private string GetReminderMessage(string eventName, DateTime startDatetime,
            int remindUserId, ConfigureInfo session)
        {
            DateTime localEventTime = OCDateTime.ConvertToUserTz(startDatetime, session);
            OCResources ocResource = new OCResources();
            string reminderMessage = ocResource["Event "] + eventName + ocResource[" will take place on "] +
                localEventTime.ToString("f") + ".";
            return reminderMessage;
        }

        /// <summary>
        /// Inserts an EventInfo into Events table.
        /// </summary>
        /// <param name="eventType">EventType enum</param>
        /// <param name="eventName">EventName</param>
        /// <param name="location">Location</param>
        /// <param name="url">URL string</param>
        /// <param name="IsRSVP">True if RSVP required, otherwise false.</param>
        /// <param name="resourceId">ResourceId</param>
        /// <param name="EventDescription">Description</param>
        /// <param name="startDatetime">Event Start Datetime</param>
        /// <param name="endDatetime">Event End Datetime</param>
        /// <param name="showAs">ShowAS option</param>
        /// <param name="RepeatInfoText">RepeatInfo Text</param>
        /// <param name="repeatingSequenceId">Repeating Sequence Id</param>
        /// <param name="docIdList">Document ids in the form of a comma seperated string.</param>
        /// <param name="EventUserId">UserId for which the event is created</param>
        /// <param name="labelId">Label which the event has to be assigned.</param>
        /// <param name="parentObjectType">Type of the object to which the event is assigned to.</param>
        /// <param name="parentObjectId">Id of the object to which the event is assigned to.</param>
        /// <param name="createdByUserId">User Id of the user who is creating the event.</param>
        /// <param name="groupId">Group id</param>
        /// <returns>Returns the event id of the newly created event.</returns>
        public int InsertEvent(EventType eventType, string eventName, string location,
            string url,
            bool IsRSVP, int resourceId, string EventDescription,
            DateTime startDatetime, DateTime endDatetime, EventShowAs showAs,
            string RepeatInfoText, int repeatingSequenceId, string docIdList,
            int EventUserId, int labelId,
            BusinessLayer.BusinessConstants.ObjectType parentObjectType, int parentObjectId,
            int createdByUserId, ref DateTime modifiedTime, int groupId,
            string repeatStr = "0")
        {
            // The event type maps to the one-character isPrivate code the stored procedure
            // expects: Personal "Y", Meeting "M", GroupEvent "N", and every other type, including
            // Timeoff, "T".
            string isPrivate;
            switch (eventType)
            {
                case EventType.Personal:
                    isPrivate = "Y";
                    break;
                case EventType.Meeting:
                    isPrivate = "M";
                    break;
                case EventType.GroupEvent:
                    isPrivate = "N";
                    break;
                default:
                    isPrivate = "T";
                    break;
            }

            SetSPCommand("InsCalendarEventSP");
            // Only group events and time off are tied to the group column. The creating group is
            // always stored separately in @createdGroupId.
            if (eventType == EventType.GroupEvent || eventType == EventType.Timeoff)
            {
                AddParameter("@groupId", groupId);
            }
            else
            {
                AddParameter("@groupId", SqlDbType.Int, 4);
            }
            AddParameter("@createdGroupId", groupId);
            // Only personal events and time off carry an owner in @userId. Meetings and group
            // events pass NULL.
            if (eventType == EventType.Personal || eventType == EventType.Timeoff)
            {
                AddParameter("@userId", EventUserId);
            }
            else
            {
                AddParameter("@userId", SqlDbType.Int, 4);
            }
            AddParameter("@eventName", eventName, 255);
            AddParameter("@eventDescription", EventDescription, 2000);
            // The reserved-resource flag comes from resourceId alone: any positive id counts as
            // reserved.
            AddParameter("@reservedResource", (resourceId > 0 ? "Y" : "N"), 1);
            AddParameter("@startDatetime", startDatetime);
            AddParameter("@endDatetime", endDatetime);
            AddParameter("@isPrivate", isPrivate, 1);
            AddParameter("@repeatStr", repeatStr);
            if (repeatingSequenceId != Constants.NotAvailable)
            {
                AddParameter("@repeatingSequenceId", repeatingSequenceId);
            }
            else
            {
                AddParameter("@repeatingSequenceId", SqlDbType.Int, 4);
            }
            AddParameter("@isRSVP", (IsRSVP == true) ? "Y" : "N", 1);
            AddParameter("@createdByUserId", createdByUserId);
            // An empty repeat text is stored as NULL rather than as an empty string.
            if (RepeatInfoText != string.Empty)
            {
                AddParameter("@repeatInfoText", RepeatInfoText, 200);
            }
            else
            {
                AddParameter("@repeatInfoText", SqlDbType.VarChar, 200);
            }
            AddParameter("@location", location, 255);
            AddParameter("@url", url, 2048);
            AddParameter("@parentObjectType", (int)parentObjectType);
            AddParameter("@parentObjectId", parentObjectId);
            AddParameter("@labelId", labelId);
            AddOutputParameter("@id", SqlDbType.Int, 4);
            AddOutputParameter("@modifiedTime", SqlDbType.DateTime, 8);
            ExecuteNonQuery();
            int eventId = (int)GetParameterValue("@id");
            modifiedTime = (DateTime)GetParameterValue("@modifiedTime");
            // The literal text "null" is treated like an empty list, so a client-side serialised
            // null does not attach documents.
            if (!string.IsNullOrEmpty(docIdList) && docIdList != "null")
            {
                DocumentDB objDocumentDB = new DocumentDB();
                objDocumentDB.MarkDocumentActive(docIdList, eventId, createdByUserId, groupId);
            }
            return eventId;
        }

        /// <summary>
        /// This method inserts to calendar useravailability table specified by showAs for the specified
        /// start time and end time and EventUserId
        /// </summary>
        /// <param name="eventId">the event id of the personal event for which the resource is reserved..</param>
        /// <param name="startDateTime">the start datetime of the personal event</param>
        /// <param name="endDateTime">the end datetime of the personal event</param>
        /// <param name="showAs">if 0 its busy, 1 means free</param>
        /// <returns>This method returns zero at the end. </returns>
        public int InsertUserAvailability(int eventId, DateTime startDateTime, DateTime endDateTime,
            EventShowAs showAs, int EventUserId)
        {
            string status = "";
            switch (showAs)
            {
                case EventShowAs.Busy:
                    status = "B";
                    break;
                case EventShowAs.Free:
                    status = "F";
                    break;
                case EventShowAs.OutOfOffice:
                    status = "O";
                    break;
                case EventShowAs.Tentative:
                    status = "T";
                    break;
            }
            SetSPCommand("InsCalendarUserAvailabilitySP");
            AddParameter("@userId", EventUserId);
            AddParameter("@eventId", eventId);
            AddParameter("@startDatetime", startDateTime);
            AddParameter("@endDatetime", endDateTime);
            AddParameter("@status", status, 1);
            ExecuteNonQuery();
            return 0;
        }

        /// <summary>
        /// This method sends rsvp alert to all the users of the current group when the event that is just created by clicking on the 
        /// radio button "Require people to RSVP".
        /// </summary>
        /// <param name="eventId">Indicates the id of the event.</param>
        /// <param name="eventName">Indicates the name of the event.</param>
        /// <param name="startDatetime">Indicates the event start datetime</param>
        /// <param name="serverTz">TimeZone information of the server.</param>
        /// <param name="userId">Id of the logged in user.</param>
        /// <param name="groupId">Group Id</param>
        /// <returns>This method return 0 after sending rsvp to the group.</returns>
        public int SendRsvpToTheGroup(int eventId, string eventName, DateTime startDatetime, string url, int groupId,
            TimeZoneInfo serverTz, int userId)
        {
            OCResources ocResource = new OCResources();
            int retValue;
            UserDB userDB = new UserDB();
            AlertDB alertDB = new AlertDB();
            List<UserInfo> userListByGroupId = userDB.GetUsersByGroup(SortByName.LastFirst, groupId, UserType.Member, null);
            string appLink;
            try
            {
                // Every group member, the creator included, gets the Accept/Reject alert. One
                // failure stops the loop and is rethrown as a log-only warning.
                foreach (UserInfo userInfo in userListByGroupId)
                {
                    string msg = CreateInvitationAlertMessage(eventId, eventName,
                        startDatetime, userInfo.UserId, url, serverTz);
                    appLink = "<a href=\"javascript:ar_rsvp ('" + eventId.ToString() + "', '37');\">" + ocResource["Accept"] + "</a>&nbsp;&nbsp;<a href=\"javascript:ar_rsvp ('" + eventId.ToString() + "', '38');\">" + ocResource["Reject"] + "</a>";

                    alertDB.SetAlert(userInfo.UserId, 0, msg, appLink, "Invitation", "H", 1, CalendarAlertTypeId,
                        eventId, 0, 0, userId, groupId);
                }
                retValue = 0;
            }
            catch (Exception exp)
            {
                throw new OCException(ExceptionType.WarningLogOnly, exp);
            }
            return retValue;
        }

        /// <summary>
        /// Creates the alert message to the user when rsvp is turned on
        /// </summary>
        /// <param name="eventId">Indicates the event id</param>
        /// <param name="eventName">Indicates the event name</param>
        /// <param name="startDatetime">Indicates the event start datetime</param>
        /// <param name="userId">Indicates the user id</param>
        /// <param name="serverTzInfo">Indicates the Server time zone information</param>
        /// <returns></returns>
        private string CreateInvitationAlertMessage(int eventId, string eventName,
            DateTime startDatetime, int userId, string url, TimeZoneInfo serverTzInfo)
        {
            ProfileDB profileDB = new ProfileDB();
            // The message is formatted in the recipient's own time zone, taken from that user's
            // login session, so each member sees a local time.
            ConfigureInfo session = profileDB.GetLoginSession(userId);
            DateTime localEventTime = OCDateTime.ConvertToUserTz(startDatetime, session);
            string msg = string.Format("<a href=\"javascript:ed_event({0});\">{1}</a><br/>{2}", eventId, HttpUtility.HtmlEncode(eventName), localEventTime.ToString("f"));
            // A URL is shown only when it is 1 to 49 characters long. Only absolute http or https
            // URLs become links; anything else is shown as encoded text. Both forms display at
            // most 30 characters of the URL.
            if (url.Length > 0 && url.Length < 50)
            {
                Uri link;
                if (Uri.TryCreate(url, UriKind.Absolute, out link) &&
                    (link.Scheme == Uri.UriSchemeHttp || link.Scheme == Uri.UriSchemeHttps))
                {
                    msg += string.Format("Url: <a href=\"{0}\">{1}</a>", HttpUtility.HtmlAttributeEncode(url),
                        HttpUtility.HtmlEncode(OCString.TruncateStr(url, 30)));
                }
                else
                {
                    msg += "Url: " + HttpUtility.HtmlEncode(OCString.TruncateStr(url, 30));
                }
            }
            return msg;
        }

        /// <summary>
        /// This method updates the calendar useravailabilty table specified by showAs for the specified eventid and userid
        /// </summary>
        /// <param name="eventId">the event id of the personal event for which the resource is reserved..</param>
        /// <param name="userId">the userid for which the event is created.The user availablity details for this user are updated</param>
        /// <param name="startDateTime">the start datetime of the personal event</param>
        /// <param name="endDateTime">the end datetime of the personal event</param>
        /// <param name="showAs">if 0 its busy,1 free,2 outofoffice,3 tentative</param>
        /// <returns>This method returns zero at the end. </returns>
        public int UpdateUserAvailability(int eventId, int userId, DateTime startDateTime, DateTime endDateTime,
            EventShowAs showAs)
        {
            string status = "";
            switch (showAs)
            {
                case EventShowAs.Busy:
                    status = "B";
                    break;
                case EventShowAs.Free:
                    status = "F";
                    break;
                case EventShowAs.OutOfOffice:
                    status = "O";
                    break;
                case EventShowAs.Tentative:
                    status = "T";
                    break;
            }
            SetSPCommand("UpdCalendarUserAvailabilitySP");
            AddParameter("@userId", userId);
            AddParameter("@eventId", eventId);
            AddParameter("@startDatetime", startDateTime);
            AddParameter("@endDatetime", endDateTime);
            AddParameter("@status", status, 1);
            ExecuteNonQuery();
            return 0;
        }

        private string getMeetingAttendeesListStr(ArrayList maList, bool isHtml)
        {
            string breakLine = isHtml ? "<br>" : "\n";
            string str = string.Empty;

            for (int i = 0; i < maList.Count; i++)
            {
                string s = OCString.ToCommonName(((MeetingAttendeeInfo)maList[i]).Name)
                    + "(" + ((MeetingAttendeeInfo)maList[i]).EmailAddress + ")";
                str = str == string.Empty ? s : str + breakLine + s;
            }

            return str;
        }

        /// <summary>
        /// This method sends the email to meeting attendees added/updated (based on isFromUpdate)
        /// </summary>
        /// <param name="eventInfo">EventInfo Object</param>
        /// <param name="isFromUpdate">True if called from UpdateMeetingAttendees</param>
        /// <param name="indx">Email templates are sent if indx == 0</param>
        /// <param name="sendEmailOnUpdate">True of the caller wants to send emails</param>
        /// <param name="session">The ConfigureInfo object containing configuration information</param>
        private void SendMeetingEmails(EventInfo eventInfo, bool isFromUpdate, int indx,
            bool sendEmailOnUpdate, ConfigureInfo session)
        {
            if (eventInfo.EventType == EventType.GroupEvent)
            {
                if (eventInfo.NotifyGroup)
                {
                    NotifyMembersOfGroupEvent(eventInfo, isFromUpdate, indx, session);
                }
            }
            else
            {
                ResourcesDB resourceDB = new ResourcesDB();
                // A meeting with a null attendee list sends nothing and does not throw.
                if (eventInfo.MeetingAttendees == null)
                {
                    return;
                }
                string meetingAttendeesListStr = getMeetingAttendeesListStr(
                    eventInfo.MeetingAttendees, true);

                string createdByUserName;
                string createdByUserEmail;

                if (eventInfo.EventUserId == session.UserId)
                {
                    createdByUserName = session.Name;
                    createdByUserEmail = session.EmailAddress;
                }
                else
                {
                    UserInfoDB userInfoDB = new UserInfoDB();
                    UserInfo userInfo = userInfoDB.GetUserInfo(eventInfo.EventUserId, session.GroupId);
                    createdByUserName = OCConvert.ToFullName(userInfo.FirstName, userInfo.LastName, SortByName.FirstLast);
                    createdByUserEmail = userInfo.EmailAddress;
                }

                foreach (MeetingAttendeeInfo userInfo in eventInfo.MeetingAttendees)
                {
                    TemplateNameId templateType = TemplateNameId.Nothing;
                    // A nonzero indx skips every attendee, so mails are sent for index 0 only.
                    if (indx != 0)
                    {
                        continue;
                    }
                    // Internal attendees, meaning positive ids, get "created" mails unless they
                    // are the owner, and "updated" mails only when sendEmailOnUpdate is set.
                    // External attendees always get a mail.
                    if (userInfo.UserId > 0) // internal user
                    {
                        if (!isFromUpdate)
                        {
                            if (userInfo.UserId != eventInfo.EventUserId)
                            {
                                templateType = TemplateNameId.MeetingInternalUserCreated;
                            }
                        }
                        else
                        {
                            if (sendEmailOnUpdate)
                            {
                                templateType = TemplateNameId.MeetingInternalUserUpdated;
                            }
                        }
                    }
                    else // external user
                    {
                        if (!isFromUpdate)
                        {
                            templateType = TemplateNameId.MeetingExternalUserCreated;
                        }
                        else
                        {
                            templateType = TemplateNameId.MeetingExternalUserUpdated;
                        }
                    }

                    if (templateType == TemplateNameId.Nothing)
                    {
                        continue;
                    }

                    new TemplateDB().SendEventSystemEmail(templateType, session.UserId, session.GroupId,
                        eventInfo.EventId, meetingAttendeesListStr,
                        eventInfo.IsResourceReserved ? resourceDB.GetResourceInfo(eventInfo.ResourceId).ResourceName : string.Empty,
                        userInfo.Name, userInfo.EmailAddress, string.Empty,
                        createdByUserName, createdByUserEmail, eventInfo.Attachments, null, userInfo.UserId);

                }
            }
        }

        /// <summary>
        /// Call this method to insert the external attendee records passed in eventInfo object.
        /// Note that the original list must have been deleted before this method is called.
        /// </summary>
        /// <param name="ei">EventInfo object</param>
        /// <param name="isFromUpdate">True if called from UpdateMeetingAttendees</param>
        /// <param name="indx">Email templates are sent if indx == 0</param>
        /// <param name="sendEmailOnUpdate">True of the caller wants to send emails</param>
        /// <param name="serverTz">TimeZoneInfo object representing server timezone</param>
        /// <returns>Returns 0</returns>
        public int InsertMeetingAttendees(EventInfo ei, bool isFromUpdate, int indx, bool sendEmailOnUpdate,
            TimeZoneInfo serverTz, int userId, int groupId)
        {
            OCResources ocResource = new OCResources();
            AlertDB alertDB = new AlertDB();
            TimezoneDB timezoneDB = new TimezoneDB();
            ProfileDB profileDB = new ProfileDB();
            SetSPCommand("InsCalendarMeetingAttendeesSP");
            try
            {
                ConfigureInfo session = new ProfileDB().GetLoginSession(userId);

                foreach (MeetingAttendeeInfo ma in ei.MeetingAttendees)
                {
                    // Send alerts to all the internal users
                    if (ma.UserId > 0 && (ma.UserId != ei.EventUserId || ei.EventUserId != ei.CreatedByUserId))
                    {                        
                        DateTime localEventTime = OCDateTime.ConvertToUserTz(ei.StartDatetime, session);
                        string msg = ocResource["You are invited for a meeting"] + " <a href=\"javascript:ed_event ("
                         + ei.EventId.ToString() + ");\">"
                         + HttpUtility.HtmlEncode(ei.EventName) + "</a><BR>At " + localEventTime.ToString("f") + ".";

                        string appLink = "<a href=\"javascript:ar_rsvp ('" + ei.EventId.ToString() + "', '47');\">"
                         + ocResource["Accept"] + "</a>&nbsp;&nbsp;<a href=\"javascript:ar_rsvp ('"
                         + ei.EventId.ToString() + "', '48');\">" + ocResource["Reject"] + "</a>";
                        alertDB.SetAlert(ma.UserId, 0, msg,
                        appLink, "Invitation", "H",
                        1,
                        CalendarAlertTypeId, ei.EventId,
                        0, // message id
                        0, // appsubtype id
                        ei.EventUserId, groupId);
                    }

                    // Fill parameters
                    if (GetParameterCount() == 0)
                    {
                        AddParameter("@eventId", ei.EventId);
                        if (ma.UserId > 0 && !ma.IsExternal)
                        {
                            AddParameter("@userId", ma.UserId);
                            // This overload is given only a size, so no external name or address
                            // is set for an internal attendee.
                            AddParameter("@externalName", 40);
                            AddParameter("@externalEmailAddress", 50);
                            // If meeting organizer then rsvpStatus = 1
                            if (ma.UserId == ei.EventUserId)
                            {
                                AddParameter("@rsvpStatus", "1", 1);
                            }
                            else
                            {
                                AddParameter("@rsvpStatus", 1);
                            }
                        }
                        else // external user
                        {
                            AddParameter("@userId", SqlDbType.Int, 4);
                            AddParameter("@externalName", ma.Name, 40);
                            AddParameter("@externalEmailAddress", ma.EmailAddress, 50);
                            AddParameter("@rsvpStatus", 1);
                        }
                    }
                    else // Parameters already defined. Set values only.
                    {
                        
                        SetParameterValue("@eventId", ei.EventId);
                        if (ma.UserId > 0 && !ma.IsExternal)
                        {
                            SetParameterValue("@userId", ma.UserId);
                            SetParameterValue("@externalName", DBNull.Value);
                            SetParameterValue("@externalEmailAddress", DBNull.Value);
                            // If meeting organizer then rsvpStatus = 1 else rsvpStatus = NULL
                            if (ma.UserId == userId)
                            {
                                SetParameterValue("@rsvpStatus", "1");
                            }
                            else
                            {
                                SetParameterValue("@rsvpStatus", DBNull.Value);
                            }
                        }
                        else // external user
                        {
                            // An external attendee always rebuilds the whole parameter list. A
                            // following internal attendee then reuses these parameters through
                            // SetParameterValue.
                            ClearParameters();
                            AddParameter("@eventId", ei.EventId);
                            AddParameter("@userId", SqlDbType.Int, 4);
                            AddParameter("@externalName", ma.Name, 40);
                            AddParameter("@externalEmailAddress", ma.EmailAddress, 50);
                            // External user: rsvpStatus = NULL
                            AddParameter("@rsvpStatus", SqlDbType.NVarChar, 1);
                        }                        
                    }

                    // Each attendee is its own insert. A failure part-way leaves the earlier
                    // attendees inserted inside the caller's transaction and is rethrown as a
                    // log-only warning.
                    ExecuteNonQuery();

                } // End of foreach
            }
            catch (Exception exp)
            {
                throw new OCException(ExceptionType.WarningLogOnly, exp);
            }

            // Availability is reconciled only after all attendee rows exist, because the
            // reconciliation reads the attendee list back against the stored statuses.
            if (ei.EventType == EventType.Meeting)
            {
                AdjustUserAvailabilityForMeeting(ei, serverTz);
            }

            return 0;
        }

        /// <summary>
        /// 1.First deletes the meeting attendees for the given eventID.
        /// 2.Inserts the new meeting attendees added/deleted.
        /// </summary>
        /// <param name="ei">Event Info instance</param>
        /// <param name="serverTz">server timezone information</param>
        /// <param name="oldMeetingAttendeeList">old meeting attendees list</param>
        /// 
        /// <returns></returns>
        public int UpdateMeetingAttendees(EventInfo ei, ArrayList oldMeetingAttendeeList,
            bool sendEmailOnUpdate, TimeZoneInfo serverTz, int userId, int groupId)
        {
            // The update is delete-all-then-reinsert. It must run inside the caller's transaction,
            // or a failed reinsert would leave the meeting with no attendees.
            SetSPCommand("DelCalendarMeetingAttendeesSP");
            AddParameter("@eventId", ei.EventId);
            ExecuteNonQuery();
            return InsertMeetingAttendees(ei, true, 0, sendEmailOnUpdate, serverTz, userId, groupId);
        }

        private void NotifyMembersOfGroupEvent(EventInfo eventInfo, bool isFromUpdate,
            int index, ConfigureInfo session)
        {
            UserDB userDB = new UserDB();
            ResourcesDB resourceDB = new ResourcesDB();
            string createdByUserName;
            string createdByUserEmail;
            if (eventInfo.EventUserId == session.UserId)
            {
                createdByUserName = session.Name;
                createdByUserEmail = session.EmailAddress;
            }
            else
            {
                UserInfoDB userInfoDB = new UserInfoDB();
                UserInfo creatorInfo = userInfoDB.GetUserInfo(eventInfo.EventUserId, session.GroupId);
                createdByUserName = OCConvert.ToFullName(creatorInfo.FirstName, creatorInfo.LastName, SortByName.FirstLast);
                createdByUserEmail = creatorInfo.EmailAddress;
            }
            try
            {
                List<UserInfo> userListByGroupId = userDB.GetUsersByGroup(SortByName.LastFirst, session.GroupId, UserType.Member, null);
                // Group members are mailed only for index 0, and the event owner is skipped.
                if (index == 0)
                {
                    foreach (UserInfo userInfo in userListByGroupId)
                    {
                        if (userInfo.UserId == eventInfo.EventUserId)
                        {
                            continue;
                        }
                        TemplateNameId templateType = isFromUpdate ? TemplateNameId.GroupEventUpdated : TemplateNameId.GroupEventCreated;
                        new TemplateDB().SendEventSystemEmail(templateType, session.UserId, session.GroupId,
                            eventInfo.EventId, string.Empty,
                            eventInfo.IsResourceReserved ? resourceDB.GetResourceInfo(eventInfo.ResourceId).ResourceName : string.Empty,
                            userInfo.FullName, userInfo.EmailAddress, string.Empty,
                            createdByUserName, createdByUserEmail, null, null, userInfo.UserId);
                    }
                }
            }
            catch (Exception exp)
            {
                throw new OCException(ExceptionType.WarningLogOnly, exp);
            }
        }

        private void SendRemovalMailToRemovedAttendees(EventInfo eventInfo,
            List<MeetingAttendeeInfo> removedAttendees, ConfigureInfo session)
        {
            ResourcesDB resourceDB = new ResourcesDB();
            try
            {
                string meetingAttendeesListStr = getMeetingAttendeesListStr(
                    eventInfo.MeetingAttendees, false);
                eventInfo.Attachments = GetAttachmentPaths(eventInfo.EventId, session.GroupId);

                TemplateDB templateDB = new TemplateDB();

                AccountDB accountDB = new AccountDB();
                EmailAddressInfo info = accountDB.GetTemplateEmailSender(session.AccountId);

                // The SMTP connection is closed even if a send fails part-way through the removed
                // attendees.
                try
                {
                    foreach (MeetingAttendeeInfo ma in removedAttendees)
                    {
                        templateDB.SendEventSystemEmail(TemplateNameId.MeetingAttendeesRemoved,
                            session.UserId, session.GroupId, eventInfo.EventId, meetingAttendeesListStr,
                            eventInfo.IsResourceReserved ? resourceDB.GetResourceInfo(eventInfo.ResourceId).ResourceName : string.Empty,
                            ma.Name, ma.EmailAddress, string.Empty,
                            info.Name, info.Email, eventInfo.Attachments, null, ma.UserId);
                    }
                }
                finally
                {
                    templateDB.DisconnectSMTP();
                }
            }
            catch (Exception exp)
            {
                throw new OCException(ExceptionType.WarningLogOnly, exp);
            }
        }

        /// <summary>
        /// This method inserts an eventinto Events Table,Inserts default reminders,sets useravailabilty and task for calendar reminder..
        /// </summary>
        /// <param name="eventUserId">the user id for which the event has to be created</param>
        /// <param name="eventId">the event id of the event to be inserted</param>
        /// <param name="eventName">the event name</param>
        /// <param name="showAs">showAs to be taken from the enum</param>
        /// <param name="startTime">the start time of the event</param>
        /// <param name="endTime">the end time of the event</param>
        /// <param name="beforeEventTimeSpan">the time period before which the reminders will be sent</param>
        /// <returns>retuns the event id</returns>
        public int InsertCalendarReminder(int eventUserId, int eventId, string eventName,
            EventShowAs showAs, DateTime startTime, DateTime endTime,
            TimeSpan beforeEventTimeSpan, ConfigureInfo session)
        {
            int returnStatus;
            try
            {
                // This overload opens and closes its own transaction, so it cannot join a caller's
                // transaction.
                InitTransaction(IsolationLevel.ReadUncommitted);
                InsertUserAvailability(eventId, startTime, endTime, showAs, eventUserId);
                // The reminder time is the start time minus the lead time. For example, a 10:00
                // start with a 15-minute span gives 09:45.
                DateTime remindDateTime = startTime - beforeEventTimeSpan;
                string reminderMessage = GetReminderMessage(eventName, startTime, eventUserId, session);
                DateTime remindAt = OCDateTime.ConvertToServerTz(remindDateTime, null);
                ReminderDB reminderDB = new ReminderDB();
                reminderDB.InsReminderFromApplications(eventUserId, reminderMessage,
                   ApplicationType.TimedEvent, eventId, "N", remindDateTime, remindAt, SessionSettings.ServerTzInfo);
                Commit();
                returnStatus = eventId;
            }
            catch (Exception exp)
            {
                Rollback();
                throw new OCException(ExceptionType.WarningLogOnly, exp);
            }
            finally
            {
                Close();
            }
            return returnStatus;
        }

        private int InsertCalendarReminder(EventInfo eventInfo, ConfigureInfo session)
        {
            int returnStatus;
            try
            {
                TimezoneDB timezoneDB = new TimezoneDB();
                ReminderDB reminderDB = new ReminderDB();

                DateTime remindAt;
                // The time zone used for the remind-at time is the session's when the owner is the
                // logged-in user. Otherwise it is looked up through TimezoneDB from the owner's
                // profile time zone id.
                LorriLia.Utils.TimeZoneInfo eventTzInfo = eventInfo.EventUserId == session.UserId
                    ? session.UserTzInfo : timezoneDB.GetTimeZoneFromId(
                        new ProfileDB().GetGeneralUserProfile(eventInfo.EventUserId).UserTimezoneId);

                // if it's a "group" or "meeting" event don't store it in the user timezone but rather store it in the UTC
                // this is because the event is meant for multiple users. and the messages are created based on a per user timezone
                if (eventInfo.WhoToRemind == "Remind Everybody" && eventInfo.EventType == EventType.GroupEvent )
                {
                    UserDB userDB = new UserDB();
                    List<UserInfo> userListByGroupId =
                        userDB.GetUsersByGroup(SortByName.LastFirst, session.GroupId, UserType.Member, null);
                    foreach (UserInfo userInfo in userListByGroupId)
                    {
                        int remindUserId = userInfo.UserId;

                        remindAt = OCDateTime.ConvertToUtc(eventInfo.RemindAtDatetime, eventTzInfo);
                        string reminderMessage = GetReminderMessage(eventInfo.EventName,
                            eventInfo.StartDatetime, remindUserId, session);
                        reminderDB.InsReminderFromApplications(userInfo.UserId, reminderMessage,
                            ApplicationType.TimedEvent, eventInfo.EventId,
                            "Y", eventInfo.RemindAtDatetime, remindAt, session.ServerTzInfo);
                    }
                    returnStatus = 0;
                }
                else if (eventInfo.WhoToRemind == "Remind Everybody"
                    && eventInfo.EventType == EventType.Meeting)
                {
                    for (int i = 0; eventInfo.MeetingAttendees != null && i < eventInfo.MeetingAttendees.Count; i++)
                    {
                        MeetingAttendeeInfo meetingAttendee =
                            (MeetingAttendeeInfo)eventInfo.MeetingAttendees[i];
                        // External meeting attendees, which have negative ids, get no reminders.
                        if (meetingAttendee.UserId > 0)
                        {
                            remindAt = OCDateTime.ConvertToUtc(eventInfo.RemindAtDatetime, eventTzInfo);
                            string reminderMessage = GetReminderMessage(eventInfo.EventName,
                                eventInfo.StartDatetime, meetingAttendee.UserId, session);
                            reminderDB.InsReminderFromApplications(meetingAttendee.UserId, reminderMessage,
                                ApplicationType.TimedEvent, eventInfo.EventId,
                                "Y", eventInfo.RemindAtDatetime, remindAt, session.ServerTzInfo);
                        }
                    }
                    returnStatus = 0;
                }
                else
                {
                    remindAt = OCDateTime.ConvertToUtc(eventInfo.RemindAtDatetime, eventTzInfo);
                    string reminderMessage = GetReminderMessage(eventInfo.EventName,
                        eventInfo.StartDatetime, session.UserId, session);
                    reminderDB.InsReminderFromApplications(eventInfo.EventUserId, reminderMessage,
                        ApplicationType.TimedEvent, eventInfo.EventId, "N", eventInfo.RemindAtDatetime, remindAt, session.ServerTzInfo);
                    returnStatus = 0;
                }
            }
            catch (Exception exp)
            {
                throw new OCException(ExceptionType.WarningLogOnly, exp);
            }
            return returnStatus;
        }

        /// <summary>
        /// The method deletes  the Calender Reminder when an event is deleted.
        /// </summary>
        /// <param name="eventId"> event</param>
        /// <returns>return zero when success</returns>
        public int DeleteCalenderReminder(int eventId)
        {
            int returnStatus;
            ReminderDB reminderDB = new ReminderDB();
            try
            {
                returnStatus = reminderDB.DelReminderFromApplications(ApplicationType.TimedEvent, eventId);
            }
            catch (Exception exp)
            {
                throw new OCException(ExceptionType.WarningLogOnly, exp);
            }
            return returnStatus;
        }

        private int UpdateCalendarReminder(int eventId, int EventUserId,
            ApplicationReminderUpdateType updateType,
            DateTime startDatetime, DateTime remindAtDatetime, string eventName, ConfigureInfo session, int eventTzId)
        {
            int returnStatus = 0;
            int groupId = session.GroupId;
            try
            {
                TimezoneDB timezoneDB = new TimezoneDB();
                ProfileDB profileDB = new ProfileDB();
                ReminderDB reminderDB = new ReminderDB();
                UserDB userDB = new UserDB();

                DateTime remindAt;
                switch (updateType)
                {
                    // Every existing reminder for this event is rewritten with the new time and
                    // message. The remind-at time is converted to UTC using each recipient's own
                    // profile time zone. An event without a time zone (-1) keeps the unconverted
                    // time as the displayed value.
                    case ApplicationReminderUpdateType.DoNothing:
                        DataView applicationRemindersOfType = reminderDB.
                            GetAllApplicationReminders(
                            (int)ApplicationType.TimedEvent,
                            eventId).Tables[0].DefaultView;
                        for (int i = 0; i < applicationRemindersOfType.Count; i++)
                        {
                            int remindUserId = Convert.ToInt32(applicationRemindersOfType.Table.Rows[i]["userId"]);
                            int reminderId = Convert.ToInt32(applicationRemindersOfType.Table.Rows[i]["reminderId"]);
                            int reminderDetailId = Convert.ToInt32(applicationRemindersOfType.Table.Rows[i]["reminderDetailId"]);

                            GeneralUserProfile generalUserProfile
                                        = profileDB.GetGeneralUserProfile(remindUserId);
                            LorriLia.Utils.TimeZoneInfo timeZoneInfo = timezoneDB.
                                GetTimeZoneFromId(generalUserProfile.UserTimezoneId);
                            remindAt = OCDateTime.
                                ConvertToUtc(remindAtDatetime, timeZoneInfo);
                            string reminderMessage = GetReminderMessage(eventName,
                                startDatetime, remindUserId, session);
                            reminderDB.UpdReminderFromApplications(reminderId, reminderDetailId,
                                reminderMessage, (eventTzId == -1) ? remindAtDatetime : remindAt, remindAt);
                        }
                        break;
                    // Moving from everybody to just me removes only the other group members'
                    // reminders and keeps the owner's.
                    case ApplicationReminderUpdateType.EverybodyToMe:
                        reminderDB.DelReminderGroupMembersApplicationReminders(EventUserId,
                            ApplicationType.TimedEvent, eventId);
                        break;
                    // Moving from me to everybody deletes every reminder for the event first, then
                    // creates one per group member, so the owner is not reminded twice.
                    case ApplicationReminderUpdateType.MeToEverybody:
                        DeleteCalenderReminder(eventId);
                        List<UserInfo> userList =
                            userDB.GetUsersByGroup(SortByName.LastFirst, groupId, UserType.Member, null);
                        foreach (UserInfo userInfo in userList)
                        {
                            int remindUserId = userInfo.UserId;

                            GeneralUserProfile generalUserProfile
                                        = profileDB.GetGeneralUserProfile(remindUserId);
                            LorriLia.Utils.TimeZoneInfo timeZoneInfo = timezoneDB.
                                GetTimeZoneFromId(generalUserProfile.UserTimezoneId);
                            remindAt = OCDateTime.
                                ConvertToUtc(remindAtDatetime, timeZoneInfo);
                            string reminderMessage = GetReminderMessage(eventName,
                                startDatetime, remindUserId, session);
                            reminderDB.InsReminderFromApplications(userInfo.UserId, reminderMessage,
                                ApplicationType.TimedEvent, eventId,
                                "Y", remindAtDatetime, remindAt, session.ServerTzInfo);
                        }
                        break;
                }
            }
            catch (Exception exp)
            {
                throw new OCException(ExceptionType.WarningLogOnly, exp);
            }
            return returnStatus;
        }

        /// <summary>
        /// Merges two availability codes into the stronger one. "B" always wins. A new "F" never
        /// lowers the current status. A new "T" only upgrades "F". Any other new code, such as "O"
        /// or "B", replaces the current one. For example, current "T" with new "O" gives "O";
        /// current "O" with new "T" stays "O"; current "B" with anything stays "B".
        /// </summary>
        protected void ResolveAvailabilityConflict(ref string currentAvail, string newAvail)
        {
            string avail = "B";
            // A current "B" is never changed, so avail keeps its initial "B".
            if (currentAvail != "B")
            {
                if (newAvail == "F")
                {
                    avail = currentAvail;
                }
                else if (newAvail == "T")
                {
                    avail = (currentAvail == "F") ? "T" : currentAvail;
                }
                else
                {
                    avail = newAvail;
                }
            }
            currentAvail = avail;
        }

        /// <summary>
        /// This method gets the user availability for the specified user.
        /// </summary>
        /// <param name="startDatetime">start date time in the user timezone</param>
        /// <param name="endDatetime">end date time in the user timezone</param>
        /// <param name="userId">user id of the user</param>
        /// <returns>Returns the dataview object with userwise availability status for every 15 mins.</returns>
        public DataView GetUserAvailability(int userId, DateTime startDatetime,
            DateTime endDatetime)
        {
            DataTable dTable = new DataTable();
            dTable.Columns.Add(new DataColumn("Id", Type.GetType("System.Int32")));
            dTable.Columns.Add(new DataColumn("Status", Type.GetType("System.String")));
            // Build a fixed grid of 96 fifteen-minute slots, 96 × 15 = 1440 minutes, which is one
            // full day starting at startDatetime. Every slot starts as "F", so a user with no
            // availability rows comes back entirely free.
            for (int i = 0; i < 96; i++)
            {
                DataRow NewRow = dTable.NewRow();
                NewRow["Id"] = i;
                NewRow["Status"] = "F";
                dTable.Rows.Add(NewRow);
            }

            // A negative user id returns the all-free grid without touching the database, so
            // callers always get exactly 96 rows.
            if (userId < 0)
            {
                return new DataView(dTable);
            }

            SetSPCommand("GetCalendarUserAvailabilitySP");
            AddParameter("@userId", userId);
            AddParameter("@startDateTime", OCDateTime.ConvertToServerTz(startDatetime, null));
            AddParameter("@endDateTime", OCDateTime.ConvertToServerTz(endDatetime, null));
            SqlDataReader reader = ExecuteReader();
            // Each availability row is applied to every slot it fully covers: the slot must start
            // at or after the row's start, and its 15-minute end must be at or before the row's
            // end. A slot only partly overlapped by a row keeps its previous status.
            while (reader.Read())
            {
                DateTime tempStartDatetime = startDatetime;
                for (int i = 0; i < 96; i++)
                {
                    DateTime nextDateTime = tempStartDatetime.AddMinutes(15);
                    DateTime tempCompareStartDatetime = OCDateTime.ConvertToUserTz(
                            Convert.ToDateTime(reader["startDatetime"]), null);
                    DateTime tempCompareEndDatetime = OCDateTime.ConvertToUserTz(
                            Convert.ToDateTime(reader["endDatetime"]), null);
                    if (tempStartDatetime >= tempCompareStartDatetime &&
                        nextDateTime <= tempCompareEndDatetime)
                    {
                        string status = (string)dTable.Rows[i]["Status"];
                        // When rows overlap, they are merged through ResolveAvailabilityConflict
                        // rather than overwritten. The result does not depend on the order in
                        // which the rows arrive.
                        ResolveAvailabilityConflict(ref status, (string)reader["status"]);
                        dTable.Rows[i]["Status"] = status;
                    }
                    // Once a slot starts at or after this row's end, no later slot can fall inside
                    // it, so the scan for this row stops early.
                    if (tempStartDatetime >= tempCompareEndDatetime)
                    {
                        break;
                    }
                    tempStartDatetime = nextDateTime;
                }
            }
            reader.Close();
            return new DataView(dTable);
        }

        /// <summary>
        /// This method gets the resource availability for the specified resource.
        /// </summary>
        /// <param name="startDatetime">start date time in the user timezone</param>
        /// <param name="endDatetime">end date time in the user timezone</param>
        /// <param name="resourceId">resource id of the user</param>
        /// <returns>Returns the dataview object with userwise availability status for every 15 mins.</returns>
        public DataView GetResourceAvailability(int resourceId, DateTime startDatetime,
            DateTime endDatetime)
        {
            // Unlike the user grid, this grid is built while the reader is consumed, in one
            // forward pass. It expects the reservation rows in ascending time order; a row that
            // appears out of order is skipped for the slots already passed.
            DataTable dTable = new DataTable();
            dTable.Columns.Add(new DataColumn("Id", Type.GetType("System.Int32")));
            dTable.Columns.Add(new DataColumn("Status", Type.GetType("System.String")));
            SetSPCommand("GetCalendarResourceAvailabilitySP");
            AddParameter("@resourceId", resourceId);
            AddParameter("@startDateTime", OCDateTime.ConvertToServerTz(startDatetime, null));
            AddParameter("@endDateTime", OCDateTime.ConvertToServerTz(endDatetime, null));
            SqlDataReader reader = ExecuteReader();
            DateTime tempStartDatetime = startDatetime;
            // hasMoreRecords holds the row currently under comparison. The reader is advanced only
            // when a slot has moved past that row's end.
            bool hasMoreRecords = reader.Read();
            for (int i = 0; i < 96; i++)
            {
                DateTime nextDateTime = tempStartDatetime.AddMinutes(15);
                string strResult;
                if (hasMoreRecords)
                {
                    DateTime tempCompareStartDatetime = OCDateTime.ConvertToUserTz(
                            Convert.ToDateTime(reader["startDatetime"]), null);
                    DateTime tempCompareEndDatetime = OCDateTime.ConvertToUserTz(
                            Convert.ToDateTime(reader["endDatetime"]), null);
                    if (tempStartDatetime >= tempCompareStartDatetime &&
                        nextDateTime <= tempCompareEndDatetime)
                    {
                        strResult = reader["status"].ToString();
                    }
                    else
                    {
                        strResult = "F";
                    }
                    // Advance to the next reservation once the current slot starts at or after
                    // this one's end. The slot that triggered the advance has already been set
                    // from the old row, usually to "F".
                    if (tempStartDatetime.CompareTo(tempCompareEndDatetime) >= 0)
                    {
                        hasMoreRecords = reader.Read();
                    }
                }
                else
                {
                    strResult = "F";
                }
                // A negative resource id still produces 96 rows, all marked "N", so the caller can
                // draw a grid for "no resource" without special-casing it.
                if (resourceId < 0)
                {
                    strResult = "N";
                }
                DataRow NewRow = dTable.NewRow();
                NewRow["Id"] = i;
                NewRow["Status"] = strResult;
                dTable.Rows.Add(NewRow);
                tempStartDatetime = nextDateTime;
            }
            reader.Close();

            return new DataView(dTable);
        }

        /// <summary>
        /// This method gets the upcoming personal events
        /// </summary>
        /// <param name="userId"> user id</param>
        /// <param name="groupId">group id</param>
        /// <returns> Dataset containing the upcoming personal events</returns>
        public DataSet GetUpcomingEvents(GroupSelection eventType, int userId, int groupId)
        {
            int newEventFlag;

            // The "1-1-Proxied" session value, when present, replaces the user id. This needs a
            // live HttpContext and throws a NullReferenceException outside a request.
            if (System.Web.HttpContext.Current.Session["1-1-Proxied"] != null)
            {
                newEventFlag = Convert.ToInt32(System.Web.HttpContext.Current.Session["1-1-Proxied"]);
            }
            else
            {
                newEventFlag = userId;
            }

            return GetUpcomingEvents(newEventFlag, groupId, eventType);
        }

        /// <summary>
        /// This method gets the upcoming personal and meeting events.
        /// </summary>
        /// <param name="userId">user id</param>
        /// <param name="groupId">group id</param>
        /// <param name="startDate">start date of upcomng events in string format. This is already in server timezone.</param>
        /// <returns>Dataset containing the upcoming personal events</returns>
        public DataSet GetUpcomingEvents(int userId, int groupId, GroupSelection eventType, string startDate = "")
        {
            DateTime startDatetime;
            // An empty start date means today. Either way the value is shifted to server time
            // before the query.
            if (startDate == string.Empty)
            {
                startDatetime = OCDateTime.ConvertToServerTz(DateTime.Today.Date, null);
            }
            else
            {
                startDatetime = OCDateTime.ConvertToServerTz(Convert.ToDateTime(startDate), null);
            }
            SetSPDataAdapter("GetUpcomingEventsSP");
            AddParameter("@startDate", startDatetime);
            AddParameter("@userId", userId);
            AddParameter("@groupId", groupId);
            DataSet set = Fill();
            OCDateTime.ConvertToUserTz(set, "startDatetime", 0, true, null);
            OCDateTime.ConvertToUserTz(set, "endDatetime", 0, true, null);
            return set;
        }

        /// <summary>
        /// This method gets the publish information
        /// </summary>
        /// <param name="publishInfo">  publish information</param>
        /// <param name="groupId">  group id</param>
        /// <param name="createdUserId">  created user id</param>
        /// <param name="isActivated">  resulted activated true or false value</param>
        /// <param name="showEvents">  true or false value of showEvents</param>
        /// <param name="enableRequestFeature">true or false value of enableRequestFeature</param>
        /// <param name="requestToUserId">sending userId as the response is same for all disconnected users</param>
        public void GetPublishUrl(string publishInfo, ref int groupId, ref int createdByUserId, ref bool isActivated, ref bool showEvents, ref bool enableRequestFeature, ref int requestToUserId)
        {
            string publishInfoToBeParsed = OCSecurity.DecryptString(publishInfo);
            string[] params1;
            // The decrypted publish token must split into exactly five fields: group id, creator
            // id, show-events flag, request-feature flag and request-to user id. The separators
            // are '|' or a NUL character. With any other field count, every ref argument is left
            // untouched and isActivated is not set. A non-numeric id field throws a
            // FormatException.
            params1 = (publishInfoToBeParsed.Split(new char[] { '|', '\0' }));
            if (params1.Length == 5)
            {
                groupId = Convert.ToInt32(params1[0]);
                createdByUserId = Convert.ToInt32(params1[1]);
                // Only an exact "Y" counts as true. Any other value, including lowercase "y", is
                // false.
                showEvents = params1[2] == "Y" ? true : false;
                enableRequestFeature = params1[3] == "Y" ? true : false;
                requestToUserId = Convert.ToInt32(params1[4]);
                isActivated = true;
            }
        }

        /// <summary>
        /// This method accepts or rejects the rsvp for the given user
        /// </summary>
        /// <param name="userId">user id</param>
        /// <param name="eventId">calendar event id</param>
        /// <param name="status">it takes the boolean value to know whether attending or not
        /// attending.
        /// </param>
        /// <returns>returns zero if status is updated sucessfully</returns>
        public int AcceptRSVP(int userId, int eventId, string status, DBConstants.ProcessWhichEvent pwe)
        {
            OCResources ocResource = new OCResources();
            string rsvpStatus = ocResource["Accepted"] + ". " + ocResource["Reject the invitaion by clicking"]
                + "&nbsp; <a href=\"javascript:ar_rsvp ('" + eventId.ToString() + "', '38');\">"
                + ocResource["Reject"] + "</a>.";
            SetSPCommand("UpdCalendarAcceptRsvpSP");
            AddParameter("@eventId", eventId);
            AddParameter("@userId", userId);
            AddParameter("@response", rsvpStatus, 2048);
            AddParameter("@whichEvent", Convert.ToInt32(pwe));
            AddParameter("@status", status, 1);
            ExecuteNonQuery();
            return 0;
        }

        /// <summary>
        /// This method updates the rsvpStatus in eventsAttendees table for the given eventid and userid, to reject the invitation
        /// </summary>
        /// <param name="userId">user id</param>
        /// <param name="eventId">calendar event id</param>
        /// <returns>returns zero if status is updated sucessfully</returns>
        public int RejectRsvp(int userId, int eventId)
        {
            OCResources ocResource = new OCResources();
            string rsvpStatus = ocResource["Rejected"] + ". " + ocResource["Accept The Invitaion By Clicking 1"]
                + "&nbsp; <a href=\"javascript:ar_rsvp ('" + eventId.ToString() + "', '37');\">"
                + ocResource["Accept"] + "</a>.";
            SetSPCommand("UpdCalendarRejectRsvpSP");
            AddParameter("@eventId", eventId);
            AddParameter("@userId", userId);
            AddParameter("@response", rsvpStatus, 2048);
            ExecuteNonQuery();
            return 0;
        }

        /// <summary>
        /// This method updates the parent of calender event
        /// </summary>
        /// <param name="eventId">calendar event id</param>
        /// <param name="pType">type of the parent.</param>
        /// <param name="parentId">id of the parent</param>
        public void UpdateEventParent(int eventId, BusinessLayer.BusinessConstants.ObjectType pType, int parentId)
        {
            SetSPCommand("UpdCalendarEventParentSP");
            AddParameter("@eventId", eventId);
            AddParameter("@objectTypeId", (int)pType);
            AddParameter("@objectId", parentId);
            ExecuteNonQuery();
        }

        /// <summary>
        /// This method gets the Rsvp List for the given event.
        /// </summary>
        /// <param name="eventId">event id</param>
        /// <returns>dataset containing the rsvp list</returns>
        public DataSet GetRsvpList(int eventId)
        {
            SetSPDataAdapter("GetCalendarRsvpListSP");
            AddParameter("@eventId", eventId);
            return Fill();
        }

        /// <summary>
        /// This method exports the events in the given daterange to a vcalendar string
        /// </summary>
        /// <param name="configInfo">config information</param>
        /// <param name="startDateTime">start datetime</param>
        /// <param name="endDateTime">end datetime</param>
        public string ExportVCalendar(ConfigureInfo configInfo, DateTime startDateTime,
            DateTime endDateTime, EventType eventType = EventType.None)
        {
            // Rows are requested ordered by repeating sequence and with repeats suppressed, so
            // each recurring series is exported once as a single vEvent rather than once per
            // occurrence.
            List<EventInfo> eventInfoList = GetEventsInfo(startDateTime, endDateTime, GroupSelection.GroupMemberEvent, configInfo, -1, -1, "repeating_sequence_id", false);

            OCVCalendar oCal = new OCVCalendar(configInfo.UserTzInfo);
            foreach (EventInfo eventInfo in eventInfoList)
            {
                // A cast of -1 means "all types". Any other value exports only events of exactly
                // that type.
                if ((int)eventType != -1 && eventType != eventInfo.EventType)
                {
                    continue;
                }

                OCvEvent ev = new OCvEvent(eventInfo, configInfo.UserTzInfo);
                oCal.add(ev);
            }
            // The vCalendar text is built in memory and returned as a string; nothing is written
            // to disk.
            StringWriter swTextWriter = new StringWriter();
            oCal.Store(swTextWriter);
            return swTextWriter.ToString();
        }

        /// <summary>
        /// Imports events from a ArrayList that was created from csv imported string.
        /// </summary>
        /// <param name="csvEventList">Arraylist containing the OCCSVEventInfo object</param>
        /// <param name="isGroupEvent">True if the imported events should added as group events</param>
        /// <param name="session">configure info</param>
        public DataTable ImportEventsFromCsv(ArrayList csvEventList, bool isGroupEvent, ConfigureInfo session)
        {
            OCResources ocResource = new OCResources();

            DataTable result = new DataTable();
            result.Columns.Add(new DataColumn("eventName", Type.GetType("System.String")));
            result.Columns.Add(new DataColumn("startDatetime", Type.GetType("System.DateTime")));
            result.Columns.Add(new DataColumn("endDatetime", Type.GetType("System.DateTime")));
            result.Columns.Add(new DataColumn("status", Type.GetType("System.String")));
            for (int i = 0; i < csvEventList.Count; i++)
            {
                OCCSVEventInfo eventInfo = (OCCSVEventInfo)csvEventList[i];
                EventInfo ei = eventInfo.GetEventInfo();
                ei.EventType = isGroupEvent ? EventType.GroupEvent : EventType.Personal;
                // Imported events without a time zone take the importing user's. Every imported
                // event is owned by the importing user.
                if (ei.TimezoneId == Constants.NotAvailable)
                {
                    ei.TimezoneId = session.UserTzInfo.TimeZoneId;
                }
                ei.EventUserId = session.UserId;
                DataRow row = result.NewRow();
                row["eventName"] = ei.EventName;
                row["startDatetime"] = ei.StartDatetime;
                row["endDatetime"] = ei.EndDatetime;
                DateTime modifiedTime = DateTime.Now;
                // Events are imported one at a time, each in its own transaction and without
                // meeting mails. A bad row only marks its own status as failed unless InsertEvent
                // throws.
                int eventId = InsertEvent(ei, session, ref modifiedTime, false);
                if (eventId == Constants.NotAvailable)
                {
                    row["status"] = ocResource["Record Failed"];
                }
                else
                {
                    row["status"] = ocResource["Record Added"];
                }
                result.Rows.Add(row);
            }
            return result;
        }

        /// <summary>
        ///	Updates the Event reminder alone for a time off / publish events
        /// </summary>
        /// <param name="session">configure info server session</param>
        /// <param name="id">event or message group id, application used for..</param>
        /// <param name="whenToRemind">when must this reminder be sent</param>
        /// <param name="whoToRemind">remind everybody including me or everybody not me</param>
        ///  <param name="showAs">this defines the availabilty of the event or time off</param>
        public int UpdateReadOnlyEvent(int id, int EventUserId, string whenToRemind, string whoToRemind, EventShowAs showAs, ConfigureInfo session)
        {
            int retVal;
            EventInfo originalEvent = GetEvent(id, session.UserTzInfo, session.UserId, session);
            LorriLia.Utils.TimeZoneInfo tzinfo = new TimezoneDB().GetTimeZoneFromId(originalEvent.TimezoneId);
            // The start and end times are converted to UTC here before the availability update.
            originalEvent.StartDatetime = OCDateTime.ConvertToUtc(originalEvent.StartDatetime, tzinfo);
            originalEvent.EndDatetime = OCDateTime.ConvertToUtc(originalEvent.EndDatetime, tzinfo);

            InitTransaction(IsolationLevel.ReadUncommitted);
            EventInfo newEvent;
            try
            {
                // update useravailabilty
                UpdateUserAvailability(id, EventUserId, originalEvent.StartDatetime,
                    originalEvent.EndDatetime, showAs);

                newEvent = new EventInfo(originalEvent);

                // update reminder
                newEvent.WhoToRemind = whoToRemind;
                newEvent.WhenToRemind = whenToRemind;
                retVal = UpdateCalendarReminder(originalEvent, newEvent, session);

                Commit();
            }
            catch (Exception exp)
            {
                Rollback();
                throw new OCException(ExceptionType.WarningLogOnly, exp);
            }
            finally
            {
                Close();
            }
            // A negative reminder status is passed through; otherwise the event id is returned.
            return retVal < 0 ? retVal : newEvent.EventId;
        }


        /// <summary>
        /// Retrieves the EVENTS associated with the given object
        /// </summary>
        /// <param name="me">MetaEntity of the object for which you want associated events</param>
        /// <param name="objectId">Object Id</param>
        /// <returns>DataSet containing the records</returns>
        public DataSet GetEventsForMetabase(BusinessLayer.Metabase.MetaConstants.MetaEntity me, int objectId)
        {
            SetSPDataAdapter("GetEventsForMetabaseSP");
            AddParameter("@parentTypeId", (int)BusinessLayer.Metabase.MetaConstants.GetObjectTypeFromEntity(me));
            AddParameter("@parentId", objectId);
            DataSet set = Fill();
            OCDateTime.ConvertToUserTz(set, "startTime", 0, true, null);
            OCDateTime.ConvertToUserTz(set, "createdDate", 0, true, null);
            return set;
        }



        /// <summary>
        /// This method delete the user availability of a particular user when the user deletes a repeating event.
        /// </summary>
        /// <param name="eventId">Indicates event id.</param>
        /// <param name="userId">Indicates user id.</param>
        public void DeleteUserAvailability(int eventId, int userId)
        {
            SetSPCommand("DelCalendarUserAvailabilitySP");
            AddParameter("@eventId", eventId);
            AddParameter("@userId", userId);
            ExecuteNonQuery();
        }

        /// <summary>
        /// Reconciles availability rows with the current attendee list in two passes. The first
        /// deletes rows for users who are no longer attendees. The second refreshes the times of
        /// the remaining rows and adds a "Tentative" row for each new internal attendee.
        /// </summary>
        protected void AdjustUserAvailabilityForMeeting(EventInfo ei, TimeZoneInfo serverTz)
        {
            // Passing NotAvailable as the user fetches availability rows for every user on this
            // event.
            ArrayList currentStatuses = GetUserAvailability(Constants.NotAvailable, ei.EventId);

            foreach (UserAvailability maInfo in currentStatuses)
            {
                // The placeholder row returned when nothing exists has no user, so it is never
                // deleted.
                if (maInfo.UserId != Constants.NotAvailable)
                {
                    // First check if this userid is a currently attendee
                    bool add = false;
                    int auId;
                    for (int j = 0; j < ei.MeetingAttendees.Count; j++)
                    {
                        auId = ((MeetingAttendeeInfo)ei.MeetingAttendees[j]).UserId;
                        if (maInfo.UserId == auId)
                        {
                            add = true;
                            break;
                        }
                    }
                    // If not currently an attendee, then delete from UserAvailability
                    if (!add)
                    {
                        DeleteUserAvailability(maInfo.EventId, maInfo.UserId);
                    }
                }
            }
            for (int i = 0; i < ei.MeetingAttendees.Count; i++)
            {
                int userId = ((MeetingAttendeeInfo)ei.MeetingAttendees[i]).UserId;
                bool hasAvailabilityRow = false;
                foreach (UserAvailability uvo in currentStatuses)
                {
                    if (uvo.UserId == userId)
                    {
                        hasAvailabilityRow = true;
                        // The owner's row is not changed here; the owner's own availability is
                        // updated separately by the caller. Other attendees keep the status they
                        // chose, and only their times move.
                        if (ei.EventUserId != userId)
                        {
                            UpdateUserAvailability(ei.EventId, userId, ei.StartDatetime, ei.EndDatetime, uvo.ShowAs);
                        }
                        break;
                    }
                }
                // Negative ids are external attendees and never get availability rows. The owner
                // is also skipped.
                if (!hasAvailabilityRow && ei.EventUserId != userId && userId > 0)
                {
                    InsertUserAvailability(ei.EventId, ei.StartDatetime, ei.EndDatetime, EventShowAs.Tentative, userId);
                }
            }
        }

        /// <summary>
        /// This method gets the list of attachmentss.
        /// </summary>
        /// <param name="issueId">Indicates issue id.</param>
        /// <returns>lit of string paths of attachments</returns>
        public List<string> GetAttachmentPaths(int issueId, int groupId)
        {
            List<string> attachments = new List<string>();
            DocumentDB docDB = new DocumentDB();
            string attachmentFileNames = docDB.GetDocumentName(
                docDB.GetItemDocs(issueId, EventObjectTypeId, CalendarModuleId),
                ",");
            string[] splits = null;
            if (!string.IsNullOrEmpty(attachmentFileNames))
            {
                // Document names are split on commas, so a file name containing a comma becomes
                // two paths.
                splits = attachmentFileNames.Split(",".ToCharArray());
            }

            if (splits != null)
            {
                string virtualFolder = docDB.GetVirtualFolderForApplication(groupId,
                CalendarModuleId, issueId, Constants.NotAvailable);
                foreach (string str in splits)
                {
                    attachments.Add(virtualFolder + str);
                }
            }

            // Returns null rather than an empty list when there are no attachments.
            return (attachments.Count > 0) ? attachments : null;
        }

        /// <summary>
        /// Get events info
        /// </summary>
        /// <param name="startDateTime"></param>
        /// <param name="endDateTime"></param>
        /// <param name="eventType"></param>
        /// <param name="session"></param>
        /// <param name="objectTypeId"></param>
        /// <param name="objectId"></param>
        /// <param name="orderBy"></param>
        /// <returns></returns>
        public List<EventInfo> GetEventsInfo(DateTime startDateTime, DateTime endDateTime,
            GroupSelection eventType, ConfigureInfo session, int objectTypeId = -1, int objectId = -1,
            string orderBy = "", bool isRepeatReccurenceEvent = true)
        {
            DataSet dSet = GetEvents(startDateTime, endDateTime,
                eventType, session.UserTzInfo, session.ServerTzInfo,
                session.UserId, session.GroupId, objectTypeId, objectId, orderBy);
            List<EventInfo> eventList = new List<EventInfo>();
            int prevRepeatingSequenceId = -1;
            foreach (DataRow row in dSet.Tables[0].Rows)
            {
                EventInfo ei = new EventInfo(row, session);
                // When isRepeatReccurenceEvent is false, only the first row of each run of rows
                // sharing a positive repeating sequence id is kept. This only collapses a series
                // if the rows arrive grouped by that id, which is why ExportVCalendar orders by
                // "repeating_sequence_id". Events with a sequence id of zero or below are never
                // skipped.
                if (!isRepeatReccurenceEvent && ei.RepeatingSequenceId == prevRepeatingSequenceId
                    && ei.RepeatingSequenceId > 0) // do not populate secondary events
                    continue;
                // The previous id is updated only for rows that are kept. Skipped rows have the
                // same id anyway, so the run stays collapsed.
                prevRepeatingSequenceId = ei.RepeatingSequenceId;

                if (ei.EventType == EventType.Meeting)
                {
                    ei.MeetingAttendees = GetMeetingAttendees(ei.EventId);
                }

                eventList.Add(ei);
            }
            return eventList;
        }

        public DataSet GetRepeatingEventsInfo()
        {
            SetSPDataAdapter("GetCalendarRecEventsSP");
            return Fill();
        }

        public void UpdateCalendarRecurringString(string sqlStr)
        {
            SetSPDataAdapter("UpdCalendarRecStringSP");
            AddParameter("@sqlStr", sqlStr);
            ExecuteNonQuery();
        }

        public DataSet GetSearchEvents(DateTime startDateTime, DateTime endDateTime,
            GroupSelection eventType, LorriLia.Utils.TimeZoneInfo userTzInfo,
            int userId, int groupId, string searchStr)
        {
            string eventTypeName = string.Empty;
            switch (eventType)
            {
                case GroupSelection.AllGroupEvent:
                    eventTypeName = "AP";
                    break;
                case GroupSelection.GroupMemberEvent:
                    eventTypeName = "GP";
                    break;
                case GroupSelection.GroupEvent:
                    eventTypeName = "G";
                    break;
            }
            SetSPDataAdapter("GetCalendarEventsSearchSP");
            AddParameter("@groupId", groupId);
            AddParameter("@userId", userId);
            AddParameter("@startDateTime", OCDateTime.ConvertToUtc(startDateTime, userTzInfo));
            AddParameter("@endDateTime", OCDateTime.ConvertToUtc(endDateTime, userTzInfo));
            AddParameter("@range", eventTypeName, 2);
            AddParameter("@searchStr", searchStr);
            DataSet dSet = Fill();
            // Search results are converted to the user's time zone in place on the first table, as
            // in GetEvents.
            OCDateTime.ConvertToUserTz(dSet.Tables[0], "startDateTime", true, userTzInfo);
            OCDateTime.ConvertToUserTz(dSet.Tables[0], "endDateTime", true, userTzInfo);
            return dSet;
        }

        public DataSet GetCalendarPublishGuidSet(int groupid)
        {

            SetSPDataAdapter("getCalendarPublishSP");
            AddParameter("@groupId", groupid);
            return Fill();
        }

        public void UpdateEventInCalendarPublish(int groupid, bool groupevent)
        {
            SetSPDataAdapter("updateGroupEventOrTimeoffCalendarPublishSP");
            AddParameter("@groupId", groupid);
            AddParameter("@is_group_event", groupevent);
            AddParameter("@timeoff", !groupevent);
            ExecuteNonQuery();
        }
        public void GetUpdateGuid(int groupid)
        {
            SetSPDataAdapter("GetUpdatedGuidCalendarPublishSP");
            AddParameter("@groupId", groupid);
            ExecuteNonQuery();
        }

        public DataSet GetCalendarPublishByGuid(string guid)
        {
            SetSPDataAdapter("getCalendarPublishByGuidSP");
            AddParameter("@PublishGuId", guid);
            return Fill();
        }

        /// <summary>
        /// To get timeoff events per week in the timeoff portlet
        /// </summary>
        /// <param name="groupId">groupid</param>
        /// <param name="startDateTime">start datetime</param>
        /// <param name="endDateTime">end datetime of week</param>        
        /// <param name="userTzInfo">Timezone information of the user</param>
        /// <param name="serverTzInfo">Timezone information of the server</param>
        /// <returns>This method returns the <c>DataTable</c> containing the events
        /// response of maximum 3 events per day.</returns>
        public System.Data.DataTable GetCalendarFilteredTimeOffEvents(int groupId, List<decimal> userFilterIds, DateTime startDateTime, DateTime endDateTime,
            LorriLia.Utils.TimeZoneInfo userTzInfo,
            LorriLia.Utils.TimeZoneInfo serverTzInfo)
        {
            SetSPDataAdapter("GetCalendarTimeoffEventsSP");
            AddParameter("@groupId", groupId);
            AddParameter("@startDateTime", OCDateTime.ConvertToUtc(startDateTime, userTzInfo));
            AddParameter("@endDateTime", OCDateTime.ConvertToUtc(endDateTime, userTzInfo));
            DataSet dSet = Fill();
            // Clone copies only the schema. Matching rows are imported into the copy, and the
            // filled table is left as it is.
            DataTable eventDataTable = dSet.Tables[0].Clone(); // clone or copy otherwise we would be deleting all rows
            // An empty filter list returns an empty table with the correct columns, not every
            // event.
            if (userFilterIds.Count > 0)
            {
                // The ids are decimals joined into a DataTable filter expression, for example
                // "createdByUserId in (4,9)".
                DataRow[] Rows = dSet.Tables[0].Select(" createdByUserId in (" + string.Join(",", userFilterIds) + ")");
                foreach (var item in Rows)
                {
                    eventDataTable.ImportRow(item);
                }
            }
            OCDateTime.ConvertEventsToUserTz(eventDataTable, userTzInfo, "startDateTime", "endDateTime");

            return eventDataTable;

        }
    }
}
