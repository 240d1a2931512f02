/*
 * Serves calendar events to the REST layer. It lists the current month's events page by page,
 * reads one event by its encrypted serial id, and inserts, updates and deletes events. Insert
 * returns a serial made from the new event id, and GetDataByKey, Update and Delete decrypt such a
 * serial back to the event id. Before any write, IsReadOnly grants access to admins, creators and
 * the event's user, then blocks declined events and, for users without administration rights,
 * user-type events. Each method turns any exception into a bad-request HTTP response.
 */
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.BusinessLayer.Desktop.Tasks;
using LorriLia.BusinessLayer.Security;
using LorriLia.DBLayer.Account;
using static LorriLia.DBLayer.DBConstants;
using LorriLia.DBLayer.Desktop;
using LorriLia.Service.Rest.Model.Json;
using LorriLia.Utils;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Http;
using NameValue = LorriLia.BusinessLayer.NameValue;

namespace LorriLia.Service.Rest.Repository
{
    public class EventDetailsRepository : Repository<EventDetails>
    {
        #region Constructor

        public EventDetailsRepository(string userId, string groupId)
            : base(userId, groupId)
        {

        }

        public EventDetailsRepository(string userId, string groupId, object item)
            : base(userId, groupId, item)
        {

        }

        #endregion

        #region Base Overridden Methods
        protected override List<EventDetails> GetDataSetAll(ConfigureInfo configureInfo, Dictionary<string, string> queryParameters, out PageParameter pageParameter)
        {
            try
            {
                // Get ParentType
                OCServiceType _parentType = queryParameters.TryGetValue("parentType", out string _parenttype) ? (OCServiceType)Enum.Parse(typeof(OCServiceType), _parenttype, true) : OCServiceType.invalide;

                //Get ParentSid
                string _parentsid = GetSearchFilter(queryParameters, "parentSid", "ParentSid:");
                // The range runs from the first day of the current month up to the first day of
                // the next month.
                DateTime _startDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                DateTime _endDate = _startDate.AddMonths(1);
                List<EventInfo> _oAllEventInfos = new CalendarDB().GetEventsInfo(_startDate, _endDate, GroupSelection.MyRecords, configureInfo, -1, -1, "");
                var _oAllEvents = new List<EventDetails>();
                var _totalcounts = _oAllEventInfos.Count;
                //Get PageParameter based on request first if empty then assign defaults.
                pageParameter = GetPageParameter(_totalcounts, queryParameters, out int _pagesize);
                // The classification colours are loaded once and shared by every event converted
                // on the page.
                List<NameValue> _oColorList = Util.GetClassificationColors();
                // Converts only the requested page; an index past the end of the event list
                // throws, which the catch turns into a bad request.
                for (int i = pageParameter.StartIndex; i < pageParameter.StartIndex + _pagesize; i++)
                {
                    var _event = _oAllEventInfos[i];
                    _oAllEvents.Add(Converter.EventDetails.ToModel(_event, _oColorList, configureInfo));
                }
                return _oAllEvents;
            }
            catch (Exception _exception)
            {
                throw new HttpResponseException(Util.GetBadRequestResponse(_exception));
            }
        }

        /// <summary>
        /// Get eTag value in MD5
        /// </summary>
        /// <param name="metaitems"></param>
        /// <returns></returns>
        protected override string GetETag(List<EventDetails> metaitems)
        {
            return Util.GetMD5(metaitems);
        }

        protected override EventDetails GetDataByKey(ConfigureInfo configureInfo, string serialId, out string eTag)
        {
            try
            {
                int _eventId;
                // Only the second output of the serial, the event id, is kept.
                Util.DecryptSerial(serialId, out _, out _eventId, out _);
                DateTime _startDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                DateTime _endDate = _startDate.AddMonths(1);
                EventInfo _oEventInfo = new CalendarDB().GetEvent(_eventId, configureInfo.UserTzInfo, configureInfo.UserId, configureInfo);
                // The ETag is a hash of the stored EventInfo rather than of the converted model.
                eTag = Util.GetMD5(_oEventInfo);
                List<NameValue> _oColorList = Util.GetClassificationColors();
                return Converter.EventDetails.ToModel(_oEventInfo, _oColorList, configureInfo);
            }
            catch (Exception _exception)
            {
                throw new HttpResponseException(Util.GetBadRequestResponse(_exception));
            }
        }

        /// <summary>
        /// Insert new event.
        /// </summary>
        /// <param name="eventModel">Event</param>
        /// <param name="configureInfo"></param>
        /// <returns></returns>
        protected override string Insert(EventDetails eventModel, ConfigureInfo configureInfo)
        {
            try
            {
                // The model is converted first so that IsReadOnly judges the event as requested,
                // with its creator, user and type.
                EventInfo _oEventInfo = Converter.EventDetails.FromModel(eventModel, configureInfo);
                // _dt is passed by reference to InsertEvent, but its value after the call is not
                // read here.
                DateTime _dt = DateTime.UtcNow;
                //Read Only
                if (IsReadOnly(_oEventInfo, configureInfo))
                {
                    // This is thrown inside the try, so the caller receives it as a bad request
                    // carrying this message, and nothing is written.
                    throw new Exception("You don't have permissions to create new event");
                }
                //EventId
                int _eventId = new CalendarDB().InsertEvent(_oEventInfo, configureInfo, ref _dt);
                // The returned serial tags the new id as CalendarEvent, the type that Delete
                // requires.
                return Util.EncryptSerial(OCServiceType.CalendarEvent, _eventId);
            }
            catch (Exception _exception)
            {
                throw new HttpResponseException(Util.GetBadRequestResponse(_exception));
            }
        }

        /// <summary>
        /// Update the existing Event
        /// </summary>
        /// <param name="eventModel"></param>
        /// <param name="configureInfo"></param>
        /// <param name="id"></param>
        protected override void Update(EventDetails eventModel, ConfigureInfo configureInfo, string id)
        {
            try
            {
                EventInfo _oEventInfo = Converter.EventDetails.FromModel(eventModel, configureInfo);
                //Get EventId from serialId.
                int _eventId = -1;
                int _objectId = -1;
                OCServiceType _ocServiceType = OCServiceType.invalide;
                // The event to change comes from the serial, and the next line overwrites any
                // event id sent in the body.
                Util.DecryptSerial(id, out _ocServiceType, out _eventId, out _objectId);
                _oEventInfo.EventId = _eventId;
                DateTime _dt = DateTime.MinValue;
                //Read Only (checked against the stored event and the requested changes)
                EventInfo _oStoredInfo = new CalendarDB().GetEvent(_eventId, configureInfo.UserTzInfo, configureInfo.UserId, configureInfo);
                // The null check runs first, so IsReadOnly never sees a missing event. The stored
                // copy blocks edits to an event the user may not change. The incoming copy blocks
                // turning an event into one the user could not hold, such as setting its type to
                // Declined, or to User without administration rights.
                if (_oStoredInfo == null || IsReadOnly(_oStoredInfo, configureInfo) || IsReadOnly(_oEventInfo, configureInfo))
                {
                    throw new Exception("You don't have permissions to edit this event");
                }
                if (_oEventInfo.Recurrence.IsRangeEndByDate)
                {
                    // Only calendar dates are compared: a start on the same day as the end-by date
                    // passes, while a start one day later is rejected.
                    if (_oEventInfo.StartDatetime.Date > _oEventInfo.Recurrence.RangeEndByDate.Date)
                    {
                        throw new Exception("** StartDatetime can not be more than Recurrence End By Date");
                    }
                }
                // The update is reached only after both the permission check and the date check
                // have passed.
                new CalendarDB().UpdateEvent(_oEventInfo, configureInfo, ref _dt);
            }
            catch (Exception _exception)
            {
                throw new HttpResponseException(Util.GetBadRequestResponse(_exception));
            }
        }

        /// <summary>
        /// Delete existing Event
        /// </summary>
        /// <param name="configureInfo"></param>
        /// <param name="serialId"></param>
        /// <returns></returns>
        protected override OCServiceReturnStatus Delete(ConfigureInfo configureInfo, string serialId)
        {
            try
            {
                Util.DecryptSerial(serialId, out OCServiceType _ocServiceType, out int _objectId, out _);
                // Serials of any other type are rejected before any lookup is made.
                if (_ocServiceType != OCServiceType.CalendarEvent)
                {
                    throw new Exception("Incorrect type of data (id is a type of Calendar Event)");
                }
                EventInfo _oInfo = new CalendarDB().GetEvent(_objectId, configureInfo.UserTzInfo, configureInfo.UserId, configureInfo);
                // An id with no stored event returns UndefinedError instead of throwing.
                if (_oInfo != null)
                {
                    //Read Only
                    if (IsReadOnly(_oInfo, configureInfo))
                    {
                        throw new Exception("You don't have permissions to delete this event");
                    }
                    // Series deletes the whole series that the event belongs to, not a single
                    // occurrence.
                    new CalendarDB().DeleteEvent(_objectId, ProcessWhichEvent.Series, configureInfo);
                    return OCServiceReturnStatus.OK;
                }
                return OCServiceReturnStatus.UndefinedError;
            }
            catch (Exception _exception)
            {
                throw new HttpResponseException(Util.GetBadRequestResponse(_exception));
            }
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Tell if this event is Read Only
        /// </summary>
        /// <param name="oEventInfo"></param>
        /// <param name="configureInfo"></param>
        /// <returns></returns>
        private static bool IsReadOnly(EventInfo oEventInfo, ConfigureInfo configureInfo)
        {
            // The result starts as read-only; the grants come first and the overriding blocks
            // after them, so the order matters.
            bool isReadOnly = true; // init -> not Creator or Owner
            // Admin or creator status is judged against the event's creator; failing that, the
            // current user must be the event's user.
            if (configureInfo.IsAdminOrCreator(oEventInfo.CreatedByUserId))
            {
                isReadOnly = false;                 // creatorOrAdmin
            }
            else if (configureInfo.UserId == oEventInfo.EventUserId)
            {
                isReadOnly = false;                 // owner
            }
            // This check comes after the grants, so it wins over them: even the creator of a
            // Declined event gets true.
            if (oEventInfo.EventType == EventType.Declined)
            {
                isReadOnly = true;                  // Declined cannot be modified at all.
            }
            // A user-type event needs the Administration right no matter who created or owns it.
            if (oEventInfo.EventType == EventType.User && !configureInfo.IsAllowed(AccessFunction.Administration))
            {
                isReadOnly = true;                  // cannot administer users (no record exists to restricts by at this point)
            }
            return isReadOnly;
        }
        #endregion
    }
}
