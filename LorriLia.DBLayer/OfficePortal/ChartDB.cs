/*
 * Gathers data for the portal's charts. Most methods pick a stored procedure, add a group id, an
 * optional user id and an optional date range, and return the filled DataSet; a typed parameter
 * with no value is sent for Constants.NotAvailable users or all-time ranges. Period names from
 * GetTimePeriodList drive two helpers. GetPeriod turns a name into UTC start and end dates for
 * those procedures, while SetSqlDateQueryPartAndAlias turns it into local date strings and a
 * grouping expression that get spliced into SQL text, which a procedure then runs. The opportunity
 * funnel is built in memory from metadata tables instead.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;

using LorriLia.Utils;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.OfficePortal;
using LorriLia.DBLayer.TE;
using LorriLia.DBLayer.Metabase;
using LorriLia.BusinessLayer.Metabase;

namespace LorriLia.DBLayer.OfficePortal
{
    /// <summary>
    /// Summary description for ChartDB
    /// </summary>
    public class ChartDB : LorriLiaDB
    {
        #region constructor
        public ChartDB() {}

        /// <summary>
        /// For use with the Services project only
        /// </summary>
        public ChartDB(string connectionString) : base(connectionString) { }
        #endregion

        #region getters
        /// <summary>
        /// Sets startDate and endDate from a period name and returns true only for "All Time",
        /// which leaves both dates untouched. An unknown name also leaves them untouched but
        /// returns false, so callers keep the defaults they passed in. Weeks here are seven-day
        /// blocks counted from Jan 1 in UTC, not calendar weeks, and fixed end dates fall at
        /// midnight.
        /// </summary>
        public bool GetPeriod(string period, ref DateTime startDate, ref DateTime endDate)
        {
            // Week number from the day of the year, for example day 45 gives 44 / 7 = 6, plus 1,
            // so week 7.
            int weekOfYear = ((DateTime.UtcNow.DayOfYear - 1) / 7) + 1;
            bool isAll = false;

            switch (period)
            {
                case "All Time":
                    isAll = true;
                    break;
                case "Last 5 Years":
                    startDate = new DateTime(DateTime.UtcNow.Year - 5, 1, 1);
                    endDate = DateTime.UtcNow;                   
                    break;
                case "Last Year":
                    startDate = new DateTime(DateTime.UtcNow.Year - 1, 1, 1);
                    endDate = new DateTime(DateTime.UtcNow.Year - 1, 12, 31);
                    break;
                case "This Year":
                    startDate = new DateTime(DateTime.UtcNow.Year, 1, 1);
                    endDate = DateTime.UtcNow;                    
                    break;
                case "Last Month":
                    // Going back a month and then taking day 1 works for any day of the month.
                    // From Mar 31, AddMonths(-1) gives the end of February, the start becomes Feb
                    // 1, and the end is Mar 1 minus one day.
                    DateTime last = DateTime.UtcNow.AddMonths(-1);
                    startDate = new DateTime(last.Year, last.Month, 1);
                    endDate = startDate.AddMonths(1).AddDays(-1);                  
                    break;
                case "This Month":
                    startDate = new DateTime(DateTime.UtcNow.Year, DateTime.UtcNow.Month, 1);
                    endDate = DateTime.UtcNow;
                    break;
                case "Last Week":
                    // Start is Jan 1 plus (week - 2) * 7 days. For week 7 that is Jan 1 plus 35
                    // days, which is Feb 5.
                    startDate = (new DateTime(DateTime.UtcNow.Year, 1, 1)).AddDays((weekOfYear - 2) * 7);
                    // The range is seven days counting both ends. In week 1 the offset is -7 days,
                    // so the start falls on Dec 25 of the previous year.
                    endDate = startDate.AddDays(6);
                    break;
                case "This Week":
                    // For week 7 the start is Jan 1 plus 42 days, which is Feb 12, and the end is
                    // now.
                    startDate = (new DateTime(DateTime.UtcNow.Year, 1, 1)).AddDays((weekOfYear - 1) * 7);
                    endDate = DateTime.UtcNow;
                    break;         
                default:
                    break;                
            }
            return isAll;
        }

        /// <summary>
        /// isAllTime wins over start and end. When it is true, both dates are sent with no value
        /// and the passed dates are ignored. The other range-based methods below repeat this
        /// pattern.
        /// </summary>
        public DataSet GetChartProjectDataSet(int groupId, DateTime start, DateTime end, bool isAllTime)
        {
            SetSPDataAdapter("GetChartProjectDataSP");

            AddParameter("@group_id", groupId);

            if (isAllTime)
            {
                AddParameter("@startDate", System.Data.SqlDbType.DateTime, 8);
                AddParameter("@endDate", System.Data.SqlDbType.DateTime, 8);
            }
            else
            {
                AddParameter("@startDate", start);
                AddParameter("@endDate", end);
            }
            return Fill();
        }

        /// <summary>
        /// Get chart 'Needed vs Budget by Duration' data
        /// </summary>
        public DataSet GetChartProjectBudgetByTimeData(int groupId, DateTime start, DateTime end, bool isAllTime)
        {
            SetSPDataAdapter("GetChartProjectBudgetByTimeSP");

            AddParameter("@group_id", groupId);

            if (isAllTime)
            {
                AddParameter("@startDate", System.Data.SqlDbType.DateTime, 8);
                AddParameter("@endDate", System.Data.SqlDbType.DateTime, 8);
            }
            else
            {
                AddParameter("@startDate", start);
                AddParameter("@endDate", end);
            }
            return Fill();
        }

        /// <summary>
        /// Turns a period name into a grouping expression over timeClause, its column alias, and
        /// start and end strings in yyyy-MM-dd form. Unlike GetPeriod it uses local time, its end
        /// is exclusive because callers compare with &lt;, and an unknown name throws. Example:
        /// "This Year" in year Y gives MONTH(timeClause), "as Month", "Y-01-01" and "(Y+1)-01-01".
        /// </summary>
        private void SetSqlDateQueryPartAndAlias(string dateOption, string timeClause, out string startDate, out string endDate, out string sqlQueryPart, out string sqlAlias)
        {
            DateTime today = DateTime.Today;
            // Stepping back by DayOfWeek, where Sunday is 0, lands on the Sunday that starts the
            // current week; on a Wednesday that is three days back.
            DateTime week = today.AddDays(0 - (int)(DateTime.Today.DayOfWeek)); // week which today belongs to

            switch (dateOption)
            {
                // "All Time" still yields bounds, 1900-01-01 and 2500-01-01, because the queries
                // always compare against both.
                case "All Time":
                    sqlQueryPart = "YEAR(" + timeClause + ")";
                    sqlAlias = "as Year";
                    startDate = "1900-01-01";
                    endDate = "2500-01-01";
                    break;
                case "Last 5 Years":
                    sqlQueryPart = "YEAR(" + timeClause + ")";
                    sqlAlias = "as Year";
                    startDate = DateTime.Now.AddYears(-5).ToString("yyyy-MM-dd");
                    endDate = DateTime.Now.ToString("yyyy-MM-dd");
                    break;
                case "Last Year":
                    sqlQueryPart = "MONTH(" + timeClause + ")";
                    sqlAlias = "as Month";
                    // In a custom format the literal 01 parts are copied as written, so only the
                    // year varies: the range runs from Jan 1 of last year up to, but not
                    // including, Jan 1 of this year.
                    startDate = DateTime.Now.AddYears(-1).ToString("yyyy-01-01");
                    endDate = DateTime.Now.ToString("yyyy-01-01");
                    break;
                case "This Year":
                    sqlQueryPart = "MONTH(" + timeClause + ")";
                    sqlAlias = "as Month";
                    startDate = DateTime.Now.ToString("yyyy-01-01");
                    endDate = DateTime.Now.AddYears(1).ToString("yyyy-01-01");
                    break;
                case "Last Month":
                    // Month periods are grouped by datepart week, so the buckets are week numbers
                    // of the year, not weeks within the month.
                    sqlQueryPart = "datepart(week, " + timeClause + ")";
                    sqlAlias = "as Week";
                    startDate = DateTime.Now.AddMonths(-1).ToString("yyyy-MM-01");
                    endDate = DateTime.Now.ToString("yyyy-MM-01");
                    break;
                case "This Month":
                    sqlQueryPart = "datepart(week, " + timeClause + ")";
                    sqlAlias = "as Week";
                    startDate = DateTime.Now.ToString("yyyy-MM-01");
                    endDate = DateTime.Now.AddMonths(1).ToString("yyyy-MM-01");
                    break;
                case "Last Week":
                    sqlQueryPart = "DAY(" + timeClause + ")";
                    sqlAlias = "as Day";
                    startDate = week.AddDays(-7).ToString("yyyy-MM-dd");
                    endDate = week.ToString("yyyy-MM-dd");
                    break;
                case "This Week":
                    sqlQueryPart = "DAY(" + timeClause + ")";
                    sqlAlias = "as Day";
                    startDate = week.ToString("yyyy-MM-dd");
                    endDate = week.AddDays(7).ToString("yyyy-MM-dd");
                    break;
                default:
                    throw new Exception("Invalid Value");
            }
        }

        /// <summary>
        /// Counts cases per status and time bucket for the group's projects. The SQL text is
        /// assembled here and passed to the procedure as its sqlQuery parameter. The grouping
        /// expression appears in select, group by and order by, and all three must stay identical.
        /// </summary>
        public DataSet GetChartBinderDataSet(int userId, int groupId, string dateOption)
        {
            string startDate, endDate, sqlQueryPart, sqlAlias;
            SetSqlDateQueryPartAndAlias(dateOption, "utcases.created_by_timestamp", out startDate, out endDate, out sqlQueryPart, out sqlAlias);
            
            // A userId of zero or less adds no condition, so the counts cover every creator in the
            // group.
            string userClause = userId > 0 ? string.Format("AND utcases.created_by_user_id = {0}", userId) : string.Empty;

            string sqlQuery = string.Format(@"
               select 
	                utstatus.ut_value as status,  
	                COUNT(utstatus.ut_value) as count,
	                {0} {1}
                from
	                utcases, utstatus, utprojects, utprojectaccess, groups
                where
	                utprojects.project_id = utprojectaccess.project_id
	                AND utprojectaccess.group_id = groups.group_id
	                AND utprojectaccess.group_id = {2}
	                AND utstatus.status_id = utcases.status_id 
	                AND utcases.created_by_timestamp >= '{3}' 
                    AND utcases.created_by_timestamp < '{4}'
	                AND utprojects.project_id = utcases.project_id
	                {5}
                group by
	                {6}
	                ,utstatus.ut_value
                order by
	                {7}
	                ,utstatus.ut_value 
            ", sqlQueryPart, sqlAlias, groupId, startDate, endDate, userClause, sqlQueryPart, sqlQueryPart);

            SetSPDataAdapter("GetChartBinderTimeDataSP");
            AddParameter("sqlQuery", sqlQuery);
            DataSet ds = Fill();
           
            // Status values become identifier-like keys: "In Progress" turns into "In_Progress"
            // and backticks are dropped. A leading or trailing space has already become an
            // underscore before Trim runs. AcceptChanges commits each edit, so the returned
            // DataSet shows no pending changes.
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                string status = Convert.ToString(row["status"]);
                status = status.Replace(" ", "_").Replace("`", "");
                status = status.Trim();
                row["status"] = status;
                ds.AcceptChanges();
            }
            
            return ds;
        }
                        
        public DataSet GetChartBinderDataSet(int userId, int groupId, DateTime start, DateTime end, bool isAllTime)
        {
            SetSPDataAdapter("GetChartBinderDataSP");
            
            AddParameter("@groupId", groupId);

            if (userId != Constants.NotAvailable)
                AddParameter("@userId", userId); 
            else
                AddParameter("@userId", System.Data.SqlDbType.Int, 4);
            
            if (isAllTime)
            {
                AddParameter("@startDate", System.Data.SqlDbType.DateTime, 8);
                AddParameter("@endDate", System.Data.SqlDbType.DateTime, 8);
            }
            else
            {
                AddParameter("@startDate", start);
                AddParameter("@endDate", end);
            }   
            
            return Fill();
        }

        public DataSet GetChartIssueCount(int projectId, int fieldId)
        {
            SetSPDataAdapter("GetChartIssueCountSP");

            AddParameter("@projectId", projectId);
            AddParameter("@fieldId", fieldId);

            return Fill();
        }


        public DataSet GetChartIssueDataSet(int pid, int userId, int groupId)
        {
            return GetChartIssueDataSet(pid, userId, groupId, -1);
        }

        public DataSet GetChartIssueDataSet(int pid, int userId, int groupId, int statusId)
        {
            SetSPDataAdapter("GetChartTrackerDataSP");
            
            AddParameter("@projectId", pid); 
            AddParameter("@groupId", groupId); 

            if (userId != Constants.NotAvailable)
                AddParameter("@userId", userId); 
            else
                AddParameter("@userId", System.Data.SqlDbType.Int, 4);

            if (statusId == -2)
                AddParameter("@statusId", System.Data.SqlDbType.Int, 4);
            else
                AddParameter("@statusId", statusId);
            
            return Fill();
        }

        /// <summary>
        /// Builds the funnel as one row per stage with the number of opportunities in it. Rows are
        /// limited to the session user unless isAllUsers is true, and to the period from GetPeriod.
        /// In ds from MetaDB, table 0 describes columns and table 1 holds opportunities whose
        /// columns are named by those column ids.
        /// </summary>
        public DataTable GetOppurtunityFunnelData(bool isAllUsers, string period)
        {
            MetaConstants.MetaEntity meta = MetaConstants.MetaEntity.Opportunity;
            MetaDB mDB = new MetaDB();
            DataSet ds = mDB.GetDataAll(meta,SessionSettings.GroupId, SessionSettings.GetConfigureInfo());

            DataTable dt = new DataTable();
            dt.Columns.Add("OppurtunityCount", typeof(int));
            dt.Columns.Add("StageId", typeof(int));
            dt.Columns.Add("StageName", typeof(string));
            dt.Columns.Add("OppDate", typeof(DateTime));

            string stageCol = "-1", dateCol = "-1", userCol = "-1";
            int lookUpTbl = -1;

            // Finds the ids of the stage, creation-date and creator columns. The stage's lookUpId
            // is the index of the ds table that maps stage ids to names. The stage and date ids
            // must be found, and the user id too when isAllUsers is false.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                switch (dr["columnName"].ToString().ToLower()) 
                {
                    case "opportunity_stage_list_id" :
                        stageCol = dr["id"].ToString();
                        lookUpTbl = (int)dr["lookUpId"];
                        break;
                    case "created_by_date_time" :
                        dateCol = dr["id"].ToString();
                        break;
                    case "created_by_user_id" :
                        userCol = dr["id"].ToString();
                        break;
                }          
            }

            // Both defaults are now. An unknown period leaves them there, and because oppDate
            // falls at midnight, rows up to today fall before startDate and later ones after
            // endDate.
            DateTime startDate = DateTime.Now, endDate = DateTime.Now;
            bool isAllTime = GetPeriod(period, ref startDate, ref endDate);

            foreach (DataRow dr in ds.Tables[1].Rows)
            {
                if (!isAllUsers && (int)dr[userCol] != SessionSettings.UserId)
                    continue;

                // Only the date part is compared, so a fixed end date at midnight still admits
                // that whole day.
                DateTime oppDate = ((DateTime)dr[dateCol]).Date;
                if (!isAllTime && (oppDate < startDate || oppDate > endDate))
                    continue;

                // Each kept opportunity adds a row with count 1 and a blank name; the next two
                // steps replace them with real counts and names.
                dt.Rows.Add(1,dr[stageCol],"",oppDate);
            }

            // Groups by StageId. The first row of each stage selects all rows with that stage, and
            // dt2 gets one row with their count and the first row's date. Rows with a null stage
            // are skipped. Example: stages 3, 3, 5 give counts 2 and 1.
            System.Collections.Generic.List<int> lst = new System.Collections.Generic.List<int>();
            DataTable dt2 = dt.Clone();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (string.IsNullOrEmpty(Convert.ToString(dr["StageId"])) || lst.Contains((int)dr["StageId"]))
                    continue;
                DataRow[] drs = dt.Select("StageId = '" + dr["StageId"]?.ToString() + "'");
                lst.Add((int)dr["StageId"]);
                dt2.Rows.Add(drs.Length, dr["StageId"], dr["StageName"], dr["OppDate"]);
            }

            // Names are matched by comparing the lookup id and StageId as strings; a stage with no
            // match keeps the blank name.
            if (lookUpTbl > 0)
            {
                foreach (DataRow dr1 in ds.Tables[lookUpTbl].Rows)
                {
                    foreach (DataRow dr2 in dt2.Rows)
                    {
                        if (dr2["StageId"].ToString() == dr1["id"].ToString())
                        {
                            dr2["StageName"] = dr1["value"].ToString();
                        }
                    }
                }
            }
            // Opportunities were already filtered by period, including both ends, before
            // grouping, so this check keeps every stage.
            if (isAllTime)
                return dt2;
            DataTable dt3 = dt2.Clone();
            foreach (DataRow dr in dt2.Rows)
            {
                if ((DateTime)dr["OppDate"] >= startDate && (DateTime)dr["OppDate"] <= endDate)
                {
                    dt3.Rows.Add(dr.ItemArray);
                }
            }
            return dt3;
        }


        /// <summary>
        /// The expense and timesheet methods below use the same NotAvailable and isAllTime handling
        /// as the date-based GetChartBinderDataSet.
        /// </summary>
        public DataSet GetChartExpenseAmountData(int userId, int groupId, DateTime start, DateTime end, bool isAllTime)
        {
            SetSPDataAdapter("GetChartExpenseAmtDataSP");

            AddParameter("@groupId", groupId);
            if (userId != Constants.NotAvailable)
                AddParameter("@userId", userId);
            else
                AddParameter("@userId", System.Data.SqlDbType.Int, 4);

            if (isAllTime)
            {
                AddParameter("@startDate", System.Data.SqlDbType.DateTime, 8);
                AddParameter("@endDate", System.Data.SqlDbType.DateTime, 8);
            }
            else
            {
                AddParameter("@startDate", start);
                AddParameter("@endDate", end);
            }

            return Fill();
        }

        public DataSet GetChartTimesheetHoursData(int userId, int groupId, DateTime start, DateTime end, bool isAllTime)
        {
            SetSPDataAdapter("GetChartTimesheetHoursDataSP");

            AddParameter("@groupId", groupId);
            if (userId != Constants.NotAvailable)
                AddParameter("@userId", userId);
            else
                AddParameter("@userId", System.Data.SqlDbType.Int, 4);

            if (isAllTime)
            {
                AddParameter("@startDate", System.Data.SqlDbType.DateTime, 8);
                AddParameter("@endDate", System.Data.SqlDbType.DateTime, 8);
            }
            else
            {
                AddParameter("@startDate", start);
                AddParameter("@endDate", end);
            }

            return Fill();
        }

        public DataSet GetChartTimesheetTasksData(int userId, int groupId, DateTime start, DateTime end, bool isAllTime)
        {
            SetSPDataAdapter("GetChartTimesheetTasksDataSP");

            AddParameter("@groupId", groupId);
            if (userId != Constants.NotAvailable)
                AddParameter("@userId", userId);
            else
                AddParameter("@userId", System.Data.SqlDbType.Int, 4);

            if (isAllTime)
            {
                AddParameter("@startDate", System.Data.SqlDbType.DateTime, 8);
                AddParameter("@endDate", System.Data.SqlDbType.DateTime, 8);
            }
            else
            {
                AddParameter("@startDate", start);
                AddParameter("@endDate", end);
            }

            return Fill();
        }

        public DataSet GetChartTimesheetProjectHoursData(int userId, int groupId, DateTime start, DateTime end, bool isAllTime)
        {
            SetSPDataAdapter("GetChartTimesheetProjectHoursDataSP");

            AddParameter("@groupId", groupId);
            if (userId != Constants.NotAvailable)
                AddParameter("@userId", userId);
            else
                AddParameter("@userId", System.Data.SqlDbType.Int, 4);

            if (isAllTime)
            {
                AddParameter("@startDate", System.Data.SqlDbType.DateTime, 8);
                AddParameter("@endDate", System.Data.SqlDbType.DateTime, 8);
            }
            else
            {
                AddParameter("@startDate", start);
                AddParameter("@endDate", end);
            }

            return Fill();
        }


        /// <summary>
        /// Sums task durations per user and time bucket. Users are keyed as lower-case first_last
        /// with spaces turned into underscores, so first name "A B" and last name "C" gives
        /// "a_b_c". That expression is repeated in group by and order by and must match the select.
        /// </summary>
        public DataSet GetChartTimesheetUserHoursData(int groupId, string dateOption)
        {
            string startDate, endDate, sqlQueryPart, sqlAlias;
            SetSqlDateQueryPartAndAlias(dateOption, "td.task_date", out startDate, out endDate, out sqlQueryPart, out sqlAlias);
            
            string sqlQuery = string.Format(@"
                            SELECT
	                            LOWER(REPLACE(u.first_name, ' ', '_')) + '_' + LOWER(REPLACE(u.last_name, ' ', '_')) AS [user],
	                            SUM(td.time_duration) AS duration,
	                            {0} {1}
                            FROM 
	                            timesheetdetails td, timesheets t, users u
                            WHERE 
	                            td.timesheet_id = t.timesheet_id
	                            AND t.user_id = u.user_id
	                            AND t.group_id = {2}
	                            AND td.task_date >= '{3}'
                                AND td.task_date < '{4}'
                            GROUP BY
	                            {5}, LOWER(REPLACE(u.first_name, ' ', '_')) + '_' + LOWER(REPLACE(u.last_name, ' ', '_'))
                            ORDER BY 
	                            {6}, LOWER(REPLACE(u.first_name, ' ', '_')) + '_' + LOWER(REPLACE(u.last_name, ' ', '_'))
                            ", sqlQueryPart, sqlAlias, groupId, startDate, endDate, sqlQueryPart, sqlQueryPart);

            SetSPDataAdapter("GetChartTimesheetUserHoursDataSP");
            AddParameter("@sqlQuery", sqlQuery);
            return Fill();
        }

        /// <summary>
        /// Unlike the timesheet methods this one has no user parameter and covers the whole group.
        /// </summary>
        public DataSet GetChartTimeoffHoursData(int groupId, DateTime start, DateTime end, bool isAllTime)
        {
            SetSPDataAdapter("GetChartTimeoffHoursDataSP");

            AddParameter("@groupId", groupId);

            if (isAllTime)
            {
                AddParameter("@startDate", System.Data.SqlDbType.DateTime, 8);
                AddParameter("@endDate", System.Data.SqlDbType.DateTime, 8);
            }
            else
            {
                AddParameter("@startDate", start);
                AddParameter("@endDate", end);
            }

            return Fill();
        }

        /// <summary>
        /// Sums the used amounts in one category's accrual history and returns the history's total
        /// hours as balance; used is not subtracted from it here. A categoryId of 0 or empty
        /// returns 0 for both. Entries that don't parse are ignored, so "2.5", "n/a" and "4" give
        /// used 6.5.
        /// </summary>
        public void GetPayrollDetailForCategory(object categoryId, object userId, object groupId, out double used, out double balance)
        {
            CommonDB commonDb = new CommonDB();

            double totalHours = 0;
            used = 0;

            if (categoryId.ToString() != "0" && !string.IsNullOrEmpty(categoryId.ToString()))
            {
                System.Collections.Generic.List<LorriLia.BusinessLayer.TE.TimeOff.UserAccrualInfo> list = commonDb.GetAccrualHistory(Convert.ToInt32(categoryId), Convert.ToInt32(userId), Convert.ToInt32(groupId), ref totalHours);

                foreach (var item in list)
                {
                    double amount;
                    if (double.TryParse(item.UsedAmount, out amount))
                    {
                        used = used + amount;
                    }
                }
            }

            balance = totalHours;
        }

        /// <summary>
        /// These eight names must match the case labels in GetPeriod and
        /// SetSqlDateQueryPartAndAlias exactly. On a mismatch, GetPeriod leaves the dates unchanged
        /// and the other method throws.
        /// </summary>
        public ArrayList GetTimePeriodList()
        {
            ArrayList list = new ArrayList();
            
            list.Add("All Time");
            list.Add("Last 5 Years");
            list.Add("Last Year");
            list.Add("This Year");
            list.Add("Last Month");
            list.Add("This Month");
            list.Add("Last Week");
            list.Add("This Week");

            return list;
        }

        public ArrayList DataOptionList()
        {
            ArrayList list = new ArrayList();            
            
            list.Add("All Data");
            list.Add("My Data");

            return list;
        }
        #endregion
    }
}
