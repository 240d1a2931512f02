/*
 * Rewrites the readable repeat description of every repeating task into an RRULE string and stores
 * the results with one batch of SQL. RunOnceOnDB sets the static connection string, reads the
 * repeating tasks through TaskDB and splits each task's text at "<br>" into a pattern part and a
 * range part. Each matching task adds one UPDATE statement, keyed by repeating_sequence_id, to a
 * shared StringBuilder. The whole batch then goes to TaskDB.UpdateTaskRecurringString in a single
 * call.
 */
namespace LorriLia.DBLayer.Desktop
{
    public class RunOnceDBForTasks
    {
        /// <summary>
        /// Set by RunOnceOnDB before either TaskDB instance is created, so both the read and the
        /// write use the caller's connection.
        /// </summary>
        private static string connectionString;
        /// <summary>
        /// The templates are format strings. End-after forms take an occurrence count as COUNT and
        /// end-by forms take a yyyyMMdd date as UNTIL. In the daily and weekly forms the interval
        /// slot is either empty or a complete "INTERVAL=n;" piece.
        /// </summary>
        private static string dailyEndAfterStr = "RRULE:FREQ=DAILY;{0}COUNT={1};";
        private static string dailyEndByStr = "RRULE:FREQ=DAILY;{0}UNTIL:{1};";
        private static string weeklyEndAfterStr = "RRULE:FREQ=WEEKLY;BYDAY={0};{1}COUNT={2};";
        private static string weeklyEndByStr = "RRULE:FREQ=WEEKLY;BYDAY={0};{1}UNTIL:{2};";
        /// <summary>
        /// The monthly and yearly forms write INTERVAL= themselves, so their callers pass only the
        /// bare number.
        /// </summary>
        private static string monthlyByMonthDayEndAfterStr = "RRULE:FREQ=MONTHLY;BYMONTHDAY={0};INTERVAL={1};COUNT={2};";
        private static string monthlyByMonthDayEndByStr = "RRULE:FREQ=MONTHLY;BYMONTHDAY={0};INTERVAL={1};UNTIL:{2};";
        private static string monthlyByDayEndAfterStr = "RRULE:FREQ=MONTHLY;BYDAY={0};INTERVAL={1};COUNT={2};";
        private static string monthlyByDayEndByStr = "RRULE:FREQ=MONTHLY;BYDAY={0};INTERVAL={1};UNTIL:{2};";
        private static string yearlyByMonthDayEndAfterStr = "RRULE:FREQ=YEARLY;BYMONTH={0};BYMONTHDAY={1};COUNT={2};";
        private static string yearlyByMonthDayEndByStr = "RRULE:FREQ=YEARLY;BYMONTH={0};BYMONTHDAY={1};UNTIL:{2};";
        private static string yearlyByDayEndAfterStr = "RRULE:FREQ=YEARLY;BYMONTH={0};BYDAY={1};COUNT={2};";
        private static string yearlyByDayEndByStr = "RRULE:FREQ=YEARLY;BYMONTH={0};BYDAY={1};UNTIL:{2};";
        public static void RunOnceOnDB(string connString)
        {
            connectionString = connString;
            System.Data.DataSet taskDsData = new TaskDB(connectionString).GetRepeatingTasksInfo();

            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            System.Data.DataRowCollection taskRows = taskDsData.Tables[0].Rows;
            foreach (System.Data.DataRow taskDr in taskRows)
            {
                // Rows whose text has no "<br>" get no statement, so their stored text is left
                // unchanged.
                if (taskDr["repeat_text_info"].ToString().ToLower().Contains("<br>"))
                {
                    // Each "<br>" is turned into "~" regardless of case and the text is split
                    // there. The "<br>" check above ensures at least two parts, so index 1 always
                    // exists.
                    string[] repeatStrs = System.Text.RegularExpressions.Regex.Replace(taskDr["repeat_text_info"].ToString(), "<br>", "~", System.Text.RegularExpressions.RegexOptions.IgnoreCase).Split('~');
                    string repeatCase = repeatStrs[0];
                    string rangeCase = repeatStrs[1];

                    // statementStart lets a half-built statement be removed again. valueStart
                    // marks where the rule value begins, so the value can be read back and
                    // quote-escaped before the statement is closed.
                    int statementStart = sb.Length;
                    sb.Append("UPDATE tasks set repeat_text_info = '");
                    int valueStart = sb.Length;
                    string endDateStr = string.Empty;

                    if (rangeCase.Contains("End by"))
                    {
                        System.DateTime endByDate;
                        // The date is the third space-separated token, so "End by 12/31/2020"
                        // gives "12/31/2020" and then "20201231". Parsing follows the current
                        // culture's date rules.
                        bool isSuccess = System.DateTime.TryParse(rangeCase.Split(' ')[2], out endByDate);
                        if (isSuccess)
                            endDateStr = endByDate.ToString("yyyyMMdd");
                        else
                        {
                            // When the date does not parse, the open literal is closed empty. The
                            // statement then sets repeat_text_info to '' and repeating_sequence_id
                            // to NULL for that sequence.
                            sb.AppendLine("', repeating_sequence_id = NULL WHERE repeating_sequence_id = " + taskDr["repeating_sequence_id"].ToString());
                            continue;
                        }
                    }

                    if (repeatCase.StartsWith("Daily"))
                    {
                        // "Daily Every 2 days" skips the six characters of "Every " and keeps the
                        // token "2", giving "INTERVAL=2;". Without "Every" the slot stays empty.
                        string interval = (repeatCase.Contains("Every")) ? "INTERVAL=" + repeatCase.Substring(repeatCase.IndexOf("Every") + 6).Split(' ')[0] + ";" : "";

                        if (rangeCase.Contains("End after:"))
                        {
                            // "End after: 5" splits into "End", "after:" and "5", so COUNT=5. A
                            // range matching neither form appends nothing, and the statement is
                            // dropped further down.
                            sb.Append(string.Format(dailyEndAfterStr, interval, rangeCase.Split(' ')[2]));
                        }
                        else if (rangeCase.Contains("End by"))
                        {
                            sb.Append(string.Format(dailyEndByStr, interval, endDateStr));
                        }

                    }
                    else if (repeatCase.StartsWith("Weekly"))
                    {
                        // The text after "on Every " (9 characters) is handed to
                        // GetWeekDaysForWeekly to build the BYDAY value. The interval comes from
                        // the token after "Reccur Every " (13 characters).
                        string weekdays = ReccurenceUtils.GetWeekDaysForWeekly(repeatCase.Substring(repeatCase.IndexOf("on Every") + 9));
                        string interval = repeatCase.Contains("Reccur Every") ? "INTERVAL=" + repeatCase.Substring(repeatCase.IndexOf("Reccur Every") + 13).Split(' ')[0] + ";" : "";
                        if (rangeCase.Contains("End after:"))
                        {
                            int OccurenceNo = System.Convert.ToInt32(rangeCase.Split(' ')[2]) * weekdays.Split(' ').Length;
                            // COUNT takes the raw count from the range text.
                            sb.Append(string.Format(weeklyEndAfterStr, weekdays, interval, rangeCase.Split(' ')[2]));
                        }
                        else if (rangeCase.Contains("End by"))
                        {
                            sb.Append(string.Format(weeklyEndByStr, weekdays, interval, endDateStr));
                        }
                    }
                    else if (repeatCase.StartsWith("Every Weekday"))
                    {
                        // The weekday case reuses the weekly templates with a fixed
                        // Monday-to-Friday BYDAY list.
                        string weekdays = "Mo, Tu, We, Th, Fr";
                        string interval = repeatCase.Contains("Reccur Every") ? "INTERVAL=" + repeatCase.Substring(repeatCase.IndexOf("Reccur Every") + 13).Split(' ')[0] + ";" : "";
                        if (rangeCase.Contains("End after:"))
                        {
                            sb.Append(string.Format(weeklyEndAfterStr, weekdays, interval, rangeCase.Split(' ')[2]));
                        }
                        else if (rangeCase.Contains("End by"))
                        {
                            sb.Append(string.Format(weeklyEndByStr, weekdays, interval, endDateStr));
                        }
                    }
                    else if (repeatCase.StartsWith("Monthly on day"))
                    {
                        // "Monthly on day 15 of every 2 months" gives a month day of "15" and an
                        // interval of "2". Because the branch requires the "on day" prefix, only
                        // the interval can fall back to "1".
                        string monthDay = repeatCase.Contains("on day") ? repeatCase.Substring(repeatCase.IndexOf("on day") + 7).Split(' ')[0] : "1";
                        string interval = repeatCase.Contains("of every") ? repeatCase.Substring(repeatCase.IndexOf("of every") + 9).Split(' ')[0] : "1";
                        if (rangeCase.Contains("End after:"))
                        {
                            sb.Append(string.Format(monthlyByMonthDayEndAfterStr, monthDay, interval, rangeCase.Split(' ')[2]));
                        }
                        else if (rangeCase.Contains("End by"))
                        {
                            sb.Append(string.Format(monthlyByMonthDayEndByStr, monthDay, interval, endDateStr));
                        }

                    }
                    else if (repeatCase.StartsWith("Monthly on the"))
                    {
                        string weekdayStr = ReccurenceUtils.GetWeekDaysForMonthly(repeatCase.Substring(repeatCase.IndexOf("on the") + 7));
                        // The test is inverted here: "of every month" means an interval of 1.
                        // Otherwise the token after "of every " is used, so "of every 3 months"
                        // gives "3".
                        string interval = repeatCase.Contains("of every month") ? "1" : repeatCase.Substring(repeatCase.IndexOf("of every") + 9).Split(' ')[0];
                        if (rangeCase.Contains("End after:"))
                        {
                            sb.Append(string.Format(monthlyByDayEndAfterStr, weekdayStr, interval, rangeCase.Split(' ')[2]));
                        }
                        else if (rangeCase.Contains("End by"))
                        {
                            sb.Append(string.Format(monthlyByDayEndByStr, weekdayStr, interval, endDateStr));
                        }
                    }
                    else if (repeatCase.StartsWith("Yearly Every"))
                    {
                        // "Yearly Every March 5" takes the token "March" for GetMonthFromStr and
                        // the token "5" as the month day.
                        string MonthStr = ReccurenceUtils.GetMonthFromStr(repeatCase.Substring(repeatCase.IndexOf("Every") + 6).Split(' ')[0]);
                        string MonthDay = repeatCase.Substring(repeatCase.IndexOf("Every") + 6).Split(' ')[1];
                        if (rangeCase.Contains("End after:"))
                        {
                            sb.Append(string.Format(yearlyByMonthDayEndAfterStr, MonthStr, MonthDay, rangeCase.Split(' ')[2]));
                        }
                        else if (rangeCase.Contains("End by"))
                        {
                            sb.Append(string.Format(yearlyByMonthDayEndByStr, MonthStr, MonthDay, endDateStr));
                        }
                    }
                    else if (repeatCase.StartsWith("Yearly on the"))
                    {
                        // The month is read from the token after "Every ", and the phrase after
                        // "on the " becomes BYDAY through GetWeekDaysForMonthly.
                        string MonthStr = ReccurenceUtils.GetMonthFromStr(repeatCase.Substring(repeatCase.IndexOf("Every") + 6).Split(' ')[0]);
                        string WeekDayStr = ReccurenceUtils.GetWeekDaysForMonthly(repeatCase.Substring(repeatCase.IndexOf("on the") + 7));
                        if (rangeCase.Contains("End after:"))
                        {
                            sb.Append(string.Format(yearlyByDayEndAfterStr, MonthStr, WeekDayStr, rangeCase.Split(' ')[2]));
                        }
                        else if (rangeCase.Contains("End by"))
                        {
                            sb.Append(string.Format(yearlyByDayEndByStr, MonthStr, WeekDayStr, endDateStr));
                        }

                    }

                    // If no pattern branch matched, the value here is empty and no statement is
                    // written for the task.
                    string ruleValue = sb.ToString(valueStart, sb.Length - valueStart);
                    // Truncating to statementStart also removes the "UPDATE ... = '" prefix that
                    // was already appended.
                    if (ruleValue.Length == 0)
                    {
                        sb.Length = statementStart;
                        continue;
                    }
                    // The raw value is cut off and re-appended with each single quote doubled, so
                    // it fits inside the SQL string literal.
                    sb.Length = valueStart;
                    sb.Append(ruleValue.Replace("'", "''"));

                    // The sequence id is appended as it stands after "=", without quotes.
                    sb.Append("' WHERE repeating_sequence_id = " + taskDr["repeating_sequence_id"].ToString());
                    sb.AppendLine("");
                }
            }

            // This is all of the statements, one per line. It is an empty string if no row
            // produced one.
            string qriesHead = sb.ToString();
            // A second TaskDB on the same connection string sends the whole batch in a single
            // call.
            new TaskDB(connectionString).UpdateTaskRecurringString(qriesHead);
        }
    }
}
