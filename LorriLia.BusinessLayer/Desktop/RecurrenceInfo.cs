/*
 * RecurrenceInfo holds a repeat pattern (none, daily, weekly, monthly or yearly) plus an end rule
 * that is either an end date or an occurrence count. It supplies three things: it serializes
 * itself by named keys, it expands the pattern into concrete dates from a start date, and it
 * renders a localized description. All state lives in public fields, set by one of the
 * constructors or directly by callers. Period decides which field group GetRecurringDates and
 * ToString read. The deserialization constructor and GetObjectData must use the same key names, or
 * a round trip fails on the missing key.
 */
using System;
using System.Runtime.Serialization;
using System.Collections;
using System.Security;
using LorriLia.Utils;
namespace LorriLia.BusinessLayer.Desktop
{
	#region Recurrence Class Begins Here...
	/// <summary>
	/// With ISerializable, the runtime writes through GetObjectData and reads back through the
	/// (SerializationInfo, StreamingContext) constructor instead of copying fields itself.
	/// </summary>
	[Serializable]
	public class RecurrenceInfo : ISerializable
	{
		public Periodicity Period;

		/// <summary>
		/// Number of days added per step in the daily expansion.
		/// </summary>
		public int DailyCount;
		/// <summary>
		/// When true, the daily expansion still steps over Saturday and Sunday but does not add
		/// them.
		/// </summary>
		public bool IsDailyWeekday;

		public int WeeklyCount;
		/// <summary>
		/// Days of the week as boxed ints, with Sunday as 0 through Saturday as 6.
		/// GetRecurringDates unboxes them with an (int) cast. Weekly expansion and description both
		/// read Weekday.Count, so this must be set whenever Period is Weekly.
		/// </summary>
		public ArrayList Weekday;

		/// <summary>
		/// The flag chooses between a fixed day number (MonthlyDayNum, stepped every
		/// MonthlyDayMonthNum months) and a week/weekday rule (MonthlyWeekCount, MonthlyWeekDay,
		/// stepped every MonthlyWeekMonthNum months).
		/// </summary>
		public bool IsMonthlyDayBasis = false;
		public int MonthlyDayNum;
		public int MonthlyDayMonthNum;
		public int MonthlyWeekCount;
		public int MonthlyWeekDay;
		public int MonthlyWeekMonthNum;

		/// <summary>
		/// The flag chooses between a fixed month and day (YearlyMonth, YearlyDay) and a
		/// week/weekday rule within YearlyWeekMonth.
		/// </summary>
		public bool IsYearlyMonthBasis = false;
		public int YearlyMonth;
		public int YearlyDay;
		public int YearlyWeekCount;
		public int YearlyWeekDay;
		public int YearlyWeekMonth;

		/// <summary>
		/// When true, expansion stops after RangeEndByDate. When false, it emits
		/// RangeOccurrencesCount dates instead.
		/// </summary>
		public bool IsRangeEndByDate;
		public int RangeOccurrencesCount;
		public DateTime RangeEndByDate;

		/// <summary>
		/// Not serialized; each constructor rebuilds it. Only ToString reads it, for day names,
		/// month names and ranks.
		/// </summary>
		DateTimeConst dtc;

		/// <summary>
		/// Reads every key that GetObjectData writes. A stream that lacks any one of them makes
		/// GetValue throw, so a newly added field needs matching keys on both sides.
		/// </summary>
		public RecurrenceInfo(SerializationInfo info, StreamingContext context)
		{
			dtc = new DateTimeConst();
			Period = (Periodicity)info.GetValue("period", typeof(Periodicity));
			DailyCount	 = (int)info.GetValue("dailyCount", typeof(int));
			IsDailyWeekday	 = (bool)info.GetValue("isDailyWeekday", typeof(bool));
			WeeklyCount	 = (int)info.GetValue("weeklyCount", typeof(int));
			Weekday	 = (ArrayList)info.GetValue("weekday", typeof(ArrayList));
			IsMonthlyDayBasis = (bool)info.GetValue("isMonthlyDayBasis", typeof(bool));            
			MonthlyDayNum = (int)info.GetValue("monthlyDayNum", typeof(int));
			MonthlyDayMonthNum = (int)info.GetValue("monthlyDayMonthNum", typeof(int));
			MonthlyWeekCount = (int)info.GetValue("monthlyWeekCount", typeof(int));
			MonthlyWeekDay = (int)info.GetValue("monthlyWeekDay", typeof(int));
			MonthlyWeekMonthNum = (int)info.GetValue("monthlyWeekMonthNum", typeof(int));
			IsYearlyMonthBasis = (bool)info.GetValue("isYearlyMonthBasis", typeof(bool));
			YearlyMonth = (int)info.GetValue("yearlyMonth", typeof(int));
			YearlyDay = (int)info.GetValue("yearlyDay", typeof(int));
			YearlyWeekCount = (int)info.GetValue("yearlyWeekCount", typeof(int));
			YearlyWeekDay = (int)info.GetValue("yearlyWeekDay", typeof(int));
			YearlyWeekMonth = (int)info.GetValue("yearlyWeekMonth", typeof(int));
			IsRangeEndByDate = (bool)info.GetValue("isRangeEndByDate", typeof(bool));
			RangeOccurrencesCount = (int)info.GetValue("rangeOccurrencesCount", typeof(int));
			RangeEndByDate = (DateTime)info.GetValue("rangeEndByDate", typeof(DateTime));
		}

		/// <summary>
		/// Weekday is written as the ArrayList object itself, so a null list is stored as null and
		/// read back as null.
		/// </summary>
		[SecurityCritical]

		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("period", Period);
			info.AddValue("dailyCount", DailyCount);
			info.AddValue("isDailyWeekday", IsDailyWeekday);
			info.AddValue("weeklyCount", WeeklyCount);
			info.AddValue("weekday", Weekday);      
			info.AddValue("isMonthlyDayBasis", IsMonthlyDayBasis);
			info.AddValue("monthlyDayNum", MonthlyDayNum);
			info.AddValue("monthlyDayMonthNum", MonthlyDayMonthNum);
			info.AddValue("monthlyWeekCount", MonthlyWeekCount);
			info.AddValue("monthlyWeekDay", MonthlyWeekDay);
			info.AddValue("monthlyWeekMonthNum", MonthlyWeekMonthNum);
			info.AddValue("isYearlyMonthBasis", IsYearlyMonthBasis);
			info.AddValue("yearlyMonth", YearlyMonth);
			info.AddValue("yearlyDay", YearlyDay);
			info.AddValue("yearlyWeekCount", YearlyWeekCount);
			info.AddValue("yearlyWeekDay", YearlyWeekDay);
			info.AddValue("yearlyWeekMonth", YearlyWeekMonth);
			info.AddValue("isRangeEndByDate", IsRangeEndByDate);
			info.AddValue("rangeOccurrencesCount", RangeOccurrencesCount);
			info.AddValue("rangeEndByDate", RangeEndByDate);
		}

		/// <summary>
		/// Period None means GetRecurringDates returns just the start date and ToString prints the
		/// "None" text. Weekday stays null until a weekly pattern is set.
		/// </summary>
		public RecurrenceInfo()
		{
			dtc = new DateTimeConst();
			Period = Periodicity.None;
			DailyCount = 0;
			IsDailyWeekday = false;
			WeeklyCount = 0;
			Weekday = null;
			IsMonthlyDayBasis = false;
			MonthlyDayNum = 0;
			MonthlyDayMonthNum = 0;
			MonthlyWeekCount = 0;
			MonthlyWeekDay = 0;
			MonthlyWeekMonthNum = 0;
			IsYearlyMonthBasis = false;
			YearlyMonth = 0;
			YearlyDay = 0;
			YearlyWeekCount = 0;
			YearlyWeekDay = 0;
			YearlyWeekMonth = 0;
			IsRangeEndByDate = false;
			RangeOccurrencesCount = 0;
			RangeEndByDate = DateTime.MinValue;
		}

		/// <summary>
		/// The caller's ArrayList is kept by reference, so later changes to that list are seen by
		/// this instance.
		/// </summary>
		public RecurrenceInfo(Periodicity pPeriod, int pDailyCount, bool pIsDailyWeekday, int pWeeklyCount, ArrayList pWeekday, bool pIsMonthlyDayBasis, int pMonthlyDayNum, int pMonthlyDayMonthNum, int pMonthlyWeekCount, int pMonthlyWeekDay, int pMonthlyWeekMonthNum, bool pIsYearlyMonthBasis, int pYearlyMonth, int pYearlyDay, int pYearlyWeekCount, int pYearlyWeekDay, int pYearlyWeekMonth, bool pIsRangeEndByDate, int pRangeOccurrencesCount, DateTime pRangeEndByDate)
		{
			dtc = new DateTimeConst();
			Period = pPeriod;
			DailyCount = pDailyCount;
			IsDailyWeekday = pIsDailyWeekday;
			WeeklyCount = pWeeklyCount;
			Weekday = pWeekday;
			IsMonthlyDayBasis = pIsMonthlyDayBasis;
			MonthlyDayNum = pMonthlyDayNum;
			MonthlyDayMonthNum = pMonthlyDayMonthNum;
			MonthlyWeekCount = pMonthlyWeekCount;
			MonthlyWeekDay = pMonthlyWeekDay;
			MonthlyWeekMonthNum = pMonthlyWeekMonthNum;
			IsYearlyMonthBasis = pIsYearlyMonthBasis;
			YearlyMonth = pYearlyMonth;
			YearlyDay = pYearlyDay;
			YearlyWeekCount = pYearlyWeekCount;
			YearlyWeekDay = pYearlyWeekDay;
			YearlyWeekMonth = pYearlyWeekMonth;
			IsRangeEndByDate = pIsRangeEndByDate;
			RangeOccurrencesCount = pRangeOccurrencesCount;
			RangeEndByDate = pRangeEndByDate;
		}

		/// <summary>
		/// Returns HTML with one "&lt;br&gt;" per line. It covers only Period, Weekday and the
		/// monthly and yearly fields; the daily, weekly-count and range fields are left out.
		/// </summary>
		public String Dump()
		{
			String info = "periodicity " + Period.ToString() + "<br>";			
			info += "weekday " + Convert.ToString(Weekday) + "<br>";			
			info += "isMonthlyDayBasis " + IsMonthlyDayBasis.ToString() + "<br>";			
			info += "monthlyDayNum " + MonthlyDayNum.ToString() + "<br>";			
			info += "monthlyDayMonthNum " + MonthlyDayMonthNum.ToString() + "<br>";			
			info += "monthlyWeekCount " + MonthlyWeekCount.ToString() + "<br>";			
			info += "monthlyWeekDay " + MonthlyWeekDay.ToString() + "<br>";			
			info += "monthlyWeekMonthNum " + MonthlyWeekMonthNum.ToString() + "<br>";			
			info += "isYearlyMonthBasis " + IsYearlyMonthBasis.ToString() + "<br>";			
			info += "yearlyMonth " + YearlyMonth.ToString() + "<br>";			
			info += "yearlyDay " + YearlyDay.ToString() + "<br>";			
			info += "yearlyWeekCount " + YearlyWeekCount.ToString() + "<br>";			
			info += "yearlyWeekDay " + YearlyWeekDay.ToString() + "<br>";			
			info += "yearlyWeekMonth " + YearlyWeekMonth.ToString() + "<br>";			
			return info;
		}

		/// <summary>
		/// Returns an ArrayList of DateTime. Each branch first finds the first occurrence on or
		/// after startDate. It then either loops while that occurrence's date is not past
		/// RangeEndByDate, or adds a fixed number of dates. startDate is reused as the last added
		/// occurrence, and that value supplies the time of day for the next one.
		/// </summary>
		public ArrayList GetRecurringDates(DateTime startDate)
		{
			ArrayList dates = new ArrayList();

			DateTime dt = DateTime.MinValue;

			// The Weekly branch assigns this before reading it.
			int gap = Constants.NotAvailable;

			switch(Period)
			{
				case Periodicity.None:
					dates.Add(startDate);
					break;
				case Periodicity.Daily:                    
					// Example: a Friday start, DailyCount 1, IsDailyWeekday true. Friday is added,
					// Saturday and Sunday are stepped over, Monday is added next.
					while (IsRangeEndByDate && DateTime.Compare(startDate.Date, RangeEndByDate) <= 0)
					{
						if (!IsDailyWeekday || (IsDailyWeekday && (startDate.DayOfWeek != DayOfWeek.Saturday && startDate.DayOfWeek != DayOfWeek.Sunday) ))
						{
							dates.Add(startDate);						
						}
						startDate = startDate.AddDays(DailyCount);
					}                    
					// Counts only added dates, so weekend days skipped by IsDailyWeekday do not
					// use up RangeOccurrencesCount.
					int occurrences = 0;
					if (!IsRangeEndByDate)                    
					{
						//ok. Handle rangeOccurrences for Daily Basis
						while (occurrences < RangeOccurrencesCount)
						{
							if (!IsDailyWeekday || (IsDailyWeekday && (startDate.DayOfWeek != DayOfWeek.Saturday && startDate.DayOfWeek != DayOfWeek.Sunday) ))
							{
								dates.Add(startDate);						
								occurrences++;
							}
							startDate = startDate.AddDays(DailyCount);
						}
					}
					break;
				case Periodicity.Weekly:
					// Each listed weekday restarts from the original start. Results are therefore
					// grouped by weekday rather than sorted by time.
					DateTime _startDate = startDate;

					for (int lc1 = 0; lc1 < Weekday.Count; lc1++)
					{
						startDate = _startDate;
						// Days forward to the wanted weekday, wrapped into 0..6. Example: a
						// Wednesday start (3) wanting Monday (1) gives -2, then 5, so Monday five
						// days later. A gap of 0 keeps the start date itself.
						gap = (int)Weekday[lc1] - (int)startDate.DayOfWeek;							
						gap = (gap<0)? gap+7:gap;									
						dt = startDate.AddDays(gap);						

						while (IsRangeEndByDate && DateTime.Compare(dt.Date, RangeEndByDate) <= 0)
						{
							startDate = dt;
							dates.Add(startDate);
							dt = dt.AddDays(WeeklyCount*7);
						}
                        
						// The count applies per weekday, so two weekdays with
						// RangeOccurrencesCount 3 yield six dates.
						if (!IsRangeEndByDate)                        
						{
							//ok. Handle rangeOccurrences for Weekly Basis
							for (int lc2=0; lc2 < RangeOccurrencesCount; lc2++)
							{
								startDate = dt;
								dates.Add(startDate);
								dt = dt.AddDays(WeeklyCount*7);
							}
						}	 
					}
					break;
				case Periodicity.Monthly:                    
					DateTime tempDate = startDate;                    
					if (IsMonthlyDayBasis)
					{
						dt = DateTime.MinValue;
						try
						{                            							
							// If this month's day has already passed, the first date jumps
							// MonthlyDayMonthNum months ahead. Example: start on the 20th,
							// MonthlyDayNum 15, MonthlyDayMonthNum 2 gives the 15th two months
							// later. Time of day comes from startDate, and milliseconds are
							// dropped.
							if (startDate.Day > MonthlyDayNum )
							{
								dt = new DateTime(startDate.Year, startDate.Month, MonthlyDayNum, startDate.Hour, startDate.Minute, startDate.Second).AddMonths(MonthlyDayMonthNum);
							}
							else
							{
								dt = new DateTime(startDate.Year, startDate.Month, MonthlyDayNum, startDate.Hour, startDate.Minute, startDate.Second);
							}
						}
						catch
						{
							// Reached when MonthlyDayNum does not exist in the start month and the
							// DateTime constructor throws. The else path counts from the first of
							// the next month. Example: MonthlyDayNum 31 in a 30-day month gives
							// the 1st plus 30 days, which is the 31st when the next month has 31
							// days.
							if (startDate.Day > MonthlyDayNum )
							{
								dt = new DateTime(startDate.Year, startDate.Month, 1, startDate.Hour, startDate.Minute, startDate.Second).AddMonths(MonthlyDayMonthNum+1);
							}
							else
							{
								dt = new DateTime(startDate.Year, startDate.Month, 1, startDate.Hour, startDate.Minute, startDate.Second).AddMonths(1).AddDays(MonthlyDayNum - 1);
							}
						}
						// Each step is taken back to MonthlyDayNum; a month too short for it uses
						// its last day.
						int dayNum = MonthlyDayNum;
						while (IsRangeEndByDate && DateTime.Compare(dt.Date, RangeEndByDate) <= 0)
						{
							startDate = dt;                            
							dates.Add(startDate);
							dt = startDate.AddMonths(MonthlyDayMonthNum);
							// AddMonths clamps to the month end, and this line moves back up to
							// dayNum where possible. Example: from the 31st with a 1-month step
							// into a 30-day month, AddMonths gives the 30th and the shift is 0.
							// The following 31-day month starts from the 30th and shifts +1 to the
							// 31st.
							dt = dt.AddDays(Math.Min(dayNum, DateTime.DaysInMonth(dt.Year, dt.Month)) - dt.Day);
						}
						if (!IsRangeEndByDate)                            
						{
							//ok. Handle rangeOccurrences for Monthly(Day) Basis
							for (int lc2=0; lc2 < RangeOccurrencesCount; lc2++)
							{
								startDate = dt;
								dates.Add(startDate);
								dt = startDate.AddMonths(MonthlyDayMonthNum);
								dt = dt.AddDays(Math.Min(dayNum, DateTime.DaysInMonth(dt.Year, dt.Month)) - dt.Day);
							}
						}
					}
					else
					{
						dt = DateTime.MinValue;
						// OCDateTime.GetDayOfMonth picks the date from the week count and weekday
						// in the start month. startDate's hours, minutes and seconds are then
						// added to it.
						dt = OCDateTime.GetDayOfMonth(MonthlyWeekCount, MonthlyWeekDay, startDate.Month, startDate.Year);
						dt = dt.AddHours(startDate.Hour);
						dt = dt.AddMinutes(startDate.Minute);
						dt = dt.AddSeconds(startDate.Second);

						// If that date lies before the start, the lookup is repeated
						// MonthlyWeekMonthNum months further on.
						if (dt < startDate)
						{
							dt = OCDateTime.GetDayOfMonth(MonthlyWeekCount, MonthlyWeekDay, startDate.Month + MonthlyWeekMonthNum, startDate.Year);							
							dt = dt.AddHours(startDate.Hour);
							dt = dt.AddMinutes(startDate.Minute);
							dt = dt.AddSeconds(startDate.Second);
						}
						// Compares the full date and time against RangeEndByDate. The other
						// branches compare only dt.Date.
						while (IsRangeEndByDate && dt <= RangeEndByDate)
						{                            
							startDate = dt;
							dates.Add( startDate );							
							// Steps MonthlyWeekMonthNum months, then takes the wanted week and day
							// again in that month rather than keeping the same day number.
							dt = dt.AddMonths(Math.Max(1, MonthlyWeekMonthNum));							
							dt = OCDateTime.GetDayOfMonth(MonthlyWeekCount, MonthlyWeekDay, dt.Month, dt.Year);							
							dt = dt.AddHours(startDate.Hour);
							dt = dt.AddMinutes(startDate.Minute);
							dt = dt.AddSeconds(startDate.Second);
							
						}
						if (!IsRangeEndByDate)                            
						{
							//ok. Handle rangeOccurrences for Monthly(Week) Basis
							for (int lc2=0; lc2 < RangeOccurrencesCount; lc2++)
							{
								startDate = dt;
								dates.Add(startDate);
								dt = dt.AddMonths(Math.Max(1, MonthlyWeekMonthNum));
								dt = OCDateTime.GetDayOfMonth(MonthlyWeekCount, MonthlyWeekDay, dt.Month, dt.Year);							
								dt = dt.AddHours(startDate.Hour);
								dt = dt.AddMinutes(startDate.Minute);
								dt = dt.AddSeconds(startDate.Second);                                                                                               					
							}
						}
					}
					break;
				case Periodicity.Yearly:
					tempDate = startDate;
					// Fixed month and day each year. Time of day is taken from startDate.
					if (IsYearlyMonthBasis)
					{
						dt = DateTime.MinValue;                        
						try
						{                            
							dt = new DateTime(startDate.Year, YearlyMonth, YearlyDay, startDate.Hour, startDate.Minute, startDate.Second);
						}
						catch
						{
							// Reached when YearlyDay does not exist in YearlyMonth for that year.
							// Example: the 29th of month 2 in a non-leap year falls back to the
							// first of month 3. Later years keep that day, because they step by
							// AddYears.
							dt = new DateTime(startDate.Year, YearlyMonth, 1, startDate.Hour, startDate.Minute, startDate.Second).AddMonths(1);
						}
						// The comparison includes time of day, so a same-day date at an earlier
						// hour moves to the next year.
						if ( dt < startDate )
						{                            
							dt = dt.AddYears(1);                                                        
						}
						while (IsRangeEndByDate && DateTime.Compare(dt.Date, RangeEndByDate ) <= 0)
						{
							startDate = dt;
							dates.Add(startDate);
							dt = dt.AddYears(1);
						}
						if (!IsRangeEndByDate)                            
						{
							//ok. Handle rangeOccurrences for Yearly(Month) Basis
							for (int lc2=0; lc2 < RangeOccurrencesCount; lc2++)
							{
								startDate = dt;
								dates.Add(startDate);
								dt = dt.AddYears(1);								
							}
						}
					}
					else
					{
						dt = DateTime.MinValue;
						// The week rule is looked up again each year, so the weekday stays fixed
						// while the day number changes from year to year.
						dt = OCDateTime.GetDayOfMonth(YearlyWeekCount, YearlyWeekDay, YearlyWeekMonth, startDate.Year);
						dt = dt.AddHours(startDate.Hour);
						dt = dt.AddMinutes(startDate.Minute);
						dt = dt.AddSeconds(startDate.Second);

						if (dt < startDate)
						{							
							dt = OCDateTime.GetDayOfMonth(YearlyWeekCount, YearlyWeekDay, YearlyWeekMonth, startDate.Year+1);
							dt = dt.AddHours(startDate.Hour);
							dt = dt.AddMinutes(startDate.Minute);
							dt = dt.AddSeconds(startDate.Second);
						}

						while (IsRangeEndByDate && DateTime.Compare(dt.Date, RangeEndByDate) <= 0)
						{
							startDate = dt;
							dates.Add(startDate);
							// AddYears only selects the next year; the next line recomputes the
							// exact day in YearlyWeekMonth.
							dt = dt.AddYears(1);
							dt = OCDateTime.GetDayOfMonth(YearlyWeekCount, YearlyWeekDay, YearlyWeekMonth, dt.Year);
							dt = dt.AddHours(startDate.Hour);
							dt = dt.AddMinutes(startDate.Minute);
							dt = dt.AddSeconds(startDate.Second);
							
						}
						if (!IsRangeEndByDate)                            
						{
							//ok. Handle rangeOccurrences for Yearly(Week) Basis
							for (int lc2=0; lc2 < RangeOccurrencesCount; lc2++)
							{
								startDate = dt;
								dates.Add(startDate);
								dt = dt.AddYears(1);
								dt = OCDateTime.GetDayOfMonth(YearlyWeekCount, YearlyWeekDay, YearlyWeekMonth, dt.Year);
								dt = dt.AddHours(startDate.Hour);
								dt = dt.AddMinutes(startDate.Minute);
								dt = dt.AddSeconds(startDate.Second);								
							}
						}						
					}
					break;            
			}
			return dates;
		}

		/// <summary>
		/// Builds a description from OCResources lookups keyed by English phrases, plus day and
		/// month names from dtc. An end clause is appended after an "&lt;BR&gt;".
		/// </summary>
		public override string ToString()
		{
			OCResources resMan = new OCResources();
			string result = string.Empty;
			switch(Period)
			{
				case Periodicity.None:
					result = resMan["None"];
					break;
				case Periodicity.Daily:
					// The weekday-only wording appears only for a step of 1. Other steps print
					// "Daily(Every N days)" whether or not IsDailyWeekday is set.
					if (DailyCount == 1)
						result = (IsDailyWeekday)?resMan["Every Weekday"]:resMan["Daily"];
					else
						result = resMan["Daily(Every "] + DailyCount.ToString() + resMan[" days)"];
					break;
				case Periodicity.Weekly:
					result = resMan["Weekly "];

					// A step of 1 prints no week count. The chosen day names follow, separated by
					// ", ".
					if (WeeklyCount != 1)
					{
						result += resMan["Recur Every "] + WeeklyCount.ToString() + resMan[" Week(s) "];
					}
					result += resMan["on Every "];
					for (int index=0; index < Weekday.Count ; index++)					
						result += (index == 0)?dtc.GetDayNames(Convert.ToInt32(Weekday[index])):", " + dtc.GetDayNames(Convert.ToInt32(Weekday[index])); 
					break;
				case Periodicity.Monthly:					
					result = resMan["Monthly"] + " ";
					if (IsMonthlyDayBasis)
					{
						result += resMan["on day "] + MonthlyDayNum + resMan[" of every "];
						// On the day basis, any count above 0 is printed, so a 1-month step reads
						// as "1 months". The week basis below prints the count only above 1.
						if (MonthlyDayMonthNum > 0)
						{
							result += MonthlyDayMonthNum.ToString() + resMan[" months"];
						}
						else
						{
							result += resMan["month"];
						}
					}
					else
					{
						result += resMan["on the "] + dtc.GetRank(MonthlyWeekCount+1) + " ";
						result += dtc.GetDayNames(MonthlyWeekDay) + resMan[" of every "];
						if (MonthlyWeekMonthNum > 1)
						{
							result += MonthlyWeekMonthNum.ToString() + resMan[" months"];
						}
						else
						{
							result += resMan["month"];
						}
					}
					break;
				case Periodicity.Yearly:
					result = resMan["Yearly "];					
					if (IsYearlyMonthBasis)
					{                        												
						result += resMan["Every "] + dtc.GetMonthNames(YearlyMonth) + " ";
						result += YearlyDay;
					}
					else
					{						
						result += resMan["on the "] + dtc.GetRank(YearlyWeekCount) + " ";
						result += dtc.GetDayNames(YearlyWeekDay) + " " + resMan["of every "];						
						result += dtc.GetMonthNames(YearlyWeekMonth);
					}
					break;
			}
			// RangeEndByDate is printed with the default DateTime.ToString format of the current
			// culture.
			if (IsRangeEndByDate)
				result += "<BR>" + resMan["End by: "] + RangeEndByDate.ToString();
			else
				result += "<BR>" + resMan["End after: "] + RangeOccurrencesCount.ToString() + resMan[" occurrences."];
			return result;
		}

	}
	#endregion
}
