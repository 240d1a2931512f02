using System;
using System.Collections.Generic;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.TE.Expense;
using LorriLia.BusinessLayer.TE.Expense.Json;
using LorriLia.BusinessLayer.TE.Timesheet;
using Xunit;

namespace LorriLia.Tests.BusinessLayer
{
    public class TimesheetExpenseTests
    {
        [Fact]
        public void TimesheetTotals_ByCellRowAndBillable()
        {
            var monday = new DateTime(2024, 3, 4);
            var ts = new TimesheetInfo { FromDate = monday };
            ts.TimesheetDetails = new List<TimesheetDetailInfo>
            {
                new TimesheetDetailInfo { SerialNumber = 1, TaskDate = monday, TimeDuration = 8, IsBillable = "Y" },
                new TimesheetDetailInfo { SerialNumber = 1, TaskDate = monday.AddDays(2), TimeDuration = 4, IsBillable = "N" },
                new TimesheetDetailInfo { SerialNumber = 2, TaskDate = monday.AddDays(1), TimeDuration = 2 },
            };

            Assert.Equal(4, ts.GetTimeDuration(0, 2));
            Assert.Equal(0, ts.GetTimeDuration(1, 0));
            Assert.Equal(12, ts.GetRowTotal(0));
            Assert.Equal(14, ts.GetTimeDurationTotal());
            // An entry marked neither Y nor N is in neither billable total.
            Assert.Equal(8, ts.GetBillableTimeDuration());
            Assert.Equal(4, ts.GetNonBillableTimeDuration());
            // A week row holds one item a day, blanks where nothing was booked.
            var row = ts.GetRow(0);
            Assert.Equal(7, row.Count);
            Assert.Equal(0, ((TimesheetDetailInfo)row[1]).TimeDuration);
        }

        [Fact]
        public void BiweeklyPeriod_BothWeeksStartOnTheCycleStart()
        {
            // Cycles run from Monday 5 January 2026; Wednesday the 7th is in its first week, the 14th in its second.
            var payrollStart = new DateTime(2026, 1, 5);
            Assert.Equal(payrollStart, Utility.GetStartDate(new DateTime(2026, 1, 7), DayOfWeek.Monday, payrollStart, BusinessConstants.TimesheetPeriod.BiWeekly));
            Assert.Equal(payrollStart, Utility.GetStartDate(new DateTime(2026, 1, 14), DayOfWeek.Monday, payrollStart, BusinessConstants.TimesheetPeriod.BiWeekly));
        }

        [Fact]
        public void ExpenseJson_ReadsAmountsAndTakesBillableRuleFromType()
        {
            var mileage = new Mileage("{\"expDt\":\"2024-03-05\",\"desc\":\"visit\",\"bill\":\"Y\",\"billMod\":\"N\",\"payMeth\":2,\"tax\":1.5,\"amt\":\"n/a\",\"miles\":12.5}");
            Assert.Equal(new DateTime(2024, 3, 5), mileage.ExpDt);
            Assert.Equal(0, mileage.Amt);
            Assert.Equal(1.5, mileage.Tax);
            Assert.Equal(12.5, mileage.Miles);

            var airfare = new Airfare(new ExpenseAirfareInfo { Amount = 420, Tax = 20, IsBillable = "Y", DepartureAirport = "BOS" }, new ExpenseTypeInfo { AllowBillableModify = "N" });
            Assert.Equal(420, airfare.Amt);
            Assert.Equal("Y", airfare.Bill);
            Assert.Equal("N", airfare.BillMod);
            Assert.Equal("BOS", airfare.DepAirport);
        }
    }
}
