/*
 * Turns dates, durations and ranks into English phrases through the Humanizer library.
 * DateHumanize also sets Humanizer's global date strategy and applies the user's time zone before
 * humanizing.
 */
using System;
using Humanizer;
using Humanizer.Configuration;
using Humanizer.DateTimeHumanizeStrategy;
using Humanizer.Localisation;

#region Using Directives

#endregion

namespace LorriLia.Utils
{
    /// <summary>
    /// Contains various cross site functions for representing data in a human readable format.
    /// </summary>
    public static class OCHumanize
    {
        public static string DateHumanize(DateTime date, TimeZoneInfo userTimeZoneInfo = null, double precision = 0.75)
        {
            if (precision > 0)
            {
                // This sets Humanizer's process-wide strategy. It therefore affects every later
                // Humanize call, including calls made elsewhere.
                Configurator.DateTimeHumanizeStrategy = new PrecisionDateTimeHumanizeStrategy(precision);
            }
            date = userTimeZoneInfo == null ? date : OCDateTime.ConvertToUtc(date, userTimeZoneInfo);
            return date.Humanize();
        }

        public static string Days(int days)
        {
            // Humanize(2) keeps at most two units. For example, 10 days gives "1 week, 3 days".
            return TimeSpan.FromDays(days).Humanize(2);
        }

        public static string Hours(int hours)
        {
            return TimeSpan.FromHours(hours).Humanize(2);
        }

        public static string GetRank(int rank)
        {
            if(rank == 0 || rank > 5 || rank < -5)
            {
                return "rank out of range";
            }
            // For example, 3 gives "third" and -2 gives "second last". Zero and values beyond ±5
            // get the out-of-range text.
            return rank > 0 ? rank.ToOrdinalWords() : (rank*-1).ToOrdinalWords()+" last";
        }
    }
} // end of LorriLia.Utils namespace
