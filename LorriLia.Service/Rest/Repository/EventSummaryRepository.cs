/*
 * Lists calendar events as summaries sorted by start time. The range is a single month: the
 * current one, or the month named by the month and year query values. If a parentSid is given, the
 * range instead runs from the start of last year to the end of next year, and the query is
 * narrowed to that parent's object type and id. The page parameters are computed from the total
 * count and handed back to the caller.
 */
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Desktop;
using static LorriLia.DBLayer.DBConstants;
using LorriLia.Service.Rest.Model.Json;
using LorriLia.Service.Rest.Repository;
using LorriLia.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Http;

namespace LorriLia.Service.Rest.Repository
{
    public class EventSummaryRepository : Repository<EventSummary>
    {
        #region Constructor

        public EventSummaryRepository(string userId, string groupId)
            : base(userId, groupId)
        {

        }

        public EventSummaryRepository(string userId, string groupId, object item)
            : base(userId, groupId, item)
        {
        }
        #endregion

        #region Base Overriden methods
        /// <summary>
        /// Get All Data Set Based on QueryParameters.
        /// </summary>
        /// <param name="queryParameters"></param>
        /// <param name="pageParameter"></param>
        /// <returns></returns>
        protected override List<EventSummary> GetDataSetAll(ConfigureInfo configureInfo, Dictionary<string, string> queryParameters, out PageParameter pageParameter)
        {
            try
            {
                int _id = -1;
                int _type = -1;
                // The parentSid is decrypted into a service type and an id, and the service type
                // is mapped to the object type used by the events query; without a parentSid both
                // stay -1.
                if (queryParameters.TryGetValue("parentSid", out string _parentSid))
                {
                    Util.DecryptSerial(_parentSid, out OCServiceType _ocServiceType, out _id, out _);
                    _type = (int)Util.GetObjectTypeFromOcServiceType(_ocServiceType);
                }
                string _month = "", _year = "";

                //If Month and year are passed in query parameters.
                bool _flagmonth = queryParameters.TryGetValue("month", out _month), _flagyear = queryParameters.TryGetValue("year", out _year);
                DateTime _startDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                // Both values are needed, so a month or a year on its own is ignored. For example,
                // month=5 with year Y gives the range from the first of May to the first of June
                // in Y. Non-numeric values, or a month outside 1 to 12, throw and end as a bad
                // request.
                if (_flagmonth && _flagyear)
                {
                    _startDate = new DateTime(Convert.ToInt32(_year), Convert.ToInt32(_month), 1);
                }
                DateTime _endDate = _startDate.AddMonths(1);
                // With a parent, look from the start of last year to the end of next year.
                if (_id != -1)
                {
                    // A parent replaces any month and year range with this wider window.
                    _startDate = new DateTime(DateTime.Today.Year - 1, 1, 1);
                    _endDate = new DateTime(DateTime.Today.Year + 1, 12, 31);
                }

                // Events are sorted by ascending start time before they are converted.
                List<EventInfo> _oAllEventInfos = new CalendarDB().GetEventsInfo(_startDate, _endDate, GroupSelection.MyRecords, configureInfo, _type, _id, "").OrderBy(x => x.StartDatetime).ToList();
                var _totalcounts = _oAllEventInfos.Count;
                pageParameter = GetPageParameter(_totalcounts, queryParameters, out int _pagesize);
                var _oAllEvent = new List<EventSummary>();

                // Converts every fetched event and keeps the sorted order.
                for (var _i = 0; _i < _totalcounts; _i++)
                {
                    EventInfo _event = _oAllEventInfos[_i];
                    _oAllEvent.Add(Converter.EventSummary.ToModel(_event, configureInfo));
                }
                return _oAllEvent;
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
        protected override string GetETag(List<EventSummary> metaitems)
        {
            return Util.GetMD5(metaitems);
        }
        #endregion
    }
}
