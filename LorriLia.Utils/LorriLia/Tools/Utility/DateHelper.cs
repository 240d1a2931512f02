using System;

namespace LorriLia.Tools.Utility
{
    /// <summary>
    /// Dates of recurrence rules: the nth weekday of a month.
    /// </summary>
    public static class DateHelper
    {
        /// <summary>
        /// week 1 to 4 is the first to fourth weekDay (Sunday = 0) of the month; any other week
        /// (5, 0, -1) the last, as OCDateTime.GetStringRepresentation names them. month is 1 for
        /// January; months past 12 run on into the next years.
        /// </summary>
        public static DateTime GetDateOfMonth(int week, int weekDay, int month, int year)
        {
            DateTime first = new DateTime(year, 1, 1).AddMonths(month - 1);
            if (week >= 1 && week <= 4)
                return first.AddDays((weekDay - (int)first.DayOfWeek + 7) % 7 + 7 * (week - 1));
            DateTime last = first.AddMonths(1).AddDays(-1);
            return last.AddDays(-(((int)last.DayOfWeek - weekDay + 7) % 7));
        }

        /// <summary>week as "first" to "fourth" or "last".</summary>
        public static DateTime GetDateOfMonth(string week, int weekDay, int month, int year)
        {
            return GetDateOfMonth(Array.IndexOf(new[] { "first", "second", "third", "fourth" }, (week ?? "").ToLower()) + 1, weekDay, month, year);
        }
    }
}
