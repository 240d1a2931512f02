/*
 * Serves the caller's group time-off profile as a collection endpoint. GetDataSetAll loads the
 * group's profile, converts it and returns a list that always holds exactly one item, with paging
 * computed over that single item. Failures become bad-request responses.
 */
using LorriLia.DBLayer.Framework;
using LorriLia.Service.Rest.Model.Json;
using LorriLia.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web.Http;

namespace LorriLia.Service.Rest.Repository
{
    public class TimeOffGroupProfileRepository : Repository<TimeOffGroupProfile>
    {
        public TimeOffGroupProfileRepository(string userId, string groupId) : base(userId, groupId) { }
        public TimeOffGroupProfileRepository(string userId, string groupId, object item) : base(userId, groupId, item) { }

        protected override string GetETag(List<TimeOffGroupProfile> detailList)
        {
            return Util.GetMD5(detailList);
        }

        protected override List<TimeOffGroupProfile> GetDataSetAll(ConfigureInfo configureInfo, Dictionary<string, string> queryParameters, out PageParameter pageParameter)
        {
            try
            {
                var timeoffGroupProfile = new ProfileDB().GetTimeOffGroupProfile(configureInfo.GroupId);
                List<TimeOffGroupProfile> timeoffList = new List<TimeOffGroupProfile>();
                timeoffList.Add(Converter.TimeOffGroupProfile.ToModel(timeoffGroupProfile,configureInfo));
                // The count out value is not used, because the list always has one item.
                pageParameter = GetPageParameter(timeoffList.Count, queryParameters, out int count);
                return timeoffList;
            }
            catch (Exception ex)
            {
                throw new HttpResponseException(Util.GetBadRequestResponse(ex));
            }
        }
    }
}
