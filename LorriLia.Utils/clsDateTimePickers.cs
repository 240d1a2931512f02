/*
 * Models a repeating schedule as one periodicity (daily, weekly, monthly or yearly) with its own
 * group of fields, plus a range that ends either by a date or after a number of occurrences. A
 * RecurrenceInfo is filled from explicit values, from RRULE-style text parsed into a key/value
 * table, or from a periodicity code with a count and an end date. GetRecurringDates expands the
 * rule into concrete DateTime values from a start date. ToString renders localized, HTML-broken
 * text through a resource lookup, and ToICalString writes the rule back as RRULE text that the
 * text constructor can read. RegionalSettings keeps eight culture and format strings and packs
 * them into, or unpacks them from, one '!'-separated string.
 */
#region using directives

using System;
using System.Globalization;
using System.Text;

#endregion using directives

namespace LorriLia.Utils
{
    using System.Collections;

    /// <summary>
    /// Only the field group that matches Period is read when expanding or rendering.
    /// IsRangeEndByDate decides whether RangeEndByDate or RangeOccurrencesCount bounds the
    /// expansion; the other range field is ignored.
    /// </summary>
    [Serializable]
    public class RecurrenceInfo
    {
        /// <summary>
        /// Yields a non-recurring rule, for which GetRecurringDates returns just the start date.
        /// </summary>
        public RecurrenceInfo()
        {
            this.Period = Periodicity.None;

            #region Daily Properties

            this.DailyCount = 0;
            this.IsDailyViewRestrictedToWeekday = false;

            #endregion

            #region Weekly Properties

            this.WeeklyCount = 0;
            // A null Weekdays makes weekly expansion fall back to the start date's own weekday and
            // makes ToString and ToICalString leave out the day list.
            this.Weekdays = null; ;

            #endregion

            #region Monthly Properties

            this.IsMonthlyDayBasis = false;

            this.MonthlyDayNum = 0;
            this.MonthlyDayMonthNum = 0;

            this.MonthlyWeekCount = 0;
            this.MonthlyWeekDay = 0;
            this.MonthlyWeekMonthNum = 0;

            #endregion

            #region Yearly Properties

            this.IsYearlyMonthBasis = false;

            this.YearlyMonth = 0;
            this.YearlyDay = 0;

            this.YearlyWeekCount = 0;
            this.YearlyWeekDay = 0;
            this.YearlyWeekMonth = 0;

            #endregion

            #region Range Properties

            this.IsRangeEndByDate = false;

            this.RangeOccurrencesCount = 0;
            // MinValue serves as "no end date"; the three-argument constructor switches to
            // end-by-date mode only for values above it.
            this.RangeEndByDate = DateTime.MinValue;

            #endregion

        }

        /// <summary>
        /// Copies every argument as given, without range checks; the Weekdays list is stored by
        /// reference, so later changes the caller makes to it show up here.
        /// </summary>
        public RecurrenceInfo(Periodicity pPeriod, int pDailyCount, bool pIsDailyViewRestrictedToWeekday,
            int pWeeklyCount, ArrayList pWeekdays,
            bool pIsMonthlyDayBasis, int pMonthlyDayNum, int pMonthlyDayMonthNum, int pMonthlyWeekCount, int pMonthlyWeekDay, int pMonthlyWeekMonthNum,
            bool pIsYearlyMonthBasis, int pYearlyMonth, int pYearlyDay, int pYearlyWeekCount, int pYearlyWeekDay, int pYearlyWeekMonth,
            bool pIsRangeEndByDate, int pRangeOccurrencesCount, DateTime pRangeEndByDate)
        {
            this.Period = pPeriod;

            #region Daily Properties

            this.DailyCount = pDailyCount;
            this.IsDailyViewRestrictedToWeekday = pIsDailyViewRestrictedToWeekday;

            #endregion

            #region Weekly Properties

            this.WeeklyCount = pWeeklyCount;
            this.Weekdays = pWeekdays;

            #endregion

            #region Monthly Properties

            this.IsMonthlyDayBasis = pIsMonthlyDayBasis;

            this.MonthlyDayNum = pMonthlyDayNum;
            this.MonthlyDayMonthNum = pMonthlyDayMonthNum;

            this.MonthlyWeekCount = pMonthlyWeekCount;
            this.MonthlyWeekDay = pMonthlyWeekDay;
            this.MonthlyWeekMonthNum = pMonthlyWeekMonthNum;

            #endregion

            #region Yearly Properties

            this.IsYearlyMonthBasis = pIsYearlyMonthBasis;

            this.YearlyMonth = pYearlyMonth;
            this.YearlyDay = pYearlyDay;

            this.YearlyWeekCount = pYearlyWeekCount;
            this.YearlyWeekDay = pYearlyWeekDay;
            this.YearlyWeekMonth = pYearlyWeekMonth;

            #endregion

            #region Range Properties

            this.IsRangeEndByDate = pIsRangeEndByDate;

            this.RangeOccurrencesCount = pRangeOccurrencesCount;
            this.RangeEndByDate = pRangeEndByDate;

            #endregion
        }

        /// <summary>
        /// Parses text such as "RRULE:FREQ=WEEKLY;INTERVAL=2;BYDAY=MO,WE;COUNT=5". It lowercases
        /// the text, keeps what follows "rrule:", turns ':' into '=' and splits on ';', giving keys
        /// freq, interval, byday and count. Fields that the chosen Set...Periodicity method and the
        /// range step do not assign keep their type defaults, because this constructor does not
        /// chain to the parameterless one.
        /// </summary>
        public RecurrenceInfo(string repeatInfoText)
        {
            repeatInfoText = repeatInfoText.ToLower();
            string[] repeatInfos = repeatInfoText.Substring(repeatInfoText.IndexOf("rrule:", StringComparison.Ordinal) + 6)
                                                .Replace(':', '=')
                                                .Split(';');

            // create hash table for easy access
            Hashtable ht = new Hashtable();
            foreach (string s in repeatInfos)
            {
                // Parts without '=' are skipped, so empty segments such as the one produced by
                // ";;" are harmless. A key that appears twice makes Hashtable.Add throw.
                if (s.Contains("="))
                {
                    ht.Add(s.Split('=')[0].Trim(), s.Split('=')[1].Trim());
                }
            }

            #region Periodicity

            // The periodicity is found by searching the whole text rather than the freq value. The
            // first of daily, weekly, monthly and yearly that appears anywhere wins.
            if (repeatInfoText.Contains("daily"))
            {
                SetDailyPeriodicity(repeatInfoText, ht);
            }
            else if (repeatInfoText.Contains("weekly"))
            {
                SetWeeklyPeriodicity(repeatInfoText, ht);
            }
            else if (repeatInfoText.Contains("monthly"))
            {
                SetMonthlyPeriodicity(repeatInfoText, ht);
            }
            else if (repeatInfoText.Contains("yearly"))
            {
                SetYearlyPeriodicity(repeatInfoText, ht);
            }

            #endregion

            #region Range

            // "count" anywhere in the text selects count mode. A missing count key converts from
            // null to 0.
            if (repeatInfoText.Contains("count"))
            {
                this.IsRangeEndByDate = false;
                this.RangeOccurrencesCount = Convert.ToInt32(ht["count"]);
            }
            else
            {
                // Every text without "count" is treated as end-by-date. Without an until key,
                // RangeEndByDate keeps its default, DateTime.MinValue.
                this.IsRangeEndByDate = true;
                if (ht["until"] != null)
                {
                    string until = ht["until"].ToString();
                    // Reads the first eight characters as yyyyMMdd: characters 0–3 are the year,
                    // 4–5 the month and 6–7 the day. Anything after them, such as a time part, is
                    // ignored.
                    int day = Convert.ToInt32(until.Substring(6, 2));
                    int month = Convert.ToInt32(until.Substring(4, 2));
                    int year = Convert.ToInt32(until.Substring(0, 4));
                    try
                    {
                        this.RangeEndByDate = new DateTime(year, month, day);
                    }
                    catch
                    {
                        // If the first reading gives an impossible month or day, the DateTime
                        // constructor throws, and the same digits are read as MMddyyyy instead:
                        // characters 0–1 are the month, 2–3 the day and 4–7 the year.
                        day = Convert.ToInt32(until.Substring(2, 2));
                        month = Convert.ToInt32(until.Substring(0, 2));
                        year = Convert.ToInt32(until.Substring(4, 4));
                        this.RangeEndByDate = new DateTime(year, month, day);
                    }
                }
            }

            #endregion
        }

        /// <summary>
        /// Builds a simple rule from a numeric periodicity code. The code is cast to Periodicity
        /// without validation.
        /// </summary>
        public RecurrenceInfo(int periodicity, int repeatTimes, DateTime repeatUntil)
            : this()
        {
            switch ((Periodicity)periodicity)
            {
                // Sets the step or rank field of the chosen periodicity to 1. For Monthly and
                // Yearly that field is the week rank, so with the day-basis flags left false the
                // week-basis branches are used.
                case Periodicity.Daily:
                    this.DailyCount = 1;
                    break;
                case Periodicity.Weekly:
                    this.WeeklyCount = 1;
                    break;
                case Periodicity.Monthly:
                    this.MonthlyWeekCount = 1;
                    break;
                case Periodicity.Yearly:
                    this.YearlyWeekCount = 1;
                    break;
            }
            this.Period = (Periodicity)periodicity;
            this.RangeOccurrencesCount = repeatTimes;
            // Both range values are stored. Any repeatUntil later than MinValue switches to
            // end-by-date, and RangeOccurrencesCount is then ignored.
            this.IsRangeEndByDate = repeatUntil > DateTime.MinValue;
            this.RangeEndByDate = repeatUntil;
        }

        #region Variables

        #region *** Periodicty ***
        public Periodicity Period { get; set; }
        #endregion

        #region *** Daily ***
        /// <summary>
        /// Step in days between daily occurrences.
        /// </summary>
        public int DailyCount { get; set; }
        public bool IsDailyViewRestrictedToWeekday { get; set; }
        #endregion

        #region *** Weekly ***
        public int WeeklyCount { get; set; }
        /// <summary>
        /// Holds boxed ints 0 (Sunday) to 6 (Saturday), the same numbering as DayOfWeek, which the
        /// weekly expansion compares against directly.
        /// </summary>
        public ArrayList Weekdays { get; set; }
        #endregion

        #region *** Monthly ***
        public bool IsMonthlyDayBasis { get; set; }
        /// <summary>
        /// MonthlyDayNum is the day of the month in day-basis mode; MonthlyDayMonthNum is the step
        /// in months.
        /// </summary>
        public int MonthlyDayNum { get; set; }
        public int MonthlyDayMonthNum { get; set; }

        /// <summary>
        /// Week-basis fields: the rank of the weekday within the month, the weekday as 0–6, and the
        /// step in months.
        /// </summary>
        public int MonthlyWeekCount { get; set; }
        public int MonthlyWeekDay { get; set; }
        public int MonthlyWeekMonthNum { get; set; }
        #endregion

        #region *** Yearly ***
        public bool IsYearlyMonthBasis { get; set; }
        public int YearlyMonth { get; set; }
        public int YearlyDay { get; set; }

        /// <summary>
        /// Yearly week-basis fields: the weekday rank, the weekday as 0–6, and the month number,
        /// all passed to DateHelper.GetDateOfMonth.
        /// </summary>
        public int YearlyWeekCount { get; set; }
        public int YearlyWeekDay { get; set; }
        public int YearlyWeekMonth { get; set; }
        #endregion

        #region *** Range ***
        public bool IsRangeEndByDate { get; set; }
        public int RangeOccurrencesCount { get; set; }
        public DateTime RangeEndByDate { get; set; }
        #endregion

        #endregion

        /// <summary>
        /// Supplies the day names, month names and iCal rank tokens used by ToString and
        /// ToICalString.
        /// </summary>
        private readonly DateTimeConst _dateTimeConst = new DateTimeConst();

        /// <summary>
        /// A byday key selects week basis: for byday=2su and bymonth=3 this gives YearlyWeekDay 0,
        /// YearlyWeekCount 2 and YearlyWeekMonth 3. A missing bymonth or bymonthday key passes the
        /// != "" test as null and then converts to 0.
        /// </summary>
        private void SetYearlyPeriodicity(string repeatInfoText, Hashtable ht)
        {
            this.Period = Periodicity.Yearly;

            if (repeatInfoText.Contains("byday="))
            {
                this.IsYearlyMonthBasis = false;
                string weekArray = ht["byday"].ToString();

                this.YearlyWeekDay = GetWeekDayFromWeeks(weekArray);

                this.YearlyWeekCount = GetWeekCountFromWeeks(weekArray);

                if ((string)ht["bymonth"] != "")
                {
                    this.YearlyWeekMonth = Convert.ToInt32(ht["bymonth"]);
                }
            }
            else
            {
                this.IsYearlyMonthBasis = true;
                if ((string)ht["bymonth"] != "")
                {
                    this.YearlyMonth = Convert.ToInt32(ht["bymonth"]);
                }

                if ((string)ht["bymonthday"] != "")
                {
                    this.YearlyDay = Convert.ToInt32(ht["bymonthday"]);
                }
            }
        }

        /// <summary>
        /// Takes the first comma-separated item, drops its last two characters and parses the rest:
        /// "2su" gives 2 and "-1fr" gives -1. A bare "su" leaves an empty string, which fails to
        /// parse and yields 0.
        /// </summary>
        private static int GetWeekCountFromWeeks(string weekArray)
        {
            int weekCount;
            try
            {
                //get first one
                var weeks = weekArray.Split(",".ToCharArray())[0];
                weekCount = Int32.Parse(weeks.Substring(0, weeks.Length - 2));
            }
            catch
            {
                weekCount = 0;
            }
            return weekCount;
        }

        /// <summary>
        /// Maps the last two characters of the first item to 0 (su) through 6 (sa). An unknown code
        /// or an item shorter than two characters yields -1.
        /// </summary>
        private static int GetWeekDayFromWeeks(string weekArray)
        {
            string str;
            try
            {
                //get first one 
                string weeks = weekArray.Split(",".ToCharArray())[0];
                str = weeks.Substring(weeks.Length - 2);
            }
            catch
            {
                str = "";
            }

            switch (str.ToLower())
            {
                case "su":
                    return 0;
                case "mo":
                    return 1;
                case "tu":
                    return 2;
                case "we":
                    return 3;
                case "th":
                    return 4;
                case "fr":
                    return 5;
                case "sa":
                    return 6;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Week basis takes its rank and weekday from the first byday item. Day basis reads
        /// bymonthday, where a missing key converts to 0. In both cases the interval defaults to 1
        /// when the text has no "interval".
        /// </summary>
        private void SetMonthlyPeriodicity(string repeatInfoText, Hashtable ht)
        {
            this.Period = Periodicity.Monthly;
            if (repeatInfoText.Contains("byday="))
            {
                this.IsMonthlyDayBasis = false;
                var weekArray = ht["byday"].ToString();
                this.MonthlyWeekDay = GetWeekDayFromWeeks(weekArray);
                this.MonthlyWeekCount = GetWeekCountFromWeeks(weekArray);
                this.MonthlyWeekMonthNum = repeatInfoText.Contains("interval") ? Convert.ToInt32(ht["interval"]) : 1;
            }
            else
            {
                this.IsMonthlyDayBasis = true;
                this.MonthlyDayNum = Convert.ToInt32(ht["bymonthday"]);
                this.MonthlyDayMonthNum = repeatInfoText.Contains("interval") ? Convert.ToInt32(ht["interval"]) : 1;
            }
        }

        /// <summary>
        /// The interval defaults to 1. Without byday, Weekdays stays as it was, null for a parsed
        /// rule.
        /// </summary>
        private void SetWeeklyPeriodicity(string repeatInfoText, Hashtable ht)
        {
            this.Period = Periodicity.Weekly;
            this.WeeklyCount = repeatInfoText.Contains("interval") ? Convert.ToInt32(ht["interval"]) : 1;

            if (repeatInfoText.Contains("byday="))
            {
                this.IsMonthlyDayBasis = false;
                ArrayList ary = new ArrayList();
                string[] weekArray = ht["byday"].ToString().Split(',');

                // Each item maps by the first two-letter code it contains, checked in order su,
                // mo, tu, we, th, fr, sa, so a prefix such as "2mo" still maps to 1. Items that
                // contain no code are dropped.
                foreach (string s in weekArray)
                {
                    if (s.Contains("su"))
                    {
                        ary.Add(0);
                    }
                    else if (s.Contains("mo"))
                    {
                        ary.Add(1);
                    }
                    else if (s.Contains("tu"))
                    {
                        ary.Add(2);
                    }
                    else if (s.Contains("we"))
                    {
                        ary.Add(3);
                    }
                    else if (s.Contains("th"))
                    {
                        ary.Add(4);
                    }
                    else if (s.Contains("fr"))
                    {
                        ary.Add(5);
                    }
                    else if (s.Contains("sa"))
                    {
                        ary.Add(6);
                    }
                }
                this.Weekdays = ary;
            }
        }

        private void SetDailyPeriodicity(string repeatInfoText, Hashtable ht)
        {
            this.Period = Periodicity.Daily;
            this.DailyCount = repeatInfoText.Contains("interval") ? Convert.ToInt32(ht["interval"]) : 1;
            // Weekday-only mode needs the byday value to be exactly "mo,tu,we,th,fr" after
            // lowercasing and trimming. Other orders or subsets leave it false.
            this.IsDailyViewRestrictedToWeekday = "mo,tu,we,th,fr".Equals(ht["byday"]);
        }

        /// <summary>
        /// Parses "year-month-day" exactly with the invariant culture. The day-basis monthly
        /// expansion uses it to test whether a day number exists in a month; day 31 in a 30-day
        /// month returns false.
        /// </summary>
        public bool IsValidDate(string yearPart, string monthPart, string datePart)
        {
            string date = yearPart + "-" + monthPart + "-" + datePart;
            DateTime dt;
            return DateTime.TryParseExact(date, "yyyy-M-d", DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None, out dt);
        }

        /// <summary>
        /// Produces an HTML-broken debug listing of the periodicity and the monthly and yearly
        /// fields. Daily and weekly counts and the range fields are not part of it.
        /// </summary>
        public string Dump()
        {
            return string.Format(@"
                periodicity {0}<br>;
                weekday {1}<br>
                isMonthlyDayBasis {2}<br>
                monthlyDayNum {3}<br>
                monthlyDayMonthNum {4}<br>
                monthlyWeekCount {5}<br>
                monthlyWeekDay {6}<br>
                monthlyWeekMonthNum {7}<br>
                isYearlyMonthBasis {8}<br>
                yearlyMonth {9}<br>
                yearlyDay {10}<br>
                yearlyWeekCount {11}<br>
                yearlyWeekDay {12}<br>
                yearlyWeekMonth {13}<br>"
                , Period
                , Weekdays
                , IsMonthlyDayBasis
                , MonthlyDayNum
                , MonthlyDayMonthNum
                , MonthlyWeekCount
                , MonthlyWeekDay
                , MonthlyWeekMonthNum
                , IsYearlyMonthBasis
                , YearlyMonth
                , YearlyDay
                , YearlyWeekCount
                , YearlyWeekDay
                , YearlyWeekMonth
                );
        }

        /// <summary>
        /// Returns a list of boxed DateTime values. The startDate parameter is reused as the moving
        /// cursor. In every periodicity an end-by-date loop and a count loop follow each other, and
        /// only the one that matches IsRangeEndByDate runs. The end date is inclusive: a candidate
        /// is kept while its date is no later than RangeEndByDate.
        /// </summary>
        public ArrayList GetRecurringDates(DateTime startDate)
        {
            ArrayList ary = new ArrayList();

            switch (Period)
            {
                case Periodicity.None:
                    ary.Add(startDate);
                    break;

                case Periodicity.Daily:
                    // Each pass steps DailyCount days, which must be at least 1 for the cursor to
                    // move. Weekend days are stepped over in weekday-only mode.
                    while (IsRangeEndByDate && (DateTime.Compare(startDate.Date, RangeEndByDate) <= 0))
                    {
                        if (IsVisibleInDailyView(startDate))
                        {
                            ary.Add(startDate);
                        }

                        startDate = startDate.AddDays(DailyCount);
                    }

                    int occurences = 0;
                    if (!IsRangeEndByDate)
                    {
                        // Skipped weekend days do not count toward the total. With a Friday start,
                        // step 1 and a count of 5, the trace is Fri(1), Sat and Sun skipped, then
                        // Mon(2), Tue(3), Wed(4), Thu(5).
                        while (occurences < this.RangeOccurrencesCount)
                        {
                            if (IsVisibleInDailyView(startDate))
                            {
                                ary.Add(startDate);
                                occurences += 1;
                            }

                            startDate = startDate.AddDays(DailyCount);
                        }
                    }
                    break;

                case Periodicity.Weekly:
                    DateTime sDate = startDate;
                    // Each listed weekday is walked separately from the original start. Results
                    // therefore come grouped by weekday rather than in date order. In count mode
                    // the count applies to each weekday, so two weekdays with a count of 3 give 6
                    // dates.
                    // Without Weekdays, the start's own weekday is used.
                    foreach (int wDay in Weekdays ?? new ArrayList { (int)startDate.DayOfWeek })
                    {
                        // Each weekday restarts from the original start, so the cursor from the
                        // previous weekday has no effect.
                        startDate = sDate;
                        // Days forward from the start to the wanted weekday, wrapped into 0–6.
                        // From Thursday (4) to Monday (1), diff is -3 and becomes 4. The same
                        // weekday gives 0, so the start itself is included.
                        int diff = wDay - (int)startDate.DayOfWeek;
                        diff = diff < 0 ? diff + 7 : diff;
                        DateTime dt = startDate.AddDays(diff);
                        // Steps WeeklyCount whole weeks, so every result keeps the same weekday.
                        while (IsRangeEndByDate && (DateTime.Compare(dt.Date, RangeEndByDate) <= 0))
                        {
                            startDate = dt;
                            ary.Add(startDate);
                            dt = dt.AddDays(WeeklyCount * 7);
                        }

                        if (!IsRangeEndByDate)
                        {
                            for (int i = 0; i < this.RangeOccurrencesCount; i++)
                            {
                                startDate = dt;
                                ary.Add(startDate);
                                dt = startDate.AddDays(7 * WeeklyCount);
                            }
                        }
                    }
                    break;

                case Periodicity.Monthly:
                    if (IsMonthlyDayBasis)
                    {
                        // When MonthlyDayNum does not exist in the start month (31 in a 30-day
                        // month), the first occurrence moves to that day of the next month.
                        DateTime dt = IsValidDate(startDate.Year.ToString(), startDate.Month.ToString(), this.MonthlyDayNum.ToString()) ?
                            new DateTime(startDate.Year, startDate.Month, this.MonthlyDayNum, startDate.Hour, startDate.Minute, startDate.Second)
                            : new DateTime(startDate.Year, startDate.Month, 1, startDate.Hour, startDate.Minute, startDate.Second).AddMonths(1).AddDays(this.MonthlyDayNum - 1);
                        // Keeps the intended day so that later months can return to it after a
                        // shorter month. AddMonths alone would keep the clamped day from then on.
                        int dayNum = dt.Day;
                        // A day already past in the start month moves on by MonthlyDayMonthNum months.
                        if (dt.Date < startDate.Date)
                        {
                            dt = dt.AddMonths(this.MonthlyDayMonthNum);
                        }

                        // Compares dates only, so the time of day carried from the start does not
                        // push the end date out.
                        while (IsRangeEndByDate && (DateTime.Compare(dt.Date, RangeEndByDate) <= 0))
                        {
                            startDate = dt;
                            ary.Add(startDate);
                            dt = startDate.AddMonths(this.MonthlyDayMonthNum);
                            // AddMonths clamps to the month's length. This step then moves to
                            // min(dayNum, days in month). For day 31, a 28-day month gives 28, and
                            // the following 31-day month moves from 28 forward by 3 back to 31.
                            dt = dt.AddDays(Math.Min(dayNum, DateTime.DaysInMonth(dt.Year, dt.Month)) - dt.Day);
                        }

                        if (!IsRangeEndByDate)
                        {
                            for (int i = 0; i < this.RangeOccurrencesCount; i++)
                            {
                                startDate = dt;
                                ary.Add(startDate);
                                dt = startDate.AddMonths(this.MonthlyDayMonthNum);
                                dt = dt.AddDays(Math.Min(dayNum, DateTime.DaysInMonth(dt.Year, dt.Month)) - dt.Day);
                            }
                        }
                    }
                    else
                    {
                        // Finds the rank-th weekday of the start month through
                        // DateHelper.GetDateOfMonth and adds the start's time of day to it.
                        DateTime dt = LorriLia.Tools.Utility.DateHelper.GetDateOfMonth(this.MonthlyWeekCount, this.MonthlyWeekDay, startDate.Month, startDate.Year);
                        dt = dt.Add(startDate.TimeOfDay);

                        // The comparison includes the time, so an occurrence earlier on the start
                        // day itself counts as past. The retry uses start month plus
                        // MonthlyWeekMonthNum.
                        if (dt < startDate)
                        {
                            dt = LorriLia.Tools.Utility.DateHelper.GetDateOfMonth(this.MonthlyWeekCount, this.MonthlyWeekDay, startDate.Month + this.MonthlyWeekMonthNum, startDate.Year);
                            dt = dt.Add(startDate.TimeOfDay);
                        }

                        // Unlike the day-basis loop, this test compares full date-times against
                        // RangeEndByDate.
                        while (IsRangeEndByDate && dt <= RangeEndByDate)
                        {
                            startDate = dt;
                            ary.Add(startDate);
                            // Steps MonthlyWeekMonthNum months and recomputes the nth weekday in
                            // that month, because the same weekday rank falls on a different day.
                            dt = dt.AddMonths(Math.Max(1, this.MonthlyWeekMonthNum));
                            dt = LorriLia.Tools.Utility.DateHelper.GetDateOfMonth(this.MonthlyWeekCount, this.MonthlyWeekDay, dt.Month, dt.Year);

                            dt = dt.Add(startDate.TimeOfDay);
                        }

                        if (!IsRangeEndByDate)
                        {
                            for (int i = 0; i < this.RangeOccurrencesCount; i++)
                            {
                                startDate = dt;
                                ary.Add(startDate);
                                // Math.Max(1, ...) keeps the cursor moving when
                                // MonthlyWeekMonthNum is 0, as the three-argument constructor
                                // leaves it.
                                dt = dt.AddMonths(Math.Max(1, this.MonthlyWeekMonthNum));
                                dt = LorriLia.Tools.Utility.DateHelper.GetDateOfMonth(this.MonthlyWeekCount, this.MonthlyWeekDay, dt.Month, dt.Year);

                                dt = dt.Add(startDate.TimeOfDay);
                            }
                        }
                    }
                    break;

                case Periodicity.Yearly:
                    if (IsYearlyMonthBasis)
                    {
                        DateTime dtYear;
                        try
                        {
                            // Builds this year's occurrence from YearlyMonth and YearlyDay with
                            // the start's time of day.
                            dtYear = new DateTime(startDate.Year, this.YearlyMonth, this.YearlyDay, startDate.Hour, startDate.Minute, startDate.Second);
                        }
                        catch
                        {
                            // A day that does not exist in that month makes the constructor throw.
                            // The occurrence then falls on the first day of the next month; day 30
                            // in February becomes the 1st of March.
                            dtYear = new DateTime(startDate.Year, this.YearlyMonth, 1, startDate.Hour, startDate.Minute, startDate.Second).AddMonths(1);
                        }

                        if (dtYear < startDate)
                        {
                            // Moves one year on when this year's occurrence is already before the
                            // start. The comparison includes the time of day.
                            dtYear = dtYear.AddYears(1);
                        }
                        while (IsRangeEndByDate && (DateTime.Compare(dtYear.Date, RangeEndByDate) <= 0))
                        {
                            startDate = dtYear;
                            ary.Add(startDate);
                            // AddYears clamps a 29th of February to the 28th in a common year. The
                            // cursor then stays on the 28th in later years.
                            dtYear = dtYear.AddYears(1);
                        }

                        if (!IsRangeEndByDate)
                        {
                            for (int i = 0; i < this.RangeOccurrencesCount; i++)
                            {
                                startDate = dtYear;
                                ary.Add(startDate);
                                dtYear = dtYear.AddYears(1);
                            }
                        }
                    }
                    else
                    {
                        // Finds the rank-th weekday of YearlyWeekMonth in the start year. When
                        // that is already past, the next year is used.
                        DateTime dtYear = LorriLia.Tools.Utility.DateHelper.GetDateOfMonth(this.YearlyWeekCount, this.YearlyWeekDay, this.YearlyWeekMonth, startDate.Year);
                        dtYear = dtYear.Add(startDate.TimeOfDay);

                        if (dtYear < startDate)
                        {
                            dtYear = LorriLia.Tools.Utility.DateHelper.GetDateOfMonth(this.YearlyWeekCount, this.YearlyWeekDay, this.YearlyWeekMonth, startDate.Year + 1);
                            dtYear = dtYear.Add(startDate.TimeOfDay);
                        }

                        while (IsRangeEndByDate && (DateTime.Compare(dtYear.Date, RangeEndByDate) <= 0))
                        {
                            startDate = dtYear;
                            ary.Add(startDate);
                            // AddYears only selects the next year. The weekday date is recomputed
                            // because the same rank falls on a different day each year.
                            dtYear = dtYear.AddYears(1);
                            dtYear = LorriLia.Tools.Utility.DateHelper.GetDateOfMonth(this.YearlyWeekCount, this.YearlyWeekDay, this.YearlyWeekMonth, dtYear.Year);

                            dtYear = dtYear.Add(startDate.TimeOfDay);
                        }

                        if (!IsRangeEndByDate)
                        {
                            for (int i = 0; i < this.RangeOccurrencesCount; i++)
                            {
                                startDate = dtYear;
                                ary.Add(startDate);
                                dtYear = dtYear.AddYears(1);
                                dtYear = LorriLia.Tools.Utility.DateHelper.GetDateOfMonth(this.YearlyWeekCount, this.YearlyWeekDay, this.YearlyWeekMonth, dtYear.Year);

                                dtYear = dtYear.Add(startDate.TimeOfDay);
                            }
                        }
                    }
                    break;
            }

            return ary;
        }

        /// <summary>
        /// Builds display text by looking up English key phrases in OCResources, so the wording
        /// depends on that lookup. The range text is appended after "&lt;BR&gt;" for every
        /// periodicity.
        /// </summary>
        public override string ToString()
        {
            OCResources _resources = new OCResources();
            string retStr = string.Empty;

            switch (Period)
            {
                case Periodicity.None:
                    retStr = _resources["None"];
                    break;

                case Periodicity.Daily:
                    if (this.DailyCount == 1)
                    {
                        retStr = IsDailyViewRestrictedToWeekday ? _resources["Every Weekday"] : _resources["Daily"];
                    }
                    else
                    {
                        // Counts other than 1 are spliced between two resource fragments.
                        retStr = _resources["Daily(Every "] + this.DailyCount.ToString() + _resources[" days)"];
                    }
                    break;

                case Periodicity.Weekly:
                    retStr = _resources["Weekly "];
                    if (this.WeeklyCount != 1)
                    {
                        retStr += _resources["Recur Every "] + this.WeeklyCount.ToString() + _resources[" Week(s) "];
                    }

                    // Leaving the switch here drops only the day list; the range text below is
                    // still appended.
                    if (this.Weekdays == null) break;
                    retStr += _resources["on Every "];

                    for (int i = 0; i < this.Weekdays.Count; i++)
                    {
                        retStr += i == 0 ? _dateTimeConst.GetDayNames(Convert.ToInt32(Weekdays[i])) : ", " + _dateTimeConst.GetDayNames(Convert.ToInt32(Weekdays[i]));
                    }
                    break;

                case Periodicity.Monthly:
                    if (this.IsMonthlyDayBasis)
                    {
                        retStr = _resources["On day "] + this.MonthlyDayNum.ToString() + _resources[" of every "];

                        // Only counts above 1 are written as a number, so 0 and 1 both read as
                        // "every month".
                        if (this.MonthlyDayMonthNum > 1)
                        {
                            retStr += this.MonthlyDayMonthNum.ToString() + _resources[" months"];
                        }
                        else
                        {
                            retStr += _resources["month"];
                        }
                    }
                    else
                    {
                        // OCHumanize.GetRank turns the week rank into ordinal text for display.
                        retStr += _resources["On the "] + OCHumanize.GetRank(MonthlyWeekCount) + " ";
                        retStr += _dateTimeConst.GetDayNames(MonthlyWeekDay) + _resources[" of every "];

                        if (this.MonthlyWeekMonthNum > 1)
                        {
                            retStr += this.MonthlyWeekMonthNum.ToString() + _resources[" months"];
                        }
                        else
                        {
                            retStr += _resources["month"];
                        }
                    }
                    break;

                case Periodicity.Yearly:
                    retStr = _resources["Yearly "];

                    if (this.IsYearlyMonthBasis)
                    {
                        retStr += _resources["Every "] + _dateTimeConst.GetMonthNames(YearlyMonth) + " ";
                        retStr += this.YearlyDay.ToString();
                    }
                    else
                    {
                        retStr += _resources["on the "] + OCHumanize.GetRank(YearlyWeekCount) + " ";
                        retStr += _dateTimeConst.GetDayNames(YearlyWeekDay) + " " + _resources["of every "];
                        retStr += _dateTimeConst.GetMonthNames(YearlyWeekMonth);
                    }
                    break;
            }

            if (this.IsRangeEndByDate)
            {
                // RangeEndByDate is formatted with the current culture's default date-time
                // pattern.
                retStr += "<BR>" + _resources["End by: "] + this.RangeEndByDate.ToString();
            }
            else
            {
                retStr += "<BR>" + _resources["End after: "] + RangeOccurrencesCount.ToString() + _resources[" occurrences."];
            }

            return retStr;
        }

        public bool IsRecurrence
        {
            get { return Period != Periodicity.None; }
        }

        /// <summary>
        /// Writes RRULE text that the string constructor reads back. Case does not matter there
        /// because it lowercases its input; the weekday-only daily form lowercases to exactly the
        /// byday value that restores IsDailyViewRestrictedToWeekday.
        /// </summary>
        public string ToICalString()
        {
            if (Period == Periodicity.None)
            {
                return string.Empty;
            }

            var sb = new StringBuilder();
            sb.Append("RRULE:FREQ=");

            switch (Period)
            {
                case Periodicity.Daily:
                    if (this.DailyCount == 1)
                    {
                        sb.Append(IsDailyViewRestrictedToWeekday ? "DAILY;BYDAY=MO,TU,WE,TH,FR;" : "DAILY;");
                    }
                    else
                    {
                        sb.Append(string.Format("Daily;INTERVAL={0};", DailyCount));
                    }

                    break;

                case Periodicity.Weekly:
                    sb.Append("Weekly;");
                    if (this.WeeklyCount != 1)
                    {
                        sb.Append(string.Format("INTERVAL={0};", WeeklyCount));
                    }

                    // The weekday codes are the first two characters of each day name from
                    // _dateTimeConst.
                    if (Weekdays == null) break;
                    string weeks = string.Empty;
                    for (int i = 0; i < Weekdays.Count; i++)
                    {
                        if (i > 0)
                        {
                            weeks += ",";
                        }
                        string ss = _dateTimeConst.GetDayNames(Convert.ToInt32(Weekdays[i])).Substring(0, 2);
                        weeks += ss;
                    }

                    // The leading ';' produces an empty segment after "Weekly;" or the interval,
                    // which the parser skips because it has no '='.
                    sb.Append(";BYDAY=" + weeks);
                    break;

                case Periodicity.Monthly:
                    sb.Append("MONTHLY; ");
                    if (IsMonthlyDayBasis)
                    {
                        sb.Append(string.Format("BYMONTHDAY={0};INTERVAL=", this.MonthlyDayNum));
                        // A non-positive month step writes "1" without a trailing ';'. The range
                        // part appended below starts with ';', so the segments stay separated.
                        sb.Append(this.MonthlyDayMonthNum > 0 ? string.Format("{0};", this.MonthlyDayMonthNum) : "1");
                    }
                    else
                    {
                        // The rank token from GetiCalRank is followed directly by the two-letter
                        // day, giving a byday item such as a number plus "SU", which
                        // GetWeekCountFromWeeks and GetWeekDayFromWeeks split apart again.
                        sb.Append(string.Format("BYDAY={0}", _dateTimeConst.GetiCalRank(MonthlyWeekCount)));
                        sb.Append(_dateTimeConst.GetDayNames(MonthlyWeekDay).Substring(0, 2) + ";INTERVAL=");
                        sb.Append(this.MonthlyWeekMonthNum > 1 ? string.Format("{0};", this.MonthlyWeekMonthNum) : "1");
                    }
                    break;

                case Periodicity.Yearly:
                    sb.Append("YEARLY;");
                    if (IsYearlyMonthBasis)
                    {
                        sb.Append(string.Format("BYMONTH={0};BYMONTHDAY={1};", YearlyMonth, YearlyDay));
                    }
                    else
                    {
                        sb.Append(string.Format("BYDAY={0}", _dateTimeConst.GetiCalRank(YearlyWeekCount)));
                        sb.Append(_dateTimeConst.GetDayNames(YearlyWeekDay).Substring(0, 2) + ";BYMONTH=");
                        sb.Append(YearlyWeekMonth);
                    }
                    break;
            }

            // UNTIL is written as yyyyMMdd, the first layout the string constructor tries when
            // reading it back.
            sb.Append(IsRangeEndByDate ? ";UNTIL=" + RangeEndByDate.ToString("yyyyMMdd") : string.Format(";COUNT={0}", RangeOccurrencesCount));

            return sb.ToString();
        }

        /// <summary>
        /// True for every date unless weekday-only mode is on and the date is a Saturday or Sunday.
        /// </summary>
        private bool IsVisibleInDailyView(DateTime startDate)
        {
            return (!IsDailyViewRestrictedToWeekday)
                   || (IsDailyViewRestrictedToWeekday && (!IsWeekEnd(startDate)));
        }

        private static bool IsWeekEnd(DateTime startDate)
        {
            return startDate.DayOfWeek == DayOfWeek.Saturday || startDate.DayOfWeek == DayOfWeek.Sunday;
        }
    }

    /// <summary>
    /// Holds eight culture and format strings that travel as one '!'-separated string, in the order
    /// culture, UI culture, short date, short time, medium date, medium time, long date, long time.
    /// </summary>
    public class RegionalSettings
    {
        private string _culture = string.Empty;
        private string _uiCulture = string.Empty;
        private string _shortDate = string.Empty;
        private string _shortTime = string.Empty;
        private string _mediumDate = string.Empty;
        private string _mediumTime = string.Empty;
        private string _longDate = string.Empty;
        private string _longTime = string.Empty;

        public RegionalSettings()
        {
        }

        public RegionalSettings(string settings)
        {
            // An empty string leaves all eight values empty. Any other input needs at least eight
            // '!'-separated items or the indexing throws; items beyond the eighth are ignored, and
            // a null input fails at Split.
            if (settings != string.Empty)
            {
                string[] items = settings.Split("!".ToCharArray());
                _culture = items[0];
                _uiCulture = items[1];
                _shortDate = items[2];
                _shortTime = items[3];
                _mediumDate = items[4];
                _mediumTime = items[5];
                _longDate = items[6];
                _longTime = items[7];
            }
        }

        public override string ToString()
        {
            // Writes the same order the string constructor reads. The pair round-trips as long as
            // no value contains '!'.
            return string.Format("{0}!{1}!{2}!{3}!{4}!{5}!{6}!{7}", _culture, _uiCulture, _shortDate, _shortTime, _mediumDate, _mediumTime, _longDate, _longTime);
        }

        public string Culture
        {
            get { return _culture; }
            set { _culture = value; }
        }

        public string UICulture
        {
            get { return _uiCulture; }
            set { _uiCulture = value; }
        }

        public string ShortDate
        {
            get { return _shortDate; }
            set { _shortDate = value; }
        }

        public string ShortTime
        {
            get { return _shortTime; }
            set { _shortTime = value; }
        }

        public string MediumDate
        {
            get { return _mediumDate; }
            set { _mediumDate = value; }
        }

        public string MediumTime
        {
            get { return _mediumTime; }
            set { _mediumTime = value; }
        }

        public string LongDate
        {
            get { return _longDate; }
            set { _longDate = value; }
        }

        public string LongTime
        {
            get { return _longTime; }
            set { _longTime = value; }
        }
    }
}
