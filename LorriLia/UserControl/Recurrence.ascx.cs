using System;
using System.Collections;
using System.Web.UI.WebControls;
using LorriLia.Component.Web.UI;
using LorriLia.Utils;

namespace LorriLia.UserControl
{
    /// <summary>
    /// Edits a repeat rule (RecurrenceInfo) of an event or task: daily, weekly, monthly or yearly,
    /// and a range that ends after a count or by a date.
    /// </summary>
    public class Recurrence : System.Web.UI.UserControl
    {
        protected RadioButtonList rblPeriod;
        protected TextBox txtDailyCount;
        protected CheckBox chkWeekdaysOnly;
        protected TextBox txtWeeklyCount;
        protected CheckBoxList cblWeekdays;
        protected RadioButton rbMonthlyDay;
        protected TextBox txtMonthlyDayNum;
        protected TextBox txtMonthlyDayMonthNum;
        protected RadioButton rbMonthlyWeek;
        protected DropDownList ddlMonthlyWeekCount;
        protected DropDownList ddlMonthlyWeekDay;
        protected TextBox txtMonthlyWeekMonthNum;
        protected RadioButton rbYearlyMonth;
        protected DropDownList ddlYearlyMonth;
        protected TextBox txtYearlyDay;
        protected RadioButton rbYearlyWeek;
        protected DropDownList ddlYearlyWeekCount;
        protected DropDownList ddlYearlyWeekDay;
        protected DropDownList ddlYearlyWeekMonth;
        protected RadioButton rbRangeCount;
        protected TextBox txtRangeCount;
        protected RadioButton rbRangeEndBy;
        protected OCDatePicker ocdpRangeEndBy;

        /// <summary>
        /// The date the item starts on; the first choices follow it (its weekday, day and month).
        /// </summary>
        public DateTime dt = DateTime.Today;

        /// <summary>
        /// The name of the form the control stands in (the task page sets it); the control's markup
        /// needs no script of its own, so nothing here reads it.
        /// </summary>
        public string formname = string.Empty;

        protected void Page_Init(object sender, EventArgs e)
        {
            // The lists are filled on every request before their posted values are read.
            var names = new DateTimeConst();
            string[] ranks = { "first", "second", "third", "fourth", "last" };
            for (int i = 0; i < 7; i++)
            {
                cblWeekdays.Items.Add(new ListItem(names.GetAbbreviatedDayName(i), i.ToString()));
                ddlMonthlyWeekDay.Items.Add(new ListItem(names.GetDayNames(i), i.ToString()));
                ddlYearlyWeekDay.Items.Add(new ListItem(names.GetDayNames(i), i.ToString()));
            }
            for (int i = 1; i <= 5; i++)
            {
                // 5 is the last such weekday of the month (DateHelper.GetDateOfMonth).
                ddlMonthlyWeekCount.Items.Add(new ListItem(ranks[i - 1], i.ToString()));
                ddlYearlyWeekCount.Items.Add(new ListItem(ranks[i - 1], i.ToString()));
            }
            for (int i = 1; i <= 12; i++)
            {
                ddlYearlyMonth.Items.Add(new ListItem(names.GetMonthNames(i), i.ToString()));
                ddlYearlyWeekMonth.Items.Add(new ListItem(names.GetMonthNames(i), i.ToString()));
            }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (IsPostBack) return;
            // A weekly rule every week on the start's weekday, ending after 10 occurrences.
            string weekday = ((int)dt.DayOfWeek).ToString(), week = Math.Min((dt.Day + 6) / 7, 5).ToString();
            rblPeriod.SelectedValue = ((int)Periodicity.Weekly).ToString();
            txtDailyCount.Text = txtWeeklyCount.Text = txtMonthlyDayMonthNum.Text = txtMonthlyWeekMonthNum.Text = "1";
            cblWeekdays.Items.FindByValue(weekday).Selected = true;
            rbMonthlyDay.Checked = rbYearlyMonth.Checked = rbRangeCount.Checked = true;
            txtMonthlyDayNum.Text = txtYearlyDay.Text = dt.Day.ToString();
            ddlMonthlyWeekCount.SelectedValue = ddlYearlyWeekCount.SelectedValue = week;
            ddlMonthlyWeekDay.SelectedValue = ddlYearlyWeekDay.SelectedValue = weekday;
            ddlYearlyMonth.SelectedValue = ddlYearlyWeekMonth.SelectedValue = dt.Month.ToString();
            txtRangeCount.Text = "10";
            ocdpRangeEndBy.SelectedDate = dt.Date.AddMonths(1);
        }

        /// <summary>
        /// The rule as chosen; counts that are not whole numbers above 0 count as 1, and a weekly rule
        /// with no weekday ticked repeats on the start's weekday.
        /// </summary>
        public RecurrenceInfo getRecurrenceInfo()
        {
            var ri = new RecurrenceInfo { Period = (Periodicity)Convert.ToInt32(rblPeriod.SelectedValue) };
            switch (ri.Period)
            {
                case Periodicity.Daily:
                    ri.DailyCount = Count(txtDailyCount);
                    ri.IsDailyViewRestrictedToWeekday = chkWeekdaysOnly.Checked;
                    break;
                case Periodicity.Weekly:
                    ri.WeeklyCount = Count(txtWeeklyCount);
                    ri.Weekdays = new ArrayList();
                    foreach (ListItem li in cblWeekdays.Items)
                        if (li.Selected) ri.Weekdays.Add(Convert.ToInt32(li.Value));
                    if (ri.Weekdays.Count == 0) ri.Weekdays.Add((int)dt.DayOfWeek);
                    break;
                case Periodicity.Monthly:
                    ri.IsMonthlyDayBasis = !rbMonthlyWeek.Checked;
                    ri.MonthlyDayNum = Count(txtMonthlyDayNum);
                    ri.MonthlyDayMonthNum = Count(txtMonthlyDayMonthNum);
                    ri.MonthlyWeekCount = Convert.ToInt32(ddlMonthlyWeekCount.SelectedValue);
                    ri.MonthlyWeekDay = Convert.ToInt32(ddlMonthlyWeekDay.SelectedValue);
                    ri.MonthlyWeekMonthNum = Count(txtMonthlyWeekMonthNum);
                    break;
                case Periodicity.Yearly:
                    ri.IsYearlyMonthBasis = !rbYearlyWeek.Checked;
                    ri.YearlyMonth = Convert.ToInt32(ddlYearlyMonth.SelectedValue);
                    ri.YearlyDay = Count(txtYearlyDay);
                    ri.YearlyWeekCount = Convert.ToInt32(ddlYearlyWeekCount.SelectedValue);
                    ri.YearlyWeekDay = Convert.ToInt32(ddlYearlyWeekDay.SelectedValue);
                    ri.YearlyWeekMonth = Convert.ToInt32(ddlYearlyWeekMonth.SelectedValue);
                    break;
            }
            ri.IsRangeEndByDate = rbRangeEndBy.Checked;
            ri.RangeOccurrencesCount = Count(txtRangeCount);
            ri.RangeEndByDate = (ocdpRangeEndBy.SelectedDate ?? dt).Date;
            return ri;
        }

        private static int Count(TextBox textBox)
        {
            int count;
            return int.TryParse(textBox.Text, out count) && count > 0 ? count : 1;
        }

        protected override void OnInit(EventArgs e)
        {
            this.Init += new EventHandler(this.Page_Init);
            this.Load += new EventHandler(this.Page_Load);
            base.OnInit(e);
        }
    }
}
