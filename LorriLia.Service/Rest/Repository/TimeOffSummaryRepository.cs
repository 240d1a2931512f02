/*
 * Lists time-off requests for one of three views chosen by the category query parameter: the
 * caller's own requests, requests waiting for the caller's approval, or the caller's archived
 * requests. The first table of the TimeOffDB result is paged with GetPageParameter. Each row in
 * the page is converted to a TimeOffSummary using the group's time-off profile. Failures become
 * bad-request responses.
 */
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.BusinessLayer.Desktop.Tasks;
using static LorriLia.BusinessLayer.Framework.Constants;
using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.TE;
using LorriLia.Service.Rest.Model.Json;
using LorriLia.Utils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Net.Http;
using System.Web.Http;

namespace LorriLia.Service.Rest.Repository
{
    public class TimeOffSummaryRepository : Repository<TimeOffSummary>
    {
        public TimeOffSummaryRepository(string userId, string groupId) : base(userId, groupId) { }
        public TimeOffSummaryRepository(string userId, string groupId, object item) : base(userId, groupId, item) { }

        protected override List<TimeOffSummary> GetDataSetAll(ConfigureInfo configureInfo, Dictionary<string, string> queryParameters, out PageParameter pageParameter)
        {
            try
            {
                string category = Util.GetValueFromQueryParameters(queryParameters, "category", string.Empty);
                // A missing category falls back to the empty string and is refused.
                if (category == string.Empty)
                {
                    throw new Exception("Category (ex: mylist, inbox or archived) is required.");
                }

                DataSet resultsSet = new DataSet();
                var timeOffDB = new TimeOffDB();

                // Matching ignores case through ToLower. An unrecognised value leaves the new,
                // table-less DataSet in place, so Tables[0] below throws and the client gets a bad
                // request.
                switch (category.ToLower())
                {
                    case "mylist":
                        // The mylist and archived views call the same query and differ only in the
                        // boolean passed as true for archived.
                        resultsSet = timeOffDB.GetTimeOffRequestListByUserId(configureInfo.GroupId, false, configureInfo.UserId);
                        break;
                    case "inbox":
                        resultsSet = timeOffDB.GetTimeOffApproveListByUserId(configureInfo.GroupId, configureInfo.UserId);
                        break;
                    case "archived":
                        resultsSet = timeOffDB.GetTimeOffRequestListByUserId(configureInfo.GroupId, true, configureInfo.UserId);
                        break;
                }

                List<TimeOffSummary> items = new List<TimeOffSummary>();

                int totalCount = resultsSet.Tables[0].Rows.Count;
                int count;
                // totalCount is every row of the view. GetPageParameter returns the page start in
                // pageParameter and the number of rows to convert in count.
                pageParameter = GetPageParameter(totalCount, queryParameters, out count);

                var timeoffGroupProfile = new ProfileDB().GetTimeOffGroupProfile(configureInfo.GroupId);

                // The loop reads count rows from StartIndex. For example, StartIndex 20 with count
                // 10 converts rows 20 to 29. GetPageParameter is relied on to keep that range
                // within totalCount.
                for (int i = pageParameter.StartIndex; i < pageParameter.StartIndex + count; i++)
                {
                    DataRow row = resultsSet.Tables[0].Rows[i];
                    items.Add(Converter.TimeOffSummary.ToModel(row, timeoffGroupProfile, configureInfo));
                }
                return items;
            }
            catch (Exception ex)
            {
                throw new HttpResponseException(Util.GetBadRequestResponse(ex));
            }
        }

        private static bool IsReadOnly(ConfigureInfo configureInfo, TaskInfo taskInfo)
        {
            return !configureInfo.IsAllowed(taskInfo.TaskOwnerId, AccessFunction.RW) || !taskInfo.AccessWrite;
        }

        protected override string GetETag(List<TimeOffSummary> taskItems)
        {
            return Util.GetMD5(taskItems);
        }
    }
}
