/*
 * Lists the cases of one tracker binder as a paged list of summaries, filtered by query
 * parameters. FillValuesFromQueryString first copies the filters into the instance fields, where
 * -1, false or an empty string mean no filter. GetDataSetAll then checks URL security on the
 * binder, builds an extra SQL condition from the filters that are set and asks TrackerDB for the
 * case list. The first table of the result names the columns, which GetColumnNames resolves, and
 * the third table holds the case rows that are paged and converted. Any failure becomes a
 * bad-request response.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.DBLayer.Security;
using LorriLia.DBLayer.Tracker;
using LorriLia.Service.Rest.Model.Json;
using LorriLia.Utils;
using System.Web.Http;

namespace LorriLia.Service.Rest.Repository
{
    public class TrackerCaseSummaryRepository : Repository<TrackerCaseSummary>
    {
        /// <summary>
        /// Filter state taken from the query string; -1 means that filter is not applied.
        /// </summary>
        private int statusId = -1;
        private int criticalityId = -1;
        private int categoryId = -1;
        private int createdById = -1;
        private int modifiedById = -1;
        private string searchString = string.Empty;
        private int assignedToId = -1;
        /// <summary>
        /// When true, -2 instead of 0 is passed to GetCaseListInfo.
        /// </summary>
        private bool isStarred = false;

        public TrackerCaseSummaryRepository(string userId, string groupId) : base(userId, groupId) { }

        public TrackerCaseSummaryRepository(string userId, string groupId, object item) : base(userId, groupId, item) { }

        protected override List<TrackerCaseSummary> GetDataSetAll(ConfigureInfo configureInfo, Dictionary<string, string> queryParameters, out PageParameter pageParameter)
        {
            try
            {
                // Must run first, because the condition and the GetCaseListInfo call below read
                // the fields it sets.
                FillValuesFromQueryString(queryParameters);

                TrackerDB trackerDB = new TrackerDB();

                const string BINDER_SID = "binderSid";

                string serialBinderId = Util.GetValueFromQueryParameters(queryParameters, BINDER_SID, string.Empty);

                // A missing binderSid parameter comes back as the empty-string default, and the
                // request is rejected.
                if (serialBinderId == string.Empty)
                {
                    throw new Exception("binderSid is required");
                }

                OCServiceType serviceTypeId;
                int binderId;
                int formatterId;

                // Only binderId is used from the decrypted serial.
                Util.DecryptSerial(serialBinderId, out serviceTypeId, out binderId, out formatterId);


                ArrayList customFieldsId = new ArrayList();

                // With a non-empty search string, four fixed field ids are passed along with it;
                // with no search string the list stays empty.
                if (!string.IsNullOrEmpty(searchString))
                {
                    customFieldsId.Add("10");
                    customFieldsId.Add("11");
                    customFieldsId.Add("12");
                    customFieldsId.Add("13");
                }

                try
                {
                    SecurityObjectDB securityObjectDb = new SecurityObjectDB();
                    // Security is checked on the binder as a project entity, not on each case.
                    securityObjectDb.CheckUrlSecurity(ObjectType.EntityProject, configureInfo, binderId, configureInfo.UserId,  false);
                }
                catch (Exception ex)
                {
                    throw ex;
                }

                string conditionTag = string.Empty;

                // Each filter that is set appends one clause. Example: statusId 3 and assignedToId
                // 12 give " AND utcases.status_id=3 AND utcases.assigned=12"; with no filters the
                // condition stays empty.
                if (statusId != -1)
                {
                    conditionTag += string.Format(" AND utcases.status_id={0}", statusId);
                }
                if (criticalityId != -1)
                {
                    conditionTag += string.Format(" AND utcases.criticality_id={0}", criticalityId);
                }
                if (categoryId != -1)
                {
                    conditionTag += string.Format(" AND utcases.minor_id={0}", categoryId);
                }
                if (createdById != -1)
                {
                    conditionTag += string.Format(" AND utcases.created_by_user_id={0}", createdById);
                }
                if (modifiedById != -1)
                {
                    conditionTag += string.Format(" AND utcases.modified_by_user_id={0}", modifiedById);
                }
                if (assignedToId != -1)
                {
                    conditionTag += string.Format(" AND utcases.assigned={0}", assignedToId);
                }

                List<TrackerCaseSummary> trackerSummaryList = new List<TrackerCaseSummary>();

                DataSet trackerData = trackerDB.GetCaseListInfo(binderId, string.Empty, string.Empty, ((isStarred == true) ? -2 : 0), customFieldsId, searchString, true, true, configureInfo.UserId, configureInfo.GroupId, configureInfo, conditionTag);

                string idColumn             = string.Empty;
                string nameColumn           = string.Empty;
                string statusColumn         = string.Empty;
                string criticalityColumn    = string.Empty;
                string categoryColumn       = string.Empty;
                string createByColumn       = string.Empty;
                string modifiedByColumn     = string.Empty;
                string createdDateColumn    = string.Empty;
                string assignedToColumn     = string.Empty;

                // Column names are resolved from the first table before any case row is read,
                // because the rows' column names come from that table.
                GetColumnNames(trackerData.Tables[0], ref idColumn, ref nameColumn, ref statusColumn, ref criticalityColumn, ref categoryColumn, ref createByColumn, ref modifiedByColumn, ref createdDateColumn, ref assignedToColumn);

                // dataCount first holds the total number of case rows in the third table;
                // GetPageParameter then replaces it with the number of rows on the requested page,
                // which bounds the loop. With 45 rows, StartIndex 40 and a page count of 5, rows
                // 40 to 44 are converted.
                int dataCount = trackerData.Tables[2].Rows.Count;
                pageParameter = GetPageParameter(dataCount, queryParameters, out dataCount);

                for (int i = pageParameter.StartIndex; i < (pageParameter.StartIndex + dataCount); i++)
                {
                    DataRow row = trackerData.Tables[2].Rows[i];

                    // Only the id, name, status, created-date and assigned-to column names are
                    // passed to the converter.
                    trackerSummaryList.Add(Converter.TrackerCaseSummary.ToModel(row, idColumn, nameColumn, statusColumn, createdDateColumn, assignedToColumn, configureInfo));
                }

                return trackerSummaryList;
            }
            catch (Exception ex)
            {
                throw new HttpResponseException(Util.GetBadRequestResponse(ex));
            }
        }

        /// <summary>
        /// statusId, categoryId, criticalityId, isStarred and searchString are reassigned on every
        /// call. assignedToId, createdById and modifiedById change only when their parameter is
        /// present and non-empty, and otherwise keep their current value, which is -1 on a new
        /// instance.
        /// </summary>
        private void FillValuesFromQueryString(Dictionary<string, string> queryParameters)
        {
            const string ASSIGNED_TO_ID_PARAMETER = "assignedToId";

            string assignedToId;
            queryParameters.TryGetValue(ASSIGNED_TO_ID_PARAMETER, out assignedToId);

            if (!string.IsNullOrEmpty(assignedToId))
            {
                int formatterId; 
                OCServiceType serviceTypeId;

                // The serial-encoded user id is decrypted straight into the field; only its item
                // id part is kept.
                Util.DecryptSerial(assignedToId, out serviceTypeId, out this.assignedToId, out formatterId);
            }

            const string IS_STARRED_PARAMETER = "isstarred";

            string isStarred;
            // Convert.ToBoolean accepts "true" or "false" in any letter case; other text throws
            // FormatException, which ends as a bad-request response.
            this.isStarred = (queryParameters.TryGetValue(IS_STARRED_PARAMETER, out isStarred)) ? Convert.ToBoolean(isStarred) : false;
            


            const string STATUS_ID_PARAMETER = "statusId";
            string statusId;
            // These ids are plain numbers, not serials; a non-numeric value makes Convert.ToInt32
            // throw FormatException, which is reported as a bad request.
            this.statusId = (queryParameters.TryGetValue(STATUS_ID_PARAMETER, out statusId)) ? Convert.ToInt32(statusId) : -1;
            

            const string CATEGORTY_ID_PARAMETER = "categoryId";
            string categoryId;
            this.categoryId = (queryParameters.TryGetValue(CATEGORTY_ID_PARAMETER, out categoryId)) ? Convert.ToInt32(categoryId) : -1;

            const string CRITICALITY_ID_PARAMETER = "criticalityId";
            string criticalityId;
            this.criticalityId = (queryParameters.TryGetValue(CRITICALITY_ID_PARAMETER, out criticalityId)) ? Convert.ToInt32(criticalityId) : -1;

            const string CREATED_BY_ID_PARAMETER = "createdById";

            string createdById;
            queryParameters.TryGetValue(CREATED_BY_ID_PARAMETER, out createdById);

            if (!string.IsNullOrEmpty(createdById))
            {
                int formatterId;
                OCServiceType serviceTypeId;

                Util.DecryptSerial(createdById, out serviceTypeId, out this.createdById, out formatterId);
            }

            const string MODIFIED_BY_ID_PARAMETER = "modifiedById";

            string modifiedById ;
            queryParameters.TryGetValue(MODIFIED_BY_ID_PARAMETER, out modifiedById);

            if (!string.IsNullOrEmpty(modifiedById))
            {
                int formatterId;
                OCServiceType serviceTypeId;

                Util.DecryptSerial(modifiedById, out serviceTypeId, out this.modifiedById, out formatterId);
            }

            const string SEARCH_PARAMETER = "searchstring";
            string searchString;
            // An absent parameter leaves the search empty, which also leaves the custom field id
            // list empty in GetDataSetAll.
            this.searchString = (queryParameters.TryGetValue(SEARCH_PARAMETER, out searchString)) ? Convert.ToString(searchString) : string.Empty;
        }

        /// <summary>
        /// Maps the id in each metadata row to the name of the column holding that field. Ids not
        /// listed are ignored, a repeated id keeps the name from its last row, and an id that never
        /// appears leaves its column name empty.
        /// </summary>
        private void GetColumnNames(DataTable dataTable, ref string idColumn, ref string nameColumn, ref string statusColumn, ref string criticalityColumn, ref string categoryColumn, ref string createByColumn, ref string modifiedByColumn, ref string createdDateColumn, ref string assignedToColumn)
        {
            foreach (DataRow row in dataTable.Rows)
            {
                switch (row["id"].ToString())
                {
                    case "1":
                        idColumn = row["name"].ToString();
                        break;
                    case "2":
                        statusColumn = row["name"].ToString();
                        break;
                    case "3":
                        criticalityColumn = row["name"].ToString();
                        break;
                    case "4":
                        categoryColumn = row["name"].ToString();
                        break;
                    case "6":
                        createByColumn = row["name"].ToString();
                        break;
                    case "7":
                        modifiedByColumn = row["name"].ToString();
                        break;
                    case "8":
                        createdDateColumn = row["name"].ToString();
                        break;
                    case "10":
                        nameColumn = row["name"].ToString();
                        break;
                    case "14":
                        assignedToColumn = row["name"].ToString();
                        break;
                }
            }
        }

        protected override string GetETag(List<TrackerCaseSummary> taskItems)
        {
            // The tag is computed by Util.GetMD5 over the returned page of summaries.
            return Util.GetMD5(taskItems);
        }
    }
}
