/*
 * Builds one user's dated time-off ledger under a single accrual policy and computes its running
 * balance. GetUserAccruals gathers an opening row (initial balance or carryover), the time-off
 * requests, one cumulative accrual row dated CurrentDate, an optional carryover-expiry row and the
 * adjustments, then sorts them by date and walks them once. Every date window hangs off
 * CurrentPeriodAccrualYearlyDate, the latest anniversary of AccrualYearlyDate on or before
 * CurrentDate, so CurrentDate and AccrualYearlyDate must be set first. TimeOffInfoList and
 * AdjustmentInfoList must be non-null because they are enumerated directly. The per-period methods
 * turn a start and an end date into a cumulative accrual amount.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace LorriLia.BusinessLayer.TE.TimeOff
{
    public class AccrualCalculationNew
    {
        public List<TimeOffInfo> TimeOffInfoList { get; set; }
        public AccrualInfo AccrualInfo { get; set; }
        public double AccrualImplementationStartBalance { get; set; }

        /// <summary>
        /// Raw stored value. GetInitialUserAccrualInfo reads it directly, and every other use goes
        /// through the clamped property below.
        /// </summary>
        private DateTime accrualImplementationStartDate;
        public DateTime AccrualImplementationStartDate
        {
            // Returns the later of the stored date and the current accrual-year start, so a date
            // from an earlier accrual year is moved up to this year's anniversary.
            get {
                if (CurrentPeriodAccrualYearlyDate > accrualImplementationStartDate)
                    return CurrentPeriodAccrualYearlyDate;
                else
                    return accrualImplementationStartDate;
                }
            set { accrualImplementationStartDate = value; }
        }
        public DateTime AccrualYearlyDate { get; set; }
        /// <summary>
        /// Takes month and day from AccrualYearlyDate and the year from CurrentDate. A Feb 29
        /// yearly date becomes Feb 28 in a non-leap year.
        /// </summary>
        public DateTime AccrualYearlyDateForThisYear
        {
            get
            {
                return new DateTime(CurrentDate.Year, AccrualYearlyDate.Month, Math.Min(AccrualYearlyDate.Day, DateTime.DaysInMonth(CurrentDate.Year, AccrualYearlyDate.Month)));
            }
        }
        public DateTime CurrentDate { get; set; }
        
        public List<AdjustmentInfo> AdjustmentInfoList { get; set; }
        
        public AccrualCalculationNew(AccrualInfo accrualInfo)
        {
            AccrualInfo = accrualInfo;
        }

        /// <summary>
        /// Picks the later of the accrual-year start and the policy's effective start, or the
        /// accrual-year start when there is no policy. Example: a year start of Apr 1 and an
        /// effective start of Jun 15 give Jun 15.
        /// </summary>
        private DateTime GetStartDate()
        {
            if (AccrualInfo == null)
                return CurrentPeriodAccrualYearlyDate;

            else if (CurrentPeriodAccrualYearlyDate > AccrualInfo.AccrualEffectiveStartDate)
                return CurrentPeriodAccrualYearlyDate;

            return AccrualInfo.AccrualEffectiveStartDate;
        }


        /// <summary>
        /// Returns the cumulative accrual from GetStartDate to untilDate for the policy's period,
        /// so AccrualInfo must be non-null. Hourly and PerPayPeriod match no case and yield 0.
        /// </summary>
        public double GetAccrualUntilDate(DateTime untilDate)
        {
            // An untilDate before the ledger start returns 0 before AccrualInfo is read.
            if(untilDate < AccrualImplementationStartDate)
            {
                return 0;
            }

            double accrualUntilDate = 0;
            DateTime startDate = GetStartDate();

            switch (AccrualInfo.AccrualPeriod)
            {
                case Constants.AccrualPeriod.Yearly:
                    accrualUntilDate = GetAccrualAmountForYearlyPeriod(startDate, untilDate);
                    break;

                case Constants.AccrualPeriod.Monthly:
                    accrualUntilDate = GetAccrualAmountForMonthlyPeriod(startDate, untilDate);
                    break;

                case Constants.AccrualPeriod.Weekly:
                    accrualUntilDate = GetAccrualAmountForWeeklyPeriod(startDate, untilDate);
                    break;

                case Constants.AccrualPeriod.Daily:
                    accrualUntilDate = GetAccrualAmountForDailyPeriod(startDate, untilDate);
                    break;
            }

            return accrualUntilDate;
        }
        private double GetAccrualAmountForYearlyPeriod(DateTime startDate,DateTime untilDate)
        {
            // With availability at the end of the period nothing is granted within the year.
            if (AccrualInfo.AccrualAvailableAtBeginOrEndOfPeriod == Constants.AccrualAvailabilty.EndOfThePeriod)
            {
                return 0;
            }

            // The passed-in untilDate is replaced here. A yearly grant always runs to the end of
            // the current accrual year.
            untilDate = CurrentPeriodAccrualYearlyDate.AddYears(1);
            // Without Prorate the full yearly amount is granted. With it, the share is the days
            // from start to the next anniversary over 365. Example: start Jul 2 2023 and next
            // anniversary Jan 1 2024 are 183 days apart, so 10 per period gives 183/365*10 ≈ 5.01.
            return AccrualInfo.Prorate ? (untilDate - startDate).TotalDays / 365 * AccrualInfo.AccrualPerPeriod : AccrualInfo.AccrualPerPeriod;
        }
        private double GetAccrualAmountForDailyPeriod(DateTime startDate, DateTime untilDate)
        {
            // TotalDays keeps fractions, so a time of day on either date gives a fractional day
            // count.
            double days = (untilDate - startDate).TotalDays;
            // Begin-of-period availability counts the current day, and the next step takes one day
            // off. Example: Jan 1 to Jan 11 at midnight is 10 days, which gives 10 periods for
            // Begin and 9 for End.
            days += AccrualInfo.AccrualAvailableAtBeginOrEndOfPeriod == Constants.AccrualAvailabilty.BeginOfThePeriod ? 1 : 0;
            double dailyValue = (days - 1) * AccrualInfo.AccrualPerPeriod;
            // An until date on or just after the start makes the End case negative, so the value
            // is clamped to 0.
            dailyValue = dailyValue < 0 ? 0 : dailyValue;
            return dailyValue;
        }

        /// <summary>
        /// Counts calendar-month boundaries and ignores the day: Jan 31 to Feb 1 is 1, and Jan 1 to
        /// Jan 31 is 0.
        /// </summary>
        private int MonthsBetweenTwoDates(DateTime startDate,DateTime endDate)
        {
            return (endDate.Year - startDate.Year) * 12 + endDate.Month - startDate.Month;
        }

        

        private double GetAccrualAmountForMonthlyPeriod(DateTime startDate, DateTime untilDate)
        {
            int months = MonthsBetweenTwoDates(startDate, untilDate);

            // Begin availability also counts the month in progress.
            months += AccrualInfo.AccrualAvailableAtBeginOrEndOfPeriod == Constants.AccrualAvailabilty.BeginOfThePeriod ? 1 : 0;

            // Proration uses the policy's effective-start month and applies only in the accrual
            // year that contains it. The first month counts only from the effective start day,
            // inclusive.
            int daysInCurrentMonth = DateTime.DaysInMonth(AccrualInfo.AccrualEffectiveStartDate.Year, AccrualInfo.AccrualEffectiveStartDate.Month);
            // Days from the effective start day to the month's end, inclusive. Example: Mar 10 in
            // a 31-day March gives 22, so the first month earns 22/31 of the rate.
            int leftOverDays = (daysInCurrentMonth - AccrualInfo.AccrualEffectiveStartDate.Day)  + 1;

            // The equality holds only when the effective start is later than the accrual-year
            // start, because GetStartDate then returns it. The comparison includes the time of
            // day.
            double proratedValue = (AccrualInfo.Prorate && startDate == AccrualInfo.AccrualEffectiveStartDate) ? (double)leftOverDays / daysInCurrentMonth * AccrualInfo.AccrualPerPeriod : AccrualInfo.AccrualPerPeriod;

            // The first month is prorated or full, and the remaining months are full. Example:
            // start Mar 10, until Jun 15, Begin availability: months = 3+1 = 4, so the value is
            // 22/31*r + 3r.
            double monthlyValue = proratedValue + (months - 1) * AccrualInfo.AccrualPerPeriod;

            // With End availability in the start month, months is 0 and the sum drops to or below
            // zero, so it is clamped to 0.
            monthlyValue = monthlyValue < 0 ? 0 : monthlyValue;
            return monthlyValue;
        }

        private double GetAccrualAmountForWeeklyPeriod(DateTime startDate, DateTime untilDate)
        {            
            // Convert.ToInt32 rounds to the nearest whole week, and halves go to the even number.
            // So 10 days (1.43) gives 1, 11 days (1.57) gives 2, and 17.5 days (2.5) gives 2.
            int weeks = Convert.ToInt32((untilDate - startDate).TotalDays / 7);
            weeks += AccrualInfo.AccrualAvailableAtBeginOrEndOfPeriod == Constants.AccrualAvailabilty.BeginOfThePeriod ? 1 : 0;

            // As in the daily case, one period is subtracted. So End availability needs two
            // rounded weeks before anything accrues.
            double weeklyValue = (weeks - 1) * AccrualInfo.AccrualPerPeriod;
            weeklyValue = weeklyValue < 0 ? 0 : weeklyValue;
            return weeklyValue;
        }

        public double GetFinalBalance(List<UserAccrualInfo> userAccrualInfos)
        {
            throw new Exception("Not Implemented yet");
        }

        /// <summary>
        /// Returns at most one opening row and never null. The initial balance is used when it is
        /// positive and its raw date falls in the current accrual year. Otherwise a carryover row
        /// dated at the year start is added if IsCarryOverValid allows it.
        /// </summary>
        private List<UserAccrualInfo> GetInitialUserAccrualInfo()
        {
            var accrualInfos = new List<UserAccrualInfo>();
            if (AccrualImplementationStartBalance > 0 && accrualImplementationStartDate >= CurrentPeriodAccrualYearlyDate)
            {
                accrualInfos.Add(new UserAccrualInfo 
                { 
                _AccrualAmount = AccrualImplementationStartBalance ,
                AccrualType  = Constants.AccrualType.InitialSetup,
                AccrualDate = accrualImplementationStartDate,
                Description = "Initial balance on " + accrualImplementationStartDate.ToString("MMM dd, yyyy")
                });

            }
            else if (IsCarryOverValid())
            {
                accrualInfos.Add(new UserAccrualInfo 
                {
                    _AccrualAmount = AccrualInfo.CarryOverAmount,
                    AccrualType = Constants.AccrualType.CarryOver,
                    AccrualDate = CurrentPeriodAccrualYearlyDate,
                    Description ="Carryover balance on " + CurrentPeriodAccrualYearlyDate.ToString("MMM dd, yyyy")
                });
            }
            

            return accrualInfos;
        }

        /// <summary>
        /// A value of -1 marks an undefined carryover. EnableNegativeCarryover defaults to true, so
        /// a zero or negative amount still passes unless that flag is cleared.
        /// </summary>
        private bool IsCarryOverValid()
        {
            return AccrualInfo != null && AccrualInfo.IsCarryOverAmountDefined && (AccrualInfo.EnableNegativeCarryover || AccrualInfo.CarryOverAmount > 0);
        }

        /// <summary>
        /// Adds one row for each request starting on or before CurrentDate, with no lower bound on
        /// the date, so requests from earlier accrual years are included. Hours pass through the
        /// UsedAmount string in N2 format and are parsed back into _UsedAmount with the current
        /// culture.
        /// </summary>
        public List<UserAccrualInfo> GetRequestedTimeOffUserAccrualInfo()
        {
            List<UserAccrualInfo> userAccrualInfos = new List<UserAccrualInfo>();
            foreach (var item in TimeOffInfoList)
            {
                if(item.StartDate <= CurrentDate)
                {
                    var userAccrualInfo = new UserAccrualInfo { 
                    AccrualDate = item.StartDate, 
                    UsedAmount = item.Hours.ToString("N2"),
                    AccrualType = Constants.AccrualType.TimeOff,
                    AccrualPolicyName = " - " + item.Description};                 
                    userAccrualInfos.Add(userAccrualInfo);
                }
            }
            return userAccrualInfos;
        }
        
        /// <summary>
        /// Sums the hours of requests from the ledger start through the carryover expiry date, both
        /// ends inclusive. GetCarryOverExirationUserAccrualInfo subtracts this sum from the
        /// carryover before expiring the rest.
        /// </summary>
        private double GetTimeOffAmountBeforeCarryoverExpiring()
        {
            double timeOffAmount = 0.0;
            var carryOverExpireDate = GetCarryOverExpiryDate();
            foreach (var item in TimeOffInfoList)
            {
                if(item.StartDate >= AccrualImplementationStartDate && item.StartDate <= carryOverExpireDate)
                {
                    timeOffAmount += item.Hours;
                }
            }
            return timeOffAmount;
        }

        /// <summary>
        /// Uses the policy's explicit expiry date when one is set. Otherwise carryover lasts until
        /// the next anniversary after the current accrual-year start.
        /// </summary>
        private DateTime GetCarryOverExpiryDate()
        {
            if(AccrualInfo.UserAccrualExpireDate == null)
            {
                return CurrentPeriodAccrualYearlyDate.AddYears(1);
                
            }

            return Convert.ToDateTime(AccrualInfo.UserAccrualExpireDate);
        }
        
        
        /// <summary>
        /// Builds the single cumulative accrual row dated endDate, and needs AccrualInfo to be
        /// non-null. Its description names the range starting at the later of startDate and the
        /// policy's effective start. If endDate is earlier than that start, it reads "As on"
        /// endDate instead.
        /// </summary>
        public UserAccrualInfo GetTimeOffUserAccrualInfo(DateTime startDate,DateTime endDate)
        {
            var accrualAmount =  GetAccrualUntilDate(endDate);
            DateTime effectiveStartDate = startDate >= AccrualInfo.AccrualEffectiveStartDate ? startDate : AccrualInfo.AccrualEffectiveStartDate;
            
            var description = effectiveStartDate.ToString("MMM dd, yyyy") + " to " + endDate.ToString("MMM dd, yyyy");
            if (endDate < effectiveStartDate)
            {
                description = "As on " + endDate.ToString("MMM dd, yyyy");
            }
            return new UserAccrualInfo
            {
                _AccrualAmount = accrualAmount,
                AccrualDate = endDate,
                AccrualType = Constants.AccrualType.Accrual,
                AccrualPolicyName = string.Format(" - {0}", AccrualInfo.AccrualName),
                Description = description
            };
        }


        private UserAccrualInfo GetCarryOverExirationUserAccrualInfo()
        {
            
            // No expiry row when carryover is undefined (-1) or zero.
            if(!AccrualInfo.IsCarryOverAmountDefined || AccrualInfo.CarryOverAmount == 0)
            {
                return null;
            }
            
            var carryOverExpireDate = GetCarryOverExpiryDate();
            // Expiry is recorded only after CurrentDate has passed the expiry date, and only if
            // the expiry falls after the current accrual-year start.
            if (CurrentDate > carryOverExpireDate && CurrentPeriodAccrualYearlyDate < carryOverExpireDate)
            {
                double carryOverExpAmount = AccrualInfo.CarryOverAmount;
                
                double timeOffAmount = GetTimeOffAmountBeforeCarryoverExpiring();

                // Time off taken before expiry reduces what expires. Example: a carryover of 16
                // with 10 hours taken gives -6, and with 20 hours taken it gives 0.
                if (carryOverExpAmount > timeOffAmount)
                {
                    carryOverExpAmount = -1 * (carryOverExpAmount - timeOffAmount);
                }
                else
                {
                    carryOverExpAmount = 0;
                }              

                var userAccrualInfo = new UserAccrualInfo
                {
                    _AccrualAmount = carryOverExpAmount,
                    AccrualDate = carryOverExpireDate,
                    AccrualType = Constants.AccrualType.CarryOverExpire,
                    AccrualPolicyName = string.Empty,
                    Description = string.Format("Carry over of {0} expired on {1}", -1 * carryOverExpAmount, carryOverExpireDate)
                };

                return userAccrualInfo;
            }

            return null;
        }

        /// <summary>
        /// The latest anniversary of AccrualYearlyDate on or before CurrentDate. Example: with an
        /// Apr 1 anniversary, CurrentDate Feb 10 2024 gives Apr 1 2023, and CurrentDate Apr 1 2024
        /// gives Apr 1 2024.
        /// </summary>
        private DateTime CurrentPeriodAccrualYearlyDate
		{
			get
			{
                var thisYearAccrualYearlyDate = AccrualYearlyDateForThisYear;
                
                if (thisYearAccrualYearlyDate > CurrentDate)
                {
                    thisYearAccrualYearlyDate = thisYearAccrualYearlyDate.AddYears(-1);
                }
                
                return thisYearAccrualYearlyDate;
            }
		}


        /// <summary>
        /// Keeps adjustments dated within the inclusive range and strictly before CurrentDate. With
        /// endDate = CurrentDate, an adjustment dated exactly at CurrentDate is left out.
        /// </summary>
        private List<UserAccrualInfo> GetAdjustmentUserAccrualInfos(DateTime startDate,DateTime endDate)
        {
            List<UserAccrualInfo> userAccrualInfos = new List<UserAccrualInfo>();
            List<AdjustmentInfo> adjustmentList = AdjustmentInfoList.FindAll(adjInfo => adjInfo.AdjustmentDate >= startDate && adjInfo.AdjustmentDate <= endDate);
            
            foreach (var item in adjustmentList)
            {
                if (item.AdjustmentDate < CurrentDate)
                {
                    var userAccrualInfo = new UserAccrualInfo
                    {
                        AccrualDate = item.AdjustmentDate,
                        AccrualType = Constants.AccrualType.Adjustment,
                        _AccrualAmount = item.AdjustmentHours,
                        Description = string.Format("Adjusted on {0} \n\rReason: {1}", item.AdjustmentDate.ToString("MMM dd, yyyy"), item.Description)
                    };
                    userAccrualInfos.Add(userAccrualInfo);
                }
            }
            return userAccrualInfos;
        }

        /// <summary>
        /// Assembles the ledger rows and sets each row's _Balance to the running total at that row.
        /// </summary>
        public List<UserAccrualInfo> GetUserAccruals()
        {
            var userAccrualInfos = new List<UserAccrualInfo>();

            //initial setup
            var initialUserAccrualInfo = GetInitialUserAccrualInfo();
            if (initialUserAccrualInfo != null)
            {
                userAccrualInfos.AddRange(initialUserAccrualInfo);
            }

            //request time off

            userAccrualInfos.AddRange(GetRequestedTimeOffUserAccrualInfo());
            
            if (AccrualInfo != null)
            {
                // The accrual row is dated CurrentDate, so after sorting it follows every earlier
                // time-off and adjustment row.
                userAccrualInfos.Add(GetTimeOffUserAccrualInfo(AccrualImplementationStartDate, CurrentDate));
                //carry over expire
                var userEXpAccrualInfo = GetCarryOverExirationUserAccrualInfo();
                if (userEXpAccrualInfo != null)
                {
                    userAccrualInfos.Add(userEXpAccrualInfo);
                }
            

            }
            userAccrualInfos.AddRange(GetAdjustmentUserAccrualInfos(AccrualImplementationStartDate, CurrentDate));

            // OrderBy is a stable sort, so rows with equal dates keep their insertion order. A
            // time-off row on CurrentDate is therefore applied before the accrual row.
            var userAccruals = userAccrualInfos.OrderBy(x => x.AccrualDate).ToList();

            double currentBalance = 0;

            foreach (var item in userAccruals)
            {
                // Time-off rows carry their hours in _UsedAmount and are subtracted. Every other
                // row type adds its signed _AccrualAmount.
                if (item.AccrualType == Constants.AccrualType.TimeOff)
                    currentBalance += (-1 * item._UsedAmount);
                else
                    currentBalance += item._AccrualAmount;

                var strMaxAccrual = string.Empty;

                if(AccrualInfo != null)
                {
                    // When a maximum is defined (not -1), the balance is capped after each row,
                    // and an over-limit row's description gets an HTML note showing both figures.
                    // Example: a maximum of 40 and a running total of 45 note 45 and 40 and carry
                    // 40 forward, so the extra 5 hours are dropped.
                    if (AccrualInfo.IsMaximumAccrualHoursDefined)
                    {

                        if (currentBalance > AccrualInfo.MaximumAccrualHours)
                        {
                            strMaxAccrual = string.Format("<br/>Balance: {0}<br/>Max accrual: {1}", currentBalance, AccrualInfo.MaximumAccrualHours);

                            item.Description += strMaxAccrual;
                        }

                        currentBalance = Math.Min(currentBalance, AccrualInfo.MaximumAccrualHours);
                    }

                    
                }

                item._Balance = currentBalance;

            }

            return userAccruals;

        }
        

    }
}
