/*
 * Builds the DataTables behind calendar and timesheet screens: lists of pay periods, day columns
 * for a period or week, hour rows for a day, a month grid and the twelve months, plus a few table
 * and file helpers. The period code centres on GetStartDate, which maps a date to the start of its
 * weekly, biweekly, semimonthly or monthly period. The four period-list builders start from that
 * result, step forward, then emit rows backwards until they reach the payroll start date.
 * GetNumDays and GetPeriodicView turn a period start into one row per day, and GetSingleBackPeriod
 * reuses the same rules to find the previous period.
 */
using System;
using System.Data;
using System.Web;
using System.Collections;
using System.IO;
using System.Collections.Generic;

namespace LorriLia.BusinessLayer
{
    using LorriLia.Utils;
    public class Utility
	{
		#region PeriodView

		/// <summary>
		/// Drops the time of day from selectedDate, then calls the list builder for the period
		/// type. An unrecognised period returns null. Rows come newest first, and Dt and starts
		/// both hold the period start.
		/// </summary>
		public static DataTable GetPeriodStartDates(BusinessConstants.TimesheetPeriod timesheetperiod,
            DateTime selectedDate, DayOfWeek weekStartDay, 
            DateTime payrollStartDate, int numPeriodForward, int numPeriodBackward)
		{
			DataTable dt = null;

			selectedDate = new DateTime(selectedDate.Year, selectedDate.Month, selectedDate.Day);

			switch (timesheetperiod)
			{
				case BusinessConstants.TimesheetPeriod.Weekly:
                    dt = GetWeekStartDates(selectedDate, weekStartDay, payrollStartDate, numPeriodForward, numPeriodBackward);
					break;
				case BusinessConstants.TimesheetPeriod.BiWeekly:
					dt = GetBiweekStartDates(selectedDate, weekStartDay, payrollStartDate, numPeriodForward, numPeriodBackward);
					break;
				case BusinessConstants.TimesheetPeriod.SemiMonthly:
					dt = GetSemiMonthStartDates(selectedDate, payrollStartDate, numPeriodForward, numPeriodBackward);
					break;
				case BusinessConstants.TimesheetPeriod.Monthly:
					dt = GetMonthStartDates(selectedDate, payrollStartDate, numPeriodForward, numPeriodBackward);
					break;
				default:
					break;
			}

			return dt;
		}

        /// <summary>
        /// Returns the start of the period that contains selDate; an unrecognised period gives
        /// DateTime.MinValue. Weekly and BiWeekly results keep selDate's time of day because they
        /// come from AddDays.
        /// </summary>
        public static DateTime GetStartDate(DateTime selDate, DayOfWeek weekStartDay,
            DateTime payrollStartDate, BusinessConstants.TimesheetPeriod tp)
        {
            int numDaysBack = 0;
            DateTime startDate = DateTime.MinValue;

            switch (tp)
            {
                case BusinessConstants.TimesheetPeriod.Weekly:
                    {
                        // This gives the offset back to the week start, always in the range -6 to
                        // 0. With a Monday (1) week start and a Wednesday (3) date it is -2. With
                        // a Wednesday week start and a Monday date, 3 - 1 = 2 becomes -5, which is
                        // the previous Wednesday.
                        numDaysBack = (int)weekStartDay - (int)selDate.DayOfWeek;
                        if (weekStartDay > selDate.DayOfWeek)
                            numDaysBack = numDaysBack - 7;
                        startDate = selDate.AddDays(numDaysBack);
                    } break;
                case BusinessConstants.TimesheetPeriod.BiWeekly:
                    {
                        // payrollStartDate is first moved back to its own week start, and that day
                        // anchors every two-week cycle.
                        numDaysBack = (int)weekStartDay - (int)payrollStartDate.DayOfWeek;
                        if (weekStartDay > payrollStartDate.DayOfWeek)
                            numDaysBack = numDaysBack - 7;
                        DateTime curPayPeryodStart = payrollStartDate.AddDays(numDaysBack);

                        numDaysBack = (int)weekStartDay - (int)selDate.DayOfWeek;
                        if (weekStartDay > selDate.DayOfWeek)
                            numDaysBack = numDaysBack - 7;
                        startDate = selDate.AddDays(numDaysBack);

                        // A remainder of 7, or -7 for weeks before the anchor, means selDate is in
                        // the second week of a cycle, so the start moves back to the previous week
                        // start.
                        if (startDate.Subtract(curPayPeryodStart).Days % 14 != 0)
                        {
                            // For example, if the week start of selDate is 21 days after the
                            // anchor, 21 % 14 is 7, so the start becomes the cycle that began 14
                            // days after the anchor.
                            startDate = startDate.AddDays(-7);
                        }
                    } break;
                case BusinessConstants.TimesheetPeriod.SemiMonthly:
                    {
                        // Days 1 through 15 belong to the half starting on the 1st, and day 16
                        // onward to the half starting on the 16th.
                        startDate = (selDate.Day < 16 ? new DateTime(selDate.Year, selDate.Month, 1) : new DateTime(selDate.Year, selDate.Month, 16));
                    } break;
                case BusinessConstants.TimesheetPeriod.Monthly:
                    {
                        startDate = new DateTime(selDate.Year, selDate.Month, 1);
                    } break;
                default:
                    break;
            }
            return startDate;
        }

		/// <summary>
		/// Emits up to numPeriodForward + numPeriodBackward + 1 two-week periods. It starts
		/// numPeriodForward cycles after the cycle containing selDate and steps back 14 days each
		/// time. For example, forward 1 and backward 2 give at most four rows: the next cycle, the
		/// current one and two earlier ones.
		/// </summary>
		protected static DataTable GetBiweekStartDates(DateTime selDate, DayOfWeek weekStartDay, DateTime payrollStartDate, 
			int numPeriodForward, int numPeriodBackward)
		{
			DateTime startDate = GetStartDate(selDate, weekStartDay, payrollStartDate, BusinessConstants.TimesheetPeriod.BiWeekly);
			startDate = startDate.AddDays(14 * numPeriodForward);
			DataTable dt = new DataTable();
			dt.Columns.Add(new DataColumn("Dt", System.Type.GetType("System.DateTime")));
			dt.Columns.Add(new DataColumn("Desc", System.Type.GetType("System.String")));
			dt.Columns.Add(new DataColumn("name", System.Type.GetType("System.String")));
			dt.Columns.Add(new DataColumn("starts", System.Type.GetType("System.DateTime")));
			dt.Columns.Add(new DataColumn("ends", System.Type.GetType("System.DateTime")));

			DataRow dr;
			DateTime curDate = startDate;

			for (int i = numPeriodBackward + numPeriodForward; i >= 0; i--)
			{
				dr = dt.NewRow();
                dr["Dt"] = curDate;
				dr["Desc"] = curDate.ToString(DateTimeConst.MediumDateFormat);
				dr["starts"] = curDate;
				// ends is inclusive: 13 days after the start closes a 14-day period.
				DateTime endDate = curDate.AddDays(13);
				dr["ends"] = endDate;
				dr["name"] = curDate.ToString(DateTimeConst.MediumDateFormat) + " - " + endDate.ToString(DateTimeConst.MediumDateFormat);
				dt.Rows.Add(dr);

                // The row whose start is on or before payrollStartDate is still added, and the
                // loop stops after it. No earlier period is listed, even if more were requested.
                if (curDate <= payrollStartDate)
                {
                    break;
                }

				curDate = curDate.AddDays(-14);
			}
			return dt;
		}

		/// <summary>
		/// GetStartDate's SemiMonthly case reads neither the week start day nor the payroll date.
		/// numPeriodForward / 2 is integer division applied as whole months, so forward 3 moves one
		/// month and forward 1 moves none.
		/// </summary>
		protected static DataTable GetSemiMonthStartDates(DateTime selDate, DateTime payrollStartDate, int numPeriodForward, int numPeriodBackward)
		{
			DateTime startDate = GetStartDate(selDate, DayOfWeek.Sunday, payrollStartDate, BusinessConstants.TimesheetPeriod.SemiMonthly);
			startDate = startDate.AddMonths(numPeriodForward / 2);
			DataTable dt = new DataTable();
			dt.Columns.Add(new DataColumn("Dt", System.Type.GetType("System.DateTime")));
			dt.Columns.Add(new DataColumn("Desc", System.Type.GetType("System.String")));
			dt.Columns.Add(new DataColumn("name", System.Type.GetType("System.String")));
			dt.Columns.Add(new DataColumn("starts", System.Type.GetType("System.DateTime")));
			dt.Columns.Add(new DataColumn("ends", System.Type.GetType("System.DateTime")));
			DateTime curDate = startDate;

			for (int i = numPeriodBackward + numPeriodForward; i >= 0; i--)
			{
				DataRow dr = dt.NewRow();
				dr["Dt"] = curDate;
				dr["Desc"] = curDate.ToString(DateTimeConst.MediumDateFormat);
				dr["starts"] = curDate;
				// A half starting on the 1st ends on the 15th; one starting on the 16th ends on
				// the last day of the month.
				DateTime endDate = curDate.Day == 1 ? GetMiddleDateOfMonth(curDate): GetLastDateOfMonth(curDate);
				dr["ends"] = endDate;
				dr["name"] = curDate.ToString(DateTimeConst.MediumDateFormat) + " - " + endDate.ToString(DateTimeConst.MediumDateFormat);
				dt.Rows.Add(dr);

                if (curDate <= payrollStartDate)
                {
                    break;
                }

                // Steps back one half-month: from the 1st to the 16th of the previous month, and
                // from the 16th to the 1st of the same month. Taking year and month from
                // AddMonths(-1) carries January back into December of the previous year.
                curDate = curDate.Day == 1 ? new DateTime(curDate.AddMonths(-1).Year, curDate.AddMonths(-1).Month, 16) : new DateTime(curDate.Year, curDate.Month, 1);
			}
			return dt;
		}

		private static DateTime GetLastDateOfMonth(DateTime dateTime)
		{
            // DaysInMonth accounts for leap years, so a February period ends on the 28th or 29th.
            return new DateTime(dateTime.Year, dateTime.Month, DateTime.DaysInMonth(dateTime.Year, dateTime.Month));
		}

		private static DateTime GetMiddleDateOfMonth(DateTime dateTime)
		{
            return new DateTime(dateTime.Year, dateTime.Month, 15);
		}

		protected static DataTable GetMonthStartDates(DateTime selDate, DateTime payrollStartDate, int numPeriodForward, int numPeriodBackward)
		{
            // The Monthly case of GetStartDate uses neither the Sunday nor the payroll date passed
            // here.
            DateTime startDate = GetStartDate(selDate, DayOfWeek.Sunday, payrollStartDate, BusinessConstants.TimesheetPeriod.Monthly);
			startDate = startDate.AddMonths(numPeriodForward);
			DataTable dt = new DataTable();
			dt.Columns.Add(new DataColumn("Dt", System.Type.GetType("System.DateTime")));
			dt.Columns.Add(new DataColumn("Desc", System.Type.GetType("System.String")));
			dt.Columns.Add(new DataColumn("name", System.Type.GetType("System.String")));
			dt.Columns.Add(new DataColumn("starts", System.Type.GetType("System.DateTime")));
			dt.Columns.Add(new DataColumn("ends", System.Type.GetType("System.DateTime")));
			DataRow dr;
			DateTime curDate = startDate;

			for (int i = numPeriodBackward + numPeriodForward; i >= 0; i--)
			{
				dr = dt.NewRow();
				dr["Dt"] = curDate;
				dr["Desc"] = curDate.ToString(DateTimeConst.MediumDateFormat);
				dr["starts"] = curDate;
				DateTime endDate = GetLastDateOfMonth(curDate);
				dr["ends"] = endDate;
				dr["name"] = curDate.ToString(DateTimeConst.MediumDateFormat) 
                    + " - " + endDate.ToString(DateTimeConst.MediumDateFormat);
				dt.Rows.Add(dr);

                if (curDate <= payrollStartDate)
                {
                    break;
                }

				// AddMonths(-1) on a 1st always lands on the 1st of the previous month, so every
				// row stays aligned to a month.
				curDate = curDate.AddMonths(-1);
			}
			return dt;
		}

		/// <summary>
		/// Follows the biweekly pattern with seven-day steps. ends is the start plus 6, so each row
		/// covers seven days inclusive.
		/// </summary>
		public static DataTable GetWeekStartDates(DateTime selDate, DayOfWeek weekStartDay, DateTime payrollStartDate,
            int numPeriodForward, int numPeriodBackward)
		{
			DateTime startDate = GetStartDate(selDate, weekStartDay, payrollStartDate, BusinessConstants.TimesheetPeriod.Weekly);
			startDate = startDate.AddDays(7 * numPeriodForward);
			DataTable dt = new DataTable();
			DataRow dr;
			DateTime curDate = DateTime.MinValue;
			int i = 0;

			dt.Columns.Add(new DataColumn("Dt", System.Type.GetType("System.DateTime")));
			dt.Columns.Add(new DataColumn("Desc", System.Type.GetType("System.String")));
			dt.Columns.Add(new DataColumn("name", System.Type.GetType("System.String")));
			dt.Columns.Add(new DataColumn("starts", System.Type.GetType("System.DateTime")));
			dt.Columns.Add(new DataColumn("ends", System.Type.GetType("System.DateTime")));

			for (i = numPeriodBackward + numPeriodForward, curDate = startDate; i >= 0; i--)
			{
				dr = dt.NewRow();
				dr["Dt"] = curDate;
				dr["Desc"] = curDate.ToString(DateTimeConst.MediumDateFormat);
				dr["starts"] = curDate;
				dr["ends"] = curDate.AddDays(6);
				dr["name"] = curDate.ToString(DateTimeConst.MediumDateFormat) 
                    + " - " + curDate.AddDays(6).ToString(DateTimeConst.MediumDateFormat);
				dt.Rows.Add(dr);

                if (curDate <= payrollStartDate)
                {
                    break;
                }

				curDate = curDate.AddDays(-7);
			}
			return dt;
		}

        /// <summary>
        /// Returns the length of the period that starts at selDate, and 7 for an unrecognised
        /// period. Monthly and SemiMonthly give a correct length only when selDate is a period
        /// start.
        /// </summary>
        public static int GetNumDays(DateTime selDate, BusinessConstants.TimesheetPeriod tp)
        {
            int numDays = 7;
            DateTime tempDate;

            switch (tp)
            {
                case BusinessConstants.TimesheetPeriod.Weekly:
                    numDays = 7;
                    break;
                case BusinessConstants.TimesheetPeriod.BiWeekly:
                    numDays = 14;
                    break;
                case BusinessConstants.TimesheetPeriod.Monthly:
                    // Counts from selDate to the day before the same day next month, inclusive. A
                    // start on the 1st of a 30-day month gives 29 + 1 = 30.
                    tempDate = selDate.AddMonths(1);
                    tempDate = tempDate.AddDays(-1);
                    numDays = tempDate.Subtract(selDate).Days + 1;
                    break;
                case BusinessConstants.TimesheetPeriod.SemiMonthly:
                    int numTempDays = 0;
                    if (selDate.Day == 1)
                    {
                        numTempDays = 15;
                    }
                    else
                    {
                        tempDate = selDate.AddMonths(1);
                        tempDate = tempDate.AddDays(-1);
                        // From the 16th, the day before the 16th of next month is the 15th, and
                        // subtracting 14 leaves the days from the 16th to month end. A 31-day
                        // month gives 30 - 14 = 16; February of a common year gives 27 - 14 = 13.
                        numTempDays = tempDate.Subtract(selDate).Days - 14;
                    }
                    numDays = numTempDays;
                    break;
                default:
                    break;
            }
            return numDays;
        }

        public static DataTable GetPeriodicView(DateTime selDate, BusinessConstants.TimesheetPeriod tp)
        {
            int numDays = GetNumDays(selDate, tp);
            return GetPeriodicView(selDate, numDays);
        }

		/// <summary>
		/// The end date is exclusive. Equal dates give an empty table, and TimeSpan.Days drops a
		/// partial last day.
		/// </summary>
		public static DataTable GetPeriodicView(DateTime selDate, DateTime selEndDate)
		{
			int numDays = (selEndDate - selDate).Days;
		    return GetPeriodicView(selDate, numDays);
		}

		/// <summary>
		/// Makes one row per day for numDays days from selDate; zero or a negative count gives no
		/// rows. Desc1 and Desc2 use the current culture's abbreviated day and month names, and Hr
		/// starts at 0.
		/// </summary>
		protected static DataTable GetPeriodicView(DateTime selDate, int numDays)
		{
			DataTable dt = new DataTable();
			dt.Columns.Add(new DataColumn("Dt", System.Type.GetType("System.DateTime")));
			dt.Columns.Add(new DataColumn("Desc1", System.Type.GetType("System.String")));
			dt.Columns.Add(new DataColumn("Desc2", System.Type.GetType("System.String")));
			dt.Columns.Add(new DataColumn("Hr", System.Type.GetType("System.Int32")));
			DataRow dr;

			for (DateTime i = selDate; i <= selDate.AddDays(numDays - 1); i = i.AddDays(1))
			{
				dr = dt.NewRow();
				dr["Dt"] = i;
				dr["Desc1"] = i.ToString("ddd");
				dr["Desc2"] = i.ToString("MMM d");
				dr["Hr"] = 0;
				dt.Rows.Add(dr);
			}
			return dt;
		}
		#endregion
		#region WeekView
		/// <summary>
		/// Return a the Weekly view as specified by the user 
		/// </summary>
		/// <param name="selDate">Selected date</param>
		/// <param name="weekStartDay">Day of the week that is the start of the calendar week</param>
		/// <returns>DataTable object with the column names as 'Desc1' , 'Desc2'</returns>
		public static DataTable GetWeeklyView(DateTime selDate,DayOfWeek weekStartDay)
		{
		   // An empty work-week string keeps all seven days. GetMonthlyView relies on this when it
		   // reads exactly seven header rows.
		   return GetWeeklyView(selDate,weekStartDay,string.Empty);
		}

        /// <summary>
        /// Returns the seven days, time dropped, of the week that contains selDate, starting on
        /// weekStartDay. The offset is the same as in GetStartDate's Weekly case.
        /// </summary>
        public static DataTable GetWeeklyView(DateTime selDate, DayOfWeek weekStartDay, string workWeekString)
        {
            OCLogger.Assert(selDate != DateTime.MinValue, "selectedDate cannot be empty");
	
            DateTime startDate = new DateTime(selDate.Year, selDate.Month, selDate.Day);
            DateTime endDate;
            if (weekStartDay > selDate.DayOfWeek)
                startDate = startDate.AddDays((int)weekStartDay - ((int)selDate.DayOfWeek + 7));
            else
                startDate = startDate.AddDays((int)weekStartDay - ((int)selDate.DayOfWeek));
            endDate = startDate.AddDays(6);

            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("Dt", System.Type.GetType("System.DateTime")));
            dt.Columns.Add(new DataColumn("Desc1", System.Type.GetType("System.String")));
            dt.Columns.Add(new DataColumn("Desc2", System.Type.GetType("System.String")));
            dt.Columns.Add(new DataColumn("Hr", System.Type.GetType("System.Int32")));
            DataRow dr;

            for (DateTime i = startDate; i <= endDate; i = i.AddDays(1))
            {
                // workWeekString is indexed by DayOfWeek with Sunday as 0, and a "0" at a day's
                // index drops that day; "0111110" leaves Monday to Friday. A non-empty string
                // shorter than seven characters makes Substring throw, and null fails too because
                // it is not equal to string.Empty.
                if (workWeekString != string.Empty && workWeekString.Substring((int)i.DayOfWeek, 1) == "0")
                    continue;

                dr = dt.NewRow();
                dr["Dt"] = i;
                dr["Desc1"] = new DateTimeConst().GetAbbreviatedDayName((int)i.DayOfWeek);
                dr["Desc2"] = i.ToString("MMM d");
                dr["Hr"] = 0;
                dt.Rows.Add(dr);
            }
            return dt;
        }

		#endregion

		#region DayView

		/// <summary>
		/// Makes one row per whole hour from the start hour through the end hour, inclusive,
		/// ignoring minutes in the count. For example, 9:30 to 17:00 gives nine rows with Id 9 to
		/// 17 and Desc times 9:30 to 17:30 in the current culture's short time pattern. An end hour
		/// earlier than the start hour gives no rows.
		/// </summary>
		public static DataTable GetDailyView(DateTime startDateTime,DateTime endDateTime)
		{
            OCLogger.Assert(startDateTime != DateTime.MinValue && endDateTime != DateTime.MinValue,
                "Incorrect input parameter(s)");

			int i=0;
			int endHour=0;
			DataTable dt = new DataTable();
			dt.Columns.Add(new DataColumn("Id", System.Type.GetType("System.Int32")));
			dt.Columns.Add(new DataColumn("Desc", System.Type.GetType("System.String")));
			dt.Columns.Add(new DataColumn("Dt", System.Type.GetType("System.DateTime")));

			endHour = endDateTime.Hour - startDateTime.Hour;

			for (i = 0; i <= endHour;i++)
			{
				DataRow dr = dt.NewRow();
				dr["Id"]= startDateTime.AddHours(i).Hour;
				dr["Desc"] = startDateTime.AddHours(i).ToString(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern);
				// Every row's Dt holds startDateTime itself, not that row's hour.
				dr["Dt"] = startDateTime;
				dt.Rows.Add(dr);
			}
		
			return(dt);
		}	

		#endregion
		#region MonthView

		/// <summary>
		/// Lays out the month as grid cells. The order is seven optional day-name header rows,
		/// blank cells before the 1st, one cell per day, blank cells to finish the last week, and
		/// then the header rows again. Blank cells have Id 0 and Dt DateTime.MinValue; header cells
		/// have Id Constants.NotAvailable.
		/// </summary>
		public static DataTable GetMonthlyView(DateTime selDate,bool includeDayHeader,DayOfWeek weekStartDay)
		{
            OCLogger.Assert(selDate != DateTime.MinValue, "selectedDate cannot be empty");
            int i = 0;
			DataTable dt = new DataTable();
			dt.Columns.Add(new DataColumn("Id", System.Type.GetType("System.Int32")));
			dt.Columns.Add(new DataColumn("Desc", System.Type.GetType("System.String")));
			dt.Columns.Add(new DataColumn("Dt", System.Type.GetType("System.DateTime")));

            DataRow dr;
			DateTime startDate = new DateTime(selDate.Year,selDate.Month,1);
			DateTime endDate = new DateTime(selDate.Year,selDate.Month,OCDateTime.GetNumberOfDaysInMonth(selDate));
			if (includeDayHeader)
			{
				DataTable dtDayHeader = GetWeeklyView(selDate,weekStartDay);
				for (i = 0; i < 7; i++)
				{
					dr = dt.NewRow();
					dr["Id"]= Constants.NotAvailable;
					dr["Desc"] = Convert.ToDateTime(dtDayHeader.Rows[i]["Dt"]).ToString("ddd");
					dr["Dt"] = DateTime.MinValue;
					dt.Rows.Add(dr);
				}
			}
			//Calculate the number of boxes to provide before the first day of month is displayed
			int numDaysBefore = Convert.ToInt32((int)startDate.DayOfWeek - (int)weekStartDay);
			// Wraps the difference into 0 to 6. A month starting on Wednesday (3) needs 2 blank
			// cells with a Monday (1) week start, and with a Friday (5) week start -2 becomes 5.
			numDaysBefore = numDaysBefore < 0 ? numDaysBefore + 7 : numDaysBefore;
			for (i = 0; i < numDaysBefore; i++)
			{
				dr = dt.NewRow();
				dr["Id"] = 0;
				dr["Desc"] = startDate.AddDays(-1 * numDaysBefore + i).ToString("ddd");
				dr["Dt"] = DateTime.MinValue;
				dt.Rows.Add(dr);
			}
			//Loop until the end of month to display the days
			for (i = 1; i <= endDate.Day; i++)
			{
				dr = dt.NewRow();
				dr["Id"]= i;
				// The int goes into a string column, so the day number is stored as text.
				dr["Desc"] = i;
				dr["Dt"] = new DateTime(selDate.Year,selDate.Month,i);
				dt.Rows.Add(dr);
			}
			//Calculate the number of boxes to provide to end of month
			int numDaysLater = 0;
			int numRow = numDaysBefore + OCDateTime.GetNumberOfDaysInMonth(selDate); 
			// Pads the grid to 28, 35 or 42 cells. Two leading cells plus 31 days is 33, so 2
			// trailing cells make 35; 5 plus 31 is 36, so 6 trailing cells make 42. Only a 28-day
			// month starting on the week start day gives exactly 28.
			if (numRow != 28)
			{
				if (numRow <= 35)
					numDaysLater = 35 - numRow;
				else
					numDaysLater = 42 - numRow;
			}
			for (i = 0; i < numDaysLater; i++)
			{
				dr = dt.NewRow();
				dr["Id"] = 0;
				int val = i + 1;
				dr["Desc"] = endDate.AddDays(val).ToString("ddd");
				dr["Dt"] = DateTime.MinValue;
				dt.Rows.Add(dr);
			}
			if (includeDayHeader)
			{
				DataTable dtDayHeader = GetWeeklyView(selDate,weekStartDay);
				for (i = 0; i < 7; i++)
				{
					dr = dt.NewRow();
					dr["Id"]= Constants.NotAvailable;
					dr["Desc"] = Convert.ToDateTime(dtDayHeader.Rows[i]["Dt"]).ToString("ddd");
					dr["Dt"] = DateTime.MinValue;
					dt.Rows.Add(dr);
				}
			}
		   return(dt);	
		}	
		#endregion

		#region YearView

		/// <summary>
		/// Makes twelve rows, with Id and Desc both holding the month number from 1 to 12.
		/// </summary>
		public static DataTable GetYearlyView()
		{
			DataTable dt = new DataTable();
			dt.Columns.Add(new DataColumn("Id", System.Type.GetType("System.Int32")));
			dt.Columns.Add(new DataColumn("Desc", System.Type.GetType("System.String")));

			DataRow dr;

			for (int i = 1; i <= 12; i++)
			{
				dr = dt.NewRow();
				dr["Id"] = i;
				dr["Desc"] = i.ToString();
				dt.Rows.Add(dr);
			}
			return dt;
		}
		#endregion
        
        #region Utility
        /// <summary>
        /// Returns the start of the period before the one that contains selectedDate. It sets
        /// backPeriodSubmissionDate to the start of the period that follows, where the back
        /// period's days stop. An unrecognised period returns DateTime.MinValue and leaves the ref
        /// argument unchanged.
        /// </summary>
        public static DateTime GetSingleBackPeriod(BusinessConstants.TimesheetPeriod timesheetPeriod, DateTime selectedDate,
            DayOfWeek weekStartDay, DateTime payrollStartDate,
            ref DateTime backPeriodSubmissionDate)
        {
            DateTime backPeriodStartDate = DateTime.MinValue;

            selectedDate = selectedDate.Date;

            switch (timesheetPeriod)
            {
                case BusinessConstants.TimesheetPeriod.Weekly:
                    backPeriodSubmissionDate = GetStartDate(selectedDate, weekStartDay, payrollStartDate, BusinessConstants.TimesheetPeriod.Weekly);
                    int numDays = GetNumDays(selectedDate, BusinessConstants.TimesheetPeriod.Weekly);
                    backPeriodStartDate = backPeriodSubmissionDate.AddDays(-1 * numDays);
                    break;
                case BusinessConstants.TimesheetPeriod.BiWeekly:
                    backPeriodSubmissionDate = GetStartDate(selectedDate, weekStartDay, payrollStartDate, BusinessConstants.TimesheetPeriod.BiWeekly);

                    // The result depends on the current day. When the cycle containing
                    // selectedDate starts today or later, both dates shift one more cycle back.
                    if (backPeriodSubmissionDate >= DateTime.Today)
                    {
                        backPeriodSubmissionDate = backPeriodSubmissionDate.AddDays(-14);
                    }
                    numDays = GetNumDays(selectedDate, BusinessConstants.TimesheetPeriod.BiWeekly);
                    backPeriodStartDate = backPeriodSubmissionDate.AddDays(-1 * numDays);
                    break;
                case BusinessConstants.TimesheetPeriod.SemiMonthly:
                    // Before the 16th, the back period starts on the 16th of the previous month
                    // and submission is the 1st of this month. From the 16th on, it starts on the
                    // 1st and submission is the 16th.
                    backPeriodStartDate = (selectedDate.Day < 16 ? new DateTime(
                        selectedDate.AddMonths(-1).Year, selectedDate.AddMonths(-1).Month, 16)
                        : new DateTime(selectedDate.Year, selectedDate.Month, 1));
                    backPeriodSubmissionDate = (backPeriodStartDate.Day == 1 ? new DateTime(backPeriodStartDate.Year,
                        backPeriodStartDate.Month, 16) : new DateTime(
                          backPeriodStartDate.AddMonths(1).Year, backPeriodStartDate.AddMonths(1).Month, 1));
                    break;
                case BusinessConstants.TimesheetPeriod.Monthly:
                    // Taking year and month from AddMonths(-1) makes a January date give a back
                    // period starting on the 1st of December of the previous year.
                    backPeriodStartDate = new DateTime(selectedDate.AddMonths(-1).Year
                        , selectedDate.AddMonths(-1).Month, 1);
                    backPeriodSubmissionDate = new DateTime(selectedDate.Year,
                        selectedDate.Month, 1);
                    break;

            }
            return backPeriodStartDate;
        }

		/// <summary>
		/// Reorders the columns alphabetically by name, in place. Moving each name to index i in
		/// sorted order works because SetOrdinal shifts the other columns, and positions below i
		/// stay settled. List.Sort uses the default culture-sensitive string comparison.
		/// </summary>
		public static void SortColumns(DataTable dataTable)
		{
			List<string> sortArray = new List<string>();
			foreach (DataColumn dc in dataTable.Columns)
			{
				sortArray.Add(dc.ColumnName);
			}
			sortArray.Sort();
			for (int i = 0; i < sortArray.Count; i++)
			{
				dataTable.Columns[sortArray[i]].SetOrdinal(i);
			}
		}

		/// <summary>
		/// Keeps the first row for each value in colName and removes later rows with that value,
		/// changing and returning the same table. Rows are removed after the loop because removing
		/// them during the foreach would break the enumeration. Boxed numbers match by value, and
		/// all DBNull cells count as one value.
		/// </summary>
		public static DataTable RemoveDuplicateRows(DataTable dTable, string colName)
		{
			Hashtable hTable = new Hashtable();
			ArrayList duplicateList = new ArrayList();

			foreach (DataRow drow in dTable.Rows)
			{
				if (hTable.Contains(drow[colName]))
					duplicateList.Add(drow);
				else
					hTable.Add(drow[colName], string.Empty);
			}
			foreach (DataRow dr in duplicateList)
				dTable.Rows.Remove(dr);
			return dTable;
		}

		// Create Thumbnail of images
		public static void CreateThumbnail(string imagePath)
		{
			// The thumbnail keeps the image's file name and goes into a THMB subfolder of the
			// image's folder.
			string fileName = Path.GetFileName(imagePath);
			string filePath = Path.GetDirectoryName(imagePath);
			string newFile = filePath + @"\THMB\" + fileName;
			OCFile.DeleteFile(newFile, true);	// Delete existing file
			OCImage.CreateThumbnail(imagePath, newFile, 32);	// 32 x 32
		}

		#endregion
	}
}
