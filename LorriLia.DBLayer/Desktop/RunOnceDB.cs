/*
 * Converts stored human-readable recurrence descriptions of repeating events into iCalendar-style
 * DTSTART, DTEND and RRULE text in a single run. RunOnceOnDB loads repeating events through
 * CalendarDB, splits each description that holds a "<br>" tag into a pattern line and an end line,
 * and converts the start and end times to UTC. It then picks one of the format templates by
 * pattern prefix and by end type. ReccurenceUtils turns weekday, ordinal and month words into rule
 * tokens. Each converted row becomes one UPDATE statement keyed by repeating_sequence_id, and all
 * statements are sent together in one call at the end.
 */
using LorriLia.BusinessLayer.Account;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Framework;
using LorriLia.Utils;
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Serialization;

namespace LorriLia.DBLayer.Desktop
{
    /// <summary>
    /// Helpers that turn English words from the recurrence text into RRULE tokens.
    /// </summary>
    public static class ReccurenceUtils
    {
        /// <summary>
        /// Splits on single spaces and keeps the first two letters of each word, joined by commas,
        /// so "Monday Wednesday" gives "Mo,We". A word shorter than two characters, such as the
        /// empty one left by a double space, makes Substring throw.
        /// </summary>
        public static string GetWeekDaysForWeekly(string weekDaysStr)
        {
            string weekDayStr = string.Empty;
            string[] str = weekDaysStr.Split(' ');

            foreach(string s in str)
            {
                weekDayStr = weekDayStr == string.Empty?s.Substring(0,2): weekDayStr + "," + s.Substring(0,2);
            }
            return weekDayStr;
        }

        /// <summary>
        /// Maps an ordinal word, in any case, plus a weekday to a position token, so "second
        /// Tuesday" gives "2Tu" and "last Friday" gives "-1Fr". An ordinal outside the five listed
        /// words, such as "fifth", leaves an empty string. At least two words are needed.
        /// </summary>
        public static string GetWeekDaysForMonthly(string weekDaysStr)
        {
            string weekDayStr = string.Empty;
            string[] str = weekDaysStr.Split(' ');

            switch(str[0].ToLower())
            {
                case "first":weekDayStr = "1" + str[1].Substring(0, 2);break; 
                case "second":weekDayStr = "2" + str[1].Substring(0, 2);break; 
                case "third":weekDayStr = "3" + str[1].Substring(0, 2); break; 
                case "forth": weekDayStr = "4" + str[1].Substring(0, 2); break; 
                case "last": weekDayStr = "-1" + str[1].Substring(0, 2); break;
            }
            
            return weekDayStr;
        }

        /// <summary>
        /// Matches English month names exactly and case-sensitively: "March" gives "3". Any other
        /// text gives an empty string.
        /// </summary>
        public static string GetMonthFromStr( string monthStr)
        { 
            string yearlyOption = string.Empty;

            switch(monthStr)
            {
                case "January": yearlyOption = "1" ; break;
                case "February": yearlyOption = "2" ; break;
                case "March": yearlyOption = "3" ; break;
                case "April": yearlyOption = "4" ; break;
                case "May": yearlyOption = "5" ; break;
                case "June": yearlyOption = "6" ; break;
                case "July": yearlyOption = "7" ; break;
                case "August": yearlyOption = "8" ; break;
                case "September": yearlyOption = "9" ; break;
                case "October": yearlyOption = "10"; break;
                case "November": yearlyOption = "11"; break;
                case "December": yearlyOption = "12"; break;
            }
            return yearlyOption;
        }
    }

    public class RunOnceDB
    {
        #region "Properties"
        /// <summary>
        /// Static, so every call to RunOnceOnDB overwrites it, and all of them share it.
        /// </summary>
        private static string connectionString;

        /// <summary>
        /// In every template, {0} and {1} are the UTC start and end stamps, each followed by a
        /// literal Z. The EndAfter templates put the occurrence count in COUNT, and the EndBy
        /// templates put the end date after UNTIL. In the daily templates, {2} is either empty or
        /// "INTERVAL=n;".
        /// </summary>
        private static string dailyEndAfterStr = "DTSTART:{0}Z\r\nDTEND:{1}Z\r\nRRULE:FREQ=DAILY;{2}COUNT={3};";
        
        private static string dailyEndByStr = "DTSTART:{0}Z\r\nDTEND:{1}Z\r\nRRULE:FREQ=DAILY;{2}UNTIL:{3};";

        /// <summary>
        /// For the weekly templates, {2} is the BYDAY list and {3} is an optional "INTERVAL=n;"
        /// piece.
        /// </summary>
        private static string weeklyEndAfterStr = "DTSTART:{0}Z\r\nDTEND:{1}Z\r\nRRULE:FREQ=WEEKLY;BYDAY={2};{3}COUNT={4};";
            
        private static string weeklyEndByStr = "DTSTART:{0}Z\r\nDTEND:{1}Z\r\nRRULE:FREQ=WEEKLY;BYDAY={2};{3}UNTIL:{4};";

        /// <summary>
        /// For the monthly templates, {2} is a day number or position token, and {3} is a bare
        /// interval number.
        /// </summary>
        private static string monthlyByMonthDayEndAfterStr = "DTSTART:{0}Z\r\nDTEND:{1}Z\r\nRRULE:FREQ=MONTHLY;BYMONTHDAY={2};INTERVAL={3};COUNT={4};";

        private static string monthlyByMonthDayEndByStr = "DTSTART:{0}Z\r\nDTEND:{1}Z\r\nRRULE:FREQ=MONTHLY;BYMONTHDAY={2};INTERVAL={3};UNTIL:{4};";

        private static string monthlyByDayEndAfterStr = "DTSTART:{0}Z\r\nDTEND:{1}Z\r\nRRULE:FREQ=MONTHLY;BYDAY={2};INTERVAL={3};COUNT={4};";
        
        private static string monthlyByDayEndByStr = "DTSTART:{0}Z\r\nDTEND:{1}Z\r\nRRULE:FREQ=MONTHLY;BYDAY={2};INTERVAL={3};UNTIL:{4};";

        /// <summary>
        /// For the yearly templates, {2} is the month number from GetMonthFromStr, and {3} is a day
        /// number or position token.
        /// </summary>
        private static string yearlyByMonthDayEndAfterStr = "DTSTART:{0}Z\r\nDTEND:{1}Z\r\nRRULE:FREQ=YEARLY;BYMONTH={2};BYMONTHDAY={3};COUNT={4};"; 

        private static string yearlyByMonthDayEndByStr = "DTSTART:{0}Z\r\nDTEND:{1}Z\r\nRRULE:FREQ=YEARLY;BYMONTH={2};BYMONTHDAY={3};UNTIL:{4};";

        private static string yearlyByDayEndAfterStr = "DTSTART:{0}Z\r\nDTEND:{1}Z\r\nRRULE:FREQ=YEARLY;BYMONTH={2};BYDAY={3};COUNT={4};";
        
        private static string yearlyByDayEndByStr = "DTSTART:{0}Z\r\nDTEND:{1}Z\r\nRRULE:FREQ=YEARLY;BYMONTH={2};BYDAY={3};UNTIL:{4};";
        #endregion
        
        /// <summary>
        /// Reads every repeating event, builds the update script, and runs it once. Rows whose text
        /// cannot be matched are left unchanged.
        /// </summary>
        public static void RunOnceOnDB(string connString)
        {
            connectionString = connString;
            CalendarDB cDB = new CalendarDB(connectionString);
            // Only the first table of the returned DataSet is read.
            DataSet reccurrEvents = cDB.GetRepeatingEventsInfo();

            StringBuilder sqlBuilder = new StringBuilder();
            // Holds the invariant culture. It is used only for ParseExact on the end date.
            CultureInfo enUS = CultureInfo.InvariantCulture;
            string parseFormat = "";
            
            AccountInfo accInfo;
            AccountDB accDB = new AccountDB(connectionString);
            
            foreach (DataRow dr in reccurrEvents.Tables[0].Rows)
            {
                // Only rows with a "<br>" tag in any case are converted. The split below replaces
                // the tag in any case as well.
                if (dr["repeat_info_text"].ToString().ToLower().Contains("<br>"))
                {
                    // Each "<br>" tag, in any case, becomes "~" before the split. Index 0 is then
                    // the pattern line and index 1 the end line. Any later pieces are ignored.
                    string[] reccurenceInfo = Regex.Replace(dr["repeat_info_text"].ToString(), "<br>", "~", RegexOptions.IgnoreCase).Split('~');
                    TimezoneDB tzDB = new TimezoneDB(connectionString);
                    // Every converted row uses the same time zone, loaded by this fixed id, for
                    // the UTC conversion.
                    LorriLia.Utils.TimeZoneInfo tzInfo = tzDB.GetTimeZoneFromId(12);
                    
                    DateTime start = Convert.ToDateTime(dr["start_datetime"]);
                    DateTime end = Convert.ToDateTime(dr["end_datetime"]);
                    
                    string dtstart = string.Empty;
                    string dtend = string.Empty;

                    // Both branches format the dates the same way. "HH" is the 24-hour clock.
                    if (end.Subtract(start).Days == 1 && start.Hour == 12 && start.Minute == 0)
                    {
                        dtstart = OCDateTime.ConvertToUtc(start, tzInfo).ToString("ddMMyyyy'T'HHmmss");
                        dtend = OCDateTime.ConvertToUtc(end, tzInfo).ToString("ddMMyyyy'T'HHmmss");
                    }
                    else
                    {
                        dtstart = OCDateTime.ConvertToUtc(start, tzInfo).ToString("ddMMyyyy'T'HHmmss");
                        dtend = OCDateTime.ConvertToUtc(end, tzInfo).ToString("ddMMyyyy'T'HHmmss");
                    }


                    // The account's short date format decides how the "End by" date is parsed.
                    accInfo = accDB.GetAccountInfo(Convert.ToInt32(dr["account_id"]), false);
                    // Falls back to "M/d/yyyy" when the account has no regional settings or an
                    // empty short date.
                    parseFormat = (accInfo.RegionalSettings == null) ? 
                    "M/d/yyyy" : accInfo.RegionalSettings.ShortDate == string.Empty ? 
                    "M/d/yyyy" : accInfo.RegionalSettings.ShortDate;

                    // Turns "dd/MM/yyyy" into "d/M/yyyy". With ParseExact, "d" and "M" accept one
                    // or two digits, so dates with and without leading zeros both parse.
                    parseFormat = parseFormat.Replace("dd", "d").Replace("MM", "M");
                    string endDateStr = string.Empty;
                    
                    // The date is the third space-separated word of the end line. Both parse paths
                    // output it as "ddMMyyyy".
                    if (reccurenceInfo[1].Contains("End by"))
                    {
                        try
                        {
                            //on accounts with DD/MM/YYYY date format
                            endDateStr = DateTime.ParseExact(reccurenceInfo[1].Split(' ')[2], parseFormat, enUS).ToString("ddMMyyyy");
                        }
                        catch
                        {
                            //on accounts with MM/DD/YYYY date format
                            endDateStr = Convert.ToDateTime(reccurenceInfo[1].Split(' ')[2]).ToString("ddMMyyyy"); 
                        }
                    }


                    // These two marks let a row that matches no pattern be cut back out of the
                    // builder further down.
                    int statementStart = sqlBuilder.Length;
                    sqlBuilder.Append("UPDATE events set repeat_info_text = '");
                    int ruleStart = sqlBuilder.Length;

                    if (reccurenceInfo[0].StartsWith("Daily"))
                    {
                        // For a pattern line such as "Daily Every 3 days", adding 6 skips "Every
                        // ", and the first word left, "3", gives "INTERVAL=3;".
                        string INTERVAL = (reccurenceInfo[0].Contains("Every")) ? "INTERVAL=" + reccurenceInfo[0].Substring(reccurenceInfo[0].IndexOf("Every") + 6).Split(' ')[0] + ";" : "";
                        
                        if (reccurenceInfo[1].Contains("End after:"))
                        {
                            // For an end line such as "End after: 10 occurrences", the third word,
                            // "10", becomes COUNT.
                            sqlBuilder.Append(string.Format(dailyEndAfterStr, dtstart, dtend, INTERVAL, reccurenceInfo[1].Split(' ')[2]));
                        }
                        else if (reccurenceInfo[1].Contains("End by"))
                        {
                            sqlBuilder.Append(string.Format(dailyEndByStr, dtstart, dtend, INTERVAL, endDateStr));
                        }
                    }
                    else if (reccurenceInfo[0].StartsWith("Weekly"))
                    {
                        // Adding 9 skips "on Every ", so the weekday names after it become a BYDAY
                        // list such as "Mo,We".
                        string BYDAY = ReccurenceUtils.GetWeekDaysForWeekly(reccurenceInfo[0].Substring(reccurenceInfo[0].IndexOf("on Every") + 9));
                        // Adding 13 skips "Reccur Every ", and the next word is taken as the
                        // interval.
                        string INTERVAL = (reccurenceInfo[0].Contains("Reccur Every")) ? "INTERVAL=" + reccurenceInfo[0].Substring(reccurenceInfo[0].IndexOf("Reccur Every") + 13).Split(' ')[0] + ";" : "";

                        if (reccurenceInfo[1].Contains("End after:"))
                        {
                            int count = Convert.ToInt32(reccurenceInfo[1].Split(' ')[2]) * (BYDAY.Split(' ').Length);
                            // COUNT is written as the number taken from the end line.
                            sqlBuilder.Append(string.Format(weeklyEndAfterStr, dtstart, dtend, BYDAY, INTERVAL, reccurenceInfo[1].Split(' ')[2]));
                        }
                        else if (reccurenceInfo[1].Contains("End by"))
                        {
                            sqlBuilder.Append(string.Format(weeklyEndByStr, dtstart, dtend, BYDAY, INTERVAL, endDateStr));
                        }
                         
                    }
                    else if(reccurenceInfo[0].StartsWith("Every Weekday"))
                    {
                        // The BYDAY value is a fixed list, written into the template as it stands.
                        string BYDAY = "Mo, Tu, We, Th, Fr";
                        // This skips 13 characters after the start of "Reccur Every", as the
                        // weekly branch does.
                        string INTERVAL = (reccurenceInfo[0].Contains("Reccur Every")) ? "INTERVAL=" + reccurenceInfo[0].Substring(reccurenceInfo[0].IndexOf("Reccur Every") + 13).Split(' ')[0] + ";" : "";

                        if (reccurenceInfo[1].Contains("End after:"))
                        {
                            sqlBuilder.Append(string.Format(weeklyEndAfterStr, dtstart, dtend, BYDAY, INTERVAL, reccurenceInfo[1].Split(' ')[2]));
                        }
                        else if (reccurenceInfo[1].Contains("End by"))
                        {
                            sqlBuilder.Append(string.Format(weeklyEndByStr, dtstart, dtend, BYDAY, INTERVAL, endDateStr));
                        }
                    }
                    else if (reccurenceInfo[0].StartsWith("Monthly on day"))
                    {
                        string BYMONTHDAY = (reccurenceInfo[0].Contains("on day")) ? reccurenceInfo[0].Substring(reccurenceInfo[0].IndexOf("on day") + 7).Split(' ')[0] : "1";
                        string INTERVAL = (reccurenceInfo[0].Contains("of every")) ? reccurenceInfo[0].Substring(reccurenceInfo[0].IndexOf("of every") + 9).Split(' ')[0] : "1";

                        if (reccurenceInfo[1].Contains("End after:"))
                        {
                            sqlBuilder.Append(string.Format(monthlyByMonthDayEndAfterStr, dtstart, dtend, BYMONTHDAY, INTERVAL, reccurenceInfo[1].Split(' ')[2]));
                        }
                        else if (reccurenceInfo[1].Contains("End by"))
                        {
                            sqlBuilder.Append(string.Format(monthlyByMonthDayEndByStr, dtstart, dtend, BYMONTHDAY, INTERVAL, endDateStr));
                        }
                    }
                    else if (reccurenceInfo[0].StartsWith("Monthly on the"))
                    {
                        // The words after "on the ", such as "second Tuesday of every month",
                        // become "2Tu" through GetWeekDaysForMonthly.
                        string BYDAY = ReccurenceUtils.GetWeekDaysForMonthly(reccurenceInfo[0].Substring(reccurenceInfo[0].IndexOf("on the") + 7));
                        // The exact phrase "of every month" gives an interval of 1. Otherwise, the
                        // word after "of every " is used, so "of every 3 months" gives "3".
                        string INTERVAL = (reccurenceInfo[0].Contains("of every month")) ? "1" : reccurenceInfo[0].Substring(reccurenceInfo[0].IndexOf("of every") + 9).Split(' ')[0];

                        if (reccurenceInfo[1].Contains("End after:"))
                        {
                            sqlBuilder.Append(string.Format(monthlyByDayEndAfterStr, dtstart, dtend, BYDAY, INTERVAL, reccurenceInfo[1].Split(' ')[2]));
                        }
                        else if (reccurenceInfo[1].Contains("End by"))
                        {
                            sqlBuilder.Append(string.Format(monthlyByDayEndByStr, dtstart, dtend, BYDAY, INTERVAL, endDateStr));
                        }
                    }
                    else if (reccurenceInfo[0].StartsWith("Yearly Every"))
                    {
                        string BYMONTH = ReccurenceUtils.GetMonthFromStr(reccurenceInfo[0].Substring(reccurenceInfo[0].IndexOf("Every") + 6).Split(' ')[0]);
                        string BYMONTHDAY = reccurenceInfo[0].Substring(reccurenceInfo[0].IndexOf("Every") + 6).Split(' ')[1];

                        if (reccurenceInfo[1].Contains("End after:"))
                        {
                            sqlBuilder.Append(string.Format(yearlyByMonthDayEndAfterStr, dtstart, dtend, BYMONTH, BYMONTHDAY, reccurenceInfo[1].Split(' ')[2]));
                        }
                        else if (reccurenceInfo[1].Contains("End by"))
                        {
                            sqlBuilder.Append(string.Format(yearlyByMonthDayEndByStr, dtstart, dtend, BYMONTH, BYMONTHDAY, endDateStr));
                        }
                    }
                    else if (reccurenceInfo[0].StartsWith("Yearly on the"))
                    {
                        // The month comes from the word after the first "Every" in the pattern
                        // line, and the weekday position comes from the words after "on the ".
                        string BYMONTH = ReccurenceUtils.GetMonthFromStr(reccurenceInfo[0].Substring(reccurenceInfo[0].IndexOf("Every") + 6).Split(' ')[0]);
                        string BYDAY = ReccurenceUtils.GetWeekDaysForMonthly(reccurenceInfo[0].Substring(reccurenceInfo[0].IndexOf("on the") + 7));

                        if (reccurenceInfo[1].Contains("End after:"))
                        {
                            sqlBuilder.Append(string.Format(yearlyByDayEndAfterStr, dtstart, dtend, BYMONTH, BYDAY, reccurenceInfo[1].Split(' ')[2]));
                        }
                        else if (reccurenceInfo[1].Contains("End by"))
                        {
                            sqlBuilder.Append(string.Format(yearlyByDayEndByStr, dtstart, dtend, BYMONTH, BYDAY, endDateStr));
                        }
                    }
                    // Nothing was appended after the UPDATE prefix, either because no pattern
                    // matched or because the end line had neither form. The prefix is removed and
                    // the row is skipped.
                    if (sqlBuilder.Length == ruleStart)
                    {
                        sqlBuilder.Length = statementStart;
                        continue;
                    }
                    // Only the rule text gets its single quotes doubled, which keeps the literal's
                    // own opening quote intact.
                    sqlBuilder.Replace("'", "''", ruleStart, sqlBuilder.Length - ruleStart);
                    // Each statement updates every event row that shares this
                    // repeating_sequence_id.
                    sqlBuilder.Append("' WHERE repeating_sequence_id = " + dr["repeating_sequence_id"].ToString());
                    // Each statement ends with a line break, so the script holds one UPDATE per
                    // line.
                    sqlBuilder.AppendLine("");
                }
            }

            string sqlStr = (sqlBuilder.ToString());
            // The whole script goes through in one call. If no row was converted, the string is
            // empty.
            new CalendarDB(connectionString).UpdateCalendarRecurringString(sqlStr);
        }
    }
}
