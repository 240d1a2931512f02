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
        public void MonthlyDayRuleStartsOnOrAfterTheStartAndKeepsItsDay()
        {
            // The 5th is past on 20 March, so a rule for the 5th begun then starts on 5 April.
            Assert.Equal(new[] { new DateTime(2026, 4, 5, 9, 0, 0), new DateTime(2026, 5, 5, 9, 0, 0) },
                Dates("RRULE:FREQ=MONTHLY;BYMONTHDAY=5;COUNT=2", new DateTime(2026, 3, 20, 9, 0, 0)));
            // A rule for the 31st falls on 28 February, then on 31 March again.
            Assert.Equal(new[] { new DateTime(2026, 1, 31, 9, 0, 0), new DateTime(2026, 2, 28, 9, 0, 0), new DateTime(2026, 3, 31, 9, 0, 0) },
                Dates("RRULE:FREQ=MONTHLY;BYMONTHDAY=31;COUNT=3", new DateTime(2026, 1, 10, 9, 0, 0)));
        }

        [Fact]
        public void WeeklyRuleWithoutDaysAndStoredWeekdayRuleKeepTheirDays()
        {
            // Without BYDAY a weekly rule repeats on the start's weekday, Wednesday 4 March 2026.
            Assert.Equal(new[] { new DateTime(2026, 3, 4, 9, 0, 0), new DateTime(2026, 3, 11, 9, 0, 0) },
                Dates("RRULE:FREQ=WEEKLY;COUNT=2", new DateTime(2026, 3, 4, 9, 0, 0)));
            // A weekday-only daily rule, stored as its iCal text and read back, still skips the
            // weekend: Friday 6 March, then Monday 9 March.
            string stored = new RecurrenceInfo { Period = Periodicity.Daily, DailyCount = 1, IsDailyViewRestrictedToWeekday = true, RangeOccurrencesCount = 2 }.ToICalString();
            Assert.Equal(new[] { new DateTime(2026, 3, 6, 9, 0, 0), new DateTime(2026, 3, 9, 9, 0, 0) }, Dates(stored, new DateTime(2026, 3, 6, 9, 0, 0)));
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
