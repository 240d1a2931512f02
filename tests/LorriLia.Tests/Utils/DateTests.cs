using System;
using System.Linq;
using LorriLia.Utils;
using Xunit;

namespace LorriLia.Tests.Utils
{
    public class DateTests
    {
        static DateTime[] Dates(string rule, DateTime start)
        {
            return new RecurrenceInfo(rule).GetRecurringDates(start).Cast<DateTime>().ToArray();
        }

        [Fact]
        public void RepeatRuleListsNthAndLastWeekdays()
        {
            var start = new DateTime(2026, 1, 1, 9, 0, 0);
            Assert.Equal(new[] { 13, 10, 10 }, Dates("RRULE:FREQ=MONTHLY;BYDAY=2TU;COUNT=3", start).Select(d => d.Day));
            Assert.Equal(new[] { new DateTime(2026, 1, 30, 9, 0, 0), new DateTime(2026, 2, 27, 9, 0, 0) },
                Dates("RRULE:FREQ=MONTHLY;BYDAY=-1FR;COUNT=2", start));
            Assert.Equal(new[] { new DateTime(2026, 11, 26, 9, 0, 0), new DateTime(2027, 11, 25, 9, 0, 0) },
                Dates("RRULE:FREQ=YEARLY;BYDAY=4TH;BYMONTH=11;COUNT=2", start));
        }

        [Fact]
        public void MonthlyDayMissingFromTheStartMonthFallsOnThatDayOfTheNext()
        {
            // April has no 31st, so a rule for the 31st begun in April first falls on 31 May.
            Assert.Equal(new[] { new DateTime(2026, 5, 31, 9, 0, 0) }, Dates("RRULE:FREQ=MONTHLY;BYMONTHDAY=31;COUNT=1", new DateTime(2026, 4, 10, 9, 0, 0)));
        }

        [Fact]
        public void DurationsTurnBetweenColonAndDecimalHours()
        {
            bool ok;
            Assert.Equal(8.25, OCDateTime.GetDurationDecimal("8:15", out ok));
            Assert.True(ok);
            Assert.Equal(0, OCDateTime.GetDurationDecimal("soon", out ok));
            Assert.False(ok);
            Assert.Equal("8:15", OCDateTime.GetDurationColon(8.25));
            Assert.Equal(870, OCDateTime.GetMinutesFromTime("2:30 PM"));
            Assert.Equal(15, OCDateTime.GetMinutesFromTime("12:15 AM"));
        }

        [Fact]
        public void TimesRoundToQuarterAndWeeksStartOnTheChosenDay()
        {
            Assert.Equal(new DateTime(2026, 3, 4, 10, 45, 0), OCDateTime.Roundup15(new DateTime(2026, 3, 4, 10, 52, 0)));
            Assert.Equal(new DateTime(2026, 3, 4, 11, 0, 0), OCDateTime.Roundup15(new DateTime(2026, 3, 4, 10, 53, 0)));
            // Sunday 8 March 2026, weeks starting Monday: the week began on the 2nd.
            Assert.Equal(new DateTime(2026, 3, 2), OCDateTime.GetStartOfCurrentWeek(DayOfWeek.Monday, new DateTime(2026, 3, 8)));
            Assert.Equal(new DateTime(2026, 3, 4), OCDateTime.GetStartOfCurrentWeek(DayOfWeek.Wednesday, new DateTime(2026, 3, 4)));
        }
    }
}
