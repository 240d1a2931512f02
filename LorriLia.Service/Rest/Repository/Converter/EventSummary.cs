/*
 * Turns an event record into a REST event summary with an encrypted id, its dates, its type and a
 * permission object. ToModel first asks IsReadOnly whether the current user may edit, then applies
 * that single answer to write, append and delete, while read is always granted. All-day events
 * carry plain dates, and timed events carry UTC strings converted with the caller's configuration.
 */
using System;
using System.Web;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.Service.Rest.Model.Json;
using LorriLia.Utils;

namespace LorriLia.Service.Rest.Repository.Converter
{
    /// <summary>
    /// Builds a calendar event summary with write, append and delete permissions for the current
    /// user.
    /// </summary>
    public class EventSummary
    {

        #region Member Functions

        #region ToModel

        public static Model.Json.EventSummary ToModel(EventInfo detailInfo, ConfigureInfo configureInfo)
        {
            // One answer drives all three edit flags, so they are always granted or refused
            // together.
            bool isReadOnly = IsReadOnly(detailInfo, configureInfo);

            // An all-day end date is sent one day earlier than stored, so a stored end on day 11
            // goes out as day 10; start dates are sent unchanged.
            Model.Json.EventSummary eventSummary = new Model.Json.EventSummary
            {
                Id = Util.EncryptSerial(OCServiceType.Event, detailInfo.EventId),               
                EventName = detailInfo.EventName,
                StartDateTime = detailInfo.IsAllDayEvent ? detailInfo.StartDatetime.ToString("yyyy-MM-dd") : Util.ConvertFromDbToUtcString(detailInfo.StartDatetime, configureInfo),
                EndDateTime = detailInfo.IsAllDayEvent ? detailInfo.EndDatetime.AddDays(-1).ToString("yyyy-MM-dd") : Util.ConvertFromDbToUtcString(detailInfo.EndDatetime, configureInfo),
                EventType = new GenericItem
                {
                    Id = ((int)detailInfo.EventType).ToString(),
                    Name = detailInfo.EventType.ToString()
                },
                IsAllDayEvent = detailInfo.IsAllDayEvent,
                SecurityObj = new Model.Json.Security
                {
                    Read = true,
                    Write = !isReadOnly,
                    Append = !isReadOnly,
                    Delete = !isReadOnly
                }

            };
            return eventSummary;
        }

        /// <summary>
        /// Admins, creators and the event's own user can edit, except that SharedCalendarOnly
        /// events are always read-only.
        /// </summary>
        private static bool IsReadOnly(EventInfo eventInfo, ConfigureInfo configureInfo)
        {
            bool RO;
            // Starting read-only means that only the two grants below can make the event editable.
            RO = true;
            if (configureInfo.IsAdminOrCreator(eventInfo.CreatedByUserId))
            {
                RO = false;
            }
            else if (configureInfo.UserId == eventInfo.EventUserId)
            {
                RO = false;
            }

            // This check runs last so that it overrides both grants above.
            if (eventInfo.EventType == EventType.SharedCalendarOnly)
            {
                RO = true;
            }
            return RO;
        }

        #endregion
        #endregion
    }
}
