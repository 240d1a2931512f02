/*
 * Extension methods for reading DataRow columns with a fallback for DBNull, and for handling
 * strings, DataSet and DataTable emptiness, query-string values, recurring dates, JSON and object
 * dumps, deep cloning and decimal length checks. Each DataRow reader follows the same order: an
 * optional column-presence check, then a DBNull check, then a Convert call on the value. The last
 * group are one-line extension forms that pass their arguments straight to the static helpers in
 * OCConvert, OCString, OCDateTime and BaseConversion. No method keeps state between calls.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text.RegularExpressions;
using System.Web;
using Newtonsoft.Json;

namespace LorriLia.Utils
{
    public static class OCExtension
    {
        /// <summary>
        /// Walks the InnerException chain to its last link, so with A wrapping B wrapping C it
        /// returns C; a null exception throws NullReferenceException on the first property read.
        /// </summary>
        private static Exception GetInnermost(this Exception exception)
        {
            while (exception.InnerException != null)
            {
                exception = exception.InnerException;
            }

            return exception;
        }

        public static string InnermostString(this Exception exception)
        {
            // The text comes only from the innermost exception, so messages and stack traces of
            // the outer wrappers are not included.
            var ex = exception.GetInnermost();
            return ex.ToString();
        }

        private static bool IsColumnPresent(DataRow dataRow, string columnName)
        {
            return dataRow.Table.Columns.Contains(columnName);
        }

        /// <summary>
        /// When skipColumnPresent is true, a missing column returns defaultValue; when false, the
        /// DataRow indexer is used directly and a missing column throws ArgumentException.
        /// </summary>
        public static string SafeDbString(this DataRow dataRow, string columnName, string defaultValue = "", bool skipColumnPresent = false)
        {
            if (skipColumnPresent && !IsColumnPresent(dataRow, columnName))
            {
                return defaultValue;
            }

            object columnValue = dataRow[columnName];
            return !Convert.IsDBNull(columnValue) ? columnValue.ToString() : defaultValue;
        }

        public static string SafeDbFullName(this DataRow dataRow, string columnName, SortByName outputMode = SortByName.FirstName, bool skipColumnPresent = false)
        {
            if (skipColumnPresent && !IsColumnPresent(dataRow, columnName))
            {
                return string.Empty;
            }

            // SafeDbString is called without the presence flag because presence was already
            // checked above, and a DBNull value comes back as an empty string, which has no comma
            // and is returned as is.
            string dbValue = dataRow.SafeDbString(columnName);
            // For "A, B" the parts are trimmed to "A" and "B" and passed to OCConvert.ToFullName
            // in that order; with more than one comma, text after the second comma is dropped.
            if (dbValue.Contains(","))
            {
                var dbParts = dbValue.Split(",".ToCharArray());
                return OCConvert.ToFullName(dbParts[0].Trim(), dbParts[1].Trim(), outputMode);
            }

            return dbValue;
        }

        public static int SafeDbInt(this DataRow dataRow, string columnName, int defaultValue = -1, bool skipColumnPresent = false)
        {
            if (skipColumnPresent && !IsColumnPresent(dataRow, columnName))
            {
                return defaultValue;
            }

            object columnValue = dataRow[columnName];
            // Convert.ToInt32 rounds a fractional value to the nearest even integer (2.5 gives 2)
            // and throws FormatException for non-numeric text.
            return !Convert.IsDBNull(columnValue) ? Convert.ToInt32(columnValue) : defaultValue;
        }

        public static DateTime SafeDbDateTime(this DataRow dataRow, string columnName, DateTime defaultValue = default, bool skipColumnPresent = false)
        {
            if (skipColumnPresent && !IsColumnPresent(dataRow, columnName))
            {
                return defaultValue;
            }

            object columnValue = dataRow[columnName];
            // Convert.ToDateTime parses string values with the current culture, so the same text
            // can give different dates on servers with different settings.
            return !Convert.IsDBNull(columnValue) ? Convert.ToDateTime(columnValue) : defaultValue;
        }

        public static bool SafeDbBool(this DataRow dataRow, string columnName, bool defaultValue = false, bool skipColumnPresent = false)
        {
            if (skipColumnPresent && !IsColumnPresent(dataRow, columnName))
            {
                return defaultValue;
            }

            object columnValue = dataRow[columnName];
            // A numeric value converts to true when non-zero, while a string must read "True" or
            // "False" (any case), so "1" as text throws FormatException.
            return !Convert.IsDBNull(columnValue) ? Convert.ToBoolean(columnValue) : defaultValue;
        }

        public static double SafeDbDouble(this DataRow dataRow, string columnName, double defaultValue = 0.0, bool skipColumnPresent = false)
        {
            if (skipColumnPresent && !IsColumnPresent(dataRow, columnName))
            {
                return defaultValue;
            }

            object columnValue = dataRow[columnName];
            return !Convert.IsDBNull(columnValue) ? Convert.ToDouble(columnValue) : defaultValue;
        }

        public static string ReplaceFirst(this string text, string search, string replace)
        {
            // Ordinal search, so only an exact character match counts; an empty search string is
            // found at position 0 and replace is inserted at the start.
            int position = text.IndexOf(search, StringComparison.Ordinal);
            if (position < 0)
            {
                return text;
            }

            return text.Substring(0, position) + replace + text.Substring(position + search.Length);
        }

        public static string SplitCamelCase(this string input, string delimeter = " ")
        {
            // The regex splits before each A-Z letter except at the start, so "FirstName" gives
            // "First Name" and "HTMLPage" gives "H T M L Page"; text with no uppercase letter is
            // returned unchanged.
            if (input.Any(char.IsUpper))
            {
                return string.Join(delimeter, Regex.Split(input, @"(?<!^)(?=[A-Z])"));
            }

            return input;
        }

        public static string ToTitleCase(this string input)
        {
            // Uses the current culture's TextInfo, which leaves words that are entirely uppercase
            // as they are.
            return CultureInfo.CurrentCulture.TextInfo.ToTitleCase(input);
        }

        public static bool IsEmpty(this DataSet ds)
        {
            // True for a null DataSet, a DataSet with no tables, or one whose first table has no
            // rows; any later tables are not inspected.
            return !(ds != null && ds.Tables.Count != 0) || ds.Tables[0].Rows.Count == 0;
        }

        public static bool IsEmpty(this DataTable dt)
        {
            return dt == null || dt.Rows.Count == 0;
        }

        public static int SafeInt(this string input, int defaultValue)
        {
            // Parses with the current culture; null, empty or out-of-range text gives
            // defaultValue.
            if (!int.TryParse(input, out int value))
            {
                value = defaultValue;
            }

            return value;
        }

        /// <summary>
        /// '9:00AM' becomes '9a', '9:30AM' becomes '9:30a'
        /// </summary>
        public static string ShortenTimeForCalendar(this DateTime dateTime)
        {
            // The seconds are ignored, so 9:00:45 still gives "9a"; the "t" specifier writes only
            // the first character of the culture's AM/PM designator.
            var time = dateTime.Minute > 0 ? dateTime.ToString("h:mmt") : dateTime.ToString("ht");
            return time.ToLower();
        }

        public static string GetQueryString(this HttpRequest request, string queryStringName, string defaultValue = "")
        {
            // A missing key and an empty value both give defaultValue.
            return string.IsNullOrEmpty(request.QueryString[queryStringName]) ? defaultValue : request.QueryString[queryStringName];
        }

        public static int GetQueryInt(this HttpRequest request, string queryStringName, int defaultValue = -1)
        {
            // A present but non-numeric value throws FormatException instead of falling back to
            // defaultValue.
            return string.IsNullOrEmpty(request.QueryString[queryStringName]) ? defaultValue : Convert.ToInt32(request.QueryString[queryStringName]);
        }

        public static bool GetQueryBool(this HttpRequest request, string queryStringName, bool defaultValue = false)
        {
            // Only "true" or "false" in any case is accepted, so a value such as "1" or "yes"
            // throws FormatException.
            return string.IsNullOrEmpty(request.QueryString[queryStringName]) ? defaultValue : Convert.ToBoolean(request.QueryString[queryStringName]);
        }

        public static DateTime GetClosestRecurringDate(this DateTime startDate, int recurringInterval)
        {
            // An interval of 1000 days or more is treated as having no next date and returns
            // DateTime.MinValue.
            if (recurringInterval >= 1000)
            {
                return DateTime.MinValue;
            }

            DateTime nextDate = DateTime.Today;
            // TotalDays is truncated toward zero, so a start date 9.6 days before today's midnight
            // counts as 9 days.
            int totalDaysFromStart = (int)(nextDate - startDate).TotalDays;
            // An interval of zero throws DivideByZeroException here, and a start date after today
            // gives a negative remainder that is brought back into the range of one interval.
            int daysFromLastContact = ((totalDaysFromStart % recurringInterval) + recurringInterval) % recurringInterval;
            // With the start 10 days back and an interval of 7: 10 % 7 = 3, so 4 days remain and
            // the result is today + 4. When today falls exactly on an occurrence, the remainder is
            // 0 and the result is today + 7, not today.
            int daysToNextContact = recurringInterval - daysFromLastContact;
            var days = TimeSpan.FromDays(daysToNextContact);
            return nextDate + days;
        }

        public static string DumpJson<T>(this T x)
        {
            return JsonConvert.SerializeObject(x, Formatting.Indented);
        }

        public static string DumpObject<T>(this T x, bool isCSharp = false)
        {
            // isCSharp selects DumpStyle.CSharp; otherwise ObjectDumper's default style is used.
            return isCSharp ? ObjectDumper.Dump(x, DumpStyle.CSharp) : ObjectDumper.Dump(x);
        }

        /// <summary>
        /// Deep cloning using serialization
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="source"></param>
        /// <returns>serialized deep cloned object</returns>
        /// <remarks>
        /// 1) After cloning this object is omitted from the collection since the clone is not defined within the collection list
        /// 2) This must be declared above each class you wish cloned e.g.
        /// [Serializable()]
        /// sealed public class YourClassName :TelerikList, ITelerikList or just plain     {
        /// }
        /// 3) Deep cloning cannot be performed on a class that contains a dataset
        /// 4) This applies to every source class you wish to clone AND destination
        /// classes. Bottleneck is the destination.
        /// </remarks>
        public static T Clone<T>(this T source)
        {
            // The check runs on the static type T before the null check, so a null argument of a
            // non-serializable type still throws ArgumentException.
            if (!typeof(T).IsSerializable)
            {
                throw new ArgumentException("The type must be serializable.", nameof(source));
            }

            if (ReferenceEquals(source, null))
            {
                return default;
            }

            using Stream stream = new MemoryStream();
            IFormatter formatter = new BinaryFormatter();
            // The object graph is written to memory with BinaryFormatter and read back from the
            // start of the stream, which yields a new instance; every type reachable from source
            // must be serializable or Serialize throws.
            formatter.Serialize(stream, source);
            stream.Seek(0, SeekOrigin.Begin);
            return (T)formatter.Deserialize(stream);
        }

        public static bool IsOcValidDecimal(this string decimalStr, int beforeDecimalPoint)
        {
            // This first parse uses the current culture, while the splitting below uses the
            // invariant culture's separators.
            if (!decimal.TryParse(decimalStr, out decimal _))
            {
                return false;
            }

            var culture = CultureInfo.InvariantCulture.Clone() as CultureInfo;

            string decimalPoint = culture?.NumberFormat.NumberDecimalSeparator ?? ".";
            string groupingSeparator = culture?.NumberFormat.NumberGroupSeparator ?? ".";

            // With the invariant culture the grouping separator is "," and the decimal point is
            // ".", so "1,234.56" becomes "1234.56" and splits into "1234" and "56".
            decimalStr = decimalStr.Trim().Replace(groupingSeparator, "");
            string[] decimalParts = decimalStr.Split(decimalPoint.ToCharArray());
            // Only the integer part's length is checked: "1234.56" passes for beforeDecimalPoint
            // 4, and a leading minus sign counts as one character, so "-1234" has length 5.
            return decimalParts[0].Length <= beforeDecimalPoint;
        }

        /// <summary>
        /// Replace all special characters in table column names with underscore (	_)
        /// </summary>
        public static void ReplaceSpecialCharactersInColumnNames(this DataTable dataTable)
        {
            foreach (DataColumn column in dataTable.Columns)
            {
                // "Unit Price($)" becomes "Unit_Price___"; if two columns map to the same name,
                // the rename throws DuplicateNameException.
                column.ColumnName = Regex.Replace(column.ColumnName, @"[^a-zA-Z0-9_]", "_");
            }
        }

        /// <summary>
        /// Replace all special characters in table data with underscore (	_)
        /// </summary>
        public static void ReplaceSpecialCharactersInTableData(this DataTable dataTable)
        {
            foreach (DataRow row in dataTable.Rows)
            {
                foreach (DataColumn col in dataTable.Columns)
                {
                    // Only string-typed columns are rewritten; numeric, date and other columns
                    // keep their values.
                    if (col.DataType == typeof(string))
                    {
                        // DBNull converts to an empty string here, so null cells in string columns
                        // end up as empty strings.
                        row[col] = Regex.Replace(row[col].ToString(), @"[^a-zA-Z0-9_]", "_");
                    }
                }
            }
        }

        // Extension forms of OCConvert/OCString/OCDateTime statics, as the DBLayer calls them.
        public static int ReplaceDBNull(this object o, int i) { return OCConvert.ReplaceDBNull(o, i); }
        public static string ConvertFromHtml(this string s, bool ignoreAllTags = false) { return OCString.ConvertFromHtml(s, ignoreAllTags); }
        public static string ReplaceDBNull(this object o, string s) { return OCConvert.ReplaceDBNull(o, s); }
        public static bool ReplaceDBNull(this object o, bool b) { return OCConvert.ReplaceDBNull(o, b); }
        public static double ReplaceDBNull(this object o, double d) { return OCConvert.ReplaceDBNull(o, d); }
        public static DateTime ReplaceDBNull(this object o, DateTime d) { return OCConvert.ReplaceDBNull(o, d); }
        public static TimeSpan ReplaceDBNull(this object o, TimeSpan t) { return OCConvert.ReplaceDBNull(o, t); }
        public static string ConvertToCsvString(this string text) { return OCString.ConvertToCsvString(text); }
        public static string CompressWhitespace(this string str) { return OCString.CompressWhitespace(str); }
        /// <summary>
        /// A null configureInfo is passed through unchanged, and OCDateTime decides how to handle
        /// it.
        /// </summary>
        public static DateTime ConvertToUserTz(this DateTime dt, ConfigureInfo configureInfo = null) { return OCDateTime.ConvertToUserTz(dt, configureInfo); }
        public static DateTime ConvertToServerTz(this DateTime dt, ConfigureInfo configureInfo = null) { return OCDateTime.ConvertToServerTz(dt, configureInfo); }
        public static DateTime ConvertToUtc(this DateTime dt, TimeZoneInfo tz) { return OCDateTime.ConvertToUtc(dt, tz); }
        public static DateTime GetDatePart(this DateTime dt) { return OCDateTime.GetDatePart(dt); }
        public static string ToBase32String(this string s) { return BaseConversion.ToBase32String(s); }
    }
}
