namespace LorriLia.DBLayer.Tracker
{
    #region Namespaces

    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Net;
    using System.Text;
    using LorriLia.BusinessLayer;
    using LorriLia.BusinessLayer.Framework;
    using LorriLia.BusinessLayer.Tracker;
    using LorriLia.DBLayer.Desktop;
    using LorriLia.DBLayer.Framework;
    using LorriLia.DBLayer.OfficePortal;
    using LorriLia.DBLayer.Security;
    using LorriLia.Utils;
    using ObjectType = LorriLia.BusinessLayer.BusinessConstants.ObjectType;
    using TrackerFieldsNameId = LorriLia.BusinessLayer.Tracker.TrackerFieldsNameId;
    using Constants = LorriLia.Utils.Constants;
    using ApplicationType = LorriLia.BusinessLayer.Framework.Constants.ApplicationType;
    using MappingType = LorriLia.BusinessLayer.Tracker.MappingType;

    #endregion

    /// <summary>
    /// This is a TrackerDB class - DB Layer for Tracker.
    /// </summary>
    public class TrackerDB : LorriLiaDB
    {
        #region Constructors

        /// <summary>
        /// Constructors with initialization of its own
        /// </summary>
        /// <param name="connectionString">Connection string for the database.</param>
        public TrackerDB(string connectionString) : base(connectionString)
        {
        }

        /// <summary>
        /// Constructors.
        /// </summary>
        public TrackerDB()
        {
        }

        #endregion Constructors

        #region  Enumerators

        /// <summary>
        /// Status values for updating the project name
        /// </summary>
        public enum UpdateProjectNameStatus
        {
            /// <summary>
            /// Success status
            /// </summary>
            Success = 0,

            /// <summary>
            /// Name duplicate status
            /// </summary>
            Duplicate = -1
        }

        /// <summary>
        /// Status values for updating a udf name
        /// </summary>
        public enum UpdateUdfNameStatus
        {
            /// <summary>
            /// Name already exists status
            /// </summary>
            NameAlreadyExists = -1,

            /// <summary>
            /// Success status
            /// </summary>
            Success = 0
        }

        #endregion

        /// <summary>
        /// Get the Tracker project list for the given groupId.  Admin permission applied if none-zero
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet GetProjects(int groupId)
        {
            // The project list is read into table 0 and its pLastDate column is converted to the
            // user's time zone before it is returned.
            SetSPDataAdapter("GetTrackerProjectsSP");
            AddParameter("@groupId", groupId);
            DataSet dataSet = Fill();
            OCDateTime.ConvertToUserTz(dataSet, "pLastDate", 0);

            return dataSet;
        }

        /// <summary>
        /// Gets the external access info
        /// </summary>
        /// <param name="userId">Contains the user identifier</param>
        /// <param name="projectId">Contains the project identifier</param>
        /// <param name="emailAddress">Contains To email address</param>
        /// <returns>Returns dataset</returns>
        public DataSet GetTrackerExternalStatus(int userId, int projectId, string emailAddress)
        {
            SetSPDataAdapter("GetTrackerExternalStatusSP");
            // When userId is Constants.NotAvailable, @userId is sent through the typed overload
            // with no value. Any other id is sent as given.
            if (userId == Constants.NotAvailable)
            {
                AddParameter("@userId", SqlDbType.Int, 4);
            }
            else
            {
                AddParameter("@userId", userId);
            }

            AddParameter("@projectId", projectId);
            AddParameter("@emailAddress", emailAddress, 50);

            DataSet dataSet = Fill();

            // Columns 1 to 5 of table 0 take the project's own labels. They come from field-name
            // rows 1, 10, 2, 8 and 11. GetCaseDetails pairs those rows with case number, title,
            // status, created date and description.
            DataTable fieldNames = GetFieldNames(projectId);
            if (fieldNames.Rows.Count > 1)
            {
                dataSet.Tables[0].Columns[1].ColumnName = (string)fieldNames.Rows[1]["name"];
                dataSet.Tables[0].Columns[2].ColumnName = (string)fieldNames.Rows[10]["name"];
                dataSet.Tables[0].Columns[3].ColumnName = (string)fieldNames.Rows[2]["name"];
                dataSet.Tables[0].Columns[4].ColumnName = (string)fieldNames.Rows[8]["name"];
                dataSet.Tables[0].Columns[5].ColumnName = (string)fieldNames.Rows[11]["name"];
            }

            return dataSet;
        }

        /// <summary>
        /// CaseDetailStringRow
        /// </summary>
        /// <param name="stringBuilder">stringBuilder</param>
        /// <param name="name">name</param>
        /// <param name="value">value</param>
        private void CaseDetailStringRow(ref StringBuilder stringBuilder, string name, string value)
        {
            // Both the label and the value are HTML-encoded, so any markup in them shows as text
            // in the table.
            stringBuilder.AppendFormat("<tr><td style=\"vertical-align:top; white-space:nowrap;\"><b>{0}:</b></td><td> {1}</td></tr>", WebUtility.HtmlEncode(name), WebUtility.HtmlEncode(value));
        }

        /// <summary>
        /// CaseDetailStringRow
        /// </summary>
        /// <param name="stringBuilder">stringBuilder</param>
        private void CaseDetailStringEmptyRow(ref StringBuilder stringBuilder)
        {
            stringBuilder.Append("<tr><td colspan=\"2\">&nbsp;</td></tr>");
        }

        /// <summary>
        /// CaseDetailStringRow
        /// </summary>
        /// <param name="stringBuilder">stringBuilder</param>
        /// <param name="title">title</param>
        private void CaseDetailStringTitleRow(ref StringBuilder stringBuilder, string title)
        {
            stringBuilder.AppendFormat("<tr><td colspan=\"2\"><b>{0}:</b></td></tr>", WebUtility.HtmlEncode(title));
        }

        /// <summary>
        /// CaseDetailStringRow
        /// </summary>
        /// <param name="stringBuilder">stringBuilder</param>
        /// <param name="title">title</param>
        private void CaseDetailStringInfoRow(ref StringBuilder stringBuilder, string title)
        {
            // The text is HTML-encoded like the other row helpers. The whole note line therefore
            // shows as text.
            stringBuilder.AppendFormat("<tr><td colspan=\"2\">{0}</td></tr>", WebUtility.HtmlEncode(title));
        }

        /// <summary>
        /// GetCaseDetailString
        /// </summary>
        /// <param name="userId">userId</param>
        /// <param name="groupId">groupId</param>
        /// <param name="projectId">projectId</param>
        /// <param name="trackerCaseInfo">trackerCaseInfo</param>
        /// <returns>string containing html</returns>
        public string GetCaseDetailString(int userId, int groupId, int projectId, TrackerCaseInfo trackerCaseInfo)
        {
            // The output is one HTML table. Case fields come first, then a notes section that
            // appears only when the case has at least one note. A closing blank row is always
            // written.
            StringBuilder stringBuilder = new StringBuilder();
            OCResources resources = new OCResources();

            TrackerProjectInfo projInfo = GetProjectInfo(projectId);

            stringBuilder.Append("<table>");

            // isIncludeEmptyValue is false here, so fields with null or whitespace-only values are
            // left out of the table.
            foreach(PropertyInfo propertyInfo in GetCaseDetails(projectId, trackerCaseInfo, projInfo, false))
            {
                CaseDetailStringRow(ref stringBuilder, propertyInfo.Name, propertyInfo.Value);
            }

            DataTable dataTable = new NotesDB().GetAllNotes(Constants.NotAvailable, (int)ObjectType.Tracker, trackerCaseInfo.CaseId, userId, groupId, null).Tables[0];
            // The spacer and "Notes" title rows are written only when at least one note exists. A
            // case without notes ends straight after its fields.
            if (dataTable.Rows.Count > 0)
            {
                CaseDetailStringEmptyRow(ref stringBuilder);
                CaseDetailStringTitleRow(ref stringBuilder, resources["----- Notes -----"]);
                CaseDetailStringEmptyRow(ref stringBuilder);
            }

            foreach (DataRow row in dataTable.Rows)
            {
                StringBuilder noteInfo = new StringBuilder();
                // The (string) casts throw on DB nulls, so lastName, firstName and note must be
                // filled in every row. Each line reads: full name, " - ", date in
                // MediumDateFormat, ": ", note text.
                noteInfo.Append(OCConvert.ToFullName((string)row["lastName"], (string)row["firstName"]));
                noteInfo.Append(" - ");
                noteInfo.Append(((DateTime)row["modifiedTimestamp"]).ToString(DateTimeConst.MediumDateFormat));
                noteInfo.Append(": ");
                noteInfo.Append((string)row["note"]);
                CaseDetailStringInfoRow(ref stringBuilder, noteInfo.ToString());
            }

            CaseDetailStringEmptyRow(ref stringBuilder);
            stringBuilder.Append("</table>");

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Add Tracker Field Property
        /// </summary>
        /// <param name="propertyInfos">propertyInfos</param>
        /// <param name="name">name</param>
        /// <param name="value">value</param>
        /// <param name="isIncludeEmptyValue">isIncludeEmptyValue</param>
        private void AddTrackerFieldProperty(ref List<PropertyInfo> propertyInfos, string name, string value, bool isIncludeEmptyValue)
        {
            // A value that is null, empty or only whitespace counts as empty. It is added only
            // when isIncludeEmptyValue is true.
            if(isIncludeEmptyValue || !string.IsNullOrWhiteSpace(value))
            {
                propertyInfos.Add(new PropertyInfo(name, value));
            }
        }

        /// <summary>
        /// GetCaseDetails
        /// </summary>
        /// <param name="projectId">projectId</param>
        /// <param name="trackerCaseInfo">trackerCaseInfo</param>
        /// <param name="trackerProjectInfo">trackerProjectInfo</param>
        /// <param name="isIncludeEmptyValue">isIncludeEmptyValue</param>
        /// <returns>list containing tracker property infos</returns>
        public List<PropertyInfo> GetCaseDetails(int projectId, TrackerCaseInfo trackerCaseInfo, TrackerProjectInfo trackerProjectInfo, bool isIncludeEmptyValue)
        {
            OCResources resources = new OCResources();
            List<PropertyInfo> propertyInfos = new List<PropertyInfo>();

            // The indexes below read up to row 14, so the field-name table must have at least 15
            // rows.
            DataTable fieldNames = GetFieldNames(Convert.ToInt32(projectId));

            // Output order: binder name, case number, title, description, resolution, comments,
            // kind, criticality, status, category. UDFs follow in field-name table order, then
            // created by, created date, modified by, modified date and assigned.
            AddTrackerFieldProperty(ref propertyInfos, resources["Binder Name"], trackerProjectInfo.ProjectName, isIncludeEmptyValue);

            AddTrackerFieldProperty(ref propertyInfos, fieldNames.Rows[1]["name"].ToString(), trackerCaseInfo.CaseNum, isIncludeEmptyValue);
            AddTrackerFieldProperty(ref propertyInfos, fieldNames.Rows[10]["name"].ToString(), trackerCaseInfo.Title, isIncludeEmptyValue);
            AddTrackerFieldProperty(ref propertyInfos, fieldNames.Rows[11]["name"].ToString(), trackerCaseInfo.Description, isIncludeEmptyValue);
            AddTrackerFieldProperty(ref propertyInfos, fieldNames.Rows[12]["name"].ToString(), trackerCaseInfo.Resolution, isIncludeEmptyValue);
            AddTrackerFieldProperty(ref propertyInfos, fieldNames.Rows[13]["name"].ToString(), trackerCaseInfo.Comments, isIncludeEmptyValue);
            AddTrackerFieldProperty(ref propertyInfos, fieldNames.Rows[5]["name"].ToString(), trackerCaseInfo.Kind, isIncludeEmptyValue);
            AddTrackerFieldProperty(ref propertyInfos, fieldNames.Rows[3]["name"].ToString(), trackerCaseInfo.Criticality, isIncludeEmptyValue);
            AddTrackerFieldProperty(ref propertyInfos, fieldNames.Rows[2]["name"].ToString(), trackerCaseInfo.Status, isIncludeEmptyValue);
            AddTrackerFieldProperty(ref propertyInfos, fieldNames.Rows[4]["name"].ToString(), trackerCaseInfo.Category, isIncludeEmptyValue);

            foreach (DataRow fieldName in fieldNames.Rows)
            {
                // Ids 1 to 15 are the fixed fields. Any id above 15 is a UDF, and its UDF number
                // is the id less 15. For example, id 18 reads UDF 3. Ids of 15 or less give zero
                // or less and are skipped here.
                int udfId = Convert.ToInt32(fieldName["id"]) - 15;
                if (udfId > 0)
                {
                    AddTrackerFieldProperty(ref propertyInfos, (string)fieldName["name"], trackerCaseInfo.GetUdf(udfId, "Text"), isIncludeEmptyValue);
                }
            }

            AddTrackerFieldProperty(ref propertyInfos, fieldNames.Rows[6]["name"].ToString(), trackerCaseInfo.CreatedByName, isIncludeEmptyValue);
            // Dates use the "f" pattern (full date, short time). That text is never empty, so both
            // dates are always included.
            AddTrackerFieldProperty(ref propertyInfos, fieldNames.Rows[8]["name"].ToString(), trackerCaseInfo.CreatedDate.ToString("f"), isIncludeEmptyValue);
            AddTrackerFieldProperty(ref propertyInfos, fieldNames.Rows[7]["name"].ToString(), trackerCaseInfo.ModifiedByName, isIncludeEmptyValue);
            AddTrackerFieldProperty(ref propertyInfos, fieldNames.Rows[9]["name"].ToString(), trackerCaseInfo.ModifiedDate.ToString("f"), isIncludeEmptyValue);
            AddTrackerFieldProperty(ref propertyInfos, fieldNames.Rows[14]["name"].ToString(), trackerCaseInfo.AssignedName, isIncludeEmptyValue);

            return propertyInfos;
        }

        /// <summary>
        /// Get the field name for the given project
        /// </summary>
        /// <param name="projectId">Contains the project ID</param>
        /// <returns>DataTable</returns>
        public DataTable GetFieldNames(int projectId)
        {
            // The reader is turned into a DataTable by GetFieldOptionsForProjects.
            // GetFieldAliasNames runs the same procedure but returns the raw DataSet.
            SetSPCommand("GetTrackerFieldNamesSP");

            AddParameter("@projectId", projectId);

            SqlDataReader sqlDataReader = ExecuteReader();

            return new TrackerCaseListInfo().GetFieldOptionsForProjects(sqlDataReader);
        }

        /// <summary>
        /// Gets the field alias names
        /// </summary>
        /// <param name="projectId">Contains the project identifier</param>
        /// <returns>Returns the alias names for the fields</returns>
        public DataSet GetFieldAliasNames(int projectId)
        {
            SetSPDataAdapter("GetTrackerFieldNamesSP");
            AddParameter("@projectId", projectId);

            return Fill();
        }

        /// <summary>
        /// Get the case list info for the given project
        /// </summary>
        /// <param name="projectId">Contains the project ID</param>
        /// <param name="sortField">Contains sort field</param>
        /// <param name="sortState">Contains sort state</param>
        /// <param name="filterValue">Contains filtered value</param>
        /// <param name="searchArrayList">Contains the search array list</param>
        /// <param name="searchStr">Contins the search string</param>
        /// <param name="isLike">Contains boolean like</param>
        /// <param name="showNew">Contains boolean</param>
        /// <param name="currentUserId">Contains the current user ID</param>
        /// <param name="currentGroupId">Contains the current group ID</param>
        /// <param name="configureInfo">Contains the configure information</param>
        /// <param name="externalFilterStr">Contains filter string to exclude external (extranet) items.</param>
        /// <returns>DataSet</returns>
        public DataSet GetCaseListInfo(int projectId, string sortField, string sortState, int filterValue, ArrayList searchArrayList, string searchStr, bool isLike, bool showNew, int currentUserId, int currentGroupId, ConfigureInfo configureInfo = null, string externalFilterStr = "")
        {
            ProfileDB profileDB = new ProfileDB();
            // A user with no recorded visit gets DateTime.MinValue here. That value is replaced
            // below.
            DateTime lastVisitedDatetime = profileDB.GetTrackerUserProfile(currentUserId, currentGroupId).ApplicationLastVisited;

            DataTable fieldNames = GetFieldNames(projectId);

            SetSPDataAdapter("GetTrackerCaseListSP");

            TrackerCaseListInfo trackerCaseListInfo = new TrackerCaseListInfo();

            AddParameter("@projectId", projectId);
            AddParameter("@userId", currentUserId);
            AddParameter("@sortField", sortField, 20);
            AddParameter("@sortState", sortState, 4);
            AddParameter("@filterValue", filterValue);
            // DateTime.MinValue means no last visit, and the current time is sent in its place.
            AddParameter("@lastVisitedDatetime", lastVisitedDatetime == DateTime.MinValue ? DateTime.Now : lastVisitedDatetime);
            // Single quotes in searchStr are doubled, as inside an SQL string literal, before the
            // text goes into the search expression. The expression is limited to 4000 characters.
            AddParameter("@searchExpression", trackerCaseListInfo.SearchExpression(searchArrayList, searchStr.Replace("'", "''"), fieldNames, isLike), 4000);
            AddParameter("@showNew", showNew ? 1 : 0);
            AddParameter("@externalFilterStr", externalFilterStr);
            DataSet dataSet = Fill();

            DataSet caseListDataSet = new DataSet();
            // Output layout: table 0 is the field names, 1 the saved filters, 2 "data", and 3 the
            // show-link table. The conversions below address tables 0 and 2 by index, so this
            // order must hold.
            caseListDataSet.Tables.Add(fieldNames);
            caseListDataSet.Tables.Add(GetFilters(projectId, currentUserId));
            // Only the procedure's second result set is used. It is copied so the rows survive
            // dataSet.Clear below, and because a DataTable can belong to only one DataSet.
            caseListDataSet.Tables.Add(dataSet.Tables[1].Copy());
            caseListDataSet.Tables[2].TableName = "data";
            // Columns 4 and 11 of the data table are converted to the user's time zone, using
            // configureInfo when one is given.
            OCDateTime.ConvertToUserTz(caseListDataSet, caseListDataSet.Tables[2].Columns[4].ColumnName, 2, true, configureInfo);
            OCDateTime.ConvertToUserTz(caseListDataSet, caseListDataSet.Tables[2].Columns[11].ColumnName, 2, true, configureInfo);
            OCConvert.ConvertTrackerBooleanDBToScreen(caseListDataSet, 0, 2);
            OCConvert.ConvertTrackerDateToScreen(caseListDataSet, 0, 2);
            caseListDataSet.Tables.Add(trackerCaseListInfo.GetShowLink(caseListDataSet, sortField));

            dataSet.Clear();

            return caseListDataSet;
        }

        /// <summary>
        /// Get the case list info for the given project for a Knowledgebase search
        /// </summary>
        /// <param name="projectId">Contains the project ID</param>
        /// <param name="searchArrayList">Contains the search array list</param>
        /// <param name="searchStr">Contins the search string</param>
        /// <param name="showAll">Contains a boolean identifying whether to show all or only get showCustomerPortal checked items</param>
        /// <returns>DataSet</returns>
        public DataSet GetCaseListInfoKb(int projectId, ArrayList searchArrayList, string searchStr, bool showAll)
        {
            // This is the same case-list procedure as GetCaseListInfo, called with neutral
            // settings for a knowledgebase search.
            DataTable fieldNames = GetFieldNames(projectId);

            SetSPDataAdapter("GetTrackerCaseListSP");

            TrackerCaseListInfo trackerCaseListInfo = new TrackerCaseListInfo();

            AddParameter("@projectId", projectId);
            // The search runs as user 0, with no sort, no filter value, and the current time as
            // the last visit.
            AddParameter("@userId", 0);
            AddParameter("@sortField", string.Empty, 20);
            AddParameter("@sortState", string.Empty, 4);
            AddParameter("@filterValue", 0);
            AddParameter("@lastVisitedDatetime", DateTime.Now);
            // Quotes are doubled as in GetCaseListInfo. LIKE matching is always on, and the
            // expression is limited to 2048 characters.
            AddParameter("@searchExpression", trackerCaseListInfo.SearchExpression(searchArrayList, searchStr.Replace("'", "''"), fieldNames, true), 2048);
            // showAll is passed as @showNew.
            AddParameter("@showNew", showAll ? 1 : 0);            

            DataSet dataSet = Fill();

            DataSet caseListDataSet = new DataSet();
            caseListDataSet.Tables.Add(fieldNames);
            // Filter options come from the case-list result itself, not from saved filters. No
            // time-zone conversion is done on this list.
            caseListDataSet.Tables.Add(trackerCaseListInfo.GetFilterOptions(dataSet));
            caseListDataSet.Tables.Add(dataSet.Tables[1].Copy());
            caseListDataSet.Tables[2].TableName = "data";
            OCConvert.ConvertTrackerBooleanDBToScreen(caseListDataSet, 0, 2);

            dataSet.Clear();
            return caseListDataSet;
        }

        /// <summary>
        /// Gets the name of the filter and the Display String for the given filter.
        /// </summary>
        /// <param name="filterId">Contains the filter ID</param>
        /// <param name="filterName">Contains the filter's name.</param>
        /// <param name="displayString">Contains the displayString that will show on the tracker list page.</param>
        public void GetFilterDetail(int filterId, ref string filterName, ref string displayString)
        {
            SetSPCommand("GetTrackerFilterDetailSP");
            AddParameter("@filterId", filterId);
            // Filter names come back up to 25 characters and display strings up to 1024.
            AddOutputParameter("@filterName", SqlDbType.NVarChar, 25);
            AddOutputParameter("@displayString", SqlDbType.NVarChar, 1024);

            ExecuteNonQuery();
            // A DB null output turns into an empty string through ToString, so a filter that isn't
            // found yields two empty strings.
            filterName = GetParameterValue("@filterName").ToString();
            displayString = GetParameterValue("@displayString").ToString();
        }

        /// <summary>
        /// Remove a Favorite Filter. Admins can remove any filter. Other users can only remove their own filters.
        /// </summary>
        /// <param name="filterId">Contains the filter ID</param>
        public void RemoveFilter(int filterId)
        {
            SetSPCommand("DelTrackerFilterSP");
            AddParameter("@filterId", filterId);
            ExecuteNonQuery();
        }

        /// <summary>
        /// Gets the Field List Values for the given project
        /// </summary>
        /// <param name="projectId">Contains the project ID</param>
        /// <returns>DataSet</returns>
        public DataSet GetFieldListValues(int projectId)
        {
            SetSPDataAdapter("GetTrackerFieldListValuesSP");
            AddParameter("@projectId", projectId);

            DataSet dataSet = Fill();

            // The field-name table is appended after the procedure's own result sets. The tables
            // are then named by position, so the names depend on the count and order of those
            // result sets.
            dataSet.Tables.Add(GetFieldNames(projectId));

            dataSet.Tables[0].TableName = "status";
            dataSet.Tables[1].TableName = "criticality";
            dataSet.Tables[2].TableName = "category";
            dataSet.Tables[3].TableName = "kind";
            dataSet.Tables[4].TableName = "createdBy";
            dataSet.Tables[5].TableName = "modifiedBy";
            dataSet.Tables[6].TableName = "udf";
            dataSet.Tables[7].TableName = "fixedFieldsSort";
            dataSet.Tables[8].TableName = "udfSort";
            // The assigned list reuses the modifiedBy choices. A copy is needed because one
            // DataTable cannot be added to a DataSet twice.
            DataTable assignTable = dataSet.Tables["modifiedBy"].Copy();
            assignTable.TableName = "Assigned";
            dataSet.Tables.Add(assignTable);
            return dataSet;
        }

        /// <summary>
        /// Save filter criteria as a new or update an existing filter
        /// </summary>
        /// <param name="filterString">Contains the filter string</param>
        /// <param name="displayString">Contains the displayString that will show on the tracker list page.</param>
        /// <param name="projectId">Contains the project ID</param>
        /// <param name="filterName">Contains the filter name</param>
        /// <param name="currentUserId">Contains the current user ID</param>
        /// <returns>Integer containing the new filterId</returns>
        public int SaveFilter(string filterString, string displayString, int projectId, string filterName, int currentUserId)
        {
            OCResources resources = new OCResources();

            SetSPCommand("InsTrackerFilterSP");

            AddParameter("@projectId", projectId);
            AddParameter("@userId", currentUserId);
            // Only string.Empty is replaced by the localized "-- Current Filter --" label; null is
            // passed through. Names are limited to 25 characters, and filter and display strings
            // to 1024.
            AddParameter("@filterName", filterName == string.Empty ? resources["-- Current Filter --"] : filterName, 25);
            AddParameter("@filterString", filterString, 1024);
            AddParameter("@displayString", displayString, 1024);
            AddOutputParameter("@filterId", SqlDbType.Int, 4);

            ExecuteNonQuery();
            // The new filter id comes back through the @filterId output parameter.
            return (int)GetParameterValue("@filterId");
        }

        /// <summary>
        /// Create a new Tracker case
        /// </summary>
        /// <param name="projectId">Contains the project ID</param>
        /// <param name="projName">Contains the project name</param>
        /// <param name="trackerCaseInfo">Contains the TrackerCaseInfo object</param>
        /// <param name="docIdList">Contains the document ID list attached to the case</param>
        /// <param name="isSendMessage">Contains email notification flag</param>
        /// <param name="session">Contains the Session object</param>
        /// <param name="fieldNames">Contains the Field Names from the database</param>
        /// <returns>Integer containing tracker case ID</returns>
        public int InsertCase(int projectId, string projName, ref TrackerCaseInfo trackerCaseInfo, string docIdList, bool isSendMessage, ConfigureInfo session, ref DataTable fieldNames)
        {
            // The case row, its UDFs and the attachment marking share one transaction. The case is
            // committed only once its attachments are marked, or when there are none.
            InitTransaction();

            int retVal;
            try
            {
                // The creator id, name and email are taken from trackerCaseInfo. The group comes
                // from the session object.
                int caseId = InsertFixedFields(projectId, ref trackerCaseInfo, trackerCaseInfo.CreatedById, session.GroupId, trackerCaseInfo.CreatedByName, trackerCaseInfo.CreatedByEmailAddress);

                InsertUdfs(caseId, trackerCaseInfo);
                // The new id is stored both in the return value and on trackerCaseInfo, which the
                // caller gets back through ref.
                retVal = trackerCaseInfo.CaseId = caseId;

                // Attachments are marked only when the case id is positive and a list was given.
                // null, empty and the literal string "null" all mean no attachments.
                if (docIdList != null && docIdList != "null" && docIdList != string.Empty && retVal > 0)
                {
                    // Update any attachments
                    DocumentDB documentDB = new DocumentDB();
                    ReturnStatus returnStatus = documentDB.MarkDocumentActive(docIdList, retVal, session.UserId, session.GroupId);
                    if (returnStatus == ReturnStatus.DatabaseOperationSuccessful)
                    {
                        Commit();
                    }
                    else
                    {
                        Rollback();
                        // When marking fails, the insert is rolled back, and both the return value
                        // and trackerCaseInfo.CaseId become Constants.NotAvailable.
                        retVal = trackerCaseInfo.CaseId = Constants.NotAvailable;
                    }
                }
                else
                {
                    Commit();
                }
            }
            catch (Exception exception)
            {
                Rollback();
                // Any exception rolls back the whole transaction and is rethrown wrapped as
                // DatabaseOperationFailed.
                throw new OCException(ExceptionType.DatabaseOperationFailed, exception);
            }
            finally
            {
                Close();
            }

            // Field names are reloaded only for a positive case id, after Close. When the insert
            // fails, the caller's table is left as it was.
            if (retVal > 0)
            {
                fieldNames = GetFieldNames(projectId);
            }

            return retVal;
        }

        /// <summary>
        /// Insert the Fixed Fields of case in the tracker fixed fields table.
        /// </summary>
        /// <param name="projectId">Contains the project Id</param>
        /// <param name="trackerCaseInfo">Contains the tracker case info object</param>
        /// <param name="userId">Contains creator userId</param>
        /// <param name="groupId">Contains the group ID</param>
        /// <param name="fromName">Contain from name</param>
        /// <param name="fromEmailAddress">Contains from email address</param>
        /// <returns>Integer containing new case ID</returns>
        private int InsertFixedFields(int projectId, ref TrackerCaseInfo trackerCaseInfo, int userId, int groupId, string fromName, string fromEmailAddress)
        {
            SetSPCommand("InsTrackerFixedFieldsSP");

            AddParameter("@projectId", projectId);

            // Extranet users create the case under their external email and a fresh UTC creation
            // time. Other users are recorded with the sender details passed in.
            if (!trackerCaseInfo.IsExtranetUser)
            {
                AddParameter("@emailAddress", fromEmailAddress, 50);
                AddParameter("@isExternal", "N", 1);
                AddParameter("@groupId", groupId);
                trackerCaseInfo.CreatedByName = fromName;
                // Without a session, the creator name is left empty even when fromName was given.
                if (!SessionSettings.IsSessionExists())
                {
                    trackerCaseInfo.CreatedByName = string.Empty;
                }
            }
            else
            {
                AddParameter("@emailAddress", trackerCaseInfo.ExternalEmailAddress, 50);
                AddParameter("@groupId", groupId);
                AddParameter("@isExternal", "Y", 1);
                trackerCaseInfo.CreatedByName = trackerCaseInfo.ExternalEmailAddress;
                trackerCaseInfo.CreatedDate = DateTime.UtcNow;
            }

            // Constants.NotAvailable marks a missing value. For each optional id below, that case
            // uses the typed overload with no value.
            if (userId == Constants.NotAvailable)
            {
                AddParameter("@userId", SqlDbType.Int, 4);
            }
            else
            {
                AddParameter("@userId", userId);
            }

            // string.Join throws on a null collection, so CcEmailAddresses must be set. An empty
            // collection sends an empty string.
            AddParameter("@ccEmailAddress", string.Join(",", trackerCaseInfo.CcEmailAddresses));

            if (trackerCaseInfo.StatusId == Constants.NotAvailable)
            {
                AddParameter("@statusId", SqlDbType.Int, 4);
            }
            else
            {
                AddParameter("@statusId", trackerCaseInfo.StatusId);
            }

            if (trackerCaseInfo.CriticalityId == Constants.NotAvailable)
            {
                AddParameter("@criticalityId", SqlDbType.Int, 4);
            }
            else
            {
                AddParameter("@criticalityId", trackerCaseInfo.CriticalityId);
            }

            // Unlike the ids around it, the external item id is checked by sign: zero or below
            // sends no value.
            if (trackerCaseInfo.ExternalItemId > 0)
            {
                AddParameter("@external_item_id", trackerCaseInfo.ExternalItemId);
            }
            else
            {
                AddParameter("@external_item_id", SqlDbType.Int, 4);
            }

            if (trackerCaseInfo.KindId == Constants.NotAvailable)
            {
                AddParameter("@kindId", SqlDbType.Int, 4);
            }
            else
            {
                AddParameter("@kindId", trackerCaseInfo.KindId);
            }

            if (trackerCaseInfo.CategoryId == Constants.NotAvailable)
            {
                AddParameter("@categoryId", SqlDbType.Int, 4);
            }
            else
            {
                AddParameter("@categoryId", trackerCaseInfo.CategoryId);
            }

            if (trackerCaseInfo.AssignedId == Constants.NotAvailable)
            {
                AddParameter("@assignedId", SqlDbType.Int, 4);
            }
            else
            {
                AddParameter("@assignedId", trackerCaseInfo.AssignedId);
            }

            AddParameter("@title", trackerCaseInfo.Title, 255);
            AddParameter("@description", trackerCaseInfo.Description, BusinessConstants.SqlNVarCharMaxLimit);
            AddParameter("@resolution", trackerCaseInfo.Resolution, BusinessConstants.SqlNVarCharMaxLimit);
            AddParameter("@comments", trackerCaseInfo.Comments, BusinessConstants.SqlNVarCharMaxLimit);

            // The initials are chosen by IsExternal, while the branch above is chosen by
            // IsExtranetUser. Only two characters are kept.
            if (trackerCaseInfo.IsExternal)
            {
                AddParameter("@userInitial", OCString.GetInitialsFromName(trackerCaseInfo.ExternalEmailAddress), 2);
            }
            else
            {
                AddParameter("@userInitial", OCString.GetInitialsFromName(fromName), 2);
            }

            AddParameter("@objectTypeId", trackerCaseInfo.ObjectTypeId);
            AddParameter("@objectId", trackerCaseInfo.ObjectId);

            AddParameter("@created_by_timestamp", trackerCaseInfo.CreatedDate);
            AddParameter("@modified_by_timestamp", trackerCaseInfo.ModifiedDate);

            AddOutputParameter("@caseId", SqlDbType.Int, 4);

            // Case number
            AddOutputParameter("@caseNum", SqlDbType.NVarChar, 18);

            ExecuteNonQuery();
            // The new id and case number are copied onto trackerCaseInfo, which the caller
            // receives through ref.
            trackerCaseInfo.CaseId = Convert.ToInt32(GetParameterValue("@caseId"));
            trackerCaseInfo.CaseNum = Convert.ToString(GetParameterValue("@caseNum"));
            return trackerCaseInfo.CaseId;
        }

        /// <summary>
        /// Insert into the Udf table.
        /// </summary>
        /// <param name="caseId">Contains case ID</param>
        /// <param name="tci">Contains the Tracker case info object</param>
        private void InsertUdfs(int caseId, TrackerCaseInfo tci)
        {
            // The parameters are declared once and only their values change per UDF, so there is
            // one procedure call per entry. A case with no UDFs makes no call. Values are sent as
            // text of up to 50 characters.
            SetSPCommand("SetTrackerUdfSP");
            AddParameter("@caseId", caseId);
            AddParameter("@udfNum", SqlDbType.Int, 4);
            AddParameter("@udfValue", SqlDbType.NVarChar, 50);

            IDictionaryEnumerator udfEnumerator = tci.GetEnumerator();
            while (udfEnumerator.MoveNext())
            {
                SetParameterValue("@udfNum", Convert.ToInt32(udfEnumerator.Key));
                SetParameterValue("@udfValue", udfEnumerator.Value.ToString());
                ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Get the tracker case info for a case
        /// </summary>
        /// <param name="caseId">Contains the case ID</param>
        /// <param name="isSessionAvailable">To determine whether the called from the context of SessionSettings.</param>
        /// <returns>TrackerCaseInfo</returns>
        public TrackerCaseInfo GetFieldValues(int caseId, bool isSessionAvailable)
        {
            SetSPCommand("GetTrackerInfoSP");
            AddParameter("@caseId", caseId);
            // TrackerCaseInfo fills itself from the reader. CaseId is then set from the argument.
            SqlDataReader sqlDataReader = ExecuteReader();
            TrackerCaseInfo tci = new TrackerCaseInfo(sqlDataReader, isSessionAvailable);
            tci.CaseId = caseId;

            return tci;
        }

        /// <summary>
        /// Get the attachment paths for the given caseId
        /// </summary>
        /// <param name="caseId">Contains the case ID</param>
        /// <param name="groupId">Contains the group ID</param>
        /// <returns>List containing the attachment path</returns>
        public List<string> GetAttachmentPaths(int caseId, int groupId)
        {
            List<string> attachedFilePaths = new List<string>();
            DocumentDB documentDb = new DocumentDB();

            // Attachment names come back joined by commas and are split on commas again.
            string attachments = documentDb.GetDocumentName(documentDb.GetItemDocs(caseId, (int)ApplicationType.Tracker, 1), ",");
            string[] attachedFiles = null;
            if (!string.IsNullOrEmpty(attachments))
            {
                attachedFiles = attachments.Split(",".ToCharArray());
            }

            if (attachedFiles != null)
            {
                string folderStr = documentDb.GetVirtualFolderForApplication(groupId, (int)ApplicationType.Tracker, caseId, Constants.NotAvailable);

                // Each path is the virtual folder string with the file name appended directly. For
                // example, "docs/" and "a.pdf" give "docs/a.pdf".
                attachedFilePaths.AddRange(attachedFiles.Select(documentFileName => folderStr + documentFileName));
            }

            // Null is returned, not an empty list, when the case has no attachments.
            return attachedFilePaths.Count > 0 ? attachedFilePaths : null;
        }

        /// <summary>
        /// Insert the new record into the History table if tracker case is updated
        /// </summary>
        /// <param name="caseId">Contains the case ID</param>
        /// <param name="userId">Contains the user ID</param>
        /// <param name="columnName">Contains the column name</param>
        /// <param name="oldValue">Contains the previous value</param>
        /// <param name="finalValue">Contains the current value</param>
        private void InsertHistory(int caseId, int userId, string columnName, string oldValue, string finalValue)
        {
            SetSPCommand("SetTrackerHistorySP");
            AddParameter("@caseId", caseId);
            AddParameter("@userId", userId);
            // The group comes from SessionSettings rather than an argument. Column names are
            // limited to 30 characters and values to 255.
            AddParameter("@groupId", SessionSettings.GroupId);
            AddParameter("@columnName", columnName, 30);
            AddParameter("@oldValue", oldValue, 255);
            AddParameter("@finalValue", finalValue, 255);
            ExecuteNonQuery();
        }

        /// <summary>
        /// Inserts the details of a field that is changed into the Tracker History table.
        /// </summary>
        /// <param name="fieldNames">Contains a datatable with the field names.</param>
        /// <param name="caseId">Contains the case Id.</param>
        /// <param name="tciOld">Contains the TrackerCaseInfo object that has the old information.</param>
        /// <param name="tci">Contains the TrackerCaseInfo object that has the current/final information.</param>
        /// <param name="currentUserId">Current user's user Id.</param>
        /// <param name="groupId">Current user's group Id.</param>
        private void InsertAllFieldHistory(DataTable fieldNames, int caseId, TrackerCaseInfo tciOld, TrackerCaseInfo tci, int currentUserId, int groupId)
        {
            // The three history parameters are declared once. The fixed-field pass and the UDF
            // loop then only set their values and run the command once per change.
            SetSPCommand("SetTrackerHistorySP");
            AddParameter("@caseId", caseId);
            AddParameter("@userId", currentUserId);
            AddParameter("@groupId", groupId);
            AddParameter("@columnName", SqlDbType.NVarChar, 20);
            AddParameter("@oldValue", SqlDbType.NVarChar);
            AddParameter("@finalValue", SqlDbType.NVarChar);

            // Fixed-field history is written first, reusing the parameters declared above, so this
            // call must come after them.
            TrackChangesInTrackerInfo(fieldNames, tciOld, tci);

            foreach (DataRow row in fieldNames.Rows)
            {
                // As in GetCaseDetails, only ids above 15 are UDFs, and id 16 maps to UDF 1.
                int udfNum = Convert.ToInt32(row["id"]) - 15;
                if (udfNum > 0)
                {
                    string udf = tci.GetUdf(udfNum, "Text");
                    if (row["type"].ToString() == Constants.UdfBooleanName)
                    {
                        udf = OCConvert.ConvertTrackerBooleanDBToScreen(udf);
                    }

                    // Change detection compares the stored UDF text. The boolean conversion below
                    // changes only the values written to history.
                    if (tciOld.GetUdf(udfNum, "Text") != tci.GetUdf(udfNum, "Text"))
                    {
                        string finalValue = tci.GetUdf(udfNum, "Text");
                        string oldValue = tciOld.GetUdf(udfNum, "Text");
                        if (row["type"].ToString() == Constants.UdfBooleanName)
                        {
                            finalValue = OCConvert.ConvertTrackerBooleanDBToScreen(finalValue);
                            oldValue = OCConvert.ConvertTrackerBooleanDBToScreen(oldValue);
                        }

                        SetParameterValue("@columnName", row["name"]);
                        SetParameterValue("@oldValue", oldValue);
                        SetParameterValue("@finalValue", finalValue);
                        ExecuteNonQuery();
                    }
                }
            }
        }

        /// <summary>
        /// Tracks the changes that occur in the tracker case.
        /// </summary>
        /// <param name="trackerFieldNamesTable">Contains the datatable that has the different tracker field names.</param>
        /// <param name="trackerCaseInfoOld">Contains the tracker case info object that has the old information.</param>
        /// <param name="trackerCaseInfo">Contains the tracker case info object that has the current information.</param>
        private void TrackChangesInTrackerInfo(DataTable trackerFieldNamesTable, TrackerCaseInfo trackerCaseInfoOld, TrackerCaseInfo trackerCaseInfo)
        {
            // The last argument is the field-name row that holds the label: 2 status, 5 kind, 3
            // criticality, 4 category, 14 assigned, 12 resolution, 13 comments, 11 description, 10
            // title. Ids are compared as strings.
            EvaluateTrackerCaseinfo(trackerFieldNamesTable, trackerCaseInfoOld.StatusId.ToString(), trackerCaseInfo.StatusId.ToString(), trackerCaseInfoOld.Status, trackerCaseInfo.Status, 2);
            EvaluateTrackerCaseinfo(trackerFieldNamesTable, trackerCaseInfoOld.KindId.ToString(), trackerCaseInfo.KindId.ToString(), trackerCaseInfoOld.Kind, trackerCaseInfo.Kind, 5);
            EvaluateTrackerCaseinfo(trackerFieldNamesTable, trackerCaseInfoOld.CriticalityId.ToString(), trackerCaseInfo.CriticalityId.ToString(), trackerCaseInfoOld.Criticality, trackerCaseInfo.Criticality, 3);
            EvaluateTrackerCaseinfo(trackerFieldNamesTable, trackerCaseInfoOld.CategoryId.ToString(), trackerCaseInfo.CategoryId.ToString(), trackerCaseInfoOld.Category, trackerCaseInfo.Category, 4);
            EvaluateTrackerCaseinfo(trackerFieldNamesTable, trackerCaseInfoOld.AssignedId.ToString(), trackerCaseInfo.AssignedId.ToString(), trackerCaseInfoOld.AssignedName, trackerCaseInfo.AssignedName, 14);
            // For free-text fields the text itself is passed as both the id and the value, so the
            // text is what gets compared.
            EvaluateTrackerCaseinfo(trackerFieldNamesTable, trackerCaseInfoOld.Resolution, trackerCaseInfo.Resolution, trackerCaseInfoOld.Resolution, trackerCaseInfo.Resolution, 12);
            EvaluateTrackerCaseinfo(trackerFieldNamesTable, trackerCaseInfoOld.Comments, trackerCaseInfo.Comments, trackerCaseInfoOld.Comments, trackerCaseInfo.Comments, 13);
            EvaluateTrackerCaseinfo(trackerFieldNamesTable, trackerCaseInfoOld.Description, trackerCaseInfo.Description, trackerCaseInfoOld.Description, trackerCaseInfo.Description, 11);
            EvaluateTrackerCaseinfo(trackerFieldNamesTable, trackerCaseInfoOld.Title, trackerCaseInfo.Title, trackerCaseInfoOld.Title, trackerCaseInfo.Title, 10);
        }

        /// <summary>
        /// Evaluates tracker fields i.e. checks to see if the fields are equal (meaning there are no changes and do not need to be tracked)
        /// </summary>
        /// <param name="fieldNames">Contains a datatable with the field names from the database.</param>
        /// <param name="tciOldId">Contains the old TrackerCaseInfo's ID</param>
        /// <param name="tciId">Contains the new/current TrackerCaseInfo's ID</param>
        /// <param name="tciOldValue">Contains the old value in the database.</param>
        /// <param name="tciValue">Contains the value to go into the database.</param>
        /// <param name="fieldName">Contains the column number which can be accessed in the fieldNames datatable.</param>
        private void EvaluateTrackerCaseinfo(DataTable fieldNames, string tciOldId, string tciId, string tciOldValue, string tciValue, int fieldName)
        {
            // Equal ids mean nothing is written. For example, a StatusId change from 3 to 5 writes
            // one history row holding the old and new status names.
            if (tciOldId == tciId)
            {
                // No change (okay to be equal between the old field and the new field)
            }
            else
            {
                // @columnName, @oldValue and @finalValue must already exist on the current
                // command. Only their values are set here.
                SetParameterValue("@columnName", fieldNames.Rows[fieldName]["name"]);
                SetParameterValue("@oldValue", tciOldValue);
                SetParameterValue("@finalValue", tciValue);
                ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Update an existing tracker case
        /// </summary>
        /// <param name="projectId">Contains the project ID</param>
        /// <param name="projName">Contains the project name</param>
        /// <param name="caseId">Contains the case ID</param>
        /// <param name="trackerCaseInfo">Contains the TrackerCaseInfo object</param>
        /// <param name="trackerCaseInfoOld">Contains the old TrackerCaseInfo object</param>
        /// <param name="docIdList">Contains comma-separated list of Document IDs attached to the case</param>
        /// <param name="remDocIdList">Contains a comma-separated list of Document IDs detached from the case</param>
        /// <param name="isSendRuleMessage">Contains a flag to indicate whether or not a rule message needs to be sent out.</param>
        /// <param name="session">Contains the Session object</param>
        /// <param name="fieldNames">Contains the Field Names from the database</param>
        /// <param name="isSessionAvailable">Contains whether to call from outside tracker or from tracker.</param>
        /// <returns>Integer containing tracker case ID</returns>
        public int UpdateCase(int projectId, string projName, int caseId, TrackerCaseInfo trackerCaseInfo, ref TrackerCaseInfo trackerCaseInfoOld, string docIdList, string remDocIdList, bool isSendRuleMessage, ConfigureInfo session, ref DataTable fieldNames, bool isSessionAvailable = true)
        {
            // Everything from here to Commit or Rollback runs in a single transaction.
            InitTransaction();
            int retVal;
            DocumentDB documentDB = new DocumentDB();

            // The stored case is read before any update so history compares against the prior
            // values. It goes back to the caller through ref.
            trackerCaseInfoOld = this.GetFieldValues(caseId, isSessionAvailable);
            // The returned id is set before any write, so it is the case id whether the
            // transaction commits or rolls back. Only an exception prevents its return.
            retVal = trackerCaseInfo.CaseId = caseId;
            // Field names are loaded once. They serve as the history labels and are also returned
            // to the caller through ref.
            fieldNames = GetFieldNames(projectId);
            try
            {
                // Fixed fields, UDFs and history all share the transaction, so a failure in any of
                // them undoes the others.
                UpdateFixedFields(caseId, trackerCaseInfo, session.UserId, session.GroupId);
                InsertUdfs(caseId, trackerCaseInfo);
                InsertAllFieldHistory(fieldNames, caseId, trackerCaseInfoOld, trackerCaseInfo, session.UserId, session.GroupId);
                // A creator change gets its own update and history row, written after the general
                // field history.
                if (IsCreatedByChanged(trackerCaseInfo, trackerCaseInfoOld))
                {
                    UpdateCreatedBy(fieldNames, trackerCaseInfo, caseId, session.UserId);
                }

                // Update any attachments
                ReturnStatus returnStatus = ReturnStatus.DatabaseOperationSuccessful;
                // Attachments are marked only for a real list. null, empty and the literal string
                // "null" all mean none.
                if (docIdList != null && docIdList != "null" && docIdList != string.Empty)
                {
                    returnStatus = documentDB.MarkDocumentActive(docIdList, caseId, session.UserId, session.GroupId);
                }

                // Detaching runs only when marking succeeded or was skipped. A failed mark skips
                // it and leads to the rollback below.
                if (returnStatus == ReturnStatus.DatabaseOperationSuccessful && remDocIdList != null && remDocIdList != "null" && remDocIdList != string.Empty)
                {
                    returnStatus = documentDB.RemoveAttachments(remDocIdList);
                }

                if (returnStatus == ReturnStatus.DatabaseOperationSuccessful)
                {
                    Commit();
                }
                else
                {
                    Rollback();
                }
            }
            catch (Exception exception)
            {
                Rollback();
                throw new OCException(ExceptionType.DatabaseOperationFailed, exception);
            }
            finally
            {
                Close();
            }

            return retVal;
        }

        /// <summary>
        /// Determines whether Created By is changed.
        /// </summary>
        /// <param name="tci">Carries the new value.</param>
        /// <param name="tciOld">Contains the old value.</param>
        /// <returns>True/False determine if the Created By is changed.</returns>
        private bool IsCreatedByChanged(TrackerCaseInfo tci, TrackerCaseInfo tciOld)
        {
            if (tci.CreatedById == Constants.NotAvailable)  // in this case, system has not set this field, hence disallow any change
            {
                return false;
            }

            // The creator counts as changed when the creator id or external flag differs, or when
            // the external email alone differs. For example, creator 7, internal both times, with
            // different external emails gives true.
            return !((tci.CreatedById == tciOld.CreatedById) && (tci.IsExternal == tciOld.IsExternal)) || (tci.ExternalEmailAddress != tciOld.ExternalEmailAddress);
        }

        /// <summary>
        /// Update the case number
        /// </summary>
        /// <param name="projectId">Contains the project ID</param>
        /// <param name="caseId">Contains the case ID</param>
        /// <param name="caseNumber">Contains the case number</param>
        /// <returns>DateTime</returns>
        internal DateTime UpdateCaseNumber(int projectId, int caseId, string caseNumber)
        {
            SetSPCommand("UpdTrackerCaseNumberSP");
            AddParameter("@projectId", projectId);
            AddParameter("@caseId", caseId);
            // The case number is trimmed and limited to 10 characters. The procedure reports its
            // timestamp through an output.
            AddParameter("@caseNumber", caseNumber.Trim(), 10);

            AddOutputParameter("@timestamp", SqlDbType.DateTime, 8);

            ExecuteNonQuery();
            return (DateTime)GetParameterValue("@timestamp");
        }

        /// <summary>
        /// Update the given case created by
        /// </summary>
        /// <param name="fieldNames">Contains the field names from the database</param>
        /// <param name="trackerCaseInfo">Contains the TrackerCaseInfo object</param>
        /// <param name="caseId">Contains the case ID</param>
        /// <param name="userId">Contains the user ID</param>
        private void UpdateCreatedBy(DataTable fieldNames, TrackerCaseInfo trackerCaseInfo, int caseId, int userId)
        {
            // The new creator is saved first, then logged under field-name row 6, which
            // GetCaseDetails uses for the created-by label.
            SetSPCommand("UpdTrackerCreatedBySP");

            AddParameter("@caseId", caseId);
            AddParameter("@isExternal", trackerCaseInfo.IsExternal ? "Y" : "N", 2);
            AddParameter("@createdByUserId", trackerCaseInfo.CreatedById);
            AddParameter("@externalEmailAddress", trackerCaseInfo.ExternalEmailAddress, 255);

            ExecuteNonQuery();

            // The old value is always written empty. The new value is "Customer Portal user
            // (email)" for external creators, otherwise "name (email)".
            InsertHistory(caseId, userId, (string)fieldNames.Rows[6]["name"], string.Empty, trackerCaseInfo.IsExternal ? string.Format("Customer Portal user ({0})", trackerCaseInfo.ExternalEmailAddress) : string.Format("{0} ({1})", trackerCaseInfo.CreatedByName, trackerCaseInfo.CreatedByEmailAddress));
        }

        /// <summary>
        /// Update the Fixed Fields of Tracker.
        /// </summary>
        /// <param name="caseId">Contains the case Id.</param>
        /// <param name="trackerCaseInfo">Contains the tracker case info object.</param>
        /// <param name="currentUserId">Contains the current user's Id.</param>
        /// <param name="currentGroupId">Contains the current user's group Id.</param>
        private void UpdateFixedFields(int caseId, TrackerCaseInfo trackerCaseInfo, int currentUserId, int currentGroupId)
        {
            // This overload updates a single case. The overload taking an ArrayList renames a
            // project's fixed fields.
            SetSPCommand("UpdTrackerFixedFieldsSP");

            AddParameter("@caseId", caseId);
            AddParameter("@userId", currentUserId);
            AddParameter("@groupId", currentGroupId);

            if (trackerCaseInfo.StatusId == Constants.NotAvailable)
            {
                AddParameter("@statusId", SqlDbType.Int, 4);
            }
            else
            {
                AddParameter("@statusId", trackerCaseInfo.StatusId);
            }

            if (trackerCaseInfo.CriticalityId == Constants.NotAvailable)
            {
                AddParameter("@criticalityId", SqlDbType.Int, 4);
            }
            else
            {
                AddParameter("@criticalityId", trackerCaseInfo.CriticalityId);
            }

            if (trackerCaseInfo.KindId == Constants.NotAvailable)
            {
                AddParameter("@kindId", SqlDbType.Int, 4);
            }
            else
            {
                AddParameter("@kindId", trackerCaseInfo.KindId);
            }

            if (trackerCaseInfo.CategoryId == Constants.NotAvailable)
            {
                AddParameter("@categoryId", SqlDbType.Int, 4);
            }
            else
            {
                AddParameter("@categoryId", trackerCaseInfo.CategoryId);
            }

            if (trackerCaseInfo.AssignedId == Constants.NotAvailable)
            {
                AddParameter("@assignedId", SqlDbType.Int, 4);
            }
            else
            {
                AddParameter("@assignedId", trackerCaseInfo.AssignedId);
            }

            AddParameter("@title", trackerCaseInfo.Title, 255);

            // The cc addresses are joined by commas, and a null collection throws here as in
            // InsertFixedFields.
            AddParameter("@ccEmailAddress", string.Join(",", trackerCaseInfo.CcEmailAddresses));

            // Description, resolution and comments are limited to 4000 characters in this update.
            AddParameter("@description", trackerCaseInfo.Description, 4000);
            AddParameter("@resolution", trackerCaseInfo.Resolution, 4000);
            AddParameter("@comments", trackerCaseInfo.Comments, 4000);
            // IsActive is stored as "Y" or "N".
            AddParameter("@isActive", trackerCaseInfo.IsActive ? "Y" : "N", 1);

            AddParameter("@objectTypeId", trackerCaseInfo.ObjectTypeId);
            AddParameter("@objectId", trackerCaseInfo.ObjectId);

            ExecuteNonQuery();
        }

        /// <summary>
        /// Get the tracker history with the top record numbers
        /// </summary>
        /// <param name="caseId">Contains the case ID</param>
        /// <param name="showNum">Contains the top showNum records</param>
        /// <returns>SqlDataReader</returns>
        public SqlDataReader GetHistory(int caseId, int showNum)
        {
            // The reader is returned unread, so the caller reads and closes it.
            SetSPCommand("GetTrackerHistorySP");
            AddParameter("@caseId", caseId);
            AddParameter("@showNum", showNum);

            SqlDataReader sqlDataReader = ExecuteReader();

            return sqlDataReader;
        }

        /// <summary>
        /// Get the details of the projects
        /// </summary>
        /// <param name="session">Contains the Session object</param>
        /// <returns>DataSet</returns>
        public DataSet GetAdminProjectList(ConfigureInfo session)
        {
            SetSPDataAdapter("GetTrackerAdminListSP");
            AddParameter("@userId", session.UserId);
            AddParameter("@groupId", session.GroupId);

            DataSet dataSet = Fill();
            DataTable projects = dataSet.Tables[0];

            SecurityObjectDB securityObjectDB = new SecurityObjectDB();
            // Permissions are applied in place to table 0 through ref, keyed by projectId,
            // createdByUserId and groupId, for the current group only.
            securityObjectDB.SetPermissionOnDataSet(ref projects, ObjectType.BinderType, "projectId", "createdByUserId", "groupId", GroupSelection.ShowCurrentGroupOnly, session, string.Empty);

            return dataSet;
        }

        #region Project

        /// <summary>
        /// Update project name
        /// </summary>
        /// <param name="projectId">Contains the project ID</param>
        /// <param name="projectName">Contains the project name</param>
        /// <returns>UpdateProjectNameStatus</returns>
        public UpdateProjectNameStatus UpdateProjectName(int projectId, string projectName)
        {
            // The user and group come from SessionSettings. The name is limited to 40 characters.
            SetSPCommand("UpdTrackerProjectNameSP");

            AddParameter("@projectId", projectId);
            AddParameter("@projectName", projectName, 40);
            AddParameter("@userId", SessionSettings.UserId);
            AddParameter("@groupId", SessionSettings.GroupId);

            AddOutputParameter("@status", SqlDbType.Int, 4);

            ExecuteNonQuery();
            // The output is cast straight to the enum. An enum cast does not check range, so any
            // status other than 0 or -1 passes through as an unnamed value.
            return (UpdateProjectNameStatus)(int)GetParameterValue("@status");
        }

        /// <summary>
        /// Archive a project
        /// </summary>
        /// <param name="projectId">Contains the project ID</param>
        /// <param name="isActive">Contains the isActive flag</param>
        public void ArchiveProject(int projectId, bool isActive)
        {
            SetSPCommand("UpdTrackerArchiveStatusSP");

            AddParameter("@projectId", projectId);
            // The flag is stored inverted: true is sent as "N" and false as "Y".
            AddParameter("@isActive", isActive ? "N" : "Y", 1);
            ExecuteNonQuery();
        }

        /// <summary>
        /// Delete a project and all the items within
        /// </summary>
        /// <param name="projectId">Contains the project ID</param>
        /// <param name="userId">Contains the user ID</param>
        /// <param name="groupId">Contains the group ID</param>
        /// <returns>Returns the status</returns>
        public int DeleteProject(int projectId, int userId, int groupId)
        {
            SetSPCommand("DelTrackerProjectSP");

            AddParameter("@projectId", projectId);
            AddParameter("@userId", userId);
            AddParameter("@groupId", groupId);
            AddOutputParameter("@status", SqlDbType.Int, 4);

            ExecuteNonQuery();
            // The status output is returned as a raw int.
            return (int)GetParameterValue("@status");
        }

        #endregion

        #region Fields

        /// <summary>
        /// Update field names of Fixed fields (Fields with Id from 1-15)
        /// </summary>
        /// <param name="projectId">Contains the project ID</param>
        /// <param name="fixedFields">Contains the fixed fields array list</param>
        public void UpdateFixedFields(int projectId, ArrayList fixedFields)
        {
            // fixedFields is indexed by field id. Entries 1 to 14 are read, 0 is not, so the list
            // needs at least 15 entries. Each name is limited to 20 characters.
            SetSPCommand("UpdTrackerAdminFixedFieldsSP");

            AddParameter("@projectId", projectId);
            AddParameter("@caseNumName", (string)fixedFields[1], 20);
            AddParameter("@statusName", (string)fixedFields[2], 20);
            AddParameter("@criticalityName", (string)fixedFields[3], 20);
            // Kind sits at index 5 and category at 4, matching the field-name rows in
            // GetCaseDetails.
            AddParameter("@kindName", (string)fixedFields[5], 20);
            AddParameter("@categoryName", (string)fixedFields[4], 20);
            AddParameter("@createdUserName", (string)fixedFields[6], 20);
            AddParameter("@modifiedUserName", (string)fixedFields[7], 20);
            AddParameter("@createdDateName", (string)fixedFields[8], 20);
            AddParameter("@modifiedDateName", (string)fixedFields[9], 20);
            AddParameter("@assignedName", (string)fixedFields[14], 20);
            AddParameter("@titleName", (string)fixedFields[10], 20);
            AddParameter("@descriptionName", (string)fixedFields[11], 20);
            AddParameter("@resolutionName", (string)fixedFields[12], 20);
            AddParameter("@commentsName", (string)fixedFields[13], 20);

            ExecuteNonQuery();
        }

        /// <summary>
        /// Update field admin-edit state of Fixed fields (Fields with Id from 1-15)
        /// </summary>
        /// <param name="projectId">Contains the project ID</param>
        /// <param name="ffAdminEdit">Contains the field admin-edit state field</param>
        public void UpdateFixedFieldsAdminEdit(int projectId, ArrayList ffAdminEdit)
        {
            // The list is indexed by field id like UpdateFixedFields, and each entry is a
            // one-character flag.
            SetSPCommand("UpdTrackerFixedFieldsAdminEditSP");

            AddParameter("@projectId", projectId);
            AddParameter("@status", (string)ffAdminEdit[2], 1);
            AddParameter("@criticality", (string)ffAdminEdit[3], 1);
            AddParameter("@kind", (string)ffAdminEdit[5], 1);
            AddParameter("@category", (string)ffAdminEdit[4], 1);
            AddParameter("@title", (string)ffAdminEdit[10], 1);
            AddParameter("@description", (string)ffAdminEdit[11], 1);
            AddParameter("@resolution", (string)ffAdminEdit[12], 1);
            AddParameter("@comments", (string)ffAdminEdit[13], 1);
            AddParameter("@assigned", (string)ffAdminEdit[14], 1);
            ExecuteNonQuery();
        }

        /// <summary>
        /// Update field mandatory state of Fixed fields (Fields with Id from 1-15)
        /// </summary>
        /// <param name="projectId">Contains the project ID</param>
        /// <param name="ffMandatory">Contains the mandatory flag</param>
        public void UpdateFixedFieldsMandatory(int projectId, ArrayList ffMandatory)
        {
            // The list is indexed by field id. Only these eight fields carry a mandatory flag
            // here.
            SetSPCommand("UpdTrackerFixedFieldsMandatorySP");

            AddParameter("@projectId", projectId);
            AddParameter("@status", (string)ffMandatory[2], 1);
            AddParameter("@criticality", (string)ffMandatory[3], 1);
            AddParameter("@kind", (string)ffMandatory[5], 1);
            AddParameter("@category", (string)ffMandatory[4], 1);
            AddParameter("@description", (string)ffMandatory[11], 1);
            AddParameter("@resolution", (string)ffMandatory[12], 1);
            AddParameter("@comments", (string)ffMandatory[13], 1);
            AddParameter("@assigned", (string)ffMandatory[14], 1);
            ExecuteNonQuery();
        }

        /// <summary>
        /// Update all field values with a single call
        /// </summary>
        /// <param name="projectId">Contains the project ID</param>
        /// <param name="fieldType">Contains the field type</param>
        /// <param name="fieldId">Contains the field ID</param>
        /// <param name="val">Contains a value</param>
        /// <param name="isColorEnabled">Contains a flag to indicate whether color is enabled</param>
        /// <param name="colorValue">Contains the color value</param>
        /// <param name="isStyleEnabled">Contains a flag to indicate whether style is enabled</param>
        /// <param name="styleValue">Contains the style value</param>
        public void UpdateFieldListValue(int projectId, int fieldType, int fieldId, string val, bool isColorEnabled, string colorValue, bool isStyleEnabled, string styleValue)
        {
            SetSPCommand("UpdTrackerFieldListValuesSP");
            AddParameter("@projectId", projectId);
            AddParameter("@fieldType", fieldType);
            AddParameter("@fieldId", fieldId);
            AddParameter("@value", val, 30);
            // When color is disabled, @colorValue is sent with no value, whatever colorValue
            // holds.
            if (isColorEnabled)
            {
                AddParameter("@colorValue", colorValue, 25);
            }
            else
            {
                AddParameter("@colorValue", SqlDbType.NVarChar, 25);
            }

            // When style is disabled, @styleValue is sent with no value. Enabled styles are
            // limited to 4 characters.
            if (isStyleEnabled)
            {
                AddParameter("@styleValue", styleValue, 4);
            }
            else
            {
                AddParameter("@styleValue", SqlDbType.NVarChar, 4);
            }

            ExecuteNonQuery();
        }

        /// <summary>
        /// Insert a new field value
        /// </summary>
        /// <param name="projectId">Contains the project ID</param>
        /// <param name="fieldType">Contains the field type</param>
        /// <param name="numDays">Contains the number of days the case stays until archived</param>
        /// <param name="val">Contains the value to be inserted</param>
        /// <param name="sortOrder">Contains the sort order</param>
        public void InsertFieldListValue(int projectId, int fieldType, int numDays, string val, string sortOrder)
        {
            SetSPCommand("InsTrackerFieldListValuesSP");
            AddParameter("@projectId", projectId);
            AddParameter("@fieldType", fieldType);
            // A negative numDays is sent with no value, while zero is sent as zero.
            if (numDays < 0)
            {
                AddParameter("@numDays", SqlDbType.Int, 4);
            }
            else
            {
                AddParameter("@numDays", numDays);
            }

            AddParameter("@value", val, 30);
            AddParameter("@sortOrder", sortOrder, 1);

            ExecuteNonQuery();
        }

        /// <summary>
        /// Remove a field value
        /// </summary>
        /// <param name="projectId">Contains the project ID</param>
        /// <param name="fieldType">Contains the field type</param>
        /// <param name="fieldId">Contains the field ID</param>
        public void RemoveFieldListValue(int projectId, int fieldType, int fieldId)
        {
            SetSPCommand("DelTrackerFieldListValuesSP");

            AddParameter("@projectId", projectId);
            AddParameter("@fieldType", fieldType);
            AddParameter("@fieldId", fieldId);

            ExecuteNonQuery();
        }

        /// <summary>
        /// Move a field value index up
        /// </summary>
        /// <param name="projectId">Contains the project ID</param>
        /// <param name="fieldType">Contains the field type</param>
        /// <param name="fieldId">Contains the field ID</param>
        public void MoveFieldListValueUp(int projectId, int fieldType, int fieldId)
        {
            SetSPCommand("UpdTrackerFieldListValueUpSP");

            AddParameter("@projectId", projectId);
            AddParameter("@fieldType", fieldType);
            AddParameter("@fieldId", fieldId);

            ExecuteNonQuery();
        }

        /// <summary>
        /// Move a field value index down
        /// </summary>
        /// <param name="projectId">Contains the project ID</param>
        /// <param name="fieldType">Contains the field type</param>
        /// <param name="fieldId">Contains the field ID</param>
        public void MoveFieldListValueDown(int projectId, int fieldType, int fieldId)
        {
            SetSPCommand("UpdTrackerFieldListValueDownSP");

            AddParameter("@projectId", projectId);
            AddParameter("@fieldType", fieldType);
            AddParameter("@fieldId", fieldId);

            ExecuteNonQuery();
        }

        /// <summary>
        /// Change the default field of a field type
        /// </summary>
        /// <param name="projectId">Contains the project ID</param>
        /// <param name="fieldType">Contains the field type</param>
        /// <param name="fieldId">Contains the field ID</param>
        public void UpdateFieldListDefault(int projectId, int fieldType, int fieldId)
        {
            SetSPCommand("UpdTrackerFieldListDefaultSP");

            AddParameter("@projectId", projectId);
            AddParameter("@fieldType", fieldType);
            AddParameter("@fieldId", fieldId);

            ExecuteNonQuery();
        }

        /// <summary>
        /// Update sort order of a field type
        /// </summary>
        /// <param name="projectId">Contains the project ID</param>
        /// <param name="fieldType">Contains the field type</param>
        /// <param name="sortOrder">Contains the sort order</param>
        public void UpdateFieldListSortOrder(int projectId, int fieldType, string sortOrder)
        {
            SetSPCommand("UpdTrackerFieldListSortOrderSP");

            AddParameter("@projectId", projectId);
            AddParameter("@fieldType", fieldType);
            AddParameter("@sortOrder", sortOrder, 1);

            ExecuteNonQuery();
        }

        /// <summary>
        /// Update a UDF field name
        /// </summary>
        /// <param name="projectId">Contains the project ID</param>
        /// <param name="mode">Contains the mode of operation (delete or update)</param>
        /// <param name="udfNum">Contains the UDF field number</param>
        /// <param name="name">Contains the name of the field</param>
        /// <param name="type">Contains the field type</param>
        /// <param name="isAdminEdit">Contains flag to indicate whether the UDF field should be admin-editable only</param>
        /// <param name="isMandatory">Contains flag to indicate whether the UDF field is mandatory</param>
        /// <returns>Integer containing the status of update name</returns>
        /// <remarks>
        /// Mode:
        /// New - 1
        /// Change/Rename - 2
        /// Delete - 3
        /// Change Type - 5
        /// Change Admin Edit - 6
        /// Change Mandatory - 7
        /// </remarks>
        public int UpdateUdfName(int projectId, int mode, int udfNum, string name, string type, bool isAdminEdit, bool isMandatory)
        {
            // A mode of Constants.NotAvailable returns Constants.NotAvailable without touching the
            // database.
            if (mode == Constants.NotAvailable)
            {
                return Constants.NotAvailable;
            }

            SetSPCommand("UpdTrackerUdfNameSP");

            AddParameter("@projectId", projectId);
            AddParameter("@mode", mode);
            AddParameter("@udfNum", udfNum);
            // The name is limited to 30 characters here, against 20 in the internal overload
            // below.
            AddParameter("@name", name, 30);
            AddParameter("@type", type, 10);
            AddParameter("@isAdminEdit", isAdminEdit ? "Y" : "N", 10);
            AddParameter("@isMandatory", isMandatory ? "Y" : "N", 10);

            AddOutputParameter("@status", SqlDbType.Int, 4);

            ExecuteNonQuery();
            return (int)GetParameterValue("@status");
        }

        #endregion

        #region Options

        /// <summary>
        /// Update options
        /// </summary>
        /// <param name="projectId">Contains the project ID.</param>
        /// <param name="isFixedPrefix">Contains a flag to indicate a fixed prefix.</param>
        /// <param name="prefixText">Contains the prefix text.</param>
        /// <param name="dt">Contains the datatable which have all items to display.</param>
        /// <param name="numRec">Contains the number of records.</param>
        /// <param name="extranetId">Contains the external Id.</param>
        public void UpdateOptions(int projectId, bool isFixedPrefix, string prefixText, DataTable dt, int numRec, int extranetId)
        {
            // Project info, fixed-field columns and UDF columns are saved in one transaction. Any
            // failure rolls all three back and is rethrown as DatabaseUpdateFailed.
            InitTransaction();
            try
            {
                UpdateProjectInfo(projectId, isFixedPrefix, prefixText, numRec, extranetId);
                UpdateFixedFieldColumnSelect(projectId, dt);
                this.updateUdfColumnSelect(projectId, dt);
                Commit();
            }
            catch (Exception exception)
            {
                Rollback();
                throw new OCException(ExceptionType.DatabaseUpdateFailed, exception);
            }
            finally
            {
                Close();
            }
        }

        /// <summary>
        /// Update Project Info
        /// </summary>
        /// <param name="projectId">Contains the project ID</param>
        /// <param name="isPrefix">Contains the is prefix flag</param>
        /// <param name="prefix">Contains the prefix</param>
        /// <param name="numRec">Contains the number of records</param>
        /// <param name="extranetId">Contains the external id.</param>
        private void UpdateProjectInfo(int projectId, bool isPrefix, string prefix, int numRec, int extranetId)
        {
            SetSPCommand("UpdTrackerProjectInfoSP");
            AddParameter("@projectId", projectId);
            // The prefix is limited to 3 characters. An extranetId of Constants.NotAvailable is
            // sent with no value.
            AddParameter("@isPrefix", isPrefix ? "Y" : "N", 1);
            AddParameter("@prefix", prefix, 3);
            AddParameter("@numRec", numRec);
            if (extranetId == Constants.NotAvailable)
            {
                AddParameter("@extranetId", SqlDbType.Int, 4);
            }
            else
            {
                AddParameter("@extranetId", extranetId);
            }

            ExecuteNonQuery();
        }

        /// <summary>
        /// Update Fixed field's column select.
        /// </summary>
        /// <param name="projectId">Contains the project ID</param>
        /// <param name="dataTable">Contains the data table where the items are stored</param>
        private void UpdateFixedFieldColumnSelect(int projectId, DataTable dataTable)
        {
            // All fixed fields go in one call. Each matching row adds its own parameter, and rows
            // with any other id add none.
            SetSPCommand("UpdTrackerColumnSelectSP");
            AddParameter("@projectId", projectId);

            foreach (DataRow row in dataTable.Rows)
            {
                switch ((TrackerFieldsNameId)row["id"])
                {
                    case TrackerFieldsNameId.Status:
                        AddParameter("@isStatus", (bool)row["check"] ? "Y" : "N", 1);
                        break;
                    case TrackerFieldsNameId.Criticality:
                        AddParameter("@isCriticality", (bool)row["check"] ? "Y" : "N", 1);
                        break;
                    case TrackerFieldsNameId.Category:
                        AddParameter("@isCategory", (bool)row["check"] ? "Y" : "N", 1);
                        break;
                    case TrackerFieldsNameId.Kind:
                        AddParameter("@isKind", (bool)row["check"] ? "Y" : "N", 1);
                        break;
                    case TrackerFieldsNameId.CreatedBy:
                        AddParameter("@isCreatedBy", (bool)row["check"] ? "Y" : "N", 1);
                        break;
                    case TrackerFieldsNameId.ModifiedBy:
                        AddParameter("@isModifiedBy", (bool)row["check"] ? "Y" : "N", 1);
                        break;
                    case TrackerFieldsNameId.DateCreated:
                        AddParameter("@isCreatedDate", (bool)row["check"] ? "Y" : "N", 1);
                        break;
                    case TrackerFieldsNameId.DateModified:
                        AddParameter("@isModifiedDate", (bool)row["check"] ? "Y" : "N", 1);
                        break;
                    case TrackerFieldsNameId.Assigned:
                        AddParameter("@isAssigned", (bool)row["check"] ? "Y" : "N", 1);
                        break;
                }
            }
            // The procedure runs once, after the loop, with only the parameters collected above.
            ExecuteNonQuery();
        }

        /// <summary>
        /// Update udf field's column select
        /// </summary>
        /// <param name="projectId">Contains the project ID</param>
        /// <param name="dt">Contains the data that is used to update the udf's column select</param>
        private void updateUdfColumnSelect(int projectId, DataTable dt)
        {
            // @isSelected starts as "N". Both values are overwritten for each UDF row before its
            // call.
            SetSPCommand("UpdTrackerUdfColumnSelectSP");
            AddParameter("@projectId", projectId);
            AddParameter("@udfNum", SqlDbType.Int, 4);
            AddParameter("@isSelected", "N", 1);

            foreach (DataRow row in dt.Rows)
            {
                // The (int) cast unboxes, so the id column must hold Int32 values. Id 20 updates
                // UDF 5. Rows with ids of 15 or less are handled by UpdateFixedFieldColumnSelect.
                int udfNum = (int)row["id"] - 15;
                if (udfNum > 0)
                {
                    SetParameterValue("@udfNum", udfNum);
                    SetParameterValue("@isSelected", Convert.ToBoolean(row["check"]) ? "Y" : "N");
                    ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Bulk archive
        /// </summary>
        /// <param name="projectId">Contains the project Id</param>
        /// <param name="statusId">Contains the status Id</param>
        /// <param name="numDays">Contains the number of days</param>
        public void BulkArchive(int projectId, int statusId, int numDays)
        {
            SetSPCommand("UpdTrackerBulkArchiveSP");

            AddParameter("@projectId", projectId);
            // A status of Constants.NotAvailable is sent with no value.
            if (statusId == Constants.NotAvailable)
            {
                AddParameter("@statusId", SqlDbType.Int, 4);
            }
            else
            {
                AddParameter("@statusId", statusId);
            }

            AddParameter("@numDays", numDays);

            ExecuteNonQuery();
        }

        /// <summary>
        /// Get Project Name for the given projectId
        /// </summary>
        /// <param name="projectId">Contains the project ID</param>
        /// <returns>TrackerProjectInfo</returns>
        public TrackerProjectInfo GetProjectInfo(int projectId)
        {
            SetSPCommand("GetTrackerProjectInfoSP");

            AddParameter("@projectId", projectId);

            SqlDataReader sqlDataReader = ExecuteReader();

            TrackerProjectInfo trackerProjectInfo = new TrackerProjectInfo();
            // Every row overwrites the same object, so the last row wins. With no rows, a new
            // TrackerProjectInfo with its defaults is returned.
            while (sqlDataReader.Read())
            {
                trackerProjectInfo.ProjectId = Convert.ToInt32(sqlDataReader["projectId"]);
                trackerProjectInfo.GroupId = Convert.ToInt32(sqlDataReader["groupId"]);

                // Null columns are skipped and keep the object's default values.
                if (sqlDataReader["projectName"] != DBNull.Value)
                {
                    trackerProjectInfo.ProjectName = sqlDataReader["projectName"].ToString();
                }

                if (sqlDataReader["isActive"] != DBNull.Value)
                {
                    // The Y/N flags are upper-cased before comparing, and anything other than "Y"
                    // is false.
                    trackerProjectInfo.IsActive = sqlDataReader["isActive"].ToString().ToUpper() == "Y";
                }

                if (sqlDataReader["prefix"] != DBNull.Value)
                {
                    trackerProjectInfo.Prefix = sqlDataReader["prefix"].ToString();
                }

                if (sqlDataReader["isPrefix"] != DBNull.Value)
                {
                    trackerProjectInfo.IsPrefix = sqlDataReader["isPrefix"].ToString().ToUpper() == "Y";
                }

                if (sqlDataReader["counter"] != DBNull.Value)
                {
                    trackerProjectInfo.Counter = Convert.ToInt32(sqlDataReader["counter"]);
                }

                if (sqlDataReader["numberRecordsPerPage"] != DBNull.Value)
                {
                    trackerProjectInfo.NumberRecordsPerPage = Convert.ToInt32(sqlDataReader["numberRecordsPerPage"]);
                }

                if (sqlDataReader["emailAlias"] != DBNull.Value)
                {
                    trackerProjectInfo.EmailAlias = sqlDataReader["emailAlias"].ToString();
                }

                if (sqlDataReader["emailDefaultStatus"] != DBNull.Value)
                {
                    trackerProjectInfo.EmailDefaultStatus = sqlDataReader["emailDefaultStatus"].ToString();
                }

                if (sqlDataReader["createdTimestamp"] != DBNull.Value)
                {
                    trackerProjectInfo.CreatedTimestamp = Convert.ToDateTime(sqlDataReader["createdTimestamp"]);
                }

                if (sqlDataReader["createdUserId"] != DBNull.Value)
                {
                    trackerProjectInfo.CreatedUserId = Convert.ToInt32(sqlDataReader["createdUserId"]);
                }

                if (sqlDataReader["extranetId"] != DBNull.Value)
                {
                    trackerProjectInfo.ExtranetId = Convert.ToInt32(sqlDataReader["extranetId"]);
                }
            }

            // The reader is closed here, once all rows are read.
            sqlDataReader.Close();
            return trackerProjectInfo;
        }

        #endregion

        #region Search

        /// <summary>
        /// Gets swapped out case list.
        /// </summary>
        /// <param name="projectId">Contains the project Id</param>      
        /// <param name="searchStr">Contains search string</param>
        /// <returns>DataSet</returns>
        public DataSet GetCaseListExt(int projectId, string searchStr)
        {
            SetSPDataAdapter("GetTrackerCaseListExtSP");

            AddParameter("@projectId", projectId);
            AddParameter("@searchStr", searchStr, 100);

            return Fill();
        }

        /// <summary>
        ///  Gets all tracker cases joining swapped out resolutions to be displayed
        /// </summary>
        /// <param name="projectId">Contains the project ID</param>
        /// <param name="sortField">Contains a value to indicate whether the dataset should be sorted.</param>
        /// <param name="sortState">Contains a 'desc' or 'asc'.</param>
        /// <param name="filterValue">Contains the filter value</param>
        /// <param name="searchArrayList">Contains the search criteria.</param>
        /// <param name="searchStr">Contains the search string.</param>
        /// <param name="showAll">Contains a flag passed on as the show new flag.</param>
        /// <param name="currentUserId">Contains the current user Id</param>
        /// <param name="currentGroupId">Contains the current group Id</param>    
        /// <returns>DataSet</returns>
        public DataSet GetCaseListInfoAll(int projectId, string sortField, string sortState, int filterValue, ArrayList searchArrayList, string searchStr, bool showAll, int currentUserId, int currentGroupId)
        {
            // dataExt becomes table 0 and the copied "data" table becomes table 1. Index 1 is the
            // table handed to ShowListUnspecifiedWhenNull below.
            DataSet extendedDataSet = GetCaseListExt(projectId, string.Empty);
            extendedDataSet.Tables[0].TableName = "dataExt";

            // searchStr is passed unchanged because GetCaseListInfo doubles the quotes itself.
            // LIKE matching is on.
            DataSet caseListDataSet = GetCaseListInfo(projectId, sortField, sortState, filterValue, searchArrayList, searchStr, true, showAll, currentUserId, currentGroupId);

            // The copy is needed because the "data" table already belongs to caseListDataSet.
            extendedDataSet.Tables.Add(caseListDataSet.Tables["data"].Copy());

            ShowListUnspecifiedWhenNull(extendedDataSet, 1, false, true);

            // The field-name table is looked up by the name "fieldOptions". Columns 1 to 3 of
            // dataExt take the project's labels for description, resolution and comments.
            foreach (DataRow row in caseListDataSet.Tables["fieldOptions"].Rows)
            {
                switch ((TrackerFieldsNameId)row["id"])
                {
                    case TrackerFieldsNameId.Description:
                        extendedDataSet.Tables["dataExt"].Columns[1].ColumnName = (string)row["name"];
                        break;

                    case TrackerFieldsNameId.Resolution:
                        extendedDataSet.Tables["dataExt"].Columns[2].ColumnName = (string)row["name"];
                        break;

                    case TrackerFieldsNameId.Comments:
                        extendedDataSet.Tables["dataExt"].Columns[3].ColumnName = (string)row["name"];
                        break;
                }
            }

            // Each case in "data" is related to its "dataExt" rows by cid. With createConstraints
            // false, no unique or foreign-key constraints are added, so unmatched rows are
            // allowed.
            DataRelation relMultiMapie = new DataRelation("CasesAll", extendedDataSet.Tables["data"].Columns["cid"], extendedDataSet.Tables["dataExt"].Columns["cid"], false);
            extendedDataSet.Relations.Add(relMultiMapie);

            return extendedDataSet;
        }

        /// <summary>
        /// Change null entries to Unspecified in the DataTable
        /// </summary>
        /// <param name="ds">Contains the data-set</param>
        /// <param name="tableNum">Contains the table number</param>
        /// <param name="isDisp">Contains the flag to indicate is display</param>
        /// <param name="isBlank">Contains the flag to indicate is blank</param>
        public void ShowListUnspecifiedWhenNull(DataSet ds, int tableNum, bool isDisp, bool isBlank)
        {
            TrackerCaseListInfo tcli = new TrackerCaseListInfo();
            tcli.ChangeNullToUnspecified(ds, tableNum, isDisp, isBlank);
        }

        /// <summary>
        /// Change null entries to Unspecified in the DataTable
        /// </summary>
        /// <param name="ds">Contains the data-set</param>
        /// <param name="tableNum">Contains the table number</param>
        /// <param name="col">Contains the column number</param>
        /// <param name="isDisp">Contains the flag to indicate is display</param>
        /// <param name="isBlank">Contains the flag to indicate is blank</param>
        public void ShowListUnspecifiedWhenNull(DataSet ds, int tableNum, int col, bool isDisp, bool isBlank)
        {
            TrackerCaseListInfo tcli = new TrackerCaseListInfo();

            // There is one call per row for the given column, and an empty table makes none.
            for (int k = 0; k < ds.Tables[tableNum].Rows.Count; k++)
            {
                tcli.ChangeNullToUnspecified(ds, tableNum, k, col, isDisp, isBlank);
            }
        }

        /// <summary>
        /// Update a UDF field name
        /// </summary>
        /// <param name="projectId">Contains the project Id</param>
        /// <param name="name">Contains the name</param>
        /// <param name="type">Contains the type</param>
        /// <param name="columnSelect">Contains the column select</param>
        /// <param name="udfNum">Contains the udf number</param>
        internal void UpdateUdfName(int projectId, string name, string type, string columnSelect, int udfNum)
        {
            SetSPCommand("InsTrackerUdfMainSP");

            AddParameter("@projectId", projectId);
            AddParameter("@udfNum", udfNum);
            // The name and type are limited to 20 characters and the column-select flag to one.
            AddParameter("@name", name, 20);
            AddParameter("@type", type, 20);
            AddParameter("@columnSelect", columnSelect, 1);

            ExecuteNonQuery();
        }
        #endregion

        #region Reports

        #region Statical Report

        /// <summary>
        /// Gets list of Status/Criticality/Category/Kind/Assigned with number of Cases that have
        /// been created, active and archived for each one of them
        /// </summary>
        /// <param name="projectId">Contains the project ID</param>
        /// <param name="tid">Contains the tracker field name ID</param>
        /// <returns>DataSet</returns>
        public DataSet GetStatisticalData(int projectId, TrackerFieldsNameId tid)
        {
            SetSPDataAdapter("GetTrackerStatisticalReportSP");
            AddParameter("@projectId", projectId);
            AddParameter("@fieldType", (int)tid);

            DataSet ds = Fill();
            ds.DataSetName = "trackerStat";
            ds.Tables[0].TableName = "trackerStat";

            // Null entries in column 0 become Unspecified in every row.
            for (int k = 0; k < ds.Tables[0].Rows.Count; k++)
            {
                new TrackerCaseListInfo().ChangeNullToUnspecified(ds, 0, k, 0, false, false);
            }

            return ds;
        }

        #endregion

        #endregion

        /// <summary>
        ///  Gets CaseId of the given caseNumber
        /// </summary>
        /// <param name="caseNum">Contains the case number</param>
        /// <param name="projectId">Contains the project ID</param>
        /// <returns>Integer containing the case ID</returns>
        public int GetCaseIdFromCaseNum(string caseNum, int projectId)
        {
            SetSPCommand("GetTrackerCaseIdFromCaseNumSP");

            AddParameter("@projectId", projectId);
            // The case number is limited to 25 characters. The id comes back as a raw int through
            // @retVal.
            AddParameter("@caseNum", caseNum, 25);

            AddOutputParameter("@retVal", SqlDbType.Int, 4);

            ExecuteNonQuery();
            return (int)GetParameterValue("@retVal");
        }

        /// <summary>
        /// Get Project Count with the given project name
        /// </summary>
        /// <param name="projectName">Contains the project name</param>
        /// <param name="groupId">Contains the group ID</param>
        /// <returns>Integer containing the project count</returns>
        public int GetProjectCount(string projectName, int groupId)
        {
            SetSPCommand("CntTrackerProjectSP");

            // The count is over projects with this exact name in the group. The name is limited to
            // 40 characters.
            AddParameter("@projectName", projectName, 40);
            AddParameter("@groupId", groupId);

            AddOutputParameter("@count", SqlDbType.Int, 4);

            ExecuteNonQuery();
            return (int)GetParameterValue("@count");
        }

        /// <summary>
        /// Delete All Attachments
        /// </summary>
        /// <param name="caseId">Contains the case id</param>
        /// <param name="currentUserId">Contains the current user Id</param>
        /// <param name="isCurrentUserAdmin">Contains flag to determine whether current user is an admin</param>
        private void DeleteAttachments(int caseId, int currentUserId, bool isCurrentUserAdmin)
        {
            try
            {
                DocumentDB documentDb = new DocumentDB();
                // Only attachment mappings of this case are read. Any exception is swallowed, so a
                // failure here never reaches the caller of DeleteCase or the bulk deletes.
                string documentIds = documentDb.GetItemDocs(caseId, (int)ApplicationType.Tracker, (int)MappingType.Attachment);
                documentIds = documentIds.Trim();

                // A list that is empty after trimming is skipped.
                if (documentIds != string.Empty)
                {
                    documentDb.RemoveAttachments(documentIds);
                }
            }
            catch
            {
                // do nothing
            }
        }

        /// <summary>
        /// Delete the tracker case
        /// </summary>
        /// <param name="caseId">Contains the case id</param>
        /// <param name="currentUserId">Contains the current user id</param>
        /// <param name="currentGroupId">Containns the current group id</param>
        /// <param name="isCurrentUserAdmin">Contains flag to determine whether current user is an admin</param>
        public void DeleteCase(int caseId, int currentUserId, int currentGroupId, bool isCurrentUserAdmin)
        {
            SetSPCommand("DelTrackerCaseSP");

            AddParameter("@caseId", caseId);
            AddParameter("@userId", currentUserId);
            AddParameter("@groupId", currentGroupId);

            // The case is deleted first, and its attachments are removed afterwards, outside any
            // transaction.
            ExecuteNonQuery();
            DeleteAttachments(caseId, currentUserId, isCurrentUserAdmin);
        }

        /// <summary>
        /// Delete the archived tracker cases
        /// </summary>
        /// <param name="projectId">Contains the project id</param>
        /// <param name="numDays">Contains the number of days</param>
        /// <param name="currentUserId">Contains current user id</param>
        /// <param name="isCurrentUserAdmin">Contains flag to determine whether current user is an admin</param>
        public void DeleteArchivedCases(int projectId, int numDays, int currentUserId, bool isCurrentUserAdmin)
        {
            SetSPDataAdapter("DelTrackerArchivedCasesSP");
            AddParameter("@projectId", projectId);
            AddParameter("@numDays", numDays);

            DataSet dataSet = Fill();
            // Each returned row's id is treated as a case id, and that case's attachments are
            // removed.
            foreach (DataRow row in dataSet.Tables[0].Rows)
            {
                DeleteAttachments(Convert.ToInt32(row["id"]), currentUserId, isCurrentUserAdmin);
            }
        }

        /// <summary>
        /// Create a SQL command that returns a filter string
        /// </summary>
        /// <param name="projectId">Contains the project id.</param>
        /// <param name="userId">Contains current user id.</param>
        /// <returns>Returns a datatable</returns>
        public DataTable GetFilters(int projectId, int userId)
        {
            SetSPDataAdapter("GetTrackerFiltersSP");
            AddParameter("@projectId", projectId);
            AddParameter("@userId", userId);

            DataSet dataSet = Fill();
            return new TrackerCaseListInfo().GetFilterOptions(dataSet);
        }

        #region Tracker Linking

        /// <summary>
        /// Get the children for the given object type and ID
        /// </summary>
        /// <param name="groupId">Contains the group ID</param>
        /// <param name="oType">Contains the object type</param>
        /// <param name="objectId">Contains the object ID</param>
        /// <returns>Datatable with children</returns>
        public DataTable GetChildren(int groupId, ObjectType oType, int objectId)
        {
            SetSPDataAdapter("GetTrackerChildrenSP");
            AddParameter("@groupId", groupId);
            AddParameter("@objectTypeId", (int)oType);
            AddParameter("@objectId", objectId);

            DataSet ds = Fill();
            OCDateTime.ConvertToUserTz(ds, "createdDate", 0);

            return ds.Tables[0];
        }

        #endregion

        #region ColorCode StyleCode

        /// <summary>
        /// Set the color code
        /// </summary>
        /// <param name="projectId">Contains the project id</param>
        /// <param name="colorCode">Contains the color code of the column</param>
        /// <param name="isEnabled">Contains flag to set or reset color code</param>
        public void SetColorCode(int projectId, int colorCode, bool isEnabled)
        {
            SetSPCommand("SetColorCodeSP");
            AddParameter("@projectId", projectId);
            AddParameter("@colorCode", colorCode);
            AddParameter("@isEnabled", isEnabled);

            ExecuteNonQuery();
        }

        /// <summary>
        /// Set the style code
        /// </summary>
        /// <param name="projectId">Contains the project id</param>
        /// <param name="styleCode">Contains the style code of the column</param>
        /// <param name="isEnabled">Contains flag to set or reset style code</param>
        public void SetStyleCode(int projectId, int styleCode, bool isEnabled)
        {
            SetSPCommand("SetStyleCodeSP");
            AddParameter("@projectId", projectId);
            AddParameter("@styleCode", styleCode);
            AddParameter("@isEnabled", isEnabled);

            ExecuteNonQuery();
        }

        /// <summary>
        /// Get the row styles for the insert/update stored procedures
        /// </summary>
        /// <param name="projectId">Contains the project id</param>
        /// <returns>Returns only one datatable row</returns>
        public DataTable GetRowStyle(int projectId)
        {
            SetSPDataAdapter("GetTrackerRowStyleSP");
            AddParameter("@projectId", projectId);

            DataSet dataSet = Fill();
            // Null is returned unless exactly one table with at least one row comes back.
            return dataSet.Tables.Count == 1 && dataSet.Tables[0].Rows.Count > 0 ? dataSet.Tables[0] : null;
        }

        #endregion

        /// <summary>
        ///  Determine if Case is Swapped Out
        /// </summary>
        /// <param name="caseId">Contains the case ID</param>
        /// <returns>Returns a boolean</returns>
        public bool IsTrackerCasePresent(int caseId)
        {
            SetSPCommand("GetTrackerIsCasePresent");
            AddParameter("@caseId", caseId);

            AddOutputParameter("@retVal", SqlDbType.Int, 4);

            ExecuteNonQuery();
            // An output of -1 means absent, and any other value counts as present.
            return (int)GetParameterValue("@retVal") != -1;
        }

        /// <summary>
        /// Delete all cases and attachments for a given project, of a given age
        /// </summary>
        /// <param name="projectId">Contains the project id</param>
        /// <param name="numDays">Contains the number of days</param>
        /// <param name="currentUserId">Contains the current user id</param>
        /// <param name="isCurrentUserAdmin">Contains flag to determine whether current user is an admin</param>
        public void DeleteAllCases(int projectId, int numDays, int currentUserId, bool isCurrentUserAdmin)
        {
            SetSPDataAdapter("DelTrackerAllCasesSP");
            AddParameter("@projectId", projectId);
            AddParameter("@numDays", numDays);

            DataSet dataSet = Fill();
            // As in DeleteArchivedCases, each returned id gets its attachments removed.
            foreach (DataRow row in dataSet.Tables[0].Rows)
            {
                DeleteAttachments(Convert.ToInt32(row["id"]), currentUserId, isCurrentUserAdmin);
            }
        }

        /// <summary>
        /// Update the case status
        /// </summary>
        /// <param name="userId">Contains user id</param>
        /// <param name="caseId">Contains case id</param>
        /// <param name="statusId">Contains status id</param>
        public void UpdateStatus(int userId, int caseId, int statusId)
        {
            SetSPCommand("UpdTrackerStatusSP");
            AddParameter("@userId", userId);
            // The group comes from SessionSettings. A status of Constants.NotAvailable is sent
            // with no value.
            AddParameter("@groupId", SessionSettings.GroupId);
            AddParameter("@caseId", caseId);
            if (statusId == Constants.NotAvailable)
            {
                AddParameter("@statusId", SqlDbType.Int, 4);
            }
            else
            {
                AddParameter("@statusId", statusId);
            }

            ExecuteNonQuery();
        }

        /// <summary>
        /// Update display order and is active flag
        /// </summary>
        /// <param name="projectId">Contains the project ID</param>
        /// <param name="orderedItems">Contains the orderd item flag</param>
        /// <returns>Returns the integer</returns>
        public int UpdateDisplayOrderAndIsActive(int projectId, ArrayList orderedItems)
        {
            // This call runs once before the ordering calls, even when orderedItems is empty.
            SetSPCommand("UpdTrackerFixedUdfIsActiveSP");
            AddParameter("@projectId", projectId);
            ExecuteNonQuery();

            // The order is 1-based: orderedItems[0] gets order 1. Each item must be a boxed int,
            // since (int) unboxes. One procedure call is made per item.
            for (int i = 1; i <= orderedItems.Count; i++)
            {
                SetSPCommand("UpdTrackerFixedUdfDisplayOrderSP");
                AddParameter("@projectId", projectId);
                AddParameter("@order", i);
                AddParameter("@columnId", (int)orderedItems[i - 1]);
                ExecuteNonQuery();
            }

            // The result is always 0.
            return 0;
        }

        /// <summary>
        /// Update ccEmailAddress stored under Tracker Project User Options
        /// </summary>
        /// <param name="caseId">Contains the caseId</param>
        /// <param name="ccEmailAddress">Contains the Cc Email Addresses to be stored</param>
        public void UpdateCcEmailAddress(int caseId, string ccEmailAddress)
        {
            // The single update runs in this try, and Close in finally runs whether it succeeds or
            // fails.
            try
            {
                SetSPCommand("UpdateCcEmailAddressSP");
                AddParameter("@caseId", caseId);
                AddParameter("@ccEmailAddress", ccEmailAddress);

                ExecuteNonQuery();
            }
            catch (Exception exception)
            {
                Rollback();
                // A failure is rethrown wrapped as DatabaseOperationFailed.
                throw new OCException(ExceptionType.DatabaseOperationFailed, exception);
            }
            finally
            {
                Close();
            }
        }
    }
}
