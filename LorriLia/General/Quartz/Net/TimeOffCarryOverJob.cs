/*
 * Quartz job that sets each qualifying user's time-off carry-over balance at the start of their
 * accrual year. RunCarryOverJob reads the rows due today and moves each row's yearly date into the
 * current year. It takes the accrued balance as of the day before that date, caps it at the
 * configured carry-over amount, and stores it with the yearly date and expiry. Each row runs in
 * its own try block, so one user's failure is logged and the rest continue. GetFinalBalance is a
 * separate route to a balance: it recomputes accruals with AccrualCalculationNew from policy,
 * implementation balance, approved time off and adjustments.
 */
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.BusinessLayer.TE.TimeOff;
using LorriLia.DBLayer.TE;
using LorriLia.Utils;
using System;
using System.Collections.Generic;
using System.Data;

namespace LorriLia.General.Quartz.Net
{
    public class TimeOffCarryOverJob:JobBase
    {
        public const string GroupName = "TimeOff CarryOver Job";
        protected override void RunJob()
        {
            try
            {
                RunCarryOverJob();
            }
            catch (Exception ex)
            {
                // Only failures outside the per-row handling reach here, such as reading the
                // qualifying rows, and they are logged at debug level.
                log?.WriteDebug("TimeOffCarryOverJob:RunJob()", "TimeOffCarryOverJob failed. Error : " + ex.Message);
            }
        }
        public void RunCarryOverJob() {
            var objTimeoffDB = new TimeOffDB();
            //Getting all customers whose current date matches with today.
            DataTable dt = objTimeoffDB.GetQualifiedTimeOffCarryOverAccrual();

            // A null table means there is nothing to carry over this run.
            if (dt == null) { return; }

            foreach (DataRow dr in dt.Rows)
            {
                try
                {
                    var _payrollCategoryId = Convert.ToInt32(dr["payroll_category_id"]);
                    var _groupId = Convert.ToInt32(dr["group_id"]);
                    // Falls back to the joining date when no organisation yearly date is stored.
                    // If both are missing, the date stays DateTime.MinValue, so the yearly date
                    // becomes 1 January of this year.
                    DateTime _organizationYearlyDate = dr.SafeDbDateTime("organization_yearly_date", DateTime.MinValue);
                    if (_organizationYearlyDate == DateTime.MinValue) {
                        _organizationYearlyDate = dr.SafeDbDateTime("joining_date", DateTime.MinValue);
                    }
                    // The yearly date is moved to this year; a 29 February date becomes 28 February in a
                    // non-leap year.
                    DateTime _yearlyDate = new DateTime(DateTime.Today.Year, _organizationYearlyDate.Month, Math.Min(_organizationYearlyDate.Day, DateTime.DaysInMonth(DateTime.Today.Year, _organizationYearlyDate.Month)));
                    var _carryOverAmount = Convert.ToDouble(dr["carry_over_amount"]);
                    // A null expiry becomes an empty string and is stored as given.
                    var _carryOverExpires = OCConvert.ReplaceDBNull(dr["carry_over_expires"], string.Empty);
                    var _userId = Convert.ToInt32(dr["user_id"]);
                    log?.WriteInfo("TimeOffCarryOverJob >> RunCarryOverJob()", string.Format("Started running carryover job for user with userId: {0}", _userId));

                    double finalBalance = 0;
                    // The balance is filled by reference as of the day before the yearly date. For
                    // example, a 1 April yearly date uses the balance at 31 March.
                    new CommonDB().GetAccrualHistory(_payrollCategoryId, _userId, _groupId, ref finalBalance, _yearlyDate.AddDays(-1));

                    var _userAccrualId = Convert.ToInt32(dr["user_accrual_id"]);
                    log?.WriteInfo("TimeOffCarryOverJob >> RunCarryOverJob()", string.Format("Running carryover job for userId: {0}; finalBalance: {1} on {2}", _userId, finalBalance, _yearlyDate.AddDays(-1)));
                    // -1 means no cap. With a cap of 40, a balance of 55 carries 40 and a balance
                    // of 30 carries 30; with -1, 55 carries 55.
                    double _carryOverBalance = ((_carryOverAmount == -1) || (finalBalance < _carryOverAmount)) ? finalBalance : _carryOverAmount;
                    objTimeoffDB.UpdTimeoffCarryOver(_userAccrualId, _carryOverBalance, _yearlyDate, _carryOverExpires);
                    log?.WriteInfo("TimeOffCarryOverJob >> RunCarryOverJob()", string.Format("Ran carryover job successfully for userId: {0}; Carried Over Balance: {1} Expires by: {2}", _userId, _carryOverBalance, _carryOverExpires));
                }
                catch (Exception ex)
                {
                    // Reads user_id from the row again because the failure may have happened
                    // before _userId was assigned.
                    log?.WriteError("TimeOffCarryOverJob >> RunCarryOverJob()", string.Format("Carryover job failed for userId: {0}. Error : {1}", dr["user_id"], ex.Message));
                }
            }
        }
        /// <summary>
        /// Returns 0 and sets isUpdateCarryOver to false when the first accrual policy starts on or
        /// after the yearly date; otherwise it sets the flag to true. The method requires at least
        /// one payroll-category row, one policy and a non-empty accrual result, because it indexes
        /// the first and last entries without checks.
        /// </summary>
        private double GetFinalBalance(int userId, int groupId, int payrollCategoryId, DateTime currentYearYearlyDate,ref bool isUpdateCarryOver)
        {
            DataSet dsEmployeeDetails = new CommonDB().GetPayrollCategoryDetails(userId, groupId, payrollCategoryId);
            DataSet dsImplementationDetails = new TimeOffDB().GetImplementationBalanceForUser(groupId, userId, payrollCategoryId);
            List<AccrualInfo> acrualDetails = new TimeOffDB().GetPolicyDetailsForCategory(payrollCategoryId, userId);
            DateTime implementationStartDate = OCConvert.ReplaceDBNull(dsEmployeeDetails.Tables[0].Rows[0]["implementationStartDate"], DateTime.MinValue);

            DateTime accrualStartDate = acrualDetails[0].AccrualEffectiveStartDate;
            if (accrualStartDate >= currentYearYearlyDate) {
                isUpdateCarryOver = false;
                return 0;
            }
            isUpdateCarryOver = true;
            // A missing implementation row or a null available value both count as a zero starting
            // balance.
            double implementationBalance = dsImplementationDetails.Tables[0].Rows.Count == 0 ? 0.0
                                          : Convert.IsDBNull(dsImplementationDetails.Tables[0].Rows[0]["available"]) ? 0.0
                                          : Convert.ToDouble(dsImplementationDetails.Tables[0].Rows[0]["available"]);
            var accrualYearlyDate = new CommonDB().GetAccrualYearlyDate(userId, groupId, payrollCategoryId);
            List<TimeOffInfo> timeOffCompleteInfo = new TimeOffDB().GetApprovalTimeOffApproved(userId,payrollCategoryId);
            // Keeps only approved time off starting after the same date one year earlier. For a 1
            // April yearly date, that is leave starting after 1 April of the previous year.
            timeOffCompleteInfo = timeOffCompleteInfo.FindAll(x => x.StartDate > currentYearYearlyDate.AddYears(-1));
            var adjustments = new TimeOffDB().GetTimeoffAdjustments(userId, payrollCategoryId);

            AccrualCalculationNew objAccrualCalculationNew = new AccrualCalculationNew(acrualDetails[0])
            {
                AccrualImplementationStartDate = implementationStartDate > accrualStartDate ? implementationStartDate : accrualStartDate,
                AccrualImplementationStartBalance = implementationBalance,
                AccrualYearlyDate = accrualYearlyDate,
                TimeOffInfoList = timeOffCompleteInfo,
                CurrentDate = currentYearYearlyDate,
                AdjustmentInfoList = adjustments
            };
            var userAccrualDetails = objAccrualCalculationNew.GetUserAccruals();
            // The last accrual entry holds the balance as of CurrentDate, which is set to the
            // yearly date above.
            return userAccrualDetails[userAccrualDetails.Count - 1]._Balance;
        }
    }
}
