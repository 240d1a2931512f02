/*
 * Loads, lists, saves, clones and deletes saved RDL report definitions, their per-filter settings
 * and their email schedules, and runs a report's own SQL, mostly through stored procedures reached
 * via the inherited command helpers. Reading a report writes its texts and filter choices into the
 * caller's in-memory ReportApplication. Saving works the other way: the report row is written
 * first, its new id comes back through an output parameter, and then one filter row is written
 * under that id for each matching filter entry. GetDynamicFields builds the list of fields a
 * report can use.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using LorriLia.DBLayer.Tracker;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.Reports;
using static LorriLia.BusinessLayer.Metabase.MetaConstants;
using LorriLia.Utils;

namespace LorriLia.DBLayer.Reports
{
    /// <summary>
    /// Each method names a stored procedure on the inherited helpers, adds its parameters, then
    /// fills or executes, reading any output parameter only after execution.
    /// </summary>
    public class RdlReportDB : LorriLiaDB
    {
        #region Vairables
        /// <summary>
        /// Used only to fetch the default name given to a custom report saved with a blank name.
        /// </summary>
        private readonly OCResources ocr = new OCResources();
        #endregion

        #region Constructor
        /// <summary>
        /// The connection string is handed to the base class, which the inherited helpers use.
        /// </summary>
        public RdlReportDB(string connectionString)
            : base(connectionString)
        {
        }

        /// <summary>
        /// Relies on the base class's own parameterless setup for its connection.
        /// </summary>
        public RdlReportDB()
        {
        }
        #endregion

        #region Public
        /// <summary>
        /// Gets the Rdl Report for a report Id
        /// </summary>
        /// <param name="reportId">Report Idx</param>
        /// <param name="repApplication">Report Applicaton containing list of All the Reports</param>
        /// <returns>The Report whole appliction with the one report selected</returns>
        public ReportApplication GetRdlReport(string reportId, ReportApplication repApplication, out GeneralObject generalObject)
        {
            DataSet dsReportDetails;
            try
            {
                // The id is converted inside the try. A non-numeric id, a missing report, or a
                // category or type name that Find cannot match (Find then returns null) all end as
                // an OCException with the message Get Report Failed, wrapping the original error.
                dsReportDetails = GetReportDetails(Convert.ToInt32(reportId)).DataSet;

                // Table 0 holds the report row; GetReportDetails throws when that table is empty,
                // so row 0 exists here.
                var dr = dsReportDetails.Tables[0].Rows[0];
                // Category and type are matched by exact, case-sensitive name against the stored
                // ids. The type object found is changed in place, so the caller's repApplication
                // carries these values after the call.
                var category = repApplication.Categories.Find(reportCategory => reportCategory.ReportCategoryName.Equals((string)dr["category_id"]));
                var reportType = category.ReportTypeList.Find(reportType1 => reportType1.ReportTypeName.Equals((string)dr["type_id"]));
                var filterCount = reportType.ReportFilterList.Count;
                reportType.ReportName = (string)dr["name"];
                reportType.ReportTypeDesc = (string)dr["description"];
                reportType.ReportTypeHeader = (string)dr["header"];
                reportType.ReportTypeFooter = (string)dr["footer"];

                // Filter rows come from a second table only when the procedure returns one. Each
                // filter text has trailing commas removed and is split on commas. Element 1 is the
                // filter location, and an optional element 2 holds arguments separated by colons.
                // For example, "X,status,Open:Closed," gives the location status and the arguments
                // Open and Closed.
                Hashtable selectedFilterValues = new Hashtable();
                List<string[]> selectedValues = new List<string[]>();
                if (dsReportDetails.Tables.Count > 1)
                {
                    foreach (DataRow filterDetail in dsReportDetails.Tables[1].Rows)
                    {
                        selectedValues.Add(((string)filterDetail["filter"]).TrimEnd(',').Split(','));
                        // Hashtable.Add throws on a repeated key, so two filter rows with the same
                        // exact location text fail the whole load with Get Report Failed.
                        selectedFilterValues.Add(((string)filterDetail["filter"]).TrimEnd(',').Split(',')[1], (bool)filterDetail["show_to_user"]);
                    }
                }
                // Each filter of the report type takes the first saved entry whose location
                // matches case-insensitively. Filters with no saved entry keep their existing
                // selection flag and arguments.
                for (int i = 0; i < filterCount; i++)
                {
                    string reportFilterLocation = reportType.ReportFilterList[i].ReportFilterLocation.ToLower();
                    foreach (string[] s in selectedValues)
                    {
                        if (reportFilterLocation.Equals(s[1].ToLower()))
                        {
                            // The match just above is case-insensitive, and this lookup uses the
                            // stored location text, which is the exact key added above.
                            reportType.ReportFilterList[i].IsSelectedForEndUser = (bool)selectedFilterValues[s[1]];
                            if (s.Length > 2)
                            {
                                // Arguments are replaced only when the saved entry has a third
                                // part; otherwise the filter keeps the Arguments it already had.
                                reportType.ReportFilterList[i].Arguments = s[2].Split(':');
                            }
                            break;
                        }
                    }
                }


                // The general properties return through the out parameter. A null width or height
                // in the row falls back to the report's default size.
                generalObject = new GeneralObject
                {
                    Category = ((string)dr["category_id"]),
                    Type = ((string)dr["type_id"]),
                    Name = ((string)dr["name"]),
                    Description = ((string)dr["description"]),
                    Header = ((string)dr["header"]),
                    Footer = ((string)dr["footer"]),
                    Width = Convert.IsDBNull((dr)["width"]) ? Constants.ReportDefaultWidth : Convert.ToDouble((dr)["width"]),
                    Height = Convert.IsDBNull((dr)["height"]) ? Constants.ReportDefaultHeight : Convert.ToDouble((dr)["height"])
                }; ;
            }
            catch (Exception ex)
            {
                throw new OCException(ExceptionType.Database, "Get Report Failed", ex);
            }
            // The same application object that came in is returned, now holding the loaded
            // report's values.
            return repApplication;
        }

        /// <summary>
        /// Obtains the Rdl Report Details
        /// </summary>
        /// <param name="reportId">Report Id</param>
        /// <returns>Returns a Report Info containing the DataSet with a table having the report details and one with the Filter Details</returns>
        public ReportInfo GetReportDetails(int reportId)
        {
            SetSPDataAdapter("GetRdlReportSP");
            AddParameter("@report_id", reportId);
            var ds = Fill();
            // A report id with no row in table 0 throws instead of returning an empty ReportInfo,
            // so callers can read row 0 of the first table without checking.
            if (ds.Tables[0].Rows.Count > 0)
            {
                var reportInfo = new ReportInfo(ds)
                {
                    ReportId = reportId,
                };
                return reportInfo;
            }
            throw new OCException(ExceptionType.Database, "Report does not exist in the database / File System");
        }

        /// <summary>
        /// Gets the Rdl Reports Data By Category for a LorriLia group
        /// </summary>
        /// <param name="groupId">LorriLia groupId </param>
        /// <param name="categoryId">Category Id</param>
        /// <param name="secondaryId">SecondaryId</param>
        /// <returns>The Table having a list of Reports</returns>
        public DataSet GetRdlReportsDataByCategory(int groupId, string categoryId, int secondaryId = -1)
        {
            // secondaryId defaults to -1, the same value InsertCustomRdlReport stores for custom
            // reports.
            SetSPDataAdapter("GetRdlReportsDataByCategorySP");
            AddParameter("@groupId", groupId);
            AddParameter("@categoryId", categoryId);
            AddParameter("@secondary_id", secondaryId);
            return Fill();
        }

        /// <summary>
        /// Gets the Rdl Report Categories for a LorriLia group
        /// </summary>
        /// <param name="groupId">LorriLia groupId </param>
        /// <returns>The Table having a list of Categories</returns>
        public DataTable GetRdlReportCategories(int groupId)
        {
            // Only the first table of the result is returned.
            SetSPDataAdapter("GetRdlReportCategoriesSP");
            AddParameter("@groupId", groupId);
            return Fill().Tables[0];
        }

        /// <summary>
        /// Gets the Rdl Report Types for a LorriLia group
        /// </summary>
        /// <param name="groupId">LorriLia groupId </param>
        /// <param name="reportTypeId">Report Type Id</param>
        /// <param name="secondaryId">Secondary Id</param>
        /// <returns>The Table having a list of Types</returns>
        public DataSet GetRdlReportTypes(int groupId, string reportTypeId, int secondaryId)
        {
            SetSPDataAdapter("GetRdlReportByTypeSP");
            AddParameter("@groupId", groupId);
            AddParameter("@reportTypeId", reportTypeId);
            AddParameter("@secondaryId", secondaryId);
            return Fill();
        }

        public DataSet GetProjectClientOnGroup(int groupId)
        {
            // Table 0 of the procedure's result lists accounts, and table 1 lists projects, each
            // carrying its account_id.
            SetSPDataAdapter("GetAccountProjectOnGroupSP");
            AddParameter("@group_id", groupId);
            var ds = Fill();
            var dsResults = new DataSet();
            dsResults.Tables.Add();
            dsResults.Tables[0].Columns.Add("account_id");
            dsResults.Tables[0].Columns.Add("account_name");
            dsResults.Tables[0].Columns.Add("project_id");
            dsResults.Tables[0].Columns.Add("project_name");

            // Each account adds one row with empty project columns, followed by one row for each
            // of its projects. For example, account 7 with projects 3 and 5 gives three rows: (7,
            // none), (7, 3), (7, 5). Project rows are matched by comparing account ids as
            // integers, and every project row is scanned for each account.
            foreach (DataRow drCur in ds.Tables[0].Rows)
            {
                var drNewRow = dsResults.Tables[0].NewRow();
                drNewRow["account_id"] = drCur["account_id"];
                drNewRow["account_name"] = drCur["account_name"];
                drNewRow["project_id"] = null;
                drNewRow["project_name"] = null;
                dsResults.Tables[0].Rows.Add(drNewRow);

                foreach (DataRow drProCur in ds.Tables[1].Rows)
                {
                    if (Convert.ToInt32(drProCur["account_id"]) == Convert.ToInt32(drCur["account_id"]))
                    {
                        var drNewRowC = dsResults.Tables[0].NewRow();
                        drNewRowC["account_id"] = drProCur["account_id"];
                        drNewRowC["account_name"] = drProCur["account_name"];
                        drNewRowC["project_id"] = drProCur["project_id"];
                        drNewRowC["project_name"] = drProCur["project_name"];
                        dsResults.Tables[0].Rows.Add(drNewRowC);

                    }
                }
            }
            return dsResults;
        }

        /// <summary>
        /// Get the Dynamic Fields based on the category and type
        /// </summary>
        /// <param name="categoryStr">Category Selected</param>
        /// <param name="typeStr">Type Selected</param>
        /// <param name="projectId">If its Issue based on a project</param>
        /// <param name="mid">Metabase UID</param>
        /// <returns>List of Dynamic Fields</returns>
        public DataSet GetDynamicFields(string categoryStr, string typeStr, int projectId, int mid, int groupId)
        {
            // Category names are compared exactly and case-sensitively. Only these three read
            // metabase fields, using groupId and mid. Every other category, including one cased
            // differently, reads the tracker's issue fields for projectId.
            if (categoryStr.Equals("Contacts") || categoryStr.Equals("Accounts") || categoryStr.Equals("Opportunities"))
            {
                var ds = new DataSet();
                var dt = new DataTable();

                // Both columns are string columns; AddRowToTable fills them with a display name
                // and a type name.
                dt.Columns.Add("name");
                dt.Columns.Add("type");

                SetSPDataAdapter("GetRdlContactFieldsSP");
                AddParameter("@group_id", groupId);
                AddParameter("@mid", mid);
                var ds1 = Fill();

                foreach (DataRow dr1 in ds1.Tables[0].Rows)
                {
                    #region "field context"
                    var context = string.Empty;
                    var fieldInternalName = (string)dr1["name"];
                    // Only fixed fields get the category prefix, such as Contact.; other fields
                    // get no prefix unless one of the special names below sets one.
                    var isFixed = Convert.ToInt32(dr1["is_fixed"]);
                    if (isFixed == 1)
                    {
                        switch (categoryStr)
                        {
                            case "Contacts":
                                context = "Contact.";
                                break;
                            case "Accounts":
                                context = "Account.";
                                break;
                            case "Opportunities":
                                context = "Opportunity.";
                                break;
                        }
                    }

                    string displayName;
                    // These three names get a fixed prefix and display name that replace any
                    // category prefix, so group_id becomes Organization.Organization Name.
                    if (fieldInternalName.Equals("group_id"))
                    {
                        context = "Organization.";
                        displayName = "Organization Name";
                    }
                    else if (fieldInternalName.Equals("Department Name"))
                    {
                        context = "Department.";
                        displayName = "Department Name";
                    }
                    else if (fieldInternalName.Equals("Department Code"))
                    {
                        context = "Department.";
                        displayName = "Department Code";
                    }
                    else
                    {
                        // Other names have these punctuation characters turned into spaces and are
                        // then trimmed. A fixed Contacts field named first_name therefore ends up
                        // as Contact.first name.
                        displayName = dr1["name"].ToString().Replace('-', ' ')
                            .Replace('_', ' ')
                            .Replace('.', ' ')
                            .Replace('?', ' ')
                            .Replace('/', ' ')
                            .Replace('\\', ' ')
                            .Replace('{', ' ')
                            .Replace('}', ' ')
                            .Replace('[', ' ')
                            .Replace(']', ' ')
                            .Replace('(', ' ')
                            .Replace(')', ' ')
                            .Trim();
                    }

                    displayName = context + displayName;
                    #endregion
                    // The numeric type is cast to MetaType and the member's name is used; a number
                    // with no matching member gives its digits as text.
                    var metaType = Convert.ToInt32(dr1["type"]);
                    var datatype = ((MetaType)metaType).ToString();
                    //Only if its a contacts/account track time report, add the selected columns identified
                    
                    if (typeStr.Equals("Contact TrackTime") || typeStr.Equals("Account TrackTime"))
                    {
                        // For the two track-time types, only the listed internal names are kept,
                        // matched on the Internal Name column while the display text comes from
                        // the name column. For every other type, all fields are kept.
                        switch ((string)dr1["Internal Name"])
                        {
                            case "contact_id":
                            case "account_id":
                            case "account_name":
                            case "short_name":
                            case "address_1":
                            case "address_2":
                            case "first_name":
                            case "last_name":
                            case "work_phone":
                            case "email_address":
                            case "city":
                            case "state_id":
                            case "country_id":
                            case "department_name":
                            case "department_code":
                                AddRowToTable(dt, displayName, datatype);
                                break;
                        }
                    }
                    else
                    {
                        AddRowToTable(dt, displayName, datatype);
                    }
                }

                // Related-info types add six text fields prefixed with the type's first word, so
                // Account with related info gives AccountRelatedInfo.Type,
                // AccountRelatedInfo.Subject and so on.
                if (typeStr.Equals("Contact with related info") || typeStr.Equals("Account with related info") || typeStr.Equals("Opportunity with related info"))
                {
                    var strRelatedInfo = typeStr.Split(' ')[0];
                    AddRowToTable(dt, strRelatedInfo + "RelatedInfo.Type", "text");
                    AddRowToTable(dt, strRelatedInfo + "RelatedInfo.Created Time Stamp", "text");
                    AddRowToTable(dt, strRelatedInfo + "RelatedInfo.Subject", "text");
                    AddRowToTable(dt, strRelatedInfo + "RelatedInfo.Description", "text");
                    AddRowToTable(dt, strRelatedInfo + "RelatedInfo.Date", "text");
                    AddRowToTable(dt, strRelatedInfo + "RelatedInfo.Additional Info", "text");
                }
                // Track-time types add seven fixed text fields after the metabase fields.
                if (typeStr.Equals("Contact TrackTime") || typeStr.Equals("Account TrackTime"))
                {
                    AddRowToTable(dt, "TrackTimeFields.User", "text");
                    AddRowToTable(dt, "TrackTimeFields.Group", "text");
                    AddRowToTable(dt, "TrackTimeFields.Duration", "text");
                    AddRowToTable(dt, "TrackTimeFields.Hours", "text");
                    AddRowToTable(dt, "TrackTimeFields.Is Marked", "text");
                    AddRowToTable(dt, "TrackTimeFields.Notes", "text");
                    AddRowToTable(dt, "TrackTimeFields.Last Updated Timestamp", "text");

                }
                ds.Tables.Add(dt);
                return ds;
            }
            else
            {
                var ds = new DataSet();
                var dt = new DataTable();
                dt.Columns.Add("name");
                dt.Columns.Add("type");

                // Field rows are read from the DataTable that a new TrackerDB returns for the
                // project.
                var dsIssueTypes = new TrackerDB().GetFieldNames(projectId);

                foreach (DataRow drissues in dsIssueTypes.Rows)
                {
                    // Ids of zero or below are skipped. Ids 1 to 14 get the Issue. prefix, and
                    // higher ids are listed with no prefix.
                    if (Convert.ToInt32(drissues["id"]) > 0)
                    {

                        var issueStr = string.Empty;
                        if (Convert.ToInt32(drissues["id"]) <= 14)
                        {
                            issueStr = "Issue.";
                        }
                        // This branch turns fewer characters into spaces than the contact branch:
                        // braces, brackets and parentheses are kept.
                        var displayName = drissues["name"].ToString().Replace('-', ' ')
                            .Replace('_', ' ')
                            .Replace('.', ' ')
                            .Replace('?', ' ')
                            .Replace('/', ' ')
                            .Replace('\\', ' ')
                            .Trim();

                        displayName = issueStr + displayName;
                        // Here the type is taken as text straight from the row, not through
                        // MetaType.
                        var datatype = drissues["type"].ToString();
                        AddRowToTable(dt, displayName, datatype);
                    }
                }
                // These two issue report types add fixed text fields after the issue fields.
                if (typeStr.Equals("Issues TrackTime"))
                {
                    AddRowToTable(dt, "TrackTime.TrackDate", "text");
                    AddRowToTable(dt, "TrackTime.Duration", "text");
                    AddRowToTable(dt, "TrackTime.Hours", "text");
                    AddRowToTable(dt, "TrackTime.Is Marked", "text");
                    AddRowToTable(dt, "TrackTime.TrackTime Notes", "text");
                    AddRowToTable(dt, "TrackTime.TrackTime User", "text");
                    AddRowToTable(dt, "TrackTime.Department Name", "text");
                    AddRowToTable(dt, "TrackTime.Department Code", "text");
                }
                if (typeStr.Equals("Issues Number of days Open"))
                {
                    AddRowToTable(dt, "Issue.Days Open", "text");
                }
                ds.Tables.Add(dt);
                return ds;
            }
        }

        /// <summary>
        /// Appends one row; the table must already have name and type columns.
        /// </summary>
        private static void AddRowToTable(DataTable dataTable, string name, string datatype)
        {
            var tableRow = dataTable.NewRow();
            tableRow["name"] = name;
            tableRow["type"] = datatype;
            dataTable.Rows.Add(tableRow);
        }

        /// <summary>
        /// Returns the first schedule row for the report, or null when there is none.
        /// </summary>
        public DataRow GetRdlSchedule(int reportId)
        {
            SetSPDataAdapter("GetRdlScheduleSP");
            AddParameter("@report_id", reportId);
            DataSet ds = Fill();
            return ds.Tables[0].Rows.Count > 0 ? ds.Tables[0].Rows[0] : null;
        }

        public DataSet GetAllRdlSchedule(int groupId)
        {
            SetSPDataAdapter("GetAllRdlScheduleSP");
            AddParameter("@groupid", groupId);
            return Fill();
        }

        public int GetRdlReportCountByCategory(int groupId, string categoryId, int secondaryId)
        {
            // The count comes back through the @count output parameter, which is read only after
            // ExecuteNonQuery has run the procedure.
            SetSPDataAdapter("GetRdlReportCountByCategorySP");
            AddParameter("@groupId", groupId);
            AddParameter("@categoryId", categoryId);
            AddParameter("@secondary_id", secondaryId);
            AddOutputParameter("@count", SqlDbType.Int, 4);
            ExecuteNonQuery();
            return (int)GetParameterValue("@count");
        }


        #region "Insert Update Delete"

        public int InsertRdlReport(ReportApplication appObject, GeneralObject generalObject, string rdlcLocation, string valString, int groupId, int userId, int secondaryId)
        {
            // valString holds filter entries separated by ~. Each entry is a name and a location
            // joined by a comma, optionally followed by ; and values, for example
            // "Issue.Status,status;Open". Empty entries, such as the one after a trailing ~, are
            // skipped below.
            var savedString = valString.Split('~');
            int retVal;
            try
            {
                // A failed Find returns null, and the next line then throws, which is reported as
                // Insert Report Failed.
                var category = appObject.Categories.Find(rc => rc.ReportCategoryName == generalObject.Category);
                var reportType = category.ReportTypeList.Find(rt => rt.ReportTypeName.Equals(generalObject.Type));
                var filterCount = reportType.ReportFilterList.Count;

                // The report row is inserted first because its new id, returned in @retIndex, is
                // the key every filter row below is written under.
                SetSPCommand("InsRdlReportSP");
                AddParameter("@group_id", groupId);
                AddParameter("@category_id", generalObject.Category);
                AddParameter("@type_id", generalObject.Type);
                AddParameter("@created_by_user_id", userId);
                AddParameter("@modified_by_user_id", userId);
                // The created and modified stamps both take the local clock time at this call.
                AddParameter("@created_by_timestamp", DateTime.Now);
                AddParameter("@modified_by_timestamp", DateTime.Now);
                // Name, description, header and footer are trimmed before saving.
                AddParameter("@name", generalObject.Name.Trim());
                AddParameter("@description", generalObject.Description.Trim());
                AddParameter("@header", generalObject.Header.Trim());
                AddParameter("@footer", generalObject.Footer.Trim());
                AddParameter("@rdl_location", rdlcLocation);
                AddParameter("@secondary_id", secondaryId);
                // Invariant culture keeps the decimal point a '.' whatever the server's culture,
                // so 8.5 is sent as "8.5" and never as "8,5".
                AddParameter("@width", generalObject.Width.ToString(CultureInfo.InvariantCulture));
                AddParameter("@height", generalObject.Height.ToString(CultureInfo.InvariantCulture));
                AddOutputParameter("@retIndex", SqlDbType.Int, 4);
                ExecuteNonQuery();
                var retValue = GetParameterValue("@retIndex");
                var reportId = Convert.ToInt32(retValue);

                foreach (var filtercomb in savedString)
                {
                    if (!filtercomb.Equals(string.Empty))
                    {
                        // An entry is written once for each filter whose location matches the
                        // entry's location part case-insensitively. An entry whose first part has
                        // no comma throws, and the insert fails as Insert Report Failed.
                        for (var i = 0; i < filterCount; i++)
                        {
                            var reportFilterLocation = reportType.ReportFilterList[i].ReportFilterLocation.ToLower();
                            if (filtercomb.Split(';')[0].Split(',')[1].ToLower().Equals(reportFilterLocation))
                            {
                                SetSPCommand("InsOrUpdateRdlReportsSP");
                                AddParameter("@report_id", reportId);
                                AddParameter("@filter_Location", filtercomb.Split(';')[0]);
                                // Values are sent only when the entry splits into exactly two
                                // parts on ;. So "x,loc;a" sends a, while both "x,loc" and
                                // "x,loc;a;b" send an empty value.
                                AddParameter("@filter_values", filtercomb.Split(';').Length == 2 ? filtercomb.Split(';')[1] : string.Empty);
                                // The end-user flag comes from the in-memory filter, not from
                                // valString.
                                AddParameter("@show_to_user", reportType.ReportFilterList[i].IsSelectedForEndUser);
                                ExecuteNonQuery();
                            }
                        }
                    }
                }
                retVal = reportId;

            }
            catch (Exception ex)
            {
                throw new OCException(ExceptionType.Database, "Insert Report Failed", ex);
            }
            return retVal;
        }

        public int InsertDefaultRdlReportType(string rdlcLocation, GeneralObject generalObject, List<ReportFilter> filters, int groupId, int userId, int secondaryId)
        {
            // Creates a report with the default size and one filter row per given filter, using
            // the filters' own defaults. Nothing here is wrapped in OCException, so failures
            // propagate as raised.
            SetSPCommand("InsRdlReportSP");

            AddParameter("@group_id", groupId);
            AddParameter("@category_id", generalObject.Category);
            AddParameter("@type_id", generalObject.Type);
            AddParameter("@name", generalObject.Name);
            AddParameter("@description", generalObject.Description);
            AddParameter("@header", generalObject.Header);
            AddParameter("@footer", generalObject.Footer);
            AddParameter("@rdl_location", rdlcLocation);
            AddParameter("@created_by_user_id", userId);
            AddParameter("@created_by_timestamp", DateTime.Now);
            AddParameter("@modified_by_user_id", userId);
            AddParameter("@modified_by_timestamp", DateTime.Now);
            AddParameter("@secondary_id", secondaryId);
            AddParameter("@width", Constants.ReportDefaultWidth.ToString(CultureInfo.InvariantCulture));
            AddParameter("@height", Constants.ReportDefaultHeight.ToString(CultureInfo.InvariantCulture));

            AddOutputParameter("@retIndex", SqlDbType.Int, 4);
            ExecuteNonQuery();

            var retValue = GetParameterValue("@retIndex");
            var reportId = Convert.ToInt32(retValue);

            var filterCount = filters.Count;
            // The loop runs from 1 to the count and reads filters[i - 1], so each filter is
            // written once, in list order. An empty list writes only the report row.
            for (var i = 1; i <= filterCount; i++)
            {
                var defaultTextValue = filters[i - 1].DefaultValues.Trim();

                SetSPCommand("InsOrUpdateRdlReportsSP");
                AddParameter("@report_id", reportId);
                // The location is stored as the fully qualified name, a comma, then the location,
                // the form GetRdlReport reads back with the location at index 1.
                AddParameter("@filter_Location", filters[i - 1].FullyQualifiedName + "," + filters[i - 1].ReportFilterLocation);
                AddParameter("@filter_values", defaultTextValue);
                // Visibility comes from IsSelected here, while InsertRdlReport and UpdateRdlReport
                // use IsSelectedForEndUser.
                AddParameter("@show_to_user", filters[i - 1].IsSelected);
                ExecuteNonQuery();
            }
            return reportId;
        }

        public int InsertCustomRdlReport(string rdlcLocation, GeneralObject generalObject, int groupId, int userId)
        {
            // Custom reports get an empty type, header and footer, a secondary id of -1 and the
            // default size, and no filter rows.
            var defaultString = string.Empty;
            SetSPCommand("InsRdlReportSP");

            AddParameter("@group_id", groupId);
            AddParameter("@category_id", generalObject.Category);
            AddParameter("@type_id", defaultString);
            AddParameter("@secondary_id", -1);
            // A blank or whitespace-only name is replaced by the resource text for Custom Report.
            if (generalObject.Name.Trim().Equals(string.Empty))
            {
                AddParameter("@name", ocr["Custom Report"]);
            }
            else
            {
                AddParameter("@name", generalObject.Name);
            }
            AddParameter("@description", generalObject.Description);
            AddParameter("@header", defaultString);
            AddParameter("@footer", defaultString);
            AddParameter("@rdl_location", rdlcLocation);
            AddParameter("@created_by_user_id", userId);
            AddParameter("@created_by_timestamp", DateTime.Now);
            AddParameter("@modified_by_user_id", userId);
            AddParameter("@modified_by_timestamp", DateTime.Now);
            AddParameter("@width", Constants.ReportDefaultWidth.ToString(CultureInfo.InvariantCulture));
            AddParameter("@height", Constants.ReportDefaultHeight.ToString(CultureInfo.InvariantCulture));

            AddOutputParameter("@retIndex", SqlDbType.Int, 4);
            ExecuteNonQuery();

            var retValue = GetParameterValue("@retIndex");
            return Convert.ToInt32(retValue);
        }

        public void InsOrUpdRdlSchedule(int report_id, string report_name, int runInterval, string toAddress, string exportFormat, int primaryId, int secondaryId)
        {
            // The user id and sender address come from the current session, not from the
            // parameters.
            SetSPCommand("InsOrUpdRdlScheduleSP");

            AddParameter("@report_id", report_id);
            AddParameter("@report_name", report_name);
            AddParameter("@runInterval", runInterval);
            AddParameter("@userId", SessionSettings.UserId);
            AddParameter("@fromAddress", SessionSettings.EmailAddress);
            AddParameter("@toAddress", toAddress);
            AddParameter("@exportFormat", exportFormat);
            AddParameter("@primaryId", primaryId);
            AddParameter("@secondaryId", secondaryId);
            ExecuteNonQuery();
        }

        /// <summary>
        /// The id is passed as text; any failure is rethrown as Delete report Failed.
        /// </summary>
        public void DeleteRdlReport(string reportId)
        {
            try
            {
                SetSPCommand("DelRdlReportSP");
                AddParameter("@report_id", reportId);
                ExecuteNonQuery();
            }
            catch (Exception e)
            {
                throw new OCException(ExceptionType.Database, "Delete report Failed", e);
            }
        }

        public void DeleteScheduleByPrimaryId(int primaryId)
        {
            // The primary id is sent as @reportScheduleId.
            SetSPCommand("DelRdlScheduleByPrimaryIdSP");
            AddParameter("@reportScheduleId", primaryId);
            ExecuteNonQuery();
        }

        public void DeleteScheduleOnReport(int reportId, int userId)
        {
            try
            {
                // Both the report id and the user id go to the procedure; any failure becomes
                // Deleting Scheduled report Failed.
                SetSPCommand("DelRdlScheduleSP");
                AddParameter("@reportId", reportId);
                AddParameter("@userId", userId);

                ExecuteNonQuery();
            }
            catch (Exception e)
            {
                throw new OCException(ExceptionType.Database, "Deleting Scheduled report Failed", e);
            }
        }

        public void DeleteAllReports(string categoryId, int groupId)
        {
            try
            {
                // Deletes by category within the group; any failure is wrapped in an OCException.
                SetSPCommand("DelAllRdlReportsSP");
                AddParameter("@categoryId", categoryId);
                AddParameter("@groupId", groupId);

                ExecuteNonQuery();
            }
            catch (Exception e)
            {
                throw new OCException(ExceptionType.Database, "Deleting Scheduled report Failed", e);
            }
        }
        #endregion

        #region "Share Reports"
        public DataSet GetEdataSet(int groupId)
        {
            try
            {
                SetSPDataAdapter("GetEitemsByGroupSP");
                AddParameter("@groupId", groupId);
                return Fill();

            }
            catch (Exception e)
            {
                throw new OCException(ExceptionType.Database, "Get shared Items list Failed", e);
            }
        }
        #endregion

        public int CloneReport(string rdlcLocation, ReportInfo reportinfo, int userId)
        {
            // The copy is inserted as a new report under the source's group, category, type and
            // secondary id, with " (Copy)" added to its name. Width and height are set to the
            // defaults, not taken from the source.
            SetSPCommand("InsRdlReportSP");
            AddParameter("@group_id", reportinfo.GroupId);
            AddParameter("@category_id", reportinfo.CategoryId);
            AddParameter("@type_id", reportinfo.TypeId);
            AddParameter("@name", reportinfo.Name + " (Copy)");
            AddParameter("@description", reportinfo.Description);
            AddParameter("@header", reportinfo.Header);
            AddParameter("@footer", reportinfo.Footer);
            AddParameter("@rdl_location", rdlcLocation);
            AddParameter("@created_by_user_id", userId);
            AddParameter("@created_by_timestamp", DateTime.Now);
            AddParameter("@modified_by_user_id", userId);
            AddParameter("@modified_by_timestamp", DateTime.Now);
            AddParameter("@secondary_id", reportinfo.SecondaryId);
            AddParameter("@width", Constants.ReportDefaultWidth.ToString(CultureInfo.InvariantCulture));
            AddParameter("@height", Constants.ReportDefaultHeight.ToString(CultureInfo.InvariantCulture));

            AddOutputParameter("@retIndex", SqlDbType.Int, 4);
            ExecuteNonQuery();

            var retValue = GetParameterValue("@retIndex");
            var reportId = Convert.ToInt32(retValue);

            // Filter rows are copied only after the insert, because the procedure needs the new id
            // as well as the source id.
            SetSPCommand("CloneRdlReportFilterSP");
            AddParameter("@report_id", Convert.ToInt32(reportinfo.ReportId));
            AddParameter("@new_report_id", reportId);
            ExecuteNonQuery();

            return reportId;
        }

        public void UpdateRdlReport(GeneralObject generalObject, ReportApplication appObject, string valString, string reportId, int userId)
        {
            try
            {
                var category = appObject.Categories.Find(rc => rc.ReportCategoryName == generalObject.Category);
                var reportType = category.ReportTypeList.Find(rt => rt.ReportTypeName.Equals(generalObject.Type));
                var savedString = valString.Split('~');
                var filterCount = reportType.ReportFilterList.Count;

                // The report row is updated before its filters. Category and type are not among
                // the parameters sent.
                SetSPCommand("UpdRdlReportSP");
                AddParameter("@report_id", reportId);
                AddParameter("@modified_by_user_id", userId);
                AddParameter("@modified_by_timestamp", DateTime.Now);
                AddParameter("@name", generalObject.Name.Trim());
                AddParameter("@description", generalObject.Description.Trim());
                AddParameter("@header", generalObject.Header.Trim());
                AddParameter("@footer", generalObject.Footer.Trim());
                AddParameter("@width", generalObject.Width.ToString(CultureInfo.InvariantCulture));
                AddParameter("@height", generalObject.Height.ToString(CultureInfo.InvariantCulture));

                ExecuteNonQuery();

                foreach (var filtercomb in savedString)
                {
                    if (!filtercomb.Equals(string.Empty))
                    {
                        // Each entry is written for the first filter whose location matches
                        // case-insensitively, and the loop then stops.
                        for (var i = 0; i < filterCount; i++)
                        {
                            var reportFilterLocation = reportType.ReportFilterList[i].ReportFilterLocation.ToLower();

                            if (filtercomb.Split(';')[0].Split(',')[1].ToLower().Equals(reportFilterLocation))
                            {
                                SetSPCommand("InsOrUpdateRdlReportsSP");
                                AddParameter("@report_id", reportId);
                                AddParameter("@filter_Location", filtercomb.Split(';')[0]);
                                // Everything after the first ; is kept, so "x,loc;a;b" sends a;b.
                                // An entry with no ; sends an empty value.
                                var tempvalues = filtercomb.Substring(filtercomb.IndexOf(";", StringComparison.InvariantCulture) + 1);
                                AddParameter("@filter_values", filtercomb.Split(';').Length > 1 ? tempvalues : string.Empty);
                                AddParameter("@show_to_user", reportType.ReportFilterList[i].IsSelectedForEndUser);
                                ExecuteNonQuery();
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                throw new OCException(ExceptionType.Database, "Update Report Failed", e);
            }
        }
        /// <summary>
        /// Runs a report's query (the SQL of its report definition, with the conditions of its
        /// filters) into a table of the given name; the query reads the session's group and the
        /// report's primary and secondary ids as @groupId, @primaryId and @secondaryId.
        /// </summary>
        public DataTable GetRdlcReportData(string sql, string dataSetName, int groupId, int primaryId, int secondaryId)
        {
            // This opens its own connection instead of using the inherited helpers. The text in
            // sql runs as given, with the three values bound as parameters.
            var conn = new System.Data.SqlClient.SqlConnection(ConnectionString);
            var sda = new System.Data.SqlClient.SqlDataAdapter(sql, conn);
            sda.SelectCommand.CommandType = CommandType.Text;
            // The command timeout comes from application settings.
            sda.SelectCommand.CommandTimeout = AppSettings.SqlCommandTimeOut;
            sda.SelectCommand.Parameters.AddWithValue("@groupId", groupId);
            sda.SelectCommand.Parameters.AddWithValue("@primaryId", primaryId);
            sda.SelectCommand.Parameters.AddWithValue("@secondaryId", secondaryId);
            var dt = new DataTable(dataSetName);
            try
            {
                // Fill opens the closed connection itself, and the finally block closes it whether
                // the fill succeeds or throws.
                sda.Fill(dt);
            }
            catch (Exception e)
            {
                throw new OCException(ExceptionType.DatabaseException, e);
            }
            finally
            {
                conn.Close();
            }
            return dt;
        }

        public DateTime InsorUpdTimerTriggerTime()
        {
            try
            {
                // Returns the time the procedure writes to its output parameter. Only OCException
                // is caught and rewrapped; other exceptions pass through unchanged.
                SetSPCommand("InsorUpdTimerTriggerTimeSP");
                AddOutputParameter("@last_timer_triggertime", SqlDbType.DateTime, 20);
                ExecuteNonQuery();
                var retValue = GetParameterValue("@last_timer_triggertime");
                return Convert.ToDateTime(retValue);
            }
            catch (OCException ex)
            {
                throw new OCException("Error updating the Scheduled Reports runningCounter", ex);
            }
        }
        #endregion
    }
}
