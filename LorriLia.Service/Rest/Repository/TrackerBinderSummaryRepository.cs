/*
 * Returns the active tracker binders of the configured account as a paged list of summaries.
 * GetAdminProjectList supplies the rows, only rows whose isActive column is 'Y' are kept, and
 * GetPageParameter decides which slice of them is converted. Any failure becomes a bad-request
 * response.
 */
using System.Collections.Generic;
using System.Data;
using LorriLia.DBLayer.Tracker;
using LorriLia.Service.Rest.Model.Json;
using LorriLia.Utils;
using System.Web.Http;

namespace LorriLia.Service.Rest.Repository
{
    public class TrackerBinderSummaryRepository : Repository<TrackerBinderSummary>
    {
        public TrackerBinderSummaryRepository(string userId, string groupId)
            : base(userId, groupId)
        {
        }

        public TrackerBinderSummaryRepository(string userId, string groupId, object item)
            : base(userId, groupId, item)
        {
        }

        protected override List<TrackerBinderSummary> GetDataSetAll(ConfigureInfo configureInfo, Dictionary<string, string> queryParameters, out PageParameter pageParameter)
        {
            try
            {
                List<TrackerBinderSummary> trackerBinderSummaries = new List<TrackerBinderSummary>();
                TrackerDB trackerDB = new TrackerDB();

                DataSet trackerBinderData = trackerDB.GetAdminProjectList(configureInfo);

                // Inactive binders are removed before counting, so the paging total reflects only
                // active ones.
                DataRow[] rows = trackerBinderData.Tables[0].Select("isActive='Y'");

                int dataCount;
                // dataCount comes back as the number of rows on the requested page; with
                // StartIndex 10 and dataCount 10 the loop converts rows 10 through 19.
                pageParameter = GetPageParameter(rows.Length, queryParameters, out dataCount);

                for (int i = pageParameter.StartIndex; i < (pageParameter.StartIndex + dataCount); i++)
                {
                    DataRow row = rows[i];

                    trackerBinderSummaries.Add(Converter.TrackerBinderSummary.ToModel(row, configureInfo));
                }

                return trackerBinderSummaries;
            }
            catch (System.Exception ex)
            {
                throw new HttpResponseException(Util.GetBadRequestResponse(ex));
            }
        }

        protected override string GetETag(List<TrackerBinderSummary> taskItems)
        {
            // The tag is computed by Util.GetMD5 over the whole page of summaries.
            return Util.GetMD5(taskItems);
        }
    }
}
