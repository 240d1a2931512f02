using System.Collections;
using System.Security.Principal;
using System.Web.Security;
using System;
using System.Data.Common;
using System.Globalization;

namespace LorriLia.Utils
{
    public class DateTimeConst
    {
        /// <summary>How long ago a server-time date was, as the user sees it, e.g. "3 hours ago".</summary>
        public static string FormatDateAgo(DateTime date, TimeZoneInfo serverTz, TimeZoneInfo userTz)
        {
            // The date and the current time both end up in the user's zone before humanizing, so
            // the two values are compared in the same zone.
            DateTime utc = OCDateTime.ConvertToUtc(date, serverTz);
            return Humanizer.DateHumanizeExtensions.Humanize(OCDateTime.ConvertFromUtc(utc, userTz), false, OCDateTime.ConvertFromUtc(DateTime.UtcNow, userTz));
        }

        /// <summary>
        /// This is taken from the current thread culture when the instance is built, so a later
        /// culture change does not affect it.
        /// </summary>
        private DateTimeFormatInfo dateTimeFormatInfo = CultureInfo.CurrentCulture.DateTimeFormat;

        public DateTimeConst()
        {
        }

        /// <summary>
        /// Gets the day names.
        /// </summary>
        /// <param name="dayId">The day id.</param>
        /// <returns></returns>
        public string GetDayNames(int dayId)
        {
            // Index 0 is Sunday, and values outside 0 to 6 throw.
            return dateTimeFormatInfo.DayNames[dayId];
        }
        /// <summary>
		/// Gets the Abbreviatd day names.
		/// </summary>
		/// <param name="dayId">The day id.</param>
		/// <returns></returns>
		public string GetAbbreviatedDayName(int dayId)
        {
            return dateTimeFormatInfo.AbbreviatedDayNames[dayId];
        }
        /// <summary>
		/// Gets the day names.
		/// </summary>
		/// <param name="dayId">The day id.</param>
		/// <returns></returns>
		public string GetDayNames(ArrayList dayId)
        {
            string listOfDayNames = string.Empty;
            // Names are joined with ", ", and an empty list gives an empty string. Entries may be
            // boxed numbers or numeric strings, so 1 and "3" give "Monday, Wednesday" in English.
            for (int index = 0; index < dayId.Count; index++)
				listOfDayNames = (listOfDayNames.Length == 0) ? dateTimeFormatInfo.DayNames[Convert.ToInt32(dayId[index])] : listOfDayNames + ", " + dateTimeFormatInfo.DayNames[Convert.ToInt32(dayId[index])];
			return listOfDayNames;
        }

        /// <summary>
        /// Gets the month names.
        /// </summary>
        /// <param name="monthId">The month id.</param>
        /// <returns></returns>
        public string GetMonthNames(int monthId)
        {
            // Months start at 1. Month 13 gives an empty name in twelve-month calendars, and other
            // values throw.
            return dateTimeFormatInfo.GetMonthName(monthId);
        }

        /// <summary>
        /// Gets the short month names.
        /// </summary>
        /// <param name="monthId">The month id.</param>
        /// <returns></returns>
        public string GetShortMonthNames(int monthId)
        {
            // Only the month is shown, formatted with the current culture rather than the captured
            // one. A monthId outside 1 to 12 throws.
            return new DateTime(2002, monthId, 1).ToString("MMM");
        }

        /// <summary>
        /// The value 5 used in database to represent the last rank
        /// But in iCal the value -1 represents the last rank
        /// hence convert the value 5 to -1 if found
        /// </summary>
        /// <param name="rank"></param>
        /// <returns></returns>
        public int GetiCalRank(int rank)
        {
            if (rank == 5)
                return -1;
            else
                return rank;

        }
        
        public static string MediumDateFormat
        {
            get
            {
                string dateFormat = AppSettings.DateStringFormat;
                // A non-empty pattern from the session's regional settings overrides the
                // application default.
                if (SessionSettings.IsSessionExists() && SessionSettings.RegionalSettings != String.Empty)
                {
                    RegionalSettings settings = new RegionalSettings(SessionSettings.RegionalSettings);
                    if (settings.MediumDate.Length > 0)
                        dateFormat = settings.MediumDate;
                }
                return dateFormat;
            }
        }

        public static string MediumTimeFormat
        {
            get
            {
                string timeFormat = AppSettings.TimeStringFormat;
                if (SessionSettings.IsSessionExists() && SessionSettings.RegionalSettings != String.Empty)
                {
                    RegionalSettings settings = new RegionalSettings(SessionSettings.RegionalSettings);
                    if (settings.MediumTime.Length > 0)
                        timeFormat = settings.MediumTime;
                }
                   
                return timeFormat;
            }
        }

        public static string MediumDateTimeFormat
        {
            get
            {

                return String.Format("{0} {1}", MediumDateFormat, MediumTimeFormat);
            }
        }

        public static string ShortDateTemplate
        {
            get 
			{
			    // Lower-casing merges month "M" with minute "m". A single letter is doubled only
			    // when no doubled form exists yet, so "M/d/yyyy" becomes "mm/dd/yyyy".
			    string shortDateTemplate = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern.ToLower();

				if (!shortDateTemplate.Contains("mm"))
				{
				    if (shortDateTemplate.Contains("m"))
				    {
				        shortDateTemplate = shortDateTemplate.Replace("m", "mm");
				    }
				}
                if (!shortDateTemplate.Contains("dd"))
				{
				    if (shortDateTemplate.Contains("d"))
				    {
				        shortDateTemplate = shortDateTemplate.Replace("d", "dd");
				    }
				}
			    return shortDateTemplate;
            }
        }
    }
}
