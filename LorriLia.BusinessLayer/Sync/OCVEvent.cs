/*
 * Converts between VEVENT text and an EventInfo. The reading constructor takes lines from a shared
 * StringReader and joins folded continuation lines. It handles each logical line only once the
 * next unfolded line arrives, and stops after it buffers a line containing END:VEVENT. Timestamps
 * ending in Z are moved into the user's time zone. The other constructor wraps an existing
 * EventInfo, which Store writes back as a VEVENT with times converted to UTC. alarmMode tracks
 * whether lines lie inside an ALARM block, so that a DURATION there leaves the event's end alone.
 */
using System;
using System.Collections;
using System.IO;
using System.Text.RegularExpressions;
using LorriLia.BusinessLayer.Desktop;

using LorriLia.Utils;
using System.Globalization;
using TimeZoneInfo = LorriLia.Utils.TimeZoneInfo;

namespace LorriLia.BusinessLayer.Sync
{
	public class OCvEvent
	{

		private readonly Regex regex;
		private readonly EventInfo eventInfo;
		private readonly StringReader stringReader;
		private readonly TimeZoneInfo userTzInfo;
		private Match match;
		private bool alarmMode = false;

		public OCvEvent(StringReader stringReader, TimeZoneInfo userTzInfo)
		{
			this.userTzInfo = userTzInfo;
			this.stringReader = stringReader;
			// The name may hold only letters, ';' and '=': "DTSTART;VALUE=DATE:20030505" gives
			// name "DTSTART;VALUE=DATE". Names with digits or '-' do not match, so ocKey[0] is ""
			// and ProcessCommand does nothing.
			this.regex = new Regex("^(?<name>[a-zA-Z;=]+):(?<value>.+)");
			this.eventInfo = new EventInfo();
			this.isReaderConsumed = false;
			this.LoadTable();
		}

		public OCvEvent(EventInfo eventInfo, TimeZoneInfo userTzInfo)
		{
			this.eventInfo = eventInfo;
			this.userTzInfo = userTzInfo;
		}

		/// <summary>
		/// True once an END:VEVENT line has been buffered, or when the reader held nothing at the
		/// start.
		/// </summary>
		internal bool isReaderConsumed { get; private set; }

		/// <summary>
		/// Returns false only when neither a start nor an end time was set.
		/// </summary>
		public bool IsValid()
		{
			if (this.eventInfo.StartDatetime == DateTime.MinValue &&
				this.eventInfo.EndDatetime == DateTime.MinValue)
				return false;

			return true;
		}

		private void LoadTable()
		{
			char[] delim = { ';' };
			bool readerconsumed = false;

			// Holds the previous logical line; it is handed on only when a later unfolded line
			// arrives, so its continuation lines can be appended first.
			string tmpStr = string.Empty; //we need this variable for the LineFolding

			//BugId#649
			if (this.stringReader.Peek() >= 0)
			{
				string dumpStr;
				// ReadLine runs before the flag is tested, so after END:VEVENT is buffered one
				// more line is read and dropped. The END:VEVENT line itself and a line still
				// buffered when input ends never reach ProcessCommand.
				while ((dumpStr = this.stringReader.ReadLine()) != null && readerconsumed == false)
				{
					if (String.IsNullOrEmpty(dumpStr)) continue;
					if (tmpStr == string.Empty) {
						tmpStr = dumpStr; continue;
					}
					
					//Is this a folded line?
					if (dumpStr[0] == ' ' || dumpStr[0] == '\t') {
						tmpStr = OCConvert.UnFoldString(tmpStr + dumpStr);
						continue;
					}
					
					this.match = this.regex.Match(tmpStr);
					string[] str1 = this.match.Groups["name"].Value.Split(delim);
					string[] str2 = this.match.Groups["value"].Value.Split(delim);
					// Set on every processed line, so each parsed event is typed as personal.
					this.eventInfo.EventType = EventType.PersonalEvent;
					this.ProcessCommand(str1, str2);
					tmpStr = dumpStr;
					// Matched anywhere in the uppercased line, not only as a whole line.
					if (tmpStr.ToUpper().IndexOf("END:VEVENT") != -1)
					{
						this.isReaderConsumed = true;
						readerconsumed = true;
					}
				}
			}
			else {
                this.isReaderConsumed = true;
            }
		}

		private void ProcessCommand(string[] ocKey, string[] ocVal)
		{
			// Only the first name part is uppercased; parameters such as "VALUE=DATE" are compared
			// case-sensitively.
			switch (ocKey[0].ToUpper())
			{
				case "BEGIN":
					if (ocVal[0].ToUpper() == "ALARM")
					{
						this.alarmMode = true;
					}
					break;
				case "ACTION":
					if (this.alarmMode)
					{
					}
					break;
				case "TRIGGER":
					if (this.alarmMode)
					{
					}
					break;
				case "DCREATED":
				case "DTSTAMP":
					this.eventInfo.CreatedTimestamp = this.ToUserTimeZone(ocVal[0]);
					break;
				case "SUMMARY":
					this.eventInfo.EventName = ocVal[0];
					break;
				case "DESCRIPTION":
					this.SetDescription(ocVal[0]);
					break;
				// Any parameter other than VALUE=DATE leaves the start unchanged.
				case "DTSTART":
					if (ocKey.Length == 1)
					{
						// DTSTART: 20030325T090000Z
						this.eventInfo.StartDatetime = this.ToUserTimeZone(ocVal[0]);
					}
					else if (ocKey.Length > 1 && ocKey[1] == "VALUE=DATE")
					{
						// DTSTART;VALUE=DATE:20030505
						this.eventInfo.StartDatetime = this.ToFixedDate(ocVal[0]);
                    }
					break;
				case "DTEND":
					if (ocKey.Length == 1)
					{
						this.eventInfo.EndDatetime = this.ToUserTimeZone(ocVal[0]);
					}
					else if (ocKey.Length > 1 && ocKey[1] == "VALUE=DATE")
					{
						// DTEND;VALUE=DATE:20030505
						this.eventInfo.EndDatetime = this.ToFixedDate(ocVal[0]);
					}
					break;
				case "LOCATION":
					this.eventInfo.Location = ocVal[0];
					break;
				case "RESOURCES":
					this.eventInfo.ResourceName = ocVal[0];
					break;
				case "TRANSP":
					this.SetBusyFlag(ocVal[0]);
					break;
				case "URL":
					this.eventInfo.url = ocVal[0];
					break;
				case "UID":
					this.SetUid(ocVal[0]);
					break;
				// Adds to the start already parsed, so DTSTART must come earlier in the event;
				// otherwise the duration is added to DateTime.MinValue.
				case "DURATION":
					if (!this.alarmMode)
					{
						this.eventInfo.EndDatetime = this.eventInfo.StartDatetime.Add(this.GetDuration(ocVal[0]));
					}
					break;
				case "RRULE":
					this.SetRecurrenceRule(ocVal[0].Trim(' '));
					break;
				case "END":
					switch (ocVal[0].ToUpper())
					{
						case "ALARM":
							this.alarmMode = false;
							break;
					}
					break;
			}
		}

		/// <summary>
		/// Reads an optional '-', then 'P', then W and D parts, then H, M and S after 'T'. Trace
		/// "P1DT2H30M": D at 2 gives 1; T at 3 moves the index to 4; H at 5 gives 2; M at 8 gives
		/// 30; S is absent and stays 0. The result is 1 day 2:30:00, and weeks are counted as 7
		/// days.
		/// </summary>
		private TimeSpan GetDuration(string duration)
		{
			bool isNegative = false;
			int wPart = 0;
			int dPart = 0;
			int hPart = 0;
			int mPart = 0;
			int sPart = 0;
			int index = 0;
			int prevIndex = -1;

			if (duration[index] == '-')
			{
				isNegative = true;
				index++;
			}

			if (duration[index] != 'P')
			{
                // Text without the leading 'P' yields TimeSpan.MinValue instead of a parsed span.
                return TimeSpan.MinValue;
			}
			index++;

			index = this.GetDurationParts(duration, ref wPart, "W", index);

			index = this.GetDurationParts(duration, ref dPart, "D", index);

			if ((prevIndex = duration.IndexOf("T")) != -1)
			{
				index = prevIndex + 1;
			}

			index = this.GetDurationParts(duration, ref hPart, "H", index);

			index = this.GetDurationParts(duration, ref mPart, "M", index);

			index = this.GetDurationParts(duration, ref sPart, "S", index);
			
			TimeSpan duraSpan = new TimeSpan((7 * wPart) + dPart, hPart, mPart, sPart);
			if (isNegative)
			{
				duraSpan = duraSpan.Negate();
			}
			return duraSpan;
		}

		/// <summary>
		/// Finds the designator at or after index and parses the text between them, then returns
		/// the position after the designator. "P2D" from index 1 sets part to 2 and returns 3. A
		/// missing designator leaves part and index unchanged, and unparsable digits leave part
		/// unchanged but still advance.
		/// </summary>
		private int GetDurationParts(string duration, ref int part, string type, int index)
		{
			int tmpIdx = index;
			if ((tmpIdx = duration.IndexOf(type, index)) != -1)
			{
				try
				{
					part = Convert.ToInt32(duration.Substring(index, tmpIdx - index));
				}
				catch {}
				return tmpIdx + 1;
			}
			return index;
		}

		private void SetDescription(string descValue)
		{
			this.eventInfo.EventDescription = TextUtil.UnwrapLines(descValue);
		}

		/// <summary>
		/// Reads a space-separated rule: the first token is a frequency letter plus an interval,
		/// the middle tokens are weekday codes (weekly only), and the last token is the range. "W2
		/// MO FR #5" gives Weekly, interval 2, Monday and Friday, and 5 occurrences. M and Y rules
		/// are stored with Period None.
		/// </summary>
		private void SetRecurrenceRule(string ruleValue)
		{
			RecurrenceInfo rec = new RecurrenceInfo();
			rec.Weekdays = new ArrayList();
			string[] parts = ruleValue.Split(' ');
			switch (parts[0].Substring(0, 1))
			{
				case "D":
					rec.Period = Periodicity.Daily;
					rec.DailyCount = Convert.ToInt32(parts[0].Substring(1));
					break;
				case "W":
					rec.Period = Periodicity.Weekly;
					rec.WeeklyCount = Convert.ToInt32(parts[0].Substring(1));
					for (int i = 1; i < parts.Length - 1; i++)
					{
						rec.Weekdays.Add(this.WeekDayCode(parts[i].ToUpper()));
					}
					break;
				case "M":
					rec.Period = Periodicity.None;
					break;
				case "Y":
					rec.Period = Periodicity.None;
					break;
			}
			string rangestart = parts[parts.Length - 1];
			// "#n" means an occurrence count with no end date; any other token is parsed as an end
			// timestamp.
			if (rangestart.StartsWith("#"))
			{
				rec.RangeOccurrencesCount = Convert.ToInt32(rangestart.Substring(1));
				rec.RangeEndByDate = DateTime.MinValue;
			}
			else
			{
				rec.RangeOccurrencesCount = Constants.NotAvailable;
				rec.RangeEndByDate = this.ToUserTimeZone(rangestart);
			}
			this.eventInfo.Recurrence = rec;
		}

		/// <summary>
		/// Takes only UIDs shaped like those Store writes, "&lt;UniqueId&gt;-EVENT-&lt;n&gt;"; +7
		/// skips the seven characters of "-EVENT-". Any other UID leaves EventId unchanged.
		/// </summary>
		private void SetUid(string value)
		{
			int endIdx = 0;
			if (value.StartsWith(AppSettings.UniqueId + "-EVENT-"))
			{
				endIdx = value.IndexOf("-EVENT-") + 7;
				this.eventInfo.EventId = Convert.ToInt32(value.Substring(endIdx));
			}
		}

		/// <summary>
		/// Only the exact text "TRANSPARENT" means free; OPAQUE and everything else mean busy.
		/// </summary>
		private void SetBusyFlag(string value)
		{
			this.eventInfo.ShowAs = (value == "TRANSPARENT" ? EventShowAs.Free : EventShowAs.Busy);
		}

		/// <summary>
		/// A whole-day value in yyyyMMdd form, parsed with a fixed culture and not moved between
		/// time zones.
		/// </summary>
		private DateTime ToFixedDate(string dateStr)
		{
			return DateTime.ParseExact(dateStr, "yyyyMMdd", new CultureInfo("en-US", false));
		}

		/// <summary>
		/// "19970929T130000Z" is read as UTC and shifted into the user's zone, while a value
		/// without Z is kept as a local time. Text matching neither form falls back to the current
		/// server time, unconverted.
		/// </summary>
		private DateTime ToUserTimeZone(string timeStr)
		{
			DateTime dt;
			try
			{
				if (timeStr.EndsWith("Z"))
				{
					// This is already GMT Time so convert to local time
					// DTSTART:19970929T130000Z
					dt = DateTime.ParseExact(timeStr, "yyyyMMdd'T'HHmmss'Z'", new CultureInfo("en-US", false));
					dt = OCDateTime.ConvertFromUtc(dt, this.userTzInfo);
				}
				else
				{
					dt = DateTime.ParseExact(timeStr, "yyyyMMdd'T'HHmmss", new CultureInfo("en-US", false));
				}
			}
			catch
			{
				dt = DateTime.Now;
			}
			return dt;
		}

		/// <summary>
		/// Writes the fields in a fixed order; times go out in the Z-suffixed form that
		/// ToUserTimeZone converts back on import.
		/// </summary>
		internal void Store(StringWriter stringWriter)
		{
			stringWriter.WriteLine("BEGIN:VEVENT");
			this.StoreCategoryAndClass(stringWriter);
			if (this.eventInfo.CreatedTimestamp != DateTime.MinValue)
			{
				stringWriter.WriteLine("DTSTAMP:" + this.ToUtcString(this.eventInfo.CreatedTimestamp));
			}
			if (this.eventInfo.EventName != string.Empty)
			{
				stringWriter.WriteLine("SUMMARY:" + this.eventInfo.EventName);
			}
			if (this.eventInfo.EventDescription != string.Empty)
			{
				// Any trailing newline characters from folding are trimmed so that WriteLine ends
				// the entry with a single line break.
				string str = TextUtil.FoldLines("DESCRIPTION:" + this.eventInfo.EventDescription).TrimEnd(Environment.NewLine.ToCharArray());
				stringWriter.WriteLine(str);
			}
			this.StoreStartEndDate(stringWriter);
			if (this.eventInfo.Location != string.Empty)
			{
				stringWriter.WriteLine("LOCATION:" + this.eventInfo.Location);
			}
			if (this.eventInfo.ResourceName != string.Empty)
			{
				stringWriter.WriteLine("RESOURCES:" + this.eventInfo.ResourceName);
			}
			stringWriter.WriteLine(this.eventInfo.ShowAs == EventShowAs.Free ? "TRANSP:TRANSPARENT" : "TRANSP:OPAQUE");
			if (this.eventInfo.url != string.Empty)
			{
				stringWriter.WriteLine("URL:" + this.eventInfo.url);
			}
			if (this.eventInfo.EventId != Constants.NotAvailable)
			{
				// Same shape that SetUid parses on import.
				stringWriter.WriteLine("UID:" + AppSettings.UniqueId + "-EVENT-" + this.eventInfo.EventId);
			}
			if (this.eventInfo.Recurrence != null && this.eventInfo.Recurrence.IsRecurrence)
			{
				stringWriter.WriteLine(this.eventInfo.Recurrence.ToICalString());
			}
			stringWriter.WriteLine("END:VEVENT");
		}

		private void StoreStartEndDate(StringWriter stringWriter)
		{
			if (this.eventInfo.StartDatetime != DateTime.MinValue)
			{
				// Whole-day starts read by ToFixedDate are written back here as UTC timestamps.
				stringWriter.WriteLine("DTSTART:" + this.ToUtcString(this.eventInfo.StartDatetime));
			}
			if (this.eventInfo.EndDatetime != DateTime.MinValue)
			{
				stringWriter.WriteLine("DTEND:" + this.ToUtcString(this.eventInfo.EndDatetime));
			}
		}

		private void StoreCategoryAndClass(StringWriter stringWriter)
		{
			// Event types not listed write neither line.
			switch (this.eventInfo.EventType)
			{
				case EventType.GroupEvent:
					stringWriter.WriteLine("CATEGORIES:GROUP");
					stringWriter.WriteLine("CLASS:PUBLIC");
					break;
				case EventType.PersonalEvent:
					stringWriter.WriteLine("CATEGORIES:PERSONAL");
					stringWriter.WriteLine("CLASS:PRIVATE");
					break;
				case EventType.Meeting:
					stringWriter.WriteLine("CATEGORIES:MEETING");
					stringWriter.WriteLine("CLASS:PRIVATE");
					break;
				case EventType.TimeOffEvent:
					stringWriter.WriteLine("CATEGORIES:TIMEOFF");
					stringWriter.WriteLine("CLASS:PRIVATE");
					break;
			}
		}

		private void StoreRecurrence(StringWriter sw)
		{
			if (this.eventInfo.Recurrence == null)
				this.eventInfo.Recurrence = new RecurrenceInfo();
			if (this.eventInfo.Recurrence.Period == Periodicity.None)
			{
				return;
			}
			RecurrenceInfo rec = this.eventInfo.Recurrence;
			// The range token goes last, as SetRecurrenceRule expects: "#" plus the count when
			// there is no end date, otherwise the end as a UTC timestamp.
			string strEnd = (rec.RangeEndByDate == DateTime.MinValue ? "#" + rec.RangeOccurrencesCount : this.ToUtcString(rec.RangeEndByDate));
			switch (rec.Period)
			{
				case Periodicity.Daily:
					if (rec.DailyCount == 1)
					{
						sw.WriteLine("RRULE:D1 ");
					}
					else
					{
						sw.Write("RRULE:D" + rec.DailyCount + " ");
					}
					break;
				case Periodicity.Weekly:
					sw.Write("RRULE:W");
					if (rec.WeeklyCount != 1)
					{
						sw.Write(rec.WeeklyCount + " ");
					}
					else
					{
						sw.Write("1 ");
					}
					for (int i = 0; i < rec.Weekdays.Count; i++)
					{
						sw.Write(this.WeekDay((DayOfWeek)i) + " ");
					}
					break;
				case Periodicity.Monthly:
					sw.Write("RRULE:M");
					if (rec.IsMonthlyDayBasis)
					{
						sw.Write("D");
						if (rec.MonthlyDayMonthNum > 0)
						{
							sw.Write(rec.MonthlyDayMonthNum);
							sw.Write(" ");
						}
						else
						{
							sw.Write("1 ");
						}
						sw.Write(rec.MonthlyWeekDay + " ");
					}
					else
					{
						sw.Write("P");
						if (rec.MonthlyWeekMonthNum > 1)
						{
							sw.Write(rec.MonthlyWeekMonthNum);
							sw.Write(" ");
						}
						else
						{
							sw.Write("1 ");
						}
						sw.Write(rec.MonthlyDayNum + " ");
					}
					break;
				case Periodicity.Yearly:
					sw.Write("RRULE:Y");
					if (rec.IsYearlyMonthBasis)
					{
						sw.Write("M1 ");
						sw.Write(rec.YearlyMonth + " ");
					}
					else
					{
						sw.Write("D1 ");
					}
					break;
			}
			sw.WriteLine(strEnd);
		}

		/// <summary>
		/// Moves a time from the user's zone to UTC and formats it invariantly, e.g. 09:00 in a
		/// UTC+2 zone becomes "...T070000Z".
		/// </summary>
		private string ToUtcString(DateTime dt)
		{
			return OCDateTime.ConvertToUtc(dt, this.userTzInfo).ToString("yyyyMMdd'T'HHmmss'Z'", DateTimeFormatInfo.InvariantInfo);
		}

		/// <summary>
		/// Unknown codes, including lowercase ones, map to Sunday.
		/// </summary>
		private DayOfWeek WeekDayCode(string val)
		{
			DayOfWeek dow = DayOfWeek.Sunday;
			switch (val)
			{
				case "SU":
					dow = DayOfWeek.Sunday;
					break;
				case "MO":
					dow = DayOfWeek.Monday;
					break;
				case "TU":
					dow = DayOfWeek.Tuesday;
					break;
				case "WE":
					dow = DayOfWeek.Wednesday;
					break;
				case "TH":
					dow = DayOfWeek.Thursday;
					break;
				case "FR":
					dow = DayOfWeek.Friday;
					break;
				case "SA":
					dow = DayOfWeek.Saturday;
					break;
			}
			return dow;
		}

		private string WeekDay(DayOfWeek dow)
		{
			string wd = string.Empty;
			switch (dow)
			{
				case DayOfWeek.Sunday:
					wd = "SU";
					break;
				case DayOfWeek.Monday:
					wd = "MO";
					break;
				case DayOfWeek.Tuesday:
					wd = "TU";
					break;
				case DayOfWeek.Wednesday:
					wd = "WE";
					break;
				case DayOfWeek.Thursday:
					wd = "TH";
					break;
				case DayOfWeek.Friday:
					wd = "FR";
					break;
				case DayOfWeek.Saturday:
					wd = "SA";
					break;
			}

			return wd;
		}

		/// <summary>
		/// Returns the parsed record or the one passed to the second constructor.
		/// </summary>
		public EventInfo Load()
		{
			return this.eventInfo;
		}
	}

}
