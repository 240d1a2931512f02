/*
 * Fills ASP.NET DropDownList and Telerik RadComboBox controls with date and time choices: months,
 * days, weekdays, hours, minutes, AM/PM, years, week-of-month ordinals and reminder offsets. Each
 * method writes straight into the control passed in. Some methods clear the control first, while
 * others only append. The selecting methods mark the item that matches the constructor's date
 * unless that date is DateTime.MinValue. The short overloads forward to the fullest one with an
 * empty first row, long month names or a five-minute step.
 */
using System;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using LorriLia.Tools.Utility;


namespace LorriLia.Utils
{
    public class PopulateDateItems : DateTimeConst
    {
        /// <summary>
        /// This is the date whose parts are preselected. DateTime.MinValue means no date was given,
        /// and the selection checks then mark nothing, although the week-count and year lists still
        /// read its Day and Year.
        /// </summary>
        private DateTime dt;

        public PopulateDateItems(DateTime datim)
        {
            dt = datim;
        }

        public PopulateDateItems()
        {
            // MinValue is the marker that the selection checks test against.
            dt = DateTime.MinValue;
        }

        public void PopulateMonth(DropDownList dr)
        {
            PopulateMonth(dr, string.Empty, false);
        }

        public void PopulateMonth(RadComboBox dr)
        {
            PopulateMonth(dr, string.Empty, false);
        }

        public void PopulateMonth(DropDownList dr, bool isShort)
        {
            PopulateMonth(dr, string.Empty, isShort);
        }

        public void PopulateMonth(RadComboBox dr, bool isShort)
        {
            PopulateMonth(dr, string.Empty, isShort);
        }

        public void PopulateMonth(DropDownList dr, string firstRow)
        {
            PopulateMonth(dr, firstRow, false);
        }
        public void PopulateMonth(RadComboBox dr, string firstRow)
        {
            PopulateMonth(dr, firstRow, false);
        }
        /// <summary>
        /// Builds twelve items whose values are the unpadded month numbers 1 to 12, after an
        /// optional first row with value "-1". An empty firstRow adds no such row. isShort picks
        /// GetShortMonthNames over GetMonthNames for the text.
        /// </summary>
        public void PopulateMonth(DropDownList dr, string firstRow, bool isShort)
        {
            dr.Items.Clear();
            if (firstRow != string.Empty)
            {
                ListItem lr = new ListItem(firstRow, "-1");
                dr.Items.Add(lr);
            }

            for (int i = 1; i <= 12; i++)
            {
                string strMonth = string.Empty;

                if (isShort)
                    strMonth = (GetShortMonthNames(i)).ToString();
                else
                    strMonth = (GetMonthNames(i)).ToString();

                ListItem lr = new ListItem(strMonth, i.ToString());
                if (dt != DateTime.MinValue && i == dt.Month)
                {
                    // Clearing the current selection before marking this item keeps a single item
                    // selected, since a DropDownList refuses to render with more than one.
                    dr.SelectedIndex = -1;
                    lr.Selected = true;
                }
                dr.Items.Add(lr);
            }
        }
        /// <summary>
        /// Builds the same list as the DropDownList overload, using RadComboBoxItem entries.
        /// </summary>
        public void PopulateMonth(RadComboBox dr, string firstRow, bool isShort)
        {
            dr.Items.Clear();
            if (firstRow != string.Empty)
            {
                RadComboBoxItem lr = new RadComboBoxItem(firstRow, "-1");
                dr.Items.Add(lr);
            }

            for (int i = 1; i <= 12; i++)
            {
                string strMonth = string.Empty;

                if (isShort)
                    strMonth = (GetShortMonthNames(i)).ToString();
                else
                    strMonth = (GetMonthNames(i)).ToString();

                RadComboBoxItem lr = new RadComboBoxItem(strMonth, i.ToString());
                if (dt != DateTime.MinValue && i == dt.Month)
                {
                    dr.SelectedIndex = -1;
                    lr.Selected = true;
                }
                dr.Items.Add(lr);
            }
        }

        //day
        public void PopulateDay(RadComboBox dr)
        {
            PopulateDay(dr, string.Empty);
        }

        public void PopulateDay(DropDownList dr)
        {
            PopulateDay(dr, string.Empty);
        }

        /// <summary>
        /// Day text and value are both the two-digit day from 1 to 31, whatever the month's length,
        /// so a "31" item exists even for shorter months.
        /// </summary>
        public void PopulateDay(RadComboBox dr, string firstRow)
        {
            dr.Items.Clear();
            if (firstRow != string.Empty)
            {
                RadComboBoxItem lr = new RadComboBoxItem(firstRow, "-1");
                dr.Items.Add(lr);
            }

            for (int i = 1; i <= 31; i++)
            {
                // Adding 100 and dropping the first character zero-pads the number: 7 becomes
                // "107", then "07". This holds while i stays below 100.
                string strNum = (i + 100).ToString().Substring(1);
                RadComboBoxItem lr = new RadComboBoxItem(strNum, strNum);
                if (dt != DateTime.MinValue && i == dt.Day)
                {
                    dr.SelectedIndex = -1;
                    lr.Selected = true;
                }
                dr.Items.Add(lr);
            }
        }

        /// <summary>
        /// Mirrors the RadComboBox version.
        /// </summary>
        public void PopulateDay(DropDownList dr, string firstRow)
        {
            dr.Items.Clear();
            if (firstRow != string.Empty)
            {
                ListItem lr = new ListItem(firstRow, "-1");
                dr.Items.Add(lr);
            }

            for (int i = 1; i <= 31; i++)
            {
                string strNum = (i + 100).ToString().Substring(1);
                ListItem lr = new ListItem(strNum, strNum);
                if (dt != DateTime.MinValue && i == dt.Day)
                {
                    dr.SelectedIndex = -1;
                    lr.Selected = true;
                }
                dr.Items.Add(lr);
            }
        }
        //day of week
        public void PopulateDayOfWeek(RadComboBox dr)
        {
            dr.Items.Clear();
            // Indices 0 to 6 line up with DayOfWeek, where Sunday is 0, so the cast of
            // dt.DayOfWeek compares directly. The text for each index comes from GetDayNames.
            for (int i = 0; i <= 6; i++)
            {
                RadComboBoxItem lr = new RadComboBoxItem(GetDayNames(i), i.ToString());
                if (dt != DateTime.MinValue && (int)dt.DayOfWeek == i)
                {
                    dr.SelectedIndex = -1;
                    lr.Selected = true;
                }
                dr.Items.Add(lr);
            }
        }


        //month number
        public void PopulateMonthNumber(RadComboBox dr)
        {
            // Appends without clearing. The text is the month number 1 to 12 but the value is
            // zero-based, so "1" carries value "0" and "12" carries "11".
            for (int i = 1; i <= 12; i++)
            {
                RadComboBoxItem lr = new RadComboBoxItem(i.ToString(), (i - 1).ToString());
                dr.Items.Add(lr);
            }
        }

        //week count
        public void PopulateWeekCount(RadComboBox dr)
        {
            // Appends to the list as it stands, so the index set below points at these five items
            // only if the control started empty.
            dr.Items.Add(new RadComboBoxItem("First", "1"));
            dr.Items.Add(new RadComboBoxItem("Second", "2"));
            dr.Items.Add(new RadComboBoxItem("Third", "3"));
            dr.Items.Add(new RadComboBoxItem("Fourth", "4"));
            dr.Items.Add(new RadComboBoxItem("Last", "5"));
            // Integer division maps the day of the month to its week. Days 1 to 7 give index 0
            // ("First"), day 15 gives 14 / 7 = 2 ("Third"), and days 29 to 31 give 4 ("Last").
            dr.SelectedIndex = (dt.Day - 1) / 7;
        }

        /// <summary>
        /// Appends AM then PM without clearing. PM is marked for hours 12 to 23; otherwise nothing
        /// is marked here.
        /// </summary>
        public void PopulateAmPm(RadComboBox dr)
        {
            dr.Items.Add(new RadComboBoxItem("AM"));
            RadComboBoxItem lr = new RadComboBoxItem("PM");
            if (dt != DateTime.MinValue && (dt.Hour >= 12))
            {
                dr.SelectedIndex = -1;
                lr.Selected = true;
            }
            dr.Items.Add(lr);
        }

        public void PopulateAmPm(DropDownList dr)
        {
            dr.Items.Add(new ListItem("AM"));
            ListItem lr = new ListItem("PM");
            if (dt != DateTime.MinValue && dt.Hour >= 12)
            {
                dr.SelectedIndex = -1;
                lr.Selected = true;
            }
            dr.Items.Add(lr);
        }

        public void PopulateHour(RadComboBox dr)
        {
            dr.Items.Clear();
            // Makes twelve items, "01" to "12", with equal text and value.
            for (int i = 1; i <= 12; i++)
            {
                string strNum = (i + 100).ToString().Substring(1);
                RadComboBoxItem lr = new RadComboBoxItem(strNum, strNum);
                // Maps the 24-hour clock onto 1 to 12, e.g. hour 15 selects "03"; hours 0 and 12
                // both select "12".
                if (dt != DateTime.MinValue && (i == dt.Hour || i == (dt.Hour - 12) || (i == 12 && dt.Hour == 0)))
                {
                    dr.SelectedIndex = -1;
                    lr.Selected = true;
                }
                dr.Items.Add(lr);
            }
        }

        public void PopulateHour(DropDownList dr)
        {
            dr.Items.Clear();
            for (int i = 1; i <= 12; i++)
            {
                string strNum = (i + 100).ToString().Substring(1);
                ListItem lr = new ListItem(strNum, strNum);
                if (dt != DateTime.MinValue && (i == dt.Hour || i == (dt.Hour - 12) || (i == 12 && dt.Hour == 0)))
                {
                    dr.SelectedIndex = -1;
                    lr.Selected = true;
                }
                dr.Items.Add(lr);
            }
        }

        //minute
        public void PopulateMinute(RadComboBox dr)
        {
            PopulateMinute(dr, 5);
        }

        public void PopulateMinute(DropDownList dr)
        {
            PopulateMinute(dr, 5);
        }

        /// <summary>
        /// mi is the step in minutes, and the loop makes 60 / mi items. An mi of 0 throws
        /// DivideByZeroException. A step that does not divide 60, such as 7, gives 8 items ending
        /// at ":49", and minutes 56 to 59 then match none.
        /// </summary>
        public void PopulateMinute(RadComboBox dr, int mi)
        {
            dr.Items.Clear();
            for (int i = 0; i < (60 / mi); i++)
            {
                // The text carries a leading colon, while the value is the bare two-digit minute,
                // zero-padded as in the day lists.
                string strNum = (i * mi + 100).ToString().Substring(1);
                RadComboBoxItem lr = new RadComboBoxItem(":" + strNum, strNum);
                // Selects the item whose range [i*mi, (i+1)*mi) holds the minute, rounding down:
                // with step 5, minute 37 falls in i = 7 and selects ":35".
                if (dt != DateTime.MinValue && (dt.Minute >= i * mi && dt.Minute < (i + 1) * mi))
                {
                    dr.SelectedIndex = -1;
                    lr.Selected = true;
                }
                dr.Items.Add(lr);
            }
        }

        public void PopulateMinute(DropDownList dr, int mi)
        {
            dr.Items.Clear();
            for (int i = 0; i < (60 / mi); i++)
            {
                string strNum = (i * mi + 100).ToString().Substring(1);
                ListItem lr = new ListItem(":" + strNum, strNum);
                if (dt != DateTime.MinValue && (dt.Minute >= i * mi && dt.Minute < (i + 1) * mi))
                {
                    dr.SelectedIndex = -1;
                    lr.Selected = true;
                }
                dr.Items.Add(lr);
            }
        }

        //year
        public void PopulateYear(RadComboBox dr, int dtSpan)
        {
            // Uses one span on both sides of dt.Year.
            PopulateYear(dr, dtSpan, dtSpan);
        }

        public void PopulateYear(DropDownList dr, int dtSpan)
        {
            PopulateYear(dr, dtSpan, dtSpan);
        }

        /// <summary>
        /// Makes lowerSpan + upperSpan items, from dt.Year - lowerSpan + 1 up to dt.Year +
        /// upperSpan. For example, lowerSpan 2 and upperSpan 3 give five years, from one before
        /// dt.Year to three after. With lowerSpan 0 the year of dt is not listed, so nothing gets
        /// selected.
        /// </summary>
        public void PopulateYear(RadComboBox dr, int lowerSpan, int upperSpan)
        {
            dr.Items.Clear();
            for (int i = 1; i <= lowerSpan + upperSpan; i++)
            {
                string strVal;
                int year = dt.Year + i - lowerSpan;
                strVal = year.ToString();
                RadComboBoxItem lr = new RadComboBoxItem(strVal, strVal);
                dr.Items.Add(lr);
                // Unlike the other lists, the item is added before it is marked, which works
                // because the selected state is set on the item object itself.
                if (dt != DateTime.MinValue && year == dt.Year)
                {
                    dr.SelectedIndex = -1;
                    lr.Selected = true;
                }
            }
        }

        /// <summary>
        /// Mirrors the RadComboBox version.
        /// </summary>
        public void PopulateYear(DropDownList dr, int lowerSpan, int upperSpan)
        {
            dr.Items.Clear();
            for (int i = 1; i <= lowerSpan + upperSpan; i++)
            {
                string strVal;
                int year = dt.Year + i - lowerSpan;
                strVal = year.ToString();
                ListItem lr = new ListItem(strVal, strVal);
                dr.Items.Add(lr);
                if (dt != DateTime.MinValue && year == dt.Year)
                {
                    dr.SelectedIndex = -1;
                    lr.Selected = true;
                }
            }
        }

        /// <summary>
        /// Appends a placeholder with value "0", then offsets whose values encode a unit and an
        /// amount: "m:" for minutes, "h:" for hours and "d:" for days. Half a day is stored as
        /// "h:12", and weeks are stored as day counts, "d:7" and "d:14".
        /// </summary>
        public void PopulateReminder(DropDownList ddlWhenToRemind)
        {

            ddlWhenToRemind.Items.Add(new ListItem("<<Select Time>>", "0"));
            ddlWhenToRemind.Items.Add(new ListItem("5 Minutes", "m:5"));
            ddlWhenToRemind.Items.Add(new ListItem("10 Minutes", "m:10"));
            ddlWhenToRemind.Items.Add(new ListItem("15 Minutes", "m:15"));
            ddlWhenToRemind.Items.Add(new ListItem("30 Minutes", "m:30"));
            ddlWhenToRemind.Items.Add(new ListItem("45 Minutes", "m:45"));
            ddlWhenToRemind.Items.Add(new ListItem("1 Hour", "h:1"));
            ddlWhenToRemind.Items.Add(new ListItem("2 Hours", "h:2"));
            ddlWhenToRemind.Items.Add(new ListItem("3 Hours", "h:3"));
            ddlWhenToRemind.Items.Add(new ListItem("4 Hours", "h:4"));
            ddlWhenToRemind.Items.Add(new ListItem("5 Hours", "h:5"));
            ddlWhenToRemind.Items.Add(new ListItem("6 Hours", "h:6"));
            ddlWhenToRemind.Items.Add(new ListItem("7 Hours", "h:7"));
            ddlWhenToRemind.Items.Add(new ListItem("8 Hours", "h:8"));
            ddlWhenToRemind.Items.Add(new ListItem("9 Hours", "h:9"));
            ddlWhenToRemind.Items.Add(new ListItem("10 Hours", "h:10"));
            ddlWhenToRemind.Items.Add(new ListItem("11 Hours", "h:11"));
            ddlWhenToRemind.Items.Add(new ListItem("0.5 Day", "h:12"));
            ddlWhenToRemind.Items.Add(new ListItem("1 Day", "d:1"));
            ddlWhenToRemind.Items.Add(new ListItem("2 Days", "d:2"));
            ddlWhenToRemind.Items.Add(new ListItem("3 Days", "d:3"));
            ddlWhenToRemind.Items.Add(new ListItem("4 Days", "d:4"));
            ddlWhenToRemind.Items.Add(new ListItem("5 Days", "d:5"));
            ddlWhenToRemind.Items.Add(new ListItem("1 Week", "d:7"));
            ddlWhenToRemind.Items.Add(new ListItem("2 Weeks", "d:14"));

        }

    }
}
