/*
 * Returns one page of account summaries for the REST list endpoint. A search string, if given, is
 * escaped and turned into a where clause against the account list metadata. MetaDB then returns
 * two tables: column metadata and matching rows. Column ids for the summary fields are resolved
 * once from the metadata, and the paging window is computed from the row count. Each row in the
 * window gets its own owner lookup and Rwda rights before the converter builds its summary. The
 * ETag is an MD5 over the returned list, and any failure becomes a bad request.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer;
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.BusinessLayer.Security;
using LorriLia.DBLayer.DeviceSync;
using LorriLia.DBLayer;
using LorriLia.DBLayer.Account;

using LorriLia.DBLayer.Metabase;
using LorriLia.DBLayer.Security;

using LorriLia.Utils;

using LorriLia.Service.Rest.Model;
using LorriLia.Service.Rest.Model.Json;


namespace LorriLia.Service.Rest.Repository
{
    public class AccountSummaryRepository : Repository<AccountSummary>
    {
        public AccountSummaryRepository(string userId, string groupId) : base(userId, groupId) { }
        public AccountSummaryRepository(string userId, string groupId, object item)
            : base(userId, groupId, item) { }

        protected override List<AccountSummary> GetDataSetAll(ConfigureInfo configureInfo, Dictionary<string, string> queryParameters, out PageParameter pageParameter)
        {
            try
            {
                new MetaSqlDB().CheckMetaSqls(MetaConstants.MetaEntity.Account, configureInfo.GroupId);

                var searchText = Util.GetValueFromQueryParameters(queryParameters, "searchString", string.Empty);
                // A blank or whitespace-only search skips the where-clause builder, but the
                // untrimmed text, possibly spaces, is still handed to GetDataByFilterSearch.
                if (searchText.Trim() != string.Empty)
                {
                    var metaType = MetaConstants.MetaEntity.Account;
                    var dataSetDesktopList = new MetaDB().GetMetaListValue(metaType, configureInfo.GroupId);
                    // Single quotes are doubled before the text enters the generated clause, so
                    // O'Neil becomes O''Neil.
                    searchText = searchText.Replace("'", "''");
                    searchText = MetaSearch.GetSearchWhereClause(ref dataSetDesktopList, searchText, -2, -2, metaType, false);
                }
                var resultDataSet = new MetaDB().GetDataByFilterSearch(
                    MetaConstants.MetaEntity.Account, configureInfo.GroupId, -1, -1, true, false, configureInfo, searchText);

                // The total count comes from Tables[1], the data rows; Tables[0] holds the column
                // metadata read by GetColumnNames.
                var dataViewTotalRows = resultDataSet.Tables[1].Rows.Count;
                int pageSize;
                pageParameter = GetPageParameter(dataViewTotalRows, queryParameters, out pageSize);

                var accountSummaries = new List<AccountSummary>();
                var columnIdName = String.Empty;
                var columnAccountName = String.Empty;
                var columnAccountNumber = String.Empty;

                var columnEmail = String.Empty;
                var columnPhoneNumber = String.Empty;

                GetColumnNames(resultDataSet.Tables[0], ref columnIdName, ref columnAccountName,
                    ref columnAccountNumber, ref columnEmail, ref columnPhoneNumber);

                var applicationTypeId = string.Empty;

                var resources = new OCResources();

                // The window runs from StartIndex for pageSize rows and relies on GetPageParameter
                // keeping it inside the row count. With 25 rows and StartIndex 20, pageSize must
                // be at most 5; otherwise Rows[index] throws and the catch reports a bad request.
                for (int index = pageParameter.StartIndex; index < pageParameter.StartIndex + pageSize; index++)
                {
                    var row = resultDataSet.Tables[1].Rows[index];
                    // Rights are fetched per row, so a page of 20 accounts costs 40 extra lookups.
                    var id = OCExtension.SafeDbInt(row, columnIdName, -1, false);

                    var dataViewOwnerInfo = new MetaDB().GetMetaOwnerInfo(MetaConstants.MetaEntity.Account, configureInfo.GroupId, id);
                    var rwda = new SecurityObjectDB().GetRwda(
                        MetaConstants.MetaEntity.Account, (int)dataViewOwnerInfo[0]["ownerId"], id, configureInfo);

                    accountSummaries.Add(Converter.AccountSummary.ToModel(row, configureInfo, columnIdName, columnAccountName,
                        columnAccountNumber, columnEmail, columnPhoneNumber, rwda, applicationTypeId));
                }

                return accountSummaries;
            }
            catch (Exception exception)
            {
                throw new HttpResponseException(Util.GetBadRequestResponse(exception));
            }
        }

        /// <summary>
        /// Maps logical column names to the generated column ids used as column names in the data
        /// table. Names not listed here are ignored, and a field missing from the metadata keeps
        /// the value passed in. A name listed twice keeps its last id.
        /// </summary>
        private void GetColumnNames(DataTable dataTable, ref string idColumn, ref string accountNameColumn,
            ref string accountNumberColumn, ref string emailColumn, ref string phoneNumberColumn)
        {
            foreach (DataRow row in dataTable.Rows)
            {
                switch (row["columnName"].ToString())
                {
                    case "account_id":
                        idColumn = row["id"].ToString();
                        break;

                    case "account_name":
                        accountNameColumn = row["id"].ToString();
                        break;

                    case "account_number":
                        accountNumberColumn = row["id"].ToString();
                        break;
                    
                    case "email_address":
                        emailColumn = row["id"].ToString();
                        break;

                    case "main_phone":
                        phoneNumberColumn = row["id"].ToString();
                        break;
                }
            }
        }

        protected override string GetETag(List<AccountSummary> metaitems)
        {
            return Util.GetMD5(metaitems);
        }
    }
}
