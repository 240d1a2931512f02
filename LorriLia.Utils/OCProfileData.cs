/*
 * Converts between stored profile codes and enum values: the letters "d", "w", "m" and "y" map to
 * CalendarView, and VBScript day constant names such as "vbMonday" map to DayOfWeek. Each
 * direction falls back to a default value instead of throwing, so corrupt or missing profile data
 * still produces a usable view or day.
 */
using System;

namespace LorriLia.Utils
{
	/// <summary>
	/// Summary description for OCProfileData.
	/// </summary>
	public class OCProfileData
	{
		#region View Profile Handling
		/// <summary>
		/// Any other code, including null or upper-case "D", falls to the default branch and gives
		/// Daily, so "x" read in and written back becomes "d".
		/// </summary>
		public static CalendarView ConvertDefaultCalendarViewFromProfile(string s)
		{
			CalendarView vw;
			switch (s)
			{
				case "d":
					vw = CalendarView.Daily;
					break;
				case "w":
					vw = CalendarView.Weekly;
					break;
				case "m":
					vw = CalendarView.Monthly;
					break;
				case "y":
					vw = CalendarView.Yearly;
					break;
				default:
					vw = CalendarView.Daily;
					break;
			}
			return vw;
		}

		/// <summary>
		/// A CalendarView outside the four named cases leaves the result empty, which the string
		/// overload above then reads back as Daily.
		/// </summary>
		public static string ConvertDefaultCalendarViewFromProfile(CalendarView vw)
		{
			string s = string.Empty;
			switch (vw)
			{
				case CalendarView.Daily:
					s = "d";
					break;
				case CalendarView.Weekly:
					s = "w";
					break;
				case CalendarView.Monthly:
					s = "m";
					break;
				case CalendarView.Yearly:
					s = "y";
					break;
			}
			return s;
		}
		#endregion
		#region Day Of Week Handling
		/// <summary>
		/// Matching is exact and case-sensitive: "vbmonday", null or an empty string leave the
		/// starting value, so they become Sunday.
		/// </summary>
		public static DayOfWeek ConvertDayOfWeekFromVbScript(string vbDow)
		{
			DayOfWeek dow = DayOfWeek.Sunday;
			switch (vbDow)
			{
				case "vbSunday":
					dow = DayOfWeek.Sunday;
					break;
				case "vbMonday":
					dow = DayOfWeek.Monday;
					break;
				case "vbTuesday":
					dow = DayOfWeek.Tuesday;
					break;
				case "vbWednesday":
					dow = DayOfWeek.Wednesday;
					break;
				case "vbThursday":
					dow = DayOfWeek.Thursday;
					break;
				case "vbFriday":
					dow = DayOfWeek.Friday;
					break;
				case "vbSaturday":
					dow = DayOfWeek.Saturday;
					break;
			}
			return dow;
		}

		/// <summary>
		/// A DayOfWeek outside the seven named values, such as (DayOfWeek)9, keeps the initial
		/// "vbSunday".
		/// </summary>
		public static string ConvertVbScriptFromDayOfWeek(DayOfWeek dow)
		{
			string vbDow = "vbSunday";
			switch (dow)
			{
				case DayOfWeek.Sunday:
					vbDow = "vbSunday";
					break;
				case DayOfWeek.Monday:
					vbDow = "vbMonday";
					break;
				case DayOfWeek.Tuesday:
					vbDow = "vbTuesday";
					break;
				case DayOfWeek.Wednesday:
					vbDow = "vbWednesday";
					break;
				case DayOfWeek.Thursday:
					vbDow = "vbThursday";
					break;
				case DayOfWeek.Friday:
					vbDow = "vbFriday";
					break;
				case DayOfWeek.Saturday:
					vbDow = "vbSaturday";
					break;
			}
			return vbDow;
		}
		#endregion
	}
}
