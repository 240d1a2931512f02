/*
 * Time-and-expense data access: each public method runs one stored procedure, through either
 * SetSPDataAdapter followed by Fill or SetSPCommand followed by ExecuteNonQuery, and then returns
 * tables, mapped objects or output-parameter values. The base class carries the pending procedure
 * and its parameters between these calls, so the order set, add parameters, execute, read output
 * must be kept within each method. Some methods chain others: GetPayrollList wraps
 * GetPayrollCategoryDetails and FillPayRollCategories. The three accrual methods combine payroll
 * details, TimeOffDB lookups and GetAccrualYearlyDate into an AccrualCalculationNew. The DataTable
 * overload of UpdTePayrollOverheads runs the per-user overload for every row inside one
 * transaction.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using static LorriLia.BusinessLayer.Framework.Constants;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.BusinessLayer.TE;
using LorriLia.BusinessLayer.TE.TimeOff;
using LorriLia.BusinessLayer.TE.Timesheet;
using LorriLia.DBLayer.Framework;
using LorriLia.Utils;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

#endregion

namespace LorriLia.DBLayer.TE
{
    /// <summary>
    /// Inherits the stored-procedure and parameter helpers from LorriLiaDB, and every method below
    /// uses them rather than building commands itself.
    /// </summary>
    public class CommonDB : LorriLiaDB
    {
        #region Declarations

        /// <summary>
        /// Captured once when the instance is constructed, so it keeps that moment for the object's
        /// whole lifetime instead of following the clock.
        /// </summary>
        private readonly DateTime NowDate = DateTime.Now;

        #endregion

        #region Constructors

        /// <summary>
        /// Hands the connection string to the base class, which opens and uses the connection for
        /// every call below.
        /// </summary>
        public CommonDB(string connectionString)
            : base(connectionString)
        {
        }

        /// <summary>
        /// Leaves connection setup to the base class's parameterless constructor.
        /// </summary>
        public CommonDB()
        {
        }

        #endregion

        // TE Main

        public DataSet GetInBoxOutBoxList(bool allGroups, string inboxOutbox, TESortType teSortBy,
            OCSortDirection sortDir, bool showArchived, int currentGroupId, int currentUserId,
            ApplicationType aType, int archiveDuration, int maximumRows)
        {
            // The user's profile is read first because the procedure needs the time of their last
            // visit, and this must finish before SetSPDataAdapter prepares this class's own
            // procedure.
            var profileDB = new ProfileDB();
            var lastVisited = profileDB.GetTimesheetUserProfile(currentUserId, currentGroupId)
                .ApplicationLastVisited;

            // Group id 0 is sent when all groups are requested; for example, allGroups true with
            // currentGroupId 12 sends 0, and false sends 12.
            var gId = allGroups ? 0 : currentGroupId;

            SetSPDataAdapter("GetTEInboxOutboxItemsSP");
            AddParameter("@groupId", gId);
            AddParameter("@userId", currentUserId);
            // The in/out flag is declared as a one-character string parameter.
            AddParameter("@inOutFlag", inboxOutbox, 1);
            // A profile without a recorded visit holds DateTime.MinValue, and in that case the
            // current time is sent instead of that minimum value.
            if (lastVisited != DateTime.MinValue)
                AddParameter("@lastVisitedDatetime", lastVisited);
            else
                AddParameter("@lastVisitedDatetime", DateTime.Now);
            // Both sort enums travel as their integer values, so reordering their members changes
            // what the procedure receives.
            AddParameter("@orderBy", Convert.ToInt32(teSortBy));
            AddParameter("@sortDirection", Convert.ToInt32(sortDir));
            // This procedure takes its boolean as a one-character "Y" or "N" string, unlike the
            // procedures below that receive bool values directly.
            AddParameter("@showArchived", showArchived ? "Y" : "N", 1);
            AddParameter("@applicationId", (int)aType);
            AddParameter("@archiveDuration", archiveDuration);
            AddParameter("@maximumRow", maximumRows);
            return Fill();
        }

        public int ArchiveItem(int id, ApplicationType aType, bool isRestore, int currentUserId)
        {
            SetSPCommand("UpdTEArchiveSP");
            AddParameter("@id", id);
            AddParameter("@applicationId", (int)aType);
            AddParameter("@userId", currentUserId);
            AddParameter("@isRestore", isRestore ? "Y" : "N", 1);
            AddOutputParameter("@status", SqlDbType.Int, 4);
            ExecuteNonQuery();
            // The output value can only be read after ExecuteNonQuery has run the procedure.
            return Convert.ToInt32(GetParameterValue("@status"));
        }

        #region Rates

        /// <summary>
        /// isLatest is sent as "Y" or "N"; only the first table of the result is normally used by
        /// callers of Fill-based methods, but here the whole DataSet is returned.
        /// </summary>
        public DataSet GetTeRates(int groupId, bool isLatest)
        {
            SetSPDataAdapter("GetTERatesSP");
            AddParameter("@groupId", groupId);
            AddParameter("@isLatest", isLatest ? "Y" : "N", 1);
            return Fill();
        }

        /// <summary>
        /// A value of -1 for cost or billingRate is a sentinel meaning "no value", and it is
        /// compared exactly, so -1.0 triggers it and -0.99 does not.
        /// </summary>
        public void UpdateTeRates(int groupId, int userId, int accountId, DateTime effectiveDate, double cost, double billingRate)
        {
            SetSPCommand("UpdTERatesSP");
            AddParameter("@groupId", groupId);
            AddParameter("@userId", userId);
            AddParameter("@accountId", accountId);
            AddParameter("@effectiveDate", effectiveDate);
            // For the sentinel, the parameter is added by its decimal type alone with no value.
            // For example, cost -1 with billingRate 45.5 sends an empty cost and 45.5 as the
            // billing rate.
            if (cost == -1)
                AddParameter("@cost", SqlDbType.Decimal);
            else
                AddParameter("@cost", cost, 12, 8, 2);
            if (billingRate == -1)
                AddParameter("@billingRate", SqlDbType.Decimal);
            else
                AddParameter("@billingRate", billingRate, 12, 8, 2);
            ExecuteNonQuery();
        }

        /// <summary>
        /// Removes a single rate row by its id.
        /// </summary>
        public void DeleteTeRates(int id)
        {
            SetSPCommand("DelTERatesSP");
            AddParameter("@id", id);
            ExecuteNonQuery();
        }

        #endregion

        // Time Off

        #region PayrollOverheads

        public void UpdTePayrollOverheads(int timesheetId, bool isAdd)
        {
            // Works from a timesheet id rather than a category; isAdd is passed as a bool, not as
            // "Y"/"N".
            SetSPCommand("UpdTeAutoPayrollOverheadsSP");
            AddParameter("@timesheetId", timesheetId);
            AddParameter("@isAdd", isAdd);
            ExecuteNonQuery();
        }

        /// <summary>
        /// Writes one user's available and used time for a category. The DataTable overload calls
        /// it once per row.
        /// </summary>
        public void UpdTePayrollOverheads(int payrollCategoryId, int userId, double availableTime,
            double usedTime, bool isActive)
        {
            SetSPCommand("UpdTePayrollOverheadsSP");
            AddParameter("@payrollCategoryId", payrollCategoryId);
            AddParameter("@userId", userId);
            AddParameter("@availableTime", availableTime, 12, 8, 2);
            AddParameter("@usedTime", usedTime, 12, 8, 2);
            AddParameter("@isActive", isActive);
            ExecuteNonQuery();
        }

        /// <summary>
        /// Writes every row for one payroll category inside a single transaction. Any failure is
        /// logged and rolls the whole batch back instead of keeping part of it. The exception is
        /// then rethrown, so callers can tell success from rollback. The connection is closed
        /// either way.
        /// </summary>
        public void UpdTePayrollOverheads(DataTable dt, int payrollCategoryId)
        {
            // ReadUncommitted lets reads inside this transaction see rows that other transactions
            // have not yet committed. The transaction must be started before the per-row calls so
            // that they share one commit or rollback.
            InitTransaction(IsolationLevel.ReadUncommitted);
            try
            {
                // Each row must carry userId, availableTime, usedTime and isActive columns. A
                // missing column or an unconvertible value such as DBNull throws, which lands in
                // the catch and undoes the rows already written. An empty table commits with
                // nothing written.
                foreach (DataRow dr in dt.Rows)
                    UpdTePayrollOverheads(payrollCategoryId, Convert.ToInt32(dr["userId"]),
                        Convert.ToDouble(dr["availableTime"]), Convert.ToDouble(dr["usedTime"]),
                        Convert.ToBoolean(dr["isActive"]));

                Commit();
            }
            catch (Exception ex)
            {
                OCLogger.WriteException(ex);
                Rollback();
                throw;
            }
            finally
            {
                Close();
            }
        }

        #endregion

        #region PayrollCategories

        /// <summary>
        /// Note the argument order userId, groupId, which differs from GetPayrollList's groupId,
        /// userId.
        /// </summary>
        public DataSet GetPayrollCategoryDetails(int userId, int groupId, int payrollCategoryId)
        {
            SetSPDataAdapter("GetTePayrollCategoriesSP");
            AddParameter("@groupId", groupId);
            // Utils.Constants.NotAvailable for the user or the category adds the parameter by type
            // only with no value, so the procedure decides what a missing filter means.
            if (userId == LorriLia.Utils.Constants.NotAvailable)
                AddParameter("@userId", SqlDbType.Int);
            else
                AddParameter("@userId", userId);
            if (payrollCategoryId == LorriLia.Utils.Constants.NotAvailable)
                AddParameter("@payrollCategoryId", SqlDbType.Int);
            else
                AddParameter("@payrollCategoryId", payrollCategoryId);
            return Fill();
        }

        /// <summary>
        /// Swaps groupId and userId back into GetPayrollCategoryDetails' order before mapping the
        /// rows.
        /// </summary>
        public PayrollCategoryInfo[] GetPayrollList(int groupId, int userId, int payrollCategoryId)
        {
            var result = GetPayrollCategoryDetails(userId, groupId, payrollCategoryId);
            return FillPayRollCategories(result);
        }

        /// <summary>
        /// Same mapping as GetPayrollList, but filtered by the category type string through a
        /// separate procedure.
        /// </summary>
        public PayrollCategoryInfo[] GetPayrollListByType(int groupId, string type)
        {
            SetSPDataAdapter("GetTePayrollCategoriesByTypeSP");
            AddParameter("@groupId", groupId);
            AddParameter("@type", type);
            var result = Fill();
            return FillPayRollCategories(result);
        }

        /// <summary>
        /// Identical to GetPayrollListByType except that it calls the procedure for active
        /// categories.
        /// </summary>
        public PayrollCategoryInfo[] GetActivePayrollListByType(int groupId, string type)
        {
            SetSPDataAdapter("GetTeActivePayrollCategoriesByTypeSP");
            AddParameter("@groupId", groupId);
            AddParameter("@type", type);
            var result = Fill();
            return FillPayRollCategories(result);
        }

        /// <summary>
        /// Maps only the first table of the result. The array is sized to its row count, so an
        /// empty table gives an empty array, never null.
        /// </summary>
        private PayrollCategoryInfo[] FillPayRollCategories(DataSet result)
        {
            var rows = new PayrollCategoryInfo[result.Tables[0].Rows.Count];
            var count = 0;
            foreach (DataRow row in result.Tables[0].Rows)
            {
                // Each row is handed whole to the PayrollCategoryInfo constructor, which reads its
                // own columns.
                var pci = new PayrollCategoryInfo(row);
                rows[count++] = pci;
            }

            return rows;
        }

        /// <summary>
        /// Returns only the first table the procedure produces.
        /// </summary>
        public DataTable GetPayrollOverheads(int groupId, int payrollCategoryId)
        {
            SetSPDataAdapter("GetTePayrollOverheadsSP");
            AddParameter("@groupId", groupId);
            AddParameter("@payrollCategoryId", payrollCategoryId);
            var result = Fill();
            return result.Tables[0];
        }

        /// <summary>
        /// Returns -1 without touching the database when pci is null or its full name is blank
        /// after trimming. For example, a name of "  " is rejected.
        /// </summary>
        public int InsertPayrollCategory(int groupId, PayrollCategoryInfo pci)
        {
            if (pci == null || pci.PayrollFullName.Trim() == string.Empty)
                return -1;
            SetSPCommand("InsTePayrollCategorySP");
            AddParameter("@groupId", groupId);
            // The declared sizes 10, 40, 255 and 50 cap code, full name, notes and id.
            AddParameter("@payrollCode", pci.PayrollCode, 10);
            AddParameter("@payrollFullname", pci.PayrollFullName, 40);
            AddParameter("@notes", pci.Notes, 255);
            AddParameter("@id", pci.Id, 50);
            AddParameter("@showInCalendar", pci.ShowInCalendar);
            AddParameter("@showInTimesheet", pci.ShowInTimesheet);
            AddParameter("@type", pci.Type);
            AddParameter("@rateMultiplier", pci.RateMultiplier, 8, 2, 3);
            AddParameter("@isActive", pci.IsActive);
            AddParameter("@isAccrualEnabled", pci.IsAcccrualEnabled);
            AddParameter("@isUserJoiningDate", pci.IsUserJoiningDate);
            // DateTime.MinValue stands for "no organization yearly date", and that case is sent as
            // a date-typed parameter without a value.
            if (pci.OrganizationYearlyDate != DateTime.MinValue)
                AddParameter("@organizationYearlyDate", pci.OrganizationYearlyDate);
            else
                AddParameter("@organizationYearlyDate", SqlDbType.Date, 8);
            AddParameter("@allowNegativeBalance", pci.AllowNegativeBalance);
            // The procedure returns the new category's id through @payrollId, which becomes the
            // return value once the call has run.
            AddOutputParameter("@payrollId", SqlDbType.Int, 4);
            ExecuteNonQuery();
            return (int)GetParameterValue("@payrollId");
        }

        /// <summary>
        /// The same blank-name guard returns -1. Otherwise it returns 0 after the procedure runs,
        /// whatever the procedure did. No group id is sent, so the category is identified by
        /// PayrollCategoryId alone.
        /// </summary>
        public int UpdatePayrollCategory(PayrollCategoryInfo pci)
        {
            if (pci == null || pci.PayrollFullName.Trim() == string.Empty)
                return -1;
            SetSPCommand("UpdTePayrollCategorySP");
            AddParameter("@isActive", pci.IsActive);
            AddParameter("@isAccrualEnabled", pci.IsAcccrualEnabled);
            AddParameter("@payrollCategoryId", pci.PayrollCategoryId);
            AddParameter("@payrollCode", pci.PayrollCode, 10);
            AddParameter("@payrollFullname", pci.PayrollFullName, 40);
            AddParameter("@notes", pci.Notes, 255);
            AddParameter("@id", pci.Id, 50);
            AddParameter("@showInCalendar", pci.ShowInCalendar);
            AddParameter("@showInTimesheet", pci.ShowInTimesheet);
            AddParameter("@type", pci.Type);
            AddParameter("@rateMultiplier", pci.RateMultiplier, 8, 2, 3);
            AddParameter("@isUserJoiningDate", pci.IsUserJoiningDate);
            AddParameter("@allowNegativeBalance", pci.AllowNegativeBalance);
            // Same rule as insert: a minimum date goes out as an empty date parameter.
            if (pci.OrganizationYearlyDate != DateTime.MinValue)
                AddParameter("@organizationYearlyDate", pci.OrganizationYearlyDate);
            else
                AddParameter("@organizationYearlyDate", SqlDbType.Date, 8);
            ExecuteNonQuery();
            return 0;
        }

        public void DeletePayrollCategory(int payrollCategoryId, int groupId)
        {
            SetSPCommand("DelTePayrollCategorySP");
            AddParameter("@payrollCategoryId", payrollCategoryId);
            AddParameter("@group_id", groupId);
            ExecuteNonQuery();
        }

        #endregion

        #region DCAA HISTORY

        /// <summary>
        /// Adds one audit-history entry for an item. A commentId of -1 means no linked comment, and
        /// the parameter is then sent as an int-typed value with no content.
        /// </summary>
        public void RecordDcaaHistory(int id, ApplicationType aType, string message, string changes,
            int userId, int commentId)
        {
            SetSPCommand("InsTEDCAAHistorySP");
            AddParameter("@id", id);
            AddParameter("@applicationId", (int)aType);
            AddParameter("@userId", userId);
            AddParameter("@message", message);
            AddParameter("@changes", changes);
            if (commentId == -1)
                AddParameter("@commentId", SqlDbType.Int);
            else
                AddParameter("@commentId", commentId);
            ExecuteNonQuery();
        }

        /// <summary>
        /// Returns the first table of history rows for one item and application type.
        /// </summary>
        public DataTable GetDcaaHistory(int id, ApplicationType aType)
        {
            SetSPDataAdapter("GetTEDCAAHistorySP");
            AddParameter("@id", id);
            AddParameter("@applicationId", (int)aType);
            return Fill().Tables[0];
        }

        #endregion

        #region (IS READ ONLY)

        /// <summary>
        /// Returns true when the item is read-only at the given stage. It reads the first row's
        /// is_modifiable value.
        /// </summary>
        public bool GetTeReadonly(int id, ApplicationType aType, int stageId)
        {
            SetSPDataAdapter("GetWorkflowStatusesModifiableSP");
            AddParameter("@appId", (int)aType);
            AddParameter("@id", id);
            AddParameter("@stageId", stageId);
            var dt = Fill().Tables[0];
            // A database null counts as read-only, and only an exact "Y" allows editing; "N", "y"
            // or any other text gives true.
            if (Convert.IsDBNull(dt.Rows[0]["is_modifiable"]))
                return true;
            return (string)dt.Rows[0]["is_modifiable"] != "Y";
        }

        /// <summary>
        /// Same read-only answer, resolved from the user's position in the workflow instead of from
        /// a stage id.
        /// </summary>
        public bool GetTeReadonly(int id, int userId, ApplicationType aType, bool isAdmin)
        {
            SetSPDataAdapter("GetWorkflowStatusesModifiableForUserIdSP");
            AddParameter("@appId", (int)aType);
            AddParameter("@id", id);
            AddParameter("@userId", userId);
            var dt = Fill().Tables[0];

            // An admin with no matching workflow row may edit. Zero rows for a non-admin mean the
            // item is read-only.
            if (dt.Rows.Count == 0)
                return !isAdmin;

            // Once a row exists, the same rule as the stage overload applies: null or anything
            // other than "Y" means read-only.
            if (Convert.IsDBNull(dt.Rows[0]["is_modifiable"])) return true;

            return (string)dt.Rows[0]["is_modifiable"] != "Y";
        }

        #endregion

        #region PAYROLLS

        /// <summary>
        /// Returns the first table of time-off categories available to the user in the group.
        /// </summary>
        public DataTable GetTimeoffPayrolls(int groupId, int userId)
        {
            SetSPDataAdapter("GetTimeOffCategoriesSP");
            AddParameter("@groupId", groupId);
            AddParameter("@userId", userId);
            var result = Fill();
            return result.Tables[0];
        }

        #endregion

        #region INVOICING

        /// <summary>
        /// Unlike the inbox query, the two filter flags go out as bool values rather than "Y"/"N".
        /// </summary>
        public DataSet GetTeForInvoice(bool isTimesheet, string userIds, int groupId, int accountId,
            bool isOnlyUnInvoinced, bool isOnlyBillable, DateTime startDate, DateTime endDate)
        {
            SetSPDataAdapter("GetTEItemsForInvoiceSP");
            AddParameter("@userIds", userIds);
            AddParameter("@groupId", groupId);
            AddParameter("@accountId", accountId);
            AddParameter("@isOnlyUnInvoinced", isOnlyUnInvoinced);
            AddParameter("@isOnlyBillable", isOnlyBillable);
            AddParameter("@startDate", startDate);
            AddParameter("@endDate", endDate);
            // The application id is chosen from the flag: isTimesheet true sends 8, false sends 7.
            AddParameter("@applicationId", isTimesheet ? 8 : 7);
            return Fill();
        }

        /// <summary>
        /// applicationId is passed as a raw int, so callers must use the same values that
        /// GetTeForInvoice sends. teIds is passed through as a single string.
        /// </summary>
        public void UpdateTeItemAsInvoiced(int applicationId, string teIds)
        {
            SetSPCommand("UpdTEMarkAsInvoicedSP");
            AddParameter("@applicationId", applicationId);
            AddParameter("@ids", teIds);
            ExecuteNonQuery();
        }

        #endregion

        #region NEW USER ACCRUALS

        /// <summary>
        /// Returns the first table of initial accrual availability for the category, scoped by
        /// creator and creation time.
        /// </summary>
        public DataTable GetAccrualInitialAvailability(int groupId, int payrollCategoryId, int createdUserId,
            DateTime createdTimestamp)
        {
            SetSPDataAdapter("GetAccrualIntitalAvailablilitySP");
            AddParameter("@groupId", groupId);
            AddParameter("@payrollCategoryId", payrollCategoryId);
            AddParameter("@createdUserId", createdUserId);
            AddParameter("@createdTimestamp", createdTimestamp);
            var result = Fill();
            return result.Tables[0];
        }

        /// <summary>
        /// Same parameter set as GetAccrualInitialAvailability but a different procedure; returns
        /// its first table.
        /// </summary>
        public DataTable GetTeUserAccruals(int groupId, int payrollCategoryId, int createdUserId,
            DateTime createdTimestamp)
        {
            SetSPDataAdapter("GetTeUserAccrualsSP");
            AddParameter("@groupId", groupId);
            AddParameter("@payrollCategoryId", payrollCategoryId);
            AddParameter("@createdUserId", createdUserId);
            AddParameter("@createdTimestamp", createdTimestamp);
            var result = Fill();
            return result.Tables[0];
        }

        /// <summary>
        /// Returns the first table of accrual rows for one user in one category.
        /// </summary>
        public DataTable GetTeAccrualsForUser(int payrollCategoryId, int userId)
        {
            SetSPDataAdapter("GetTeAccrualsForUserSP");
            AddParameter("@payrollCategoryId", payrollCategoryId);
            AddParameter("@UserId", userId);
            var result = Fill();
            return result.Tables[0];
        }

        public int InsNewUserAccrual(int categoryId, int userId, int accrualId,
            DateTime accrualEffectiveDate, int createdUserId, DateTime createdTimestamp, int modifiedUserId,
            DateTime modifiedTimestamp)
        {
            SetSPCommand("InsNewUserAccrualSP");
            AddParameter("@category_id", categoryId);
            AddParameter("@user_id", userId);
            AddParameter("@accrual_policy_id", accrualId);
            AddParameter("@accrual_effective_date", accrualEffectiveDate);
            AddParameter("@modified_user_id", modifiedUserId);
            AddParameter("@modified_timestamp", modifiedTimestamp);
            AddParameter("@created_user_id", createdUserId);
            AddParameter("@created_timestamp", createdTimestamp);
            AddOutputParameter("@retIndex", SqlDbType.Int, 4);
            ExecuteNonQuery();
            return (int)GetParameterValue("@retIndex");
        }

        public int UpdUserAccrual(int userAccrualId, int categoryId, int userId, int accrualId,
            DateTime accrualEffectiveDate, int modifiedUserId, DateTime modifiedTimestamp)
        {
            SetSPCommand("UpdUserAccrualSP");
            AddParameter("@user_accrual_id", userAccrualId);
            AddParameter("@category_id", categoryId);
            AddParameter("@user_id", userId);
            AddParameter("@accrual_policy_id", accrualId);
            AddParameter("@accrual_effective_date", accrualEffectiveDate);
            AddParameter("@modified_user_id", modifiedUserId);
            AddParameter("@modified_timestamp", modifiedTimestamp);
            AddOutputParameter("@retIndex", SqlDbType.Int, 4);
            ExecuteNonQuery();
            return (int)GetParameterValue("@retIndex");
        }

        /// <summary>
        /// Deletes a user accrual by its id, also passing the user and the accrual policy.
        /// </summary>
        public void DelUserAccrual(int userAccrualId, int accrualId, int userId)
        {
            SetSPCommand("DelUserAccrualSP");
            AddParameter("@userAccrualId", userAccrualId);
            AddParameter("@user_id", userId);
            AddParameter("@accrual_id", accrualId);
            ExecuteNonQuery();
        }

        #endregion

        #region USER JOINING DATE

        /// <summary>
        /// Parameters are added user first, then category, although the method takes them in the
        /// opposite order.
        /// </summary>
        public DataTable GetUserJoiningDate(int categoryId, int userId)
        {
            SetSPDataAdapter("GetUserJoiningDateSP");
            AddParameter("@user_id", userId);
            AddParameter("@category_id", categoryId);
            var result = Fill();
            return result.Tables[0];
        }

        /// <summary>
        /// Picks the date that an accrual year starts from. It returns DateTime.MinValue when no
        /// joining-date row exists, when the joining-date flag is set but the date is null, or when
        /// no listed category matches.
        /// </summary>
        public DateTime GetAccrualYearlyDate(int userId, int groupId, int categoryId)
        {
            var yearlyDate = DateTime.MinValue;
            var dt = GetUserJoiningDate(categoryId, userId);
            if (dt.Rows.Count > 0)
            {
                // A null flag counts as false, which sends the lookup down the organization-date
                // branch.
                var isUserJoiningDt =
                    !Convert.IsDBNull(dt.Rows[0]["isUserJoiningDate"]) &&
                    Convert.ToBoolean(dt.Rows[0]["isUserJoiningDate"]);
                var joiningDt = Convert.IsDBNull(dt.Rows[0]["joiningDate"])
                    ? DateTime.MinValue
                    : Convert.ToDateTime(dt.Rows[0]["joiningDate"]);
                // The category list is fetched in both branches, after the joining-date table has
                // been filled, because this class runs one procedure at a time.
                var pci = GetPayrollList(groupId, userId, categoryId);
                if (isUserJoiningDt) // user joining date
                {
                    if (joiningDt != DateTime.MinValue) yearlyDate = joiningDt;
                }
                else // organization yearly date
                {
                    // If several entries share the category id, the last one wins.
                    foreach (var p in pci)
                        if (p.PayrollCategoryId == categoryId)
                            yearlyDate = p.OrganizationYearlyDate;
                }
            }

            return yearlyDate;
        }

        /// <summary>
        /// DateTime.MinValue clears the joining date by sending a date-typed parameter with no
        /// value.
        /// </summary>
        public void InsUserJoiningDate(DateTime joiningDate, int userId)
        {
            SetSPCommand("InsUserJoiningDateSP");
            AddParameter("@user_id", userId);
            if (joiningDate != DateTime.MinValue)
                AddParameter("@joining_date", joiningDate);
            else
                AddParameter("@joining_date", SqlDbType.Date, 8);
            ExecuteNonQuery();
        }

        #endregion USER JOINING DATE

        #region USER ACCRUALS/HISTORY

        /// <summary>
        /// Computes the accrual timeline for one user and category as of currentDate. A null or
        /// minimum currentDate means now. finalAmount is reset to 0 first, so a category id of 0
        /// returns an empty list with a zero balance.
        /// </summary>
        public List<UserAccrualInfo> GetAccrualHistory(int timeoffCategoryId, int userId, int groupId, ref double finalAmount, DateTime? currentDate = null)
        {
            if (currentDate == null || currentDate == DateTime.MinValue)
            {
                currentDate = DateTime.Now;
            }
            var userAccrualList = new List<UserAccrualInfo>();
            var timeoffDb = new TimeOffDB();
            finalAmount = 0.0;
            if (timeoffCategoryId != 0 && !string.IsNullOrEmpty(timeoffCategoryId.ToString()))
            {
                // The implementation start date is read from the first row of the payroll details,
                // the starting balance from the implementation balance, and the policies from
                // TimeOffDB.
                var payrollDs = GetPayrollCategoryDetails(userId, groupId, timeoffCategoryId);
                var accrualBalanceAmount = timeoffDb.GetImplementationBalanceForUser(groupId, userId, timeoffCategoryId);
                var policyDetailsInfo = timeoffDb.GetPolicyDetailsForCategory(timeoffCategoryId, userId);
                // Policies starting after currentDate are dropped, and the rest are sorted newest
                // first, so element 0 is the policy in force on that date. For example, with
                // policies starting before and after currentDate, the latest of the earlier ones
                // is used.
                var filteredPolicyDetailsInfo =
                    policyDetailsInfo
                        .FindAll(x => x.AccrualEffectiveStartDate <= currentDate)
                        .OrderByDescending(a => a.AccrualEffectiveStartDate)
                        .ToList();
                // Standard edition, or no policy in force, passes null to the calculator. The
                // other two accrual methods pass a new AccrualInfo in those cases.
                var accrualInfo = (Constants.IsStandardEdition)
                    ? null
                    : ((filteredPolicyDetailsInfo.Count == 0) ? null : filteredPolicyDetailsInfo[0]);

                // A null implementation start date becomes DateTime.MinValue. A missing balance
                // row or a null available value gives a starting balance of 0.
                var accCalc = new AccrualCalculationNew(accrualInfo)
                {
                    AccrualImplementationStartDate =
                        Convert.IsDBNull(payrollDs.Tables[0].Rows[0]["implementationStartDate"])
                            ? DateTime.MinValue
                            : Convert.ToDateTime(payrollDs.Tables[0].Rows[0]["implementationStartDate"]),
                    AccrualImplementationStartBalance = (accrualBalanceAmount.Tables[0].Rows.Count == 0)
                        ? 0.0
                        : (Convert.IsDBNull(accrualBalanceAmount.Tables[0].Rows[0]["available"])
                            ? 0
                            : Convert.ToDouble(accrualBalanceAmount.Tables[0].Rows[0]["available"])),
                    AccrualYearlyDate = GetAccrualYearlyDate(userId, groupId, timeoffCategoryId),
                    CurrentDate = (DateTime)currentDate,
                    AdjustmentInfoList = timeoffDb.GetTimeoffAdjustments(userId, timeoffCategoryId)
                };
                // Set after the initializer because it needs AccrualImplementationStartDate, which
                // is computed inside it. Only approved time off from that date onward is loaded.
                accCalc.TimeOffInfoList = timeoffDb.GetApprovedTimeOffFromDate(userId, timeoffCategoryId,
                    accCalc.AccrualImplementationStartDate);
                userAccrualList = accCalc.GetUserAccruals();
                if (userAccrualList != null && userAccrualList.Count > 0)
                {
                    // The last entry's _Balance is taken as the running total as of the current
                    // date.
                    finalAmount = userAccrualList[userAccrualList.Count - 1]._Balance;
                }
            }

            return userAccrualList;
        }

        /// <summary>
        /// Like GetAccrualHistory, but it always uses the current time, takes the first policy
        /// returned without filtering by start date, and builds the list with
        /// GetRequestedTimeOffUserAccrualInfo.
        /// </summary>
        public List<UserAccrualInfo> GetTimeOffRequestedUserAccruals(int timeoffCategoryId, int userId, int groupId,
            ref double finalAmount)
        {
            var userAccrualList = new List<UserAccrualInfo>();
            var timeoffDb = new TimeOffDB();
            finalAmount = 0.0;
            if (timeoffCategoryId != 0 && !string.IsNullOrEmpty(timeoffCategoryId.ToString()))
            {
                var payrollDs = GetPayrollCategoryDetails(userId, groupId, timeoffCategoryId);
                var accrualBalanceAmount = timeoffDb.GetImplementationBalanceForUser(groupId, userId, timeoffCategoryId);
                var policyDetailsInfo = timeoffDb.GetPolicyDetailsForCategory(timeoffCategoryId, userId);
                // With standard edition or no policy, an empty AccrualInfo is used rather than
                // null.
                var accrualInfo = (Constants.IsStandardEdition)
                    ? new AccrualInfo()
                    : ((policyDetailsInfo.Count == 0) ? new AccrualInfo() : policyDetailsInfo[0]);

                var accCalc = new AccrualCalculationNew(accrualInfo)
                {
                    AccrualImplementationStartDate =
                        Convert.IsDBNull(payrollDs.Tables[0].Rows[0]["implementationStartDate"])
                            ? DateTime.MinValue
                            : Convert.ToDateTime(payrollDs.Tables[0].Rows[0]["implementationStartDate"]),
                    AccrualImplementationStartBalance = (accrualBalanceAmount.Tables[0].Rows.Count == 0)
                        ? 0.0
                        : (Convert.IsDBNull(accrualBalanceAmount.Tables[0].Rows[0]["available"])
                            ? 0
                            : Convert.ToDouble(accrualBalanceAmount.Tables[0].Rows[0]["available"])),
                    AccrualYearlyDate = GetAccrualYearlyDate(userId, groupId, timeoffCategoryId),
                    CurrentDate = DateTime.Now,
                    AdjustmentInfoList = timeoffDb.GetTimeoffAdjustments(userId, timeoffCategoryId)
                };
                accCalc.TimeOffInfoList = timeoffDb.GetApprovedTimeOffFromDate(userId, timeoffCategoryId,
                    accCalc.AccrualImplementationStartDate);
                userAccrualList = accCalc.GetRequestedTimeOffUserAccrualInfo();
                // finalAmount keeps its reset value of 0 when the calculator returns no entries.
                if (userAccrualList.Count > 0)
                {
                    finalAmount = userAccrualList[userAccrualList.Count - 1]._Balance;
                }
            }

            return userAccrualList;
        }

        /// <summary>
        /// Returns a single accrual summary between the implementation start date and currentDate,
        /// which becomes now when it is DateTime.MinValue. A category id of 0 returns a new,
        /// unfilled UserAccrualInfo.
        /// </summary>
        public UserAccrualInfo GetTimeOffUserAccruals(int timeoffCategoryId, int userId, int groupId,
            DateTime currentDate)
        {
            if (currentDate == DateTime.MinValue)
            {
                currentDate = DateTime.Now;
            }
            var userAccrual = new UserAccrualInfo();
            var timeoffDb = new TimeOffDB();

            if (timeoffCategoryId != 0 && !string.IsNullOrEmpty(timeoffCategoryId.ToString()))
            {
                var payrollDs = GetPayrollCategoryDetails(userId, groupId, timeoffCategoryId);
                var accrualBalanceAmount = timeoffDb.GetImplementationBalanceForUser(groupId, userId, timeoffCategoryId);
                var policyDetailsInfo = timeoffDb.GetPolicyDetailsForCategory(timeoffCategoryId, userId);
                // Chooses the policy the same way as GetTimeOffRequestedUserAccruals: the first
                // one returned, or an empty AccrualInfo.
                var accrualInfo = (Constants.IsStandardEdition)
                    ? new AccrualInfo()
                    : ((policyDetailsInfo.Count == 0) ? new AccrualInfo() : policyDetailsInfo[0]);

                var accCalc = new AccrualCalculationNew(accrualInfo)
                {
                    AccrualImplementationStartDate =
                        Convert.IsDBNull(payrollDs.Tables[0].Rows[0]["implementationStartDate"])
                            ? DateTime.MinValue
                            : Convert.ToDateTime(payrollDs.Tables[0].Rows[0]["implementationStartDate"]),
                    AccrualImplementationStartBalance = (accrualBalanceAmount.Tables[0].Rows.Count == 0)
                        ? 0.0
                        : (Convert.IsDBNull(accrualBalanceAmount.Tables[0].Rows[0]["available"])
                            ? 0
                            : Convert.ToDouble(accrualBalanceAmount.Tables[0].Rows[0]["available"])),
                    AccrualYearlyDate = GetAccrualYearlyDate(userId, groupId, timeoffCategoryId),
                    CurrentDate = currentDate,
                    AdjustmentInfoList = timeoffDb.GetTimeoffAdjustments(userId, timeoffCategoryId)
                };
                accCalc.TimeOffInfoList = timeoffDb.GetApprovedTimeOffFromDate(userId, timeoffCategoryId,
                    accCalc.AccrualImplementationStartDate);
                // The calculation window runs from the implementation start date, which is
                // MinValue when the database holds none, up to the resolved currentDate.
                userAccrual = accCalc.GetTimeOffUserAccrualInfo(accCalc.AccrualImplementationStartDate,
                    currentDate);
            }

            return userAccrual;
        }

        #endregion

        #region Calendar Group

        /// <summary>
        /// Loads the group's calendar profile and turns its work-day string into weekdays through
        /// GetWorkingDays.
        /// </summary>
        public List<DayOfWeek> WorkingDaysList(int groupId)
        {
            var profileDB = new ProfileDB();
            var calendarGroupProfile = new CalendarGroupProfile();
            calendarGroupProfile = profileDB.GetCalendarGroupProfile(groupId);

            return GetWorkingDays(calendarGroupProfile);
        }

        #endregion

        /// <summary>
        /// Reads WorkDays as seven flag characters, where index 0 is Sunday through index 6
        /// Saturday. "0" marks a day off and any other character a working day. It is static, so a
        /// profile can be converted without a database call.
        /// </summary>
        public static List<DayOfWeek> GetWorkingDays(CalendarGroupProfile calendarGroupProfile)
        {
            var workingDaysList = new List<DayOfWeek>();
            var workDaysList = new List<string>();
            // WorkDays must have at least seven characters, or Substring throws
            // ArgumentOutOfRangeException. Characters past the seventh are ignored.
            for (var i = 0; i <= 6; i++) workDaysList.Add(calendarGroupProfile.WorkDays.Substring(i, 1));
            // Example: "0111110" yields Monday through Friday in week order, and "0000000" yields
            // an empty list.
            for (var i = 0; i < workDaysList.Count; i++)
                if (workDaysList[i] == "0")
                {
                }
                else
                {
                    switch (i)
                    {
                        case 0:
                            workingDaysList.Add(DayOfWeek.Sunday);
                            break;
                        case 1:
                            workingDaysList.Add(DayOfWeek.Monday);
                            break;
                        case 2:
                            workingDaysList.Add(DayOfWeek.Tuesday);
                            break;
                        case 3:
                            workingDaysList.Add(DayOfWeek.Wednesday);
                            break;
                        case 4:
                            workingDaysList.Add(DayOfWeek.Thursday);
                            break;
                        case 5:
                            workingDaysList.Add(DayOfWeek.Friday);
                            break;
                        case 6:
                            workingDaysList.Add(DayOfWeek.Saturday);
                            break;
                    }
                }

            return workingDaysList;
        }

        /// <summary>
        /// Returns null when the procedure finds no next submitted item after currentTEId.
        /// Otherwise it returns the id, stage and workflow type from the first row, each passed
        /// through ReplaceDBNull with -1 as the fallback.
        /// </summary>
        public TEInfo GetTeNextSubmittedItem(int id, int applicationId, int userId, int groupId)
        {
            SetSPDataAdapter("GetTeNextSubmittedItemSP");
            AddParameter("@currentTEId", id);
            AddParameter("@userId", userId);
            AddParameter("@groupId", groupId);
            AddParameter("@applicationId", applicationId);
            var ds = Fill();
            if (ds.Tables[0].Rows.Count == 0)
                return null;
            return new TEInfo
            {
                Id = ds.Tables[0].Rows[0]["id"].ReplaceDBNull(-1),
                StageId =
                    ds.Tables[0].Rows[0]["stageid"].ReplaceDBNull(-1),
                WorkflowTypeId =
                    ds.Tables[0].Rows[0]["wid"].ReplaceDBNull(-1)
            };
        }

        /// <summary>
        /// Returns -1 when the user has no workflow row for the item. Otherwise it reads stageId
        /// from the first row through SafeDbInt with -1 as the default.
        /// </summary>
        public int GetTeStageIdForUserId(int id, int userId, ApplicationType aType, ConfigureInfo confitureInfo)
        {
            SetSPDataAdapter("GetWorkflowStageIdForUserIdSP");
            AddParameter("@appId", (int)aType);
            AddParameter("@id", id);
            AddParameter("@userId", userId);
            var dt = Fill().Tables[0];
            if (dt.Rows.Count == 0)
                return -1;

            return dt.Rows[0].SafeDbInt("stageId", -1);
        }
    }
}
