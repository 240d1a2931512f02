using System;
using System.Collections.Generic;
using System.Linq;

namespace LorriLia.BusinessLayer.TE.TimeOff
{
    [Serializable]
    public class AccrualCalculation
    {		
        private DateTime currentPeriodStartDate;
		/// <summary>
		/// Initializes a new instance of the <see cref="AccrualCalculation" /> class.
		/// </summary>
        public AccrualCalculation()
        {
			AccrualInfoList = new List<AccrualInfo>();
			HolidayInfoList = new List<HolidaysInfo>();
			TimeOffInfoList = new List<TimeOffInfo>();
			AdjustmentInfoList = new List<AdjustmentInfo>();
			WorkingDaysInWeek = new List<DayOfWeek>();
        }
        /// <summary>
        /// Gets or sets the accrual implementation start date.
        /// </summary>
        /// <value>
        /// The accrual implementation start date.
        /// </value>
        public DateTime AccrualImplementationStartDate { get; set; }
        /// <summary>
        /// Gets or sets the balance on accrual implementation start date.
        /// </summary>
        /// <value>
        /// The balance on accrual implementation start date.
        /// </value>
        public double AccrualImplementationStartBalance { get; set; }
        /// <summary>
        /// Gets or sets the yearly accrual date.
        /// </summary>
        /// <value>
        /// The yearly accrual date.
        /// </value>
        public DateTime AccrualYearlyDate { get; set; }
        /// <summary>
        /// Gets or sets the current date. Used to calculate accruals which are yet have to be credited.
        /// </summary>
        /// <value>
        /// The current date.
        /// </value>
        public DateTime CurrentDate { get; set; }
        /// <summary>
        /// Gets or sets the accrual info.
        /// </summary>
        /// <value>
        /// The accrual info.
        /// </value>
        public List<AccrualInfo> AccrualInfoList { get; set; }
		/// <summary>
		/// Gets or sets the holiday information list.
		/// </summary>
		/// <value>
		/// The holiday information list.
		/// </value>
		public List<HolidaysInfo> HolidayInfoList { get; set; }
		/// <summary>
		/// Gets or sets the time off information list.
		/// </summary>
		/// <value>
		/// The time off information list.
		/// </value>
		public List<TimeOffInfo> TimeOffInfoList { get; set; }
        /// <summary>
        /// Gets or sets the adjustment information.
        /// </summary>
        /// <value>
        /// The adjustment information.
        /// </value>
        public List<AdjustmentInfo> AdjustmentInfoList { get; set; }
		/// <summary>
		/// Gets or sets a list of working days in week.
		/// </summary>
		/// <value>
		/// The working days. DayOfWeek.Sunday=0, DayOfWeek.Monday=1, DayOfWeek.Tuesday=2, DayOfWeek.Wednesday=3, DayOfWeek.Thursday=4, DayOfWeek.Friday=5 and DayOfWeek.Saturday=6
		/// </value>
		public List<DayOfWeek> WorkingDaysInWeek { get; set; }
		/// <summary>
		/// Gets or sets the state of the start day of week.
		/// </summary>
		/// <value>
		/// The state of the start day of week.
		/// </value>
		public DayOfWeek	StartDayOfWeek { get; set; }
		/// <summary>
		/// Gets or sets a value indicating whether to count saturday and sunday as vacation or not.
		/// </summary>
		/// <value>
		///   <c>true</c> if to count saturday and sunday as vacation; otherwise, <c>false</c>.
		/// </value>
		public bool IsCountWeekEndAsVacation { get; set; }

	    private List<TimeOffInfo> dailyTimeOffInfoList { get; set; }

		/// <summary>
		/// Gets a list of UserAccrualInfo.
		/// </summary>
		/// <param name="finalBalance">Initial Balance.</param>
		/// <param name="isGetCurrentPeriod">if set to <c>true</c> [is get current period].</param>
		/// <param name="isHistory">if set to <c>true</c> [is history report].</param>
		/// <returns></returns>
		public List<UserAccrualInfo> GetUserAccruals(ref double finalBalance, bool isGetCurrentPeriod, bool isHistory)
        {
			var userAccrualInfos = new List<UserAccrualInfo>();
		    // History mode extends CurrentDate to the latest time off end date, so future requests
		    // appear in the report. This changes CurrentDate on the instance.
		    if (isHistory)
		    {
				var sortedTimeOffInfoList = TimeOffInfoList.OrderBy(x => x.EndDate).ToList();
		        if (sortedTimeOffInfoList.Count > 0)
		        {
		            var lastTimeOffEndDate = sortedTimeOffInfoList[sortedTimeOffInfoList.Count - 1].EndDate;
		            if (lastTimeOffEndDate > CurrentDate)
		            {
		                CurrentDate = lastTimeOffEndDate;
		            }
                }
		    }

		    var accrualPeriods = GetAccrualPeriods(isGetCurrentPeriod);
		    // With no periods, the starting balance is used and the listing starts at the current
		    // accrual year.
		    if (accrualPeriods.Count == 0)
		    {
		        finalBalance = AccrualImplementationStartBalance;
		        SetCurrentPeriodStartDate();
		    }
		    else if (AccrualInfoList[0].AccrualEffectiveStartDate <= AccrualImplementationStartDate)
		    {
		        //Balance would be set on system's accrual start date if accrual effective date is yet to come
		        finalBalance = AccrualImplementationStartBalance;
		    }

		    dailyTimeOffInfoList = OcTimeOffUtils.ConvertTimeOffsIntoDaily(TimeOffInfoList);
		    // The initial balance entry is listed only when the listing starts on or before the
		    // implementation date.
		    if (currentPeriodStartDate.Date <= AccrualImplementationStartDate)
		    {
		        userAccrualInfos.Add(new UserAccrualInfo
		        {
		            _AccrualAmount = finalBalance,
		            AccrualType = Constants.AccrualType.InitialSetup,
		            AccrualDate = AccrualImplementationStartDate,
		            _Balance = finalBalance,
		            Description = "Initial balance on " + AccrualImplementationStartDate.ToString("MMM dd, yyyy")
		        });
		    }

		    if (accrualPeriods.Count == 0)
			{
                // With no accrual policy, only adjustments and time off up to the end of the
                // calendar year are applied.
                userAccrualInfos.AddRange(GetAdjustmentUserAccrualInfo(ref finalBalance, AccrualImplementationStartDate, CurrentDate, new DateTime(CurrentDate.Year, 12, 31)));
				return userAccrualInfos;
			}

            // Without proration, a first period that starts after the implementation date is
            // pulled back to the start of its accrual cycle, so the whole cycle is credited.
            if (!accrualPeriods[0].AccrualInfo.Prorate &&
	            accrualPeriods[0].StartDate > AccrualImplementationStartDate)
	        {
	            accrualPeriods[0].StartDate = GetClosestStartDate(accrualPeriods[0], true);
	        }

			AccrualPeriodsInfo recentAccrualPeriod = accrualPeriods[accrualPeriods.Count - 1];

		    // The last period is stretched to the end of its cycle for begin-of-period
		    // availability, or cut back to the cycle start for end-of-period availability, so an
		    // unfinished period is credited only in the first case.
		    if (recentAccrualPeriod.AccrualInfo.AccrualAvailableAtBeginOrEndOfPeriod == Constants.AccrualAvailabilty.BeginOfThePeriod)
		    {
		        recentAccrualPeriod.EndDate = GetClosestEndDate(recentAccrualPeriod);
		    }
            else
            {
		       recentAccrualPeriod.EndDate = GetClosestStartDate(recentAccrualPeriod, false);
            }

		    for (var periodIndex = 0; periodIndex < accrualPeriods.Count; periodIndex++)
		    {
		        AccrualPeriodsInfo accrualPeriodInfo = accrualPeriods[periodIndex];
		        if (accrualPeriodInfo.EndDate > accrualPeriodInfo.StartDate)
		        {
		            DateTime timeOffEndDate = accrualPeriodInfo.EndDate;
		            if (periodIndex == accrualPeriods.Count - 1)
		            {
		                // For the last period, time off is counted up to the next accrual year
		                // boundary, so future requests within the current year still reduce the
		                // balance.
		                timeOffEndDate = new DateTime(CurrentDate.Year, AccrualYearlyDate.Month, AccrualYearlyDate.Day);
		                if (timeOffEndDate < CurrentDate)
		                {
		                    // If this year's boundary has already passed, next year's is used,
		                    // minus one second, so the boundary day itself is not included.
		                    timeOffEndDate = timeOffEndDate.AddYears(1).AddSeconds(-1);
		                }
		            }

		            var accruedHoursInfoList = GetAccruedUserAccrualInfo(
		                accrualPeriodInfo.AccrualInfo,
		                accrualPeriodInfo.StartDate,
		                accrualPeriodInfo.EndDate,
		                timeOffEndDate,
		                ref finalBalance);

		            if (currentPeriodStartDate.Date <= accrualPeriodInfo.StartDate.Date)
		            {
		                userAccrualInfos.AddRange(accruedHoursInfoList);
		            }
		        }

		        if (CurrentDate.Date < accrualPeriodInfo.EndDate.Date)
		            continue;
                
                // Carry-over applies only when the period ends at the accrual year boundary, that
                // is when EndDate plus one second falls on AccrualYearlyDate's month and day.
                if (accrualPeriodInfo.EndDate.AddSeconds(1).Date.Day == AccrualYearlyDate.Date.Day &&
                    accrualPeriodInfo.EndDate.AddSeconds(1).Date.Month == AccrualYearlyDate.Date.Month)
				{
					var carryOverUserAccrualInfos = GetCarryOverUserAccrualInfo(ref finalBalance, accrualPeriodInfo);
				    if (currentPeriodStartDate.AddDays(1).Date <= accrualPeriodInfo.EndDate.AddSeconds(1))
				    {
				        // The carry-over entry is skipped when an Accrual entry already exists on
				        // that date, such as a cap entry. The balance change from carry-over has
				        // already been applied either way.
				        if (
				            !userAccrualInfos.Exists(
				                uaInfo =>
				                    uaInfo.AccrualType == Constants.AccrualType.Accrual &&
				                    uaInfo.AccrualDate.Date == carryOverUserAccrualInfos.AccrualDate.Date))
				            userAccrualInfos.Add(carryOverUserAccrualInfos);
				    }

				    CheckWhetherMaxAccrualLimitReached(accrualPeriodInfo.AccrualInfo, ref finalBalance,
						accrualPeriodInfo.EndDate.AddSeconds(1).Date, userAccrualInfos);
				} 

				// Each period ends with the balance clamped to the policy maximum, even when no
				// cap entry was recorded.
				if (accrualPeriodInfo.AccrualInfo.MaximumAccrualHours > -1 && 
					finalBalance > accrualPeriodInfo.AccrualInfo.MaximumAccrualHours)
					finalBalance = accrualPeriodInfo.AccrualInfo.MaximumAccrualHours;
		    }
			return userAccrualInfos;
        }

		private List<UserAccrualInfo> GetAccruedUserAccrualInfo(AccrualInfo accrualInfo, DateTime userStartDate, DateTime userEndDate, DateTime timeOffEndDate, ref double finalBalance)
		{
			var accruedHourssInfoList = new List<UserAccrualInfo>();
			var monthUsedInDays = userEndDate.Date.AddDays(1) - userStartDate;
			// The year length comes from the start date's year only, so a span that crosses into a
			// leap year is still divided by the length of its starting year.
			var totalDaysOfNow = DateTime.IsLeapYear(userStartDate.Year) ? 366 : 365;
			// Accrues the year's entitlement in proportion to the days covered, counting the end
			// day too. Example: monthly at 10 per period over 31 days of a 365-day year gives 31 /
			// 365 * 12 * 10 = about 10.19.
			var hoursAccruedForAllocatedTime = monthUsedInDays.TotalDays / totalDaysOfNow * GetAccrualPeriodsInAnYear(accrualInfo.AccrualPeriod) * accrualInfo.AccrualPerPeriod;

		    // For end-of-period availability, adjustments and time off in the span are applied
		    // before the accrual is credited. For begin-of-period availability they are applied
		    // after it, further down. Swapping the two blocks changes the running balances and
		    // where the cap cuts in.
		    if (accrualInfo.AccrualAvailableAtBeginOrEndOfPeriod == Constants.AccrualAvailabilty.EndOfThePeriod)
		    {
		        var uaList = GetAdjustmentUserAccrualInfo(ref finalBalance, userStartDate, userEndDate, timeOffEndDate);
                CheckWhetherMaxAccrualLimitReached(accrualInfo, ref finalBalance, userEndDate, uaList);
		        if (currentPeriodStartDate.Date <= userStartDate.Date)
		            accruedHourssInfoList.AddRange(uaList);
		    }

		    finalBalance = finalBalance + hoursAccruedForAllocatedTime;

			// Entries dated before currentPeriodStartDate still change finalBalance but are left
			// out of the returned list. The same filter recurs throughout, so the balance always
			// covers the full history while only the current period is listed.
			if (currentPeriodStartDate.Date <= userEndDate)
			accruedHourssInfoList.Add(new UserAccrualInfo
				                          {
					                          _AccrualAmount = hoursAccruedForAllocatedTime,
					                          AccrualDate = userEndDate,
					                          AccrualType = Constants.AccrualType.Accrual,
					                          AccrualPolicyName = string.Format(" - {0}", accrualInfo.AccrualName),
					                          Description = string.Format("{0} to {1}",
					                                                       userStartDate.ToString("MMM dd, yyyy"),
					                                                       userEndDate.ToString("MMM dd, yyyy")),
					                          _Balance = finalBalance,
				                          });

			CheckWhetherMaxAccrualLimitReached(accrualInfo, ref finalBalance, userEndDate, accruedHourssInfoList);

            if (accrualInfo.AccrualAvailableAtBeginOrEndOfPeriod == Constants.AccrualAvailabilty.BeginOfThePeriod)
		    {
                var uaList = GetAdjustmentUserAccrualInfo(ref finalBalance, userStartDate, userEndDate, timeOffEndDate);
                CheckWhetherMaxAccrualLimitReached(accrualInfo, ref finalBalance, userEndDate, uaList);
                if (currentPeriodStartDate.Date <= userStartDate.Date)
                    accruedHourssInfoList.AddRange(uaList);
		    }

			return accruedHourssInfoList;
		}

		private void CheckWhetherMaxAccrualLimitReached(AccrualInfo accrualInfo, ref double finalBalance, DateTime verifyingAccrualDate, List<UserAccrualInfo> userAccrualInfoList)
		{
			// A negative MaximumAccrualHours means no cap. A balance equal to the cap is left
			// unchanged.
			if (accrualInfo.MaximumAccrualHours < 0 || !(finalBalance > accrualInfo.MaximumAccrualHours))
				return;
			// The amount is zero or negative: it records the hours removed to bring the balance
			// down to the cap.
			var carryOverAmount = accrualInfo.MaximumAccrualHours - finalBalance; 
			finalBalance = accrualInfo.MaximumAccrualHours;
            if (currentPeriodStartDate.Date <= verifyingAccrualDate)
                userAccrualInfoList.Add(new UserAccrualInfo
			{
				_AccrualAmount = carryOverAmount,
				AccrualDate = verifyingAccrualDate,
				AccrualType = Constants.AccrualType.Accrual,
				AccrualPolicyName = " - " + accrualInfo.AccrualName,
				Description = string.Format("Maximum limit: {0}", accrualInfo.MaximumAccrualHours.ToString("#0.00")),
				_Balance = finalBalance,
			});
		}

		/// <summary>
		/// Applies the year-end carry-over rule and writes the capped balance back through balance.
		/// A negative CarryOverAmount keeps the full balance with an amount of zero. Otherwise the
		/// balance is cut to CarryOverAmount. Example: a balance of 50 with a carry-over of 40
		/// gives an amount of -10 and a balance of 40.
		/// </summary>
		private UserAccrualInfo GetCarryOverUserAccrualInfo(ref double balance, AccrualPeriodsInfo accrualPeriodInfo)
		{
			var accrualInfo = accrualPeriodInfo.AccrualInfo;
			var finalBalance = balance; 
			var accrualAmount = 0d;
			var carryOverAmount = string.Empty;

			if (accrualInfo.CarryOverAmount < 0)
			{
				carryOverAmount = string.Format("Carry over: Full");
			}
			else if (accrualInfo.CarryOverAmount >= 0)
			{
				// At or below the limit nothing is removed and the description stays empty.
				if (balance >= accrualInfo.CarryOverAmount)
				{
					accrualAmount = accrualInfo.CarryOverAmount - balance;
					carryOverAmount = string.Format("Carry over: {0}", accrualInfo.CarryOverAmount.ToString("#0.00"));
				}
				finalBalance = balance <= accrualInfo.CarryOverAmount ? balance : accrualInfo.CarryOverAmount;
			}
			balance = finalBalance;
			return new UserAccrualInfo
			{
				AccrualDate = accrualPeriodInfo.EndDate.AddSeconds(1),
				_AccrualAmount = accrualAmount,
				AccrualType = Constants.AccrualType.Accrual,
				AccrualPolicyName = " - " + accrualInfo.AccrualName,
				Description = carryOverAmount,
				_Balance = finalBalance,
			};
		}

		/// <summary>
		/// Gets closest start period from a given date when payroll period is end date for next period or payperiod is Weekly or Monthly
		/// </summary>
		/// <param name="accrualPeriodInfo"></param>
        /// <param name="isFirstPeriod"></param>
		/// <returns></returns>
		private DateTime GetClosestStartDate(AccrualPeriodsInfo accrualPeriodInfo, bool isFirstPeriod)
		{
			// The first period snaps its own start date. Later periods snap the moment after their
			// end, which is the next period's start.
			var currentDate = isFirstPeriod ? accrualPeriodInfo.StartDate : accrualPeriodInfo.EndDate.AddSeconds(1);    

			switch (accrualPeriodInfo.AccrualInfo.AccrualPeriod)
			{
				case Constants.AccrualPeriod.Weekly:
					// Days back to StartDayOfWeek, taken mod 7. Example: a Wednesday (3) with
					// Monday (1) as the start day goes back 2 days.
					var dayOfWeekDiff = (int)(currentDate.DayOfWeek) - (int)(StartDayOfWeek);
					if (dayOfWeekDiff < 0)
					{
						dayOfWeekDiff += 7;
					}
                    var updatedStartDate = currentDate.AddDays(-1 * dayOfWeekDiff).Date;
                    // currentPeriodStartDate is moved along when it matched the unsnapped date, so
                    // the listing filter keeps the snapped period.
                    if (currentDate.Date == currentPeriodStartDate.Date) currentPeriodStartDate = updatedStartDate;
                    currentDate = updatedStartDate;
					break;
				case Constants.AccrualPeriod.Monthly:
                    var startDate = new DateTime(currentDate.Year, currentDate.Month, 1);
                    if (currentDate.Date == currentPeriodStartDate.Date) currentPeriodStartDate = startDate;
                    currentDate = startDate;
					break;
				case Constants.AccrualPeriod.Yearly:
				    var yearStartDate = new DateTime(currentDate.Year, AccrualYearlyDate.Month, AccrualYearlyDate.Day);
				    // If this year's boundary lies after the period start, the previous year is
				    // used. This goes back one year from the boundary.
				    if (yearStartDate > accrualPeriodInfo.StartDate) yearStartDate = yearStartDate.AddYears(-1);
				    if (currentDate.Date == currentPeriodStartDate.Date) currentPeriodStartDate = yearStartDate;
				    currentDate = yearStartDate;
					break;
				default:
					currentDate = accrualPeriodInfo.StartDate;
					break;
			}
		    return currentDate;
		}

		/// <summary>
		/// Gets date closest to given date after which new accrual is credited (including given date).
		/// </summary>
		/// <param name="accrualPeriodInfo">The accrual period info.</param>
		/// <returns></returns>
		private DateTime GetClosestEndDate(AccrualPeriodsInfo accrualPeriodInfo)
		{
		    var currentDate = accrualPeriodInfo.EndDate;
			switch(accrualPeriodInfo.AccrualInfo.AccrualPeriod)
			{
				case Constants.AccrualPeriod.Weekly:
					// Days forward to the next StartDayOfWeek; minus one second gives the end of
					// the day before it. Zero days becomes seven, giving the end of that week.
					var tempCount = (int)(StartDayOfWeek) - (int)(currentDate.DayOfWeek);
					if (tempCount <= 0)
					{
						tempCount += 7;
					}
				    currentDate = currentDate.AddDays(tempCount).Date;
                    currentDate = currentDate.AddSeconds(-1);
					break;
				case Constants.AccrualPeriod.Monthly:
					var daysInMonth = DateTime.DaysInMonth(currentDate.Year, currentDate.Month);
					currentDate = new DateTime(currentDate.Year, currentDate.Month, daysInMonth);
					break;
				case Constants.AccrualPeriod.Yearly:
					currentDate = new DateTime(currentDate.Year, AccrualYearlyDate.Month, AccrualYearlyDate.Day);
					currentDate = currentDate.AddSeconds(-1);
					// A yearly end that lands before the period start moves to the next year's
					// boundary.
					if (currentDate < accrualPeriodInfo.StartDate)
						currentDate = currentDate.AddYears(1);
					break;
				default:
					currentDate = accrualPeriodInfo.EndDate;
					break;
			}
			return currentDate;
		}

		/// <summary>
		/// Return the list of adjustment abdjustment accrual info. The amount of adjustment time in Holidays and and week ends is not considered.
		/// </summary>
		/// <param name="balance">Running balance.</param>
		/// <param name="startDate">Start date of adjustment.</param>
		/// <param name="endDate">End date of adjustment.</param>
		/// <param name="timeOffEndDate">Time off end date, till which adjustment will be calculated.</param>
		/// <returns></returns>
        private List<UserAccrualInfo> GetAdjustmentUserAccrualInfo(ref double balance, DateTime startDate, DateTime endDate, DateTime timeOffEndDate)
        {
	        var userAccrualInfoList = new List<UserAccrualInfo>();
            // With no adjustment list, all time off up to timeOffEndDate is applied at once.
            if (AdjustmentInfoList == null)
            {
                var tohiList = GetTimeOffUserAccrualInfo(ref balance, startDate, timeOffEndDate);
                if(currentPeriodStartDate.Date <= startDate.Date)
                    userAccrualInfoList.AddRange(tohiList);
               return userAccrualInfoList;
            }
            // Assumes AdjustmentInfoList is in date order. Time off is applied in segments between
            // consecutive adjustments, so each adjustment hits the balance in date order.
            var accrualInfoWithinRange = AdjustmentInfoList.FindAll(adjInfo => adjInfo.AdjustmentDate >= startDate && adjInfo.AdjustmentDate <= endDate);
            var infoCount = accrualInfoWithinRange.Count;
            var uaList = GetTimeOffUserAccrualInfo(ref balance, startDate, infoCount == 0 ? timeOffEndDate : accrualInfoWithinRange[0].AdjustmentDate.Date);
            if (currentPeriodStartDate.Date <= startDate.Date)
                userAccrualInfoList.AddRange(uaList);

            if (infoCount == 0)
	        {
		        return userAccrualInfoList;
	        }
	        for (var index = 0; index < infoCount; index++)
	        {
		        var adjInfo = accrualInfoWithinRange[index];
		        var adjustmentDate = adjInfo.AdjustmentDate;
		        balance = balance + adjInfo.AdjustmentHours;
		        if (currentPeriodStartDate.Date <= adjInfo.AdjustmentDate.Date)
		        {
		            userAccrualInfoList.Add(new UserAccrualInfo
		            {
		                AccrualDate = adjInfo.AdjustmentDate,
		                AccrualType = Constants.AccrualType.Adjustment,
		                _AccrualAmount = adjInfo.AdjustmentHours,
		                _Balance = balance,
		                Description = string.Format("Adjusted on {0} \n\rReason: {1}", adjInfo.AdjustmentDate.ToString("MMM dd, yyyy"), adjInfo.Description)
		            });
		        }
		        var outterEndDate =timeOffEndDate;
		        if (index + 1 < infoCount)
		        {
		            outterEndDate = accrualInfoWithinRange[index + 1].AdjustmentDate;
		        }
		        // The next time off segment starts the day after the adjustment. Time off on the
		        // adjustment date itself was applied in the previous segment.
		        adjustmentDate = adjustmentDate.AddDays(1);
		        uaList = GetTimeOffUserAccrualInfo(ref balance, adjustmentDate, outterEndDate);
                if (currentPeriodStartDate.Date <= adjustmentDate.Date)
                    userAccrualInfoList.AddRange(uaList);
	        }
	        return userAccrualInfoList;
        }

		/// <summary>
		/// Return the list user timeoff accrual info. It excludes the week ends and holidays, if required.
		/// </summary>
		/// <param name="balance">Running balance.</param>
		/// <param name="startDate">Start date from which timeoff info has to be considered.</param>
		/// <param name="endDate">End date till which timeoff info has to be considered.</param>
		/// <returns></returns>
		private List<UserAccrualInfo> GetTimeOffUserAccrualInfo(ref double balance, DateTime startDate, DateTime endDate)
		{
			var timeOffUserAccrualInfos = new List<UserAccrualInfo>();
			if (dailyTimeOffInfoList == null)
				return timeOffUserAccrualInfos;
			foreach (var timeOffInfo in dailyTimeOffInfoList)
			{
				// Time off is matched by start day only, inclusive at both ends. Each daily entry
				// is one day after ConvertTimeOffsIntoDaily splits it.
				if (timeOffInfo.StartDate.Date < startDate || timeOffInfo.StartDate.Date > endDate)
					continue;
				// When weekends count as vacation, weekend days are charged. Holidays are never
				// charged.
				if (!IsCountWeekEndAsVacation)
				{
					if (CheckIfTimeOffFallInWeekEnd(timeOffInfo, ref timeOffUserAccrualInfos, balance))
						continue;
				}
				if (CheckIfTimeOffFallInHoliday(timeOffInfo, ref timeOffUserAccrualInfos, balance))
					continue;

				balance = balance - timeOffInfo.Hours;
				timeOffUserAccrualInfos.Add(new UserAccrualInfo
				{
					AccrualDate = timeOffInfo.StartDate,
					_UsedAmount = timeOffInfo.Hours,
					AccrualType = Constants.AccrualType.TimeOff,
					AccrualPolicyName = " - " + timeOffInfo.Description,
					_Balance = balance,
				});
			}
			return timeOffUserAccrualInfos;
		}

		private bool CheckIfTimeOffFallInWeekEnd(TimeOffInfo timeOffInfo, ref List<UserAccrualInfo> timeOffUserAccrualInfos, double balance)
		{
			// Weekend days are every day not in WorkingDaysInWeek. An empty list makes every day a
			// weekend.
			if (WeekEndDays.Exists(dayOfWeek => dayOfWeek == timeOffInfo.StartDate.DayOfWeek))
			{
				timeOffUserAccrualInfos.Add(new UserAccrualInfo
					                            {
						                            AccrualDate = timeOffInfo.StartDate,
						                            _UsedAmount = 0,
						                            _Balance = balance,
						                            AccrualType = Constants.AccrualType.TimeOffReverted,
						                            Description = string.Format("Weekend ({0})", timeOffInfo.StartDate.ToString("dddd")),
					                            });
				return true;
			}
			return false;
		}

		private bool CheckIfTimeOffFallInHoliday(TimeOffInfo timeOffInfo, ref List<UserAccrualInfo> timeOffUserAccrualInfos, double balance)
		{
			var holidayInfo = HolidayInfoList.Find(returnHolidayInfo => returnHolidayInfo.date.Date == timeOffInfo.StartDate.Date);
			if (holidayInfo != null)
			{
				timeOffUserAccrualInfos.Add(new UserAccrualInfo
				                        		{
				                        			AccrualDate = timeOffInfo.StartDate,
				                        			_UsedAmount = 0,
				                        			_Balance = balance,
				                        			AccrualType = Constants.AccrualType.TimeOffReverted,
				                        			Description = string.Format("Holiday ({0})", holidayInfo.Holiday),
				                        		});
				return true;
			}
			return false;
		}

		/// <summary>
		/// Returns total hours of time off excluding the hours which fall in holidays and weekends.
		/// </summary>
		/// <param name="timeOffInfo">The time off information.</param>
		/// <param name="holidayInfosList">The holiday infos list.</param>
		/// <param name="workingDays">A list of working days in week.</param>
		/// <param name="isWeekendConsideredAsVacation"></param>
		/// <returns></returns>
		public static double GetTimeOffHoursExcludingHolidaysAndWeekEnds(TimeOffInfo timeOffInfo, List<HolidaysInfo> holidayInfosList, List<DayOfWeek> workingDays, bool isWeekendConsideredAsVacation)
		{
			// Holiday days are dropped first. Then, unless weekends count as vacation, hours on
			// non-working days are subtracted. The result is the hours that can be charged.
			var timeOffInfos = new List<TimeOffInfo> { timeOffInfo };
			var dailyTimeOffInfoList = OcTimeOffUtils.ConvertTimeOffsIntoDaily(timeOffInfos);
			var timeOffList = new List<TimeOffInfo>();
			var totalTimeOffHours = 0.0;
			foreach (var dailyTimeOffInfo in dailyTimeOffInfoList)
			{
				var holidayInfo = holidayInfosList.Find(returnHolidayInfo => returnHolidayInfo.date.Date == dailyTimeOffInfo.StartDate.Date);
				if (holidayInfo != null) continue;
				timeOffList.Add(dailyTimeOffInfo);
				totalTimeOffHours += dailyTimeOffInfo.Hours;
			}
			// Only the holiday-free days are passed on, so no day is subtracted twice.
			if (totalTimeOffHours > 0.0 && !isWeekendConsideredAsVacation) UpdateTimeOffBalanceExcludingWeekEnds(timeOffList, workingDays, ref totalTimeOffHours);
			return totalTimeOffHours;
		}

		private static void UpdateTimeOffBalanceExcludingWeekEnds(List<TimeOffInfo> timeOffInfos,List<DayOfWeek> workingDays, ref double balance)
		{
			foreach (var timeOffInfo in timeOffInfos)
			{
				if (!workingDays.Exists(dayOfWeek => dayOfWeek == timeOffInfo.StartDate.DayOfWeek))
					balance = balance - timeOffInfo.Hours;
			}
		}

		private List<DayOfWeek> WeekEndDays
		{
			get
			{
				var weekEndDays = new List<DayOfWeek>();
				// Rebuilt on each access from WorkingDaysInWeek, so later changes to the working
				// days take effect at once.
				for (var dayOfWeekInt = 0; dayOfWeekInt <= 6; dayOfWeekInt++)
				{
					if (!WorkingDaysInWeek.Exists(dayOfWeek => (int)dayOfWeek == dayOfWeekInt))
						weekEndDays.Add((DayOfWeek)dayOfWeekInt);
				}
				return weekEndDays;
			}
		}

		private void UpdateEndDatesInAccrualInfos()
        {
            // Sorts AccrualInfoList in place. Each policy ends where the next one becomes
            // effective, and the last one ends at CurrentDate.
            AccrualInfoList.Sort((x, y) => DateTime.Compare(x.AccrualEffectiveStartDate, y.AccrualEffectiveStartDate));
            for (var index = 0; index < AccrualInfoList.Count; index++)
            {
                var accrualInfo = AccrualInfoList[index];
                accrualInfo.AccrualEndDate = CurrentDate;
                if (index + 1 < AccrualInfoList.Count)
                    accrualInfo.AccrualEndDate = AccrualInfoList[index + 1].AccrualEffectiveStartDate;
            }
        }

        /// <summary>
        /// Gets the accrual periods.
        /// </summary>
        /// <param name="isGetCurrentPeriod">if set to <c>true</c> [is get current period].</param>
        /// <returns></returns>
        public List<AccrualPeriodsInfo> GetAccrualPeriods(bool isGetCurrentPeriod) 
        {
            var periodWiseAccrualInfo = new List<AccrualPeriodsInfo>();
            
            //Add one day to current date to calculate accruals which are yet have to be credited.
            if (
                CurrentDate.Date.Day == AccrualYearlyDate.Date.Day &&
                CurrentDate.Date.Month == AccrualYearlyDate.Date.Month)
            {
                CurrentDate = CurrentDate.Date.AddDays(1);
            }

            if (AccrualInfoList.Count == 0)
                return periodWiseAccrualInfo;
           
            UpdateEndDatesInAccrualInfos();
            // Accrual starts at the later of the implementation date and the first policy's
            // effective date.
            var userStartDate = AccrualImplementationStartDate >= AccrualInfoList[0].AccrualEffectiveStartDate ? AccrualImplementationStartDate : AccrualInfoList[0].AccrualEffectiveStartDate;

            var innerDate = userStartDate;
            currentPeriodStartDate = innerDate;
            // Walks one day at a time. A period closes at each yearly boundary, or on the day a
            // policy ends. Periods end one second before the next day, except a policy change that
            // lands exactly on CurrentDate.
            while (innerDate <= CurrentDate)
            {
                //till next day, as end date should be taken into consideration also
                innerDate = innerDate.Date.AddDays(1);
                if (innerDate.Day == AccrualYearlyDate.Day && innerDate.Month == AccrualYearlyDate.Month)
                {
                    // At a yearly boundary the policy in effect on that day is used. If no policy
                    // covers that day, the walk goes on without closing a period.
                    var currentAccrualInfo = AccrualInfoList.Find(accrualInfo => innerDate.Date >= accrualInfo.AccrualEffectiveStartDate.Date && innerDate.Date <= accrualInfo.AccrualEndDate.Date);
                    if (currentAccrualInfo != null)
                    {
                        periodWiseAccrualInfo.Add(new AccrualPeriodsInfo
                        {
                            StartDate = userStartDate,
                            EndDate = innerDate.AddSeconds(-1),
                            AccrualInfo = currentAccrualInfo
                        });
                        userStartDate = innerDate;
                        // With isGetCurrentPeriod set, the listing starts at the latest yearly
                        // boundary.
                        if(isGetCurrentPeriod) currentPeriodStartDate = innerDate;
                    }
                }
                else
                {
                    var nextAccrualInfo = AccrualInfoList.Find(accrualInfo => innerDate.Date == accrualInfo.AccrualEndDate.Date);
                    if (nextAccrualInfo != null)
                    {
                        periodWiseAccrualInfo.Add(new AccrualPeriodsInfo
                        {
                            StartDate = userStartDate,
                            EndDate = innerDate == CurrentDate ? innerDate : innerDate.AddSeconds(-1),
                            AccrualInfo = nextAccrualInfo
                        });
                        userStartDate = innerDate;
                    }
                }
            }
            return periodWiseAccrualInfo;
        }
			      
        private DateTime GetEndDate(DateTime userStartDate, DateTime userEndDate)
        {
            var endDate = new DateTime(userStartDate.Year, AccrualYearlyDate.Month, AccrualYearlyDate.Day);
            if (endDate < userStartDate)
            {
                endDate = endDate.AddYears(1);
            }
        
            if (userEndDate < endDate)
            {
                endDate = userEndDate;
            }
            // One millisecond is taken off, so the end is exclusive of the boundary or of
            // userEndDate.
            endDate = endDate.AddMilliseconds(-1);
            return endDate;
        }

        private int GetAccrualPeriodsInAnYear(Constants.AccrualPeriod accrualPeriod)
        {
            switch (accrualPeriod)
            {
                case Constants.AccrualPeriod.Daily:
                    return 365;
                case Constants.AccrualPeriod.Monthly:
                    return 12;
                case Constants.AccrualPeriod.Weekly:
                    return 52;
                case Constants.AccrualPeriod.Hourly:
                    // Hourly assumes 2080 hours a year, that is 52 weeks of 40 hours.
                    return 2080;
                case Constants.AccrualPeriod.Yearly:
                    return 1;
                default:
                    // Unknown periods count as one a year.
                    return 1;
            }
        }

	    private void SetCurrentPeriodStartDate()
	    {
		    // Based on DateTime.Today, not CurrentDate: the accrual year that contains today.
		    currentPeriodStartDate = new DateTime(DateTime.Today.Year, AccrualYearlyDate.Month, AccrualYearlyDate.Day);
            if(currentPeriodStartDate > DateTime.Today) currentPeriodStartDate = currentPeriodStartDate.AddYears(-1);
	    }
    }
}
