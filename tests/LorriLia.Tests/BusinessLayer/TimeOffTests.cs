using System;
using System.Collections.Generic;
using LorriLia.BusinessLayer.TE.TimeOff;
using Xunit;

namespace LorriLia.Tests.BusinessLayer
{
    public class TimeOffTests
    {
        static AccrualCalculationNew Policy(Constants.AccrualPeriod period, Constants.AccrualAvailabilty when, double perPeriod, bool prorate)
        {
            var info = new AccrualInfo { AccrualPeriod = period, AccrualAvailableAtBeginOrEndOfPeriod = when, AccrualPerPeriod = perPeriod, Prorate = prorate, AccrualEffectiveStartDate = new DateTime(2024, 3, 21) };
            return new AccrualCalculationNew(info) { AccrualYearlyDate = new DateTime(2024, 1, 1), CurrentDate = new DateTime(2024, 6, 15), AccrualImplementationStartDate = new DateTime(2024, 1, 1) };
        }

        [Fact]
        public void AccrualUntilDate_CountsPeriodsFromPolicyStart()
        {
            var end = Constants.AccrualAvailabilty.EndOfThePeriod;
            var begin = Constants.AccrualAvailabilty.BeginOfThePeriod;
            // Monthly: the first month prorated by the days left in it (11 of 31), later months whole.
            Assert.Equal(11.0 / 31 * 8 + 2 * 8, Policy(Constants.AccrualPeriod.Monthly, end, 8, true).GetAccrualUntilDate(new DateTime(2024, 6, 10)), 6);
            Assert.Equal(4 * 8, Policy(Constants.AccrualPeriod.Monthly, begin, 8, false).GetAccrualUntilDate(new DateTime(2024, 6, 10)), 6);
            // Weekly rounds to whole weeks (11 days = 2); daily counts completed days.
            Assert.Equal(8, Policy(Constants.AccrualPeriod.Weekly, end, 8, false).GetAccrualUntilDate(new DateTime(2024, 4, 1)));
            Assert.Equal(4.5, Policy(Constants.AccrualPeriod.Daily, end, 0.5, false).GetAccrualUntilDate(new DateTime(2024, 3, 31)));
            // Yearly: nothing until the year ends, or the prorated share of the year at its start.
            Assert.Equal(0, Policy(Constants.AccrualPeriod.Yearly, end, 8, true).GetAccrualUntilDate(new DateTime(2024, 6, 10)));
            Assert.Equal(286.0 / 365 * 8, Policy(Constants.AccrualPeriod.Yearly, begin, 8, true).GetAccrualUntilDate(new DateTime(2024, 6, 10)), 6);
            // Before the implementation start nothing accrues.
            Assert.Equal(0, Policy(Constants.AccrualPeriod.Monthly, begin, 8, false).GetAccrualUntilDate(new DateTime(2023, 12, 31)));
        }

        [Fact]
        public void AYearlyDateOf29FebruaryFallsOn28FebruaryInOtherYears()
        {
            var calc = Policy(Constants.AccrualPeriod.Monthly, Constants.AccrualAvailabilty.EndOfThePeriod, 8, false);
            calc.AccrualInfo.AccrualEffectiveStartDate = new DateTime(2024, 3, 1);
            calc.AccrualYearlyDate = new DateTime(2024, 2, 29);
            calc.CurrentDate = new DateTime(2025, 6, 15);
            calc.AccrualImplementationStartDate = new DateTime(2024, 3, 1);

            Assert.Equal(new DateTime(2025, 2, 28), calc.AccrualYearlyDateForThisYear);
            // The accrual year starts on 28 February: February to June is four months.
            Assert.Equal(4 * 8, calc.GetAccrualUntilDate(new DateTime(2025, 6, 10)));
        }

        [Fact]
        public void AccrualPeriods_SplitAtPolicyChangeAndYearlyDate()
        {
            AccrualInfo a = new AccrualInfo { AccrualEffectiveStartDate = new DateTime(2023, 1, 1) }, b = new AccrualInfo { AccrualEffectiveStartDate = new DateTime(2023, 9, 1) };
            var calc = new AccrualCalculation { AccrualYearlyDate = new DateTime(2023, 1, 1), CurrentDate = new DateTime(2024, 3, 10), AccrualImplementationStartDate = new DateTime(2023, 6, 1), AccrualInfoList = new List<AccrualInfo> { b, a } };

            var periods = calc.GetAccrualPeriods(false);

            Assert.Equal(3, periods.Count);
            Assert.Equal(new DateTime(2023, 6, 1), periods[0].StartDate);
            Assert.Equal(new DateTime(2023, 9, 1).AddSeconds(-1), periods[0].EndDate);
            Assert.Same(a, periods[0].AccrualInfo);
            Assert.Equal(new DateTime(2024, 1, 1).AddSeconds(-1), periods[1].EndDate);
            Assert.Same(b, periods[1].AccrualInfo);
            Assert.Equal(new DateTime(2024, 1, 1), periods[2].StartDate);
            Assert.Equal(new DateTime(2024, 3, 10), periods[2].EndDate);
        }

        [Fact]
        public void TimeOffHours_LeaveOutHolidaysAndNonWorkingDays()
        {
            // Friday 1 March to Tuesday 5 March 2024 (the end date is exclusive), 8 hours a day,
            // Monday a holiday.
            var request = new TimeOffInfo { StartDate = new DateTime(2024, 3, 1), EndDate = new DateTime(2024, 3, 6), Hours = 8, RequestPeriod = 1 };
            var holidays = new List<HolidaysInfo> { new HolidaysInfo { date = new DateTime(2024, 3, 4) } };
            var workdays = new List<DayOfWeek> { DayOfWeek.Monday, DayOfWeek.Tuesday, DayOfWeek.Wednesday, DayOfWeek.Thursday, DayOfWeek.Friday };

            Assert.Equal(16, AccrualCalculation.GetTimeOffHoursExcludingHolidaysAndWeekEnds(request, holidays, workdays, false));
            Assert.Equal(32, AccrualCalculation.GetTimeOffHoursExcludingHolidaysAndWeekEnds(request, holidays, workdays, true));
            // An hourly request is kept whole, so on a Saturday it counts nothing.
            var hourly = new TimeOffInfo { StartDate = new DateTime(2024, 3, 2), EndDate = new DateTime(2024, 3, 2), Hours = 3, RequestPeriod = 0 };
            Assert.Equal(0, AccrualCalculation.GetTimeOffHoursExcludingHolidaysAndWeekEnds(hourly, holidays, workdays, false));
        }
    }
}
