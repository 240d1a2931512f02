/*
 * Serves a paged list of employee summaries for one group. GetDataSetAll loads every employee of
 * the configured group, sorted by first name. It asks the base class for the page window and
 * converts only the users inside that window. GetETag hashes the returned list, and any failure is
 * rethrown as a bad-request HTTP response.
 */
using System;
using System.Collections.Generic;
using LorriLia.Service.Rest.Model.Json;
using BusinessLayer = LorriLia.BusinessLayer;
using LorriLia.DBLayer.Account;
using LorriLia.BusinessLayer.Account;
using LorriLia.Utils;using AccountDB = LorriLia.DBLayer.Account.UserDB;
using System.Net.Http;
using System.Web.Http;

namespace LorriLia.Service.Rest.Repository
{
    public class UserSummaryRepository : Repository<UserSummary>
    {
        public UserSummaryRepository(string userId, string groupId)
            : base(userId, groupId)
        {

        }

        public UserSummaryRepository(string userId, string groupId, object item)
            : base(userId, groupId, item)
        {

        }

        protected override List<UserSummary> GetDataSetAll(ConfigureInfo configureInfo, Dictionary<string, string> queryParameters, out PageParameter pageParameter)
        {
            try
            {
                List<UserSummary> UserSummaries = new List<UserSummary>();

                List<UserInfo> userInfos = new AccountDB().GetUsersByGroup(SortByName.FirstName, configureInfo.GroupId, UserType.Employee, null);

                // GetPageParameter works from the full user count and the query parameters, and
                // gives back the start index and the page size that bound the loop below.
                pageParameter = GetPageParameter(userInfos.Count, queryParameters,out int pageSize);

                // For example, StartIndex 20 with pageSize 10 converts the users at indexes 20
                // through 29.
                for (int i = pageParameter.StartIndex; i < pageParameter.StartIndex + pageSize; i++)
                {
                    UserInfo userInfo = userInfos[i];

                    UserSummaries.Add(Converter.UserSummary.ToModel(userInfo, configureInfo));
                }

                return UserSummaries;
            }
            catch (Exception exception)
            {
                throw new HttpResponseException(Util.GetBadRequestResponse(exception));
            }
        }

        protected override string GetETag(List<UserSummary> taskItems)
        {
            // The tag is an MD5 of the returned list, so it changes whenever the page content
            // changes.
            return Util.GetMD5(taskItems);
        }
    }
}
