using LorriLia.Tools.Utility;
using System;
using System.Data;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Threading;
	
namespace LorriLia.Utils
{
	/// <summary>
    /// Summary description for Date.
    /// </summary>
    public class OCDateTime
    {
        /// <summary>
        /// Unix seconds one calendar year after the current UTC instant, so a leap day in the span
        /// adds 86400 seconds to the result.
        /// </summary>
        public static long ExpirationUnixOneYear //UTC
        {
            get
            {
                var expDate = DateTimeOffset.UtcNow;
                expDate = expDate.AddYears(1);
                return expDate.ToUnixTimeSeconds();
            }
        }

        /// <summary>
        /// Current UTC instant as Unix seconds, read fresh on every access.
        /// </summary>
        public static long ExpirationUnixNow //UTC
        {
            get
            {
                return DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            }           
        }

        /// <summary>
        /// Method to return DateTime of outlook type RecurrencePattern on calendar. Works for every year
        /// ex. second weekend of september, 4:45 PM
        /// </summary>
        /// <param name="week">Which week of month : 0th, 1st, 2nd, 3rd, or 4th</param>
        /// <param name="weekDay">Day of the week, remember: Sunday = 0,...</param>
        /// <param name="month">Month to get. (Zero is January)</param>
        /// <param name="year">Year</param>
        /// <param name="hour">Hour to set</param>
        /// <param name="min">Minutes</param>
        /// <returns></returns>    
        public static DateTime GetDayOfMonth(int week, int weekDay, int month, int year, int hour, int min)
        {
            // The hour and minute are added as offsets onto the midnight date, so hour 16 and min
            // 45 give 4:45 PM, and out-of-range values roll over into the next day.
            DateTime dt = GetDayOfMonth(week, weekDay, month, year);

            dt = dt.AddHours(hour);
            dt = dt.AddMinutes(min);

            return dt;
        }

        /// <summary>
        /// Method to return DateTime of outlook type RecurrencePattern on calendar. Works for every year
        /// ex. second weekend of september, 4:45 PM
        /// </summary>
        /// <param name="week">Which week of month : 0th, 1st, 2nd, 3rd, or 4th</param>
        /// <param name="weekDay">Day of the week, remember: Sunday = 0,...</param>
        /// <param name="month">Month to get. (Zero is January)</param>
        /// <param name="year">Year</param>
        /// <param name="timeMin">Minutes to add to the date</param>
        /// <returns></returns>    
        public static DateTime GetDayOfMonth(string week, int weekDay, int month, int year, int timeMin)
        {
            // A negative month short-circuits to DateTime.MinValue before the helper is reached;
            // callers can test for MinValue to spot the "no month" case.
            if (month < 0)
                return DateTime.MinValue;
            return GetDayOfMonth(week, weekDay, month, year).AddMinutes(timeMin);
        }

        /// <summary>
        /// same as previous overload, only no time is passed
        /// </summary>
        /// <param name="week"></param>
        /// <param name="weekDay"></param>
        /// <param name="month"></param>
        /// <param name="year"></param>
        /// <returns></returns>
        public static DateTime GetDayOfMonth(int week, int weekDay, int month, int year)
        {
            return DateHelper.GetDateOfMonth(week, weekDay, month, year);
        }

        /// <summary>
        /// Return the day of the given month
        /// </summary>
        /// <param name="week"></param>
        /// <param name="weekDay"></param>
        /// <param name="month"></param>
        /// <param name="year"></param>
        /// <returns></returns>
        private static DateTime GetDayOfMonth(string week, int weekDay, int month, int year)
        {
            return DateHelper.GetDateOfMonth(week, weekDay, month, year);
        }

        /// <summary>
        /// Converts date from server timezone to user timezone
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static DateTime ConvertToUserTz( DateTime dt, ConfigureInfo configureInfo = null)
        {
            // Without an explicit settings object the current session's settings are read, so this
            // overload needs a live session.
            if (configureInfo == null)
            {
                configureInfo = SessionSettings.GetConfigureInfo();
            }
            // The incoming value is treated as UTC whatever its Kind, because ConvertFromUtc
            // forces the Kind to Utc first.
            return ConvertFromUtc(dt, configureInfo.UserTzInfo);
        }

        /// <summary>
        /// Converts date from server timezone to user timezone
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static void ConvertToUserTz( DataTable dt, string columnName, bool isMinValue, ConfigureInfo configureInfo = null)
        {
            foreach (DataRow row in dt.Rows)
            {
                // DBNull cells are left alone unless isMinValue asks for them to be replaced by
                // DateTime.MinValue.
                if (!Convert.IsDBNull(row[columnName]))
                {
                    // timezone conversion on midnight date reflects wrong values on time calculations, so timeofday is checked 
                    if ( Convert.ToDateTime(row[columnName]).TimeOfDay != new TimeSpan( 0 ) )
                    {
                        row[columnName] = ConvertToUserTz(Convert.ToDateTime(row[columnName]), configureInfo);
                    }
                }
                else
                {
                    if (isMinValue)
                    {
                        row[columnName] = DateTime.MinValue;
                    }
                }
            }
        }

        // Use this overload if configureInfo settings preferably is not used
        /// <summary>
        /// Converts date from server timezone to user timezone
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static void ConvertToUserTz(DataTable dt, string columnName, bool isMinValue, TimeZoneInfo userTzInfo)
        {
            foreach (DataRow row in dt.Rows)
            {
                if (!Convert.IsDBNull(row[columnName]))
                {
                    // Unlike the ConfigureInfo overload, midnight values are converted here too,
                    // so date-only columns can shift by a day.
                    row[columnName] = ConvertFromUtc(Convert.ToDateTime(row[columnName]), userTzInfo);
                }
                else
                {
                    if (isMinValue)
                    {
                        row[columnName] = DateTime.MinValue;
                    }
                }
            }
        }

        /// <summary>
        /// Will convert start and end DTs to user time zone and if end date is earlier than start date, we'll add 30 mins to it.
        /// This can happen because of DST 
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="userTzInfo"></param>
        /// <returns></returns>    
        public static void ConvertEventsToUserTz(DataTable dt, TimeZoneInfo userTzInfo, string startDateColumnName = "startDateTime", string endDateColumnName = "endDateTime")
        {
            foreach (DataRow row in dt.Rows)
            {
                // Both columns must hold non-null dates; Convert.ToDateTime on a DBNull cell
                // throws here.
                DateTime startUtc = Convert.ToDateTime(row[startDateColumnName]);
                DateTime endUtc = Convert.ToDateTime(row[endDateColumnName]);

                // The check uses the stored UTC values, so a row is only skipped when both ends
                // fall on midnight.
                if (startUtc.TimeOfDay == new TimeSpan(0) && endUtc.TimeOfDay == new TimeSpan(0))
                {
                    continue; // All day appointments. Ignore tz conversion at event level. Later, conversion will be applied at calendar level
                }

                // Grab time from server table - CET. Products on 3rd timezones will be able to see CET. Convert time back to UTC and then to 
                // Schedule time zone to present it locally.
                DateTime startDT = ConvertFromUtc(Convert.ToDateTime(row[startDateColumnName]), userTzInfo);
                DateTime endDT = ConvertFromUtc(Convert.ToDateTime(row[endDateColumnName]), userTzInfo);


                // Because of DST, end date could be shifted and so it got before start date which throws een error
                if (startDT > endDT)
                {
                    endDT = startDT.AddMinutes(30);
                }

                // The rows are written only after both ends are converted, so the start-before-end
                // check always sees the local values.
                row[startDateColumnName] = startDT;
                row[endDateColumnName] = endDT;
            }
        }

        /// <summary>
        /// Change all the date values in the DataSet to user timezone
        /// This does NOT change  the dateValue field from the db, but rather the copy in the dataset
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="columnName"></param>
        /// <param name="position">which table in the dataset to operate on</param>
        /// <param name="isMinValue"></param>
        /// <returns></returns>
        public static void ConvertToUserTz(DataSet ds, string columnName, int position = 0, bool isMinValue = true, ConfigureInfo configureInfo = null)
        {
            // Only the table at the given index is converted; any other tables in the set are
            // untouched.
            DataTable dt = ds.Tables[position];
            ConvertToUserTz(dt, columnName, isMinValue, configureInfo);
        }

        // Use this overload if configureInfo settings preferably is not used
        /// <summary>
        /// Change all the date values in the DataSet to user timezone
        /// This does NOT change  the dateValue field from the db, but rather the copy in the dataset
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="columnName"></param>
        /// <param name="toTz"></param>
        /// <returns></returns>
        public static void ConvertToUserTz(DataSet ds, string columnName, TimeZoneInfo toTz)
        {
            // Always works on the first table and always writes DateTime.MinValue into DBNull
            // cells.
            DataTable dt = ds.Tables[0];
            ConvertToUserTz(dt, columnName, true, toTz);
        }

        /// <summary>
        /// Converts a date from user timezone to server timezone
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static DateTime ConvertToServerTz( DateTime dt, ConfigureInfo configureInfo = null)
        {
            // Uses the session's settings when none are passed, as ConvertToUserTz does.
            if (configureInfo == null)
            {
                configureInfo = SessionSettings.GetConfigureInfo();
            }
            return ConvertToUtc(dt, configureInfo.UserTzInfo);
        }

        public static DateTime ConvertToUserTzNow()
        {
            return ConvertToUserTz(DateTime.Now);
        }

        public static DateTime ConvertToUtc(DateTime dt, TimeZoneInfo tz)
        {
            // The Kind is reset to Unspecified so that ConvertTimeToUtc reads the value as a time
            // in tz; a Utc or Local Kind would make it reject the zone or read the value as that
            // Kind.
            dt = DateTime.SpecifyKind(dt, DateTimeKind.Unspecified);
            // The zone is looked up again by StandardId, so tz must carry a name that exists on
            // this machine or the lookup throws.
            return System.TimeZoneInfo.ConvertTimeToUtc(dt,
                System.TimeZoneInfo.FindSystemTimeZoneById(tz.StandardId));
        }

        public static DateTime ConvertFromUtc(DateTime dt, TimeZoneInfo tz)
        {
            // Forcing the Kind to Utc is needed because ConvertTimeFromUtc throws for Kind Local;
            // a null zone returns the value unconverted but marked Utc.
            dt = DateTime.SpecifyKind(dt, DateTimeKind.Utc);
            return tz == null ? dt : System.TimeZoneInfo.ConvertTimeFromUtc(dt,
                System.TimeZoneInfo.FindSystemTimeZoneById(tz.StandardId));
        }
        
        /// <summary>
        /// Method to return the minutes from a time value like 02:30 PM or 12:00 AM
        /// Anything after that will just be discarded.
        /// </summary>
        /// <param name="time"></param>
        /// <returns>minutes(int) equivalent</returns>
        public static int GetMinutesFromTime(string time)
        {
            // Needs a trailing AM or PM: the last two characters are dropped without checking
            // them, and a missing colon makes Substring throw.
            string strippedTime = time.Trim();

            bool am = true;
            if (strippedTime.EndsWith("PM"))
                am = false;

            // remove the AM or PM bit, and then remove extraneous characters
            strippedTime = strippedTime.Substring(0, strippedTime.Length - 2);
            strippedTime = strippedTime.Trim();

            // Text after the colon must be a bare number, so "2:30 PM" gives 14*60+30 = 870.
            int colonPos = strippedTime.IndexOf(":");

            // Midnight is 12 AM, so its hour becomes 0; every PM hour but 12 gets 12 added, so
            // "12:15 PM" becomes 12*60+15 = 735.
            int hours = Int32.Parse(strippedTime.Substring(0, colonPos));

            // midnight is 12 am -> 0
            if (am && hours == 12)
                hours = 0;

            // noon is 12 pm -> 12, other pm hours get 12 added
            if (!am && hours != 12)
                hours = hours + 12;

            //minutes to hours
            hours *= 60;
            hours += Int32.Parse(strippedTime.Substring(colonPos + 1));

            return hours;
        }

		public static string GetDayOfWeekName(DayOfWeek dow)
		{
			return CultureInfo.CurrentCulture.DateTimeFormat.GetDayName(dow);
		}

		/// <summary>
		/// Values outside the four named cases, including any None value, fall through to "None".
		/// </summary>
		public static string GetPeriodicityName(Periodicity period)
		{
			string periodName = "None";

			switch (period)
			{
				case Periodicity.Daily:
					periodName = "Daily";
					break;
				case Periodicity.Weekly:
					periodName = "Weekly";
					break;
				case Periodicity.Monthly:
					periodName = "Monthly";
					break;
				case Periodicity.Yearly:
					periodName = "Yearly";
					break;
			}

			return periodName;
		}


		/// <summary>
		/// Defaults to the localized "Daily" text when the view is not one of the four cases.
		/// </summary>
		public static string GetCalendarViewName(CalendarView calView)
		{
			OCResources oc = new OCResources();
			string s = oc["Daily"];
			switch (calView)
			{
				case CalendarView.Daily:
					{
						s = oc["Daily"];
						break;
					}
				case CalendarView.Weekly:
					{
						s = oc["Weekly"];
						break;
					}
				case CalendarView.Monthly:
					{
						s = oc["Monthly"];
						break;
					}
				case CalendarView.Yearly:
					{
						s = oc["Yearly"];
						break;
					}
			}
			return s;
		}

		public static int GetNumberOfDaysInMonth(DateTime dt)
		{
			// dt.AddMonths(1) clamps to the last valid day of the next month, so the sum recovers
			// this month's length. For Jan 31: 31 + 29 - 29 = 31 in a leap year. For Jan 15: 15 +
			// 31 - 15 = 31.
			return (dt.Day + (dt.AddMonths(1) - dt).Days) - (dt.AddMonths(1).Day);
		}

		public static string ConvertToTrackerUdfDate(string inDate)
		{
			DateTime dt;
			try
			{
				// Reads the date in the current culture and writes it out as invariant MM/dd/yyyy;
				// unparseable text yields an empty string instead of an exception.
				dt = DateTime.Parse( inDate, CultureInfo.CurrentCulture);
			}
			catch
			{
				return String.Empty;
			}
			return dt.ToString("MM/dd/yyyy",DateTimeFormatInfo.InvariantInfo);
		}

		public static string ConvertFromTrackerUdfDate( string outDate )
		{
			if( outDate.Trim() == string.Empty )
			{
				return String.Empty;
			}
			DateTime dt;
			try
			{
				// ParseExact returns MinValue rather than throwing, so a bad date here comes out
				// as the short-date text for MinValue, not as an empty string.
				dt = ParseExact(outDate, "MM/dd/yyyy");
			}
			catch
			{
				return String.Empty;
			}
			return OCConvert.ToShortDateString(dt);
		}

        /// <summary>
        /// Returns the decimal value in the string
        /// hh.mm or hh:mm
        /// </summary>
        /// <param name="durHr"></param>
        /// <param name="convertedOK"></param>
        /// <returns></returns>
        public static double GetDurationDecimal(string durHr, out bool convertedOK)
        {
            convertedOK = false;
            double result = 0;

            try
            {
                durHr = durHr.Trim();
                // With a colon, minutes are rescaled to hundredths (x 1.667) and rejoined with a
                // dot. For "8:15": 15*1.667 = 25.005, rounded to 25, giving "8.25" and so 8.25.
                String[] durParts = durHr.Split(":".ToCharArray());
                if (durParts.Length == 2)
                {
                    int min100 = (int)Math.Round(Convert.ToDouble(durParts[1]) * 1.667);
                    durHr = durParts[0] + "." + min100.ToString("D2");
                }
                // A "." is used even though the current culture may use a comma as its decimal
                // separator, since parsing here goes by the current culture (the null provider).
                if (Double.TryParse(durHr, NumberStyles.Number, null, out result)) convertedOK = true;

            }
            catch
            {
                return 0;
            }
            return result;
        }

        /// <summary>
        /// Returns a time like 8:15.
        /// This is used to input in the hr input. Generally same
        /// as the decimal value but no rounding
        /// </summary>
        /// <param name="durHr"></param>
        /// <returns></returns>
        public static string GetDurationColon(double durHr)
        {
            // Floor plus rounded minutes. For 8.25: 8 and 15, giving "8:15". A fraction that
            // rounds to 60 gives "8:60".
            int wholeHrs = (int)Math.Floor(durHr);
            int minutes = (int)Math.Round((durHr - wholeHrs) * 60);
            return wholeHrs.ToString() + ":" + minutes.ToString("D2");
        }

        /// <summary>
        /// this method will parse a variety of different date/time styles (also the ones used by the application)
        /// and convert them to a datetime object.
        /// recognised styles :
        /// "2002/06/20 00:00:00
        /// 20/2/2002
        /// 2002 20june 12.00am
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static DateTime ParseApproximate(string str)
        {
            DateTime retVal;

            // Parses with the current culture; any failure comes back as DateTime.MinValue instead
            // of an exception.
            if (!DateTime.TryParse(str, out retVal))
            {
                retVal = DateTime.MinValue;
            }

            return retVal;
        }

        /// <summary>
        /// Get only the datepart from the
        /// given datetime.
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static DateTime GetDatePart(DateTime dt)
        {
            // Time is dropped and the Kind is Unspecified, whatever the input's Kind.
            return new DateTime(dt.Year, dt.Month, dt.Day);
        }

        // html5 input date type does not allow m for month, it uses mm. It also changes it based on locale
        public static string DateInputLabel
        {
            get
            {
                string d = Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern;
                

                // MM is checked before M so that "MM" turns into "mm", not "mmmm". The same order
                // is used for D.
                if (d.Contains("MM"))
                    d = d.Replace("MM", "mm");
                else if ( d.Contains("M") )
                    d = d.Replace("M", "m");

                if (d.Contains("DD"))
                    d = d.Replace("DD", "dd");
                else if (d.Contains("D"))
                    d = d.Replace("D", "d");


                return d;
            }
        }

        /// <summary>
        /// Returns a date with the time rounded to the nearest 15
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static  DateTime Roundup15(DateTime dt)
        {
            // Minutes 0-7 past a quarter round down and 8-14 round up. For 10:52: n=3, remainder
            // 7, giving 10:45. For 10:53 the result is 11:00, since AddMinutes(60) carries into
            // the hour.
            int n = dt.Minute / 15;
            int remainder = dt.Minute % 15;

            if( remainder >= 8 )
                ++n;

            DateTime retVal = dt.Date;
            retVal = retVal.AddHours(dt.Hour);
            retVal = retVal.AddMinutes(n * 15);
            // Seconds are kept, but milliseconds and Kind are dropped.
            retVal = retVal.AddSeconds(dt.Second);

            return retVal;
        }

		/// <summary>
		/// Parses a string for a give format with current culture first.
		/// Then tries with an invariant culture.
		/// If both of them fails, returns a DateTime.MinValue
		/// </summary>
		/// <param name="date"></param>
		/// <param name="format"></param>
		/// <returns></returns>
		public static DateTime ParseExact(string date, string format)
		{
			DateTime retVal = DateTime.MinValue;

            // http://stackoverflow.com/a/5222665/54159 MinValue can't pass unless we don't specify styles. Only when we don't specify formats
			if (DateTime.TryParseExact(date, format, CultureInfo.CurrentCulture, DateTimeStyles.None, out retVal))
				return retVal;
			else
            {
                DateTime.TryParseExact(date, format, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out retVal);
                return retVal;
            }

		}


        /// <summary>
        /// Get the string representation of a given number
        /// num with 1-1, 2 - second, 3- third, 4 - fourth, and 5 or more - last
        /// </summary>
        /// <param name="num"></param>
        /// <returns></returns>
        public static string GetStringRepresentation(int num)
        {
            string retVal = String.Empty;

            // Every value outside 1-4, including 0 and negatives, maps to "last".
            switch( num )
            {
                case 1:
                    retVal = "first";
                    break;
                case 2:
                    retVal = "second";
                    break;
                case 3:
                    retVal = "third";
                    break;
                case 4:
                    retVal = "fourth";
                    break;
                case 5:
                default:
                    retVal = "last";
                    break;
            }
            return retVal;
        }


        /// <summary>
        /// Attempt to convert expressions that look like dates into actual dates.  Will figure out
        /// the correct ordering of day, month and year based on the specified short date pattern.  you may
        /// also pass an out param to capture the cleaned string to track what has been parsed out.
        /// Valid formats are: (days and months can be 1 or 2 digits, years can be 2 or 4 digits)
        /// MM/dd/yyyy or M/d/yyyy
        /// yyyy/MM/dd or yy/M/d
        /// d/M/yyyy or dd/MM/yy
        /// yyyy-MM-dd or yy-MM-dd
        /// dd-MM-yyyy or dd-MM-yy
        /// dd.MM.yyyy or d.M.yyyy
        /// MMM dd, yyyy or Jun 22, 2008 24-Jun-08 08 Feb 2008 1st Mar 02 or 1-Mar-02
        /// 
        /// 02062008 --> time_mark_unknown - not supported bc there's no way to tell which number is the day and which is the month between most cultures.
        /// 20082008 --> time_mark_unknown
        /// </summary>
        /// <param name="str"></param>
        /// <param name="parsed_date"></param>
        /// <returns></returns>
        public static bool TryParseDate(ref string str, out System.DateTime parsed_date)
        {
            parsed_date = DateTime.MinValue;

            // Only one pattern family runs, chosen by the current culture's short date pattern; a
            // culture pattern not listed goes straight to the named-month forms.
            if (string.IsNullOrEmpty(str))
                return false;

            Match m = null;


            #region MM/dd/yyyy or M/d/yyyy

            if (System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern == "MM/dd/yyyy" ||
                System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern == "M/d/yyyy")
            {
                m = Regex.Match(str,
                    @"(?<=^|[^\d])(?'month'\d{1,2})\s*(?'separator'[\\/\.])+\s*(?'day'\d{1,2})\s*\'separator'+\s*(?'year'\d{2}|\d{4})(?=$|[^\d])",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled);
                if (m.Success)
                {
                    // new DateTime throws on values that pass the regex but are not a valid date,
                    // such as a month of 13. A two-digit year is expanded by the current calendar,
                    // so "08" becomes 2008.
                    parsed_date = new DateTime(System.Globalization.CultureInfo.CurrentCulture.Calendar.ToFourDigitYear(int.Parse(m.Groups["year"].Value)), int.Parse(m.Groups["month"].Value), int.Parse(m.Groups["day"].Value));
                    // The matched text is removed from str, which the caller receives back by ref
                    // with the date taken out.
                    str = str.Replace(m.ToString(), "");
                    return true;
                }
            }
            #endregion
            #region yyyy/MM/dd or yy/M/d
            if (System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern == "yyyy/MM/dd" ||
                System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern == "yy/M/d")
            {
                m = Regex.Match(str,
                    @"(?<=^|[^\d])(?'year'\d{2}|\d{4})\s*(?'separator'[\\/\.])+\s*(?'month'\d{1,2})\s*\'separator'+\s*(?'day'\d{1,2})(?=$|[^\d])",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled);
                if (m.Success)
                {
                    parsed_date = new DateTime(System.Globalization.CultureInfo.CurrentCulture.Calendar.ToFourDigitYear(int.Parse(m.Groups["year"].Value)), int.Parse(m.Groups["month"].Value), int.Parse(m.Groups["day"].Value));
                    str = str.Replace(m.ToString(), "");
                    return true;
                }
            }
            #endregion
            #region d/M/yyyy or dd/MM/yy
            if (System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern == "d/M/yyyy" ||
                System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern == "dd/MM/yy")
            {
                m = Regex.Match(str,
                    @"(?<=^|[^\d])(?'day'\d{1}|\d{2})\s*(?'separator'[\\/\.])+\s*(?'month'\d{1}|\d{2})\s*\'separator'+\s*(?'year'\d{2}|\d{4})(?=$|[^\d])",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled);
                if (m.Success)
                {
                    parsed_date = new DateTime(System.Globalization.CultureInfo.CurrentCulture.Calendar.ToFourDigitYear(int.Parse(m.Groups["year"].Value)), int.Parse(m.Groups["month"].Value), int.Parse(m.Groups["day"].Value));
                    str = str.Replace(m.ToString(), "");
                    return true;
                }
            }
            #endregion
            #region yyyy-MM-dd or yy-MM-dd 
            if (System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern == "yyyy-MM-dd" ||
                System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern == "yy-MM-dd")
            {
                m = Regex.Match(str,
                    @"(?<=^|[^\d])(?'year'\d{2}|\d{4})\s*(?'separator'[\-])\s*(?'month'\d{1,2})\s*\'separator'+\s*(?'day'\d{1,2})(?=$|[^\d])",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled);
                if (m.Success)
                {
                    parsed_date = new DateTime(System.Globalization.CultureInfo.CurrentCulture.Calendar.ToFourDigitYear(int.Parse(m.Groups["year"].Value)), int.Parse(m.Groups["month"].Value), int.Parse(m.Groups["day"].Value));
                    str = str.Replace(m.ToString(), "");
                    return true;
                }
            }
            #endregion
            #region dd-MM-yyyy or dd-MM-yy
            if (System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern == "dd-MM-yyyy" ||
                System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern == "dd-MM-yy")
            {
                m = Regex.Match(str,
                    @"(?<=^|[^\d])(?'day'\d{1,2})\s*(?'separator'[\-])\s*(?'month'\d{1,2})\s*\'separator'+\s*(?'year'\d{2}|\d{4})(?=$|[^\d])",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled);
                if (m.Success)
                {
                    parsed_date = new DateTime(System.Globalization.CultureInfo.CurrentCulture.Calendar.ToFourDigitYear(int.Parse(m.Groups["year"].Value)), int.Parse(m.Groups["month"].Value), int.Parse(m.Groups["day"].Value));
                    str = str.Replace(m.ToString(), "");
                    return true;
                }
            }
            #endregion
            #region dd.MM.yyyy or d.M.yyyy
            if (System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern == "dd.MM.yyyy" ||
                System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern == "d.M.yyyy")
            {
                m = Regex.Match(str,
                    @"(?<=^|[^\d])(?'day'\d{1,2})\s*(?'separator'[\.])\s*(?'month'\d{1,2})\s*\'separator'+\s*(?'year'\d{2}|\d{4})(?=$|[^\d])",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled);
                if (m.Success)
                {
                    parsed_date = new DateTime(System.Globalization.CultureInfo.CurrentCulture.Calendar.ToFourDigitYear(int.Parse(m.Groups["year"].Value)), int.Parse(m.Groups["month"].Value), int.Parse(m.Groups["day"].Value));
                    str = str.Replace(m.ToString(), "");
                    return true;
                }
            }
            #endregion
            #region MMM dd, yyyy or Jun 22, 2008 24-Jun-08 08 Feb 2008 1st Mar 02 or 1-Mar-02
            string pattern = string.Empty;

            // If the medium format is neither form, the pattern stays empty; an empty regex always
            // matches, and the month lookup then leaves -1, so the constructor throws.
            if (DateTimeConst.MediumDateFormat == "MMM dd, yyyy")
                pattern = @"(?:^|[^\d\w])(?'month'Jan|Feb|Mar|Apr|May|Jun|Jul|Aug|Sep|Oct|Nov|Dec)[uarychilestmbro]*\s+(?'day'\d{1,2})(?:-?st|-?th|-?rd|-?nd)?\s*,?\s*(?'year'\d{4})(?=$|[^\d\w])";
            else if (DateTimeConst.MediumDateFormat == "dd MMM yyyy")
                pattern = @"(?:^|[^\d\w:])(?'day'\d{1,2})(?:-?st\s+|-?th\s+|-?rd\s+|-?nd\s+|-|\s+)(?'month'Jan|Feb|Mar|Apr|May|Jun|Jul|Aug|Sep|Oct|Nov|Dec)[uarychilestmbro]*(?:\s*,?\s*|-)'?(?'year'\d{2}|\d{4})(?=$|[^\d\w])";

            m = Regex.Match(str, pattern, RegexOptions.IgnoreCase | RegexOptions.Compiled);
            if (m.Success)
            {
                int month_value = -1;
                int index = m.Index;
                // Unlike the numeric forms, the match is removed before the month and date are
                // checked, so str is altered even when the constructor throws.
                str = str.Replace(m.ToString(), "");

                switch (m.Groups["month"].Value.ToUpper())
                {
                    case "JAN":
                        month_value = 1;
                        break;
                    case "FEB":
                        month_value = 2;
                        break;
                    case "MAR":
                        month_value = 3;
                        break;
                    case "APR":
                        month_value = 4;
                        break;
                    case "MAY":
                        month_value = 5;
                        break;
                    case "JUN":
                        month_value = 6;
                        break;
                    case "JUL":
                        month_value = 7;
                        break;
                    case "AUG":
                        month_value = 8;
                        break;
                    case "SEP":
                        month_value = 9;
                        break;
                    case "OCT":
                        month_value = 10;
                        break;
                    case "NOV":
                        month_value = 11;
                        break;
                    case "DEC":
                        month_value = 12;
                        break;
                }
                parsed_date = new DateTime(System.Globalization.CultureInfo.CurrentCulture.Calendar.ToFourDigitYear(int.Parse(m.Groups["year"].Value)), month_value, int.Parse(m.Groups["day"].Value));
                return true;
            }
            #endregion
            return false;
        }

        /// <summary>
        /// Calculate the datetime of the starting date of the
        /// current week, given a current date and the starting 
        /// day of the week.
        /// </summary>
        /// <param name="startDayOfWeek"></param>
        /// <param name="currentDate"></param>
        /// <returns></returns>
        public static DateTime GetStartOfCurrentWeek(DayOfWeek startDayOfWeek, DateTime currentDate)
        {
            // Returns currentDate itself when it already falls on the start day; the time of day
            // is always kept.
            if (currentDate.DayOfWeek == startDayOfWeek)
            {
                return currentDate;
            }
            else if ((int)currentDate.DayOfWeek > (int)startDayOfWeek)
            {
                int diff = (int)currentDate.DayOfWeek - (int)startDayOfWeek;
                return currentDate.Subtract(TimeSpan.FromDays(diff));
            }
            else
            {
                // Start day later in the week than today means the week began in the previous
                // week. For a Monday start and Sunday(0): 0+1-7 = 6 days back.
                int diff = (int)startDayOfWeek - (int)currentDate.DayOfWeek;
                return currentDate.Add(TimeSpan.FromDays(diff)).Subtract(TimeSpan.FromDays(7d));
            }
        }


        /// <summary>
        /// Return the number of days in the year of a given date.
        /// This mainly serves to ease decimal completion day calculation
        /// Since leap year has 366 days instead of 365
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static int DaysInYear(DateTime date)
        {
            return DateTime.IsLeapYear(date.Year) ? 366 : 365;
        }

        /// <summary>
        /// method that converts minutes to decimal hrs. returns a string
        /// </summary>
        /// <param name="minutes"></param>
        /// <returns></returns>
        public static string ConvertToDecimalHoursString(int minutes)
        {
            // Converts to hours with two decimals in the current culture. For 90 minutes that is
            // "1.50"; group separators appear from 1000 hours up.
            double result = (double)minutes / 60;
            return String.Format("{0:N2}", result);

        }


        public static string GetHours(int durationInSeconds)
        {
            // Only the hour component is used, so whole days are dropped: 90000 seconds gives
            // "01", not "25".
            return TimeSpan.FromSeconds(durationInSeconds).Hours.ToString("D2");
        }

        public static string GetMinutes(int durationInSeconds)
        {
            return TimeSpan.FromSeconds(durationInSeconds).Minutes.ToString("D2");
        }

        public static string GetSeconds(int durationInSeconds)
        {
            return TimeSpan.FromSeconds(durationInSeconds).Seconds.ToString("D2");
        }
    }
}
