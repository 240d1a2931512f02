using System;
using System.Linq;
using System.Data;
using System.Collections;
using LorriLia.BusinessLayer.Metabase;
using static LorriLia.BusinessLayer.Metabase.MetaConstants;
using LorriLia.BusinessLayer.Tracker;
using LorriLia.BusinessLayer.TE;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.BusinessLayer.Account;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Framework;
using LorriLia.DBLayer.Metabase;
using LorriLia.DBLayer.Tracker;
using LorriLia.DBLayer.Account;
using static LorriLia.BusinessLayer.Framework.Constants;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.TE;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.DBLayer.Mobile
{
    public class MobileDB
    {
        /// <summary>
        ///  Sets the group id and some more information in session
        /// </summary>
        /// <param name="groupId"></param>
        /// <param name="groupName"></param>
        public void ChangeGroup(int groupId, string groupName)
        {
            // Switching to the group that is already active does nothing, which skips the user
            // lookup and the profile write.
            if (groupId == SessionSettings.GroupId)
            {
                return;
            }

            UserInfo userInfo = new UserInfoDB().GetUserInfo(SessionSettings.UserId,
                                                             groupId);

            ConfigureInfo configureInfo = SessionSettings.GetConfigureInfo();

            // The session's configuration object is changed in place, so group, admin flag and
            // application matrix must all be set for the new group before the profile is saved.
            configureInfo.GroupId = groupId;
            configureInfo.IsAdmin = userInfo.IsAdmin;
            configureInfo.GroupName = groupName;
            configureInfo.Applications = new ApplicationDB().GetApplicationMatrix(configureInfo.UserId,
                                                                           groupId);

            GeneralUserProfile obj = new ProfileDB().GetGeneralUserProfile(SessionSettings.UserId);

            // Saving the last accessed group lets the next sign-in start in the group chosen here.
            obj.LastAccessedGroupId = groupId;
            
            
            new ProfileDB().SetGeneralUserProfile(SessionSettings.UserId, obj);
        }
        /// <summary>
        /// Get the meta list information by passing different parameters like metaId, filterId and search string.
        /// </summary>
        /// <param name="metaId"></param>
        /// <param name="FilterId"></param>
        /// <param name="SearchStr"></param>
        /// <param name="SearchId"></param>
        /// <param name="rows"></param>
        /// <param name="totalRows"></param>
        /// <param name="sortBy"></param>
        /// <param name="orderById"></param>
        /// <returns></returns>
        public DataSet GetMetaDataSet(int metaId, int FilterId,
                        string SearchStr, int SearchId, int rows, out int totalRows, string sortBy, int orderById = -1)
        {
            MetaEntity entity = (MetaEntity)(metaId);

            // A blank or whitespace-only search string is passed on unchanged and no where clause
            // is built; a null SearchStr throws here.
            if (SearchStr.Trim() != string.Empty)
            {
                DataSet ds = new MetaDB().GetMetaListValue(entity, SessionSettings.GroupId);

                // Quotes are doubled before the search string is turned into a where clause, so a
                // value like "it's" reaches the query as "it''s".
                SearchStr = SearchStr.Replace("'", "''");
                SearchStr = MetaSearch.GetSearchWhereClause(ref ds,
                                                            SearchStr, SearchId, -2, entity, false);
            }

            DataSet dsMeta = new MetaDB().GetDataByFilterSearch(entity, SessionSettings.GroupId,
                                                FilterId, orderById, false, false, SessionSettings.GetConfigureInfo(), SearchStr);

            string filter = string.Empty;

            if (!sortBy.Equals(string.Empty))
            {
                // For these two entity ids the first-letter filter uses the third column of the
                // list table; for all others it uses the second.
                if (metaId == 11 || metaId == 2)
                {
                    // Single quotes are doubled so the sortBy prefix stays a string literal in the
                    // DataTable.Select expression, for example "O'Neil" becomes 'O''Neil%'.
                    filter = "[" + dsMeta.Tables[1].Columns[2].ColumnName + "] like '" + sortBy.Replace("'", "''") + "%'";
                }
                else
                {
                    filter = "[" + dsMeta.Tables[1].Columns[1].ColumnName + "] like '" + sortBy.Replace("'", "''") + "%'";
                }
            }

            // totalRows counts only the rows matching the first-letter filter; when sortBy is
            // empty, Select("") returns every row. The returned DataSet itself is never narrowed
            // by this filter.
            totalRows = dsMeta.Tables[1].Select(filter).Length;

            return dsMeta;
        }
        /// <summary>
        /// Get the filters based on the meta Id
        /// </summary>
        /// <param name="metaId"></param>
        /// <returns></returns>
        public DataTable GetFilters(int metaId)
        {
            MetaEntity entity = (MetaEntity)metaId;
            return new MetaFilterDB().GetFilterList(entity, SessionSettings.GroupId, SessionSettings.UserId);
        }
        /// <summary>
        /// Get the count of TE
        /// </summary>
        /// <param name="appType"></param>
        /// <returns></returns>
        public DataTable GetTECount(int appType)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Saved", Type.GetType("System.Int32"));
            dt.Columns.Add("Pending", Type.GetType("System.Int32"));
            dt.Columns.Add("Submitted", Type.GetType("System.Int32"));
            dt.Columns.Add("Approved", Type.GetType("System.Int32"));
            dt.Columns.Add("Rejected", Type.GetType("System.Int32"));

            CommonDB commonDB = new CommonDB();

            // The inbox ("I") supplies the saved, submitted, approved and rejected counts, and the
            // outbox ("O") supplies only the pending count; both requests use the same group, user
            // and application type.
            DataSet dsInBox = commonDB.GetInBoxOutBoxList(false, "I", TESortType.HadSummary, OCSortDirection.Asc,
                                        false, SessionSettings.GroupId, SessionSettings.UserId, (ApplicationType)appType, 60, Constants.NotAvailable);

            DataSet dsOutBox = commonDB.GetInBoxOutBoxList(false, "O", TESortType.HadSummary, OCSortDirection.Asc,
                                        false, SessionSettings.GroupId, SessionSettings.UserId, (ApplicationType)appType, 60, Constants.NotAvailable);

            int savedCount = 0;
            int pendingCount = 0;
            int subCount = 0;
            int approveCount = 0;
            int rejectCount = 0;

            if (dsInBox.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr in dsInBox.Tables[0].Rows)
                {
                    // Any status other than the four listed here is ignored, and "Pending" rows in
                    // the inbox are not counted.
                    switch (dr["status"].ToString())
                    {
                        case "Saved":
                            savedCount++;
                            break;
                        case "Approved":
                            approveCount++;
                            break;
                        case "Submitted":
                            subCount++;
                            break;
                        case "Rejected":
                            rejectCount++;
                            break;
                    }
                }
            }

            if (dsOutBox.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr in dsOutBox.Tables[0].Rows)
                {
                    if (dr["status"].ToString() == "Pending")
                    {
                        pendingCount++;
                    }
                }
            }

            // The result is always a single row whose values follow the column order declared
            // above, with zeros when both lists are empty.
            dt.Rows.Add(new object[] { savedCount, pendingCount, subCount, approveCount, rejectCount });

            return dt;
        }
        /// <summary>
        /// Get the mobile url based on the user id
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public string GetMobileUrl(int userId)
        {
            string baseUrl = AppSettings.ExternalSiteRoot + "m/#";
            // Box installations build the link from their own configured site root; every other
            // installation uses the fixed hosted address.
            string externalSite = AppSettings.BoxVersion ? baseUrl : "https://app.lorrilia.com/m/#";

            // With no user, the bare mobile address is returned without a sign-in key and no PIN
            // is read.
            if (userId == Constants.NotAvailable)
            {
                return externalSite;
            }

            int pinNumber = new UserDB().GetPin(userId);

            // The key built from the user id and PIN is appended as the query string, for example
            // "<site>m/#/?<key>".
            return string.Format("{0}/?{1}", externalSite, OCConvert.CreateMobileKey(userId, pinNumber));
        }
        /// <summary>
        /// Get the TE information
        /// </summary>
        /// <param name="appType"></param>
        /// <param name="TEType"></param>
        /// <returns></returns>
        public DataSet GetTEInfo(int appType, string TEType)
        {
            CommonDB commonDB = new CommonDB();
            DataSet ds = null;

            // Pending entries are read from the outbox and every other status from the inbox,
            // matching the split used for the counts.
            string type = TEType.Equals("Pending") ? "O" : "I";

            ds = commonDB.GetInBoxOutBoxList(false, type, TESortType.HadSummary, OCSortDirection.Desc,
                                        false, SessionSettings.GroupId, SessionSettings.UserId, (ApplicationType)appType, 60, Constants.NotAvailable);

            // Clone copies only the schema, so the result holds just the rows whose status exactly
            // equals TEType and is empty when none match.
            DataSet newDs = ds.Clone();

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                if (dr["status"].ToString() == TEType)
                {
                    newDs.Tables[0].ImportRow(dr);
                }
            }

            return newDs;
        }
        /// <summary>
        /// Get the tracker projects
        /// </summary>
        /// <param name="groupId"></param>
        /// <returns></returns>
        public DataSet GetTrackerProjects(int groupId)
        {
            return new TrackerDB().GetProjects(groupId);
        }
        /// <summary>
        ///  Get the tracker filter list based on the project id and user id
        /// </summary>
        /// <param name="projectId"></param>
        /// <param name="userId"></param>
        /// <returns></returns>
        public DataTable GetProjectFilters(int projectId, int userId)
        {
            return new TrackerDB().GetFilters(projectId, userId);
        }
        /// <summary>
        /// Get the project cases based on the projectId, field name, sort state and the filter value
        /// </summary>
        /// <param name="projectId"></param>
        /// <param name="sortField"></param>
        /// <param name="sortState"></param>
        /// <param name="filterValue"></param>
        /// <returns></returns>
        public DataSet GetProjectCases(int projectId, string sortField, string sortState,
                        int filterValue, ArrayList searchAL, string searchStr, bool isLike, bool showNew, int currentUserId, int currentGroupId)
        {
            // The last two arguments are always passed as null and an empty string.
            return new TrackerDB().GetCaseListInfo(projectId, sortField, sortState,
                filterValue, searchAL, searchStr, isLike, showNew, currentUserId, currentGroupId, null, "");
        }
        /// <summary>
        /// Get the tracker field names based on the project id
        /// </summary>
        /// <param name="projectId"></param>
        /// <returns></returns>
        public DataTable GetTrackerFieldNames(int projectId)
        {
            return new Tracker.TrackerDB().GetFieldNames(projectId);
        }
        /// <summary>
        /// Get the field alias names based on the project id
        /// </summary>
        /// <param name="projectId"></param>
        /// <returns></returns>
        public DataSet GetTrackerFieldAliasNames(int projectId)
        {
            return new Tracker.TrackerDB().GetFieldAliasNames(projectId);
        }
        /// <summary>
        /// Get the field values based on the caseId
        /// </summary>
        /// <param name="caseId"></param>
        /// <param name="isSessionAvailable"></param>
        /// <returns></returns>
        public TrackerCaseInfo GetFieldValuesForMobile(int caseId, bool isSessionAvailable)
        {
            // The isSessionAvailable argument is not used; the lookup is always made with true.
            return new TrackerDB().GetFieldValues(caseId, true);
        }
        /// <summary>
        /// Delete case based on the caseId, userId, groupId and the isadmin flag
        /// </summary>
        /// <param name="caseId"></param>
        /// <param name="userId"></param>
        /// <param name="groupId"></param>
        /// <param name="isAdmin"></param>
        public void DeleteCase(int caseId, int userId, int groupId, bool isAdmin)
        {
            new TrackerDB().DeleteCase(caseId, userId, groupId, isAdmin);
        }
    }
}
