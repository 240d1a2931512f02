// Stand-in for Telerik.Web.UI (a UI suite, not served): text inputs, date/time pickers and the calendar, with the members the program calls.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI.Calendar;
using Telerik.Web.UI.Calendar.Collections;

namespace Telerik.Web.UI
{
    public enum InputMode { SingleLine, MultiLine, Password }
    public enum SelectionOnFocus { None, CaretToBeginning, CaretToEnd, SelectAll }
    public enum NumericType { Number, Currency, Percent }
    public enum DisplayFormatPosition { Left, Right }

    public class InputClientEvents
    {
        public string OnValueChanged { get; set; } public string OnKeyPress { get; set; } public string OnBlur { get; set; }
        public string OnFocus { get; set; } public string OnLoad { get; set; } public string OnMouseOver { get; set; } public string OnMouseOut { get; set; }
    }
    public class NumberFormatSettings { public int DecimalDigits { get; set; } = 2; public string DecimalSeparator { get; set; } public int GroupSizes { get; set; } public bool AllowRounding { get; set; } = true; public bool KeepNotRoundedValue { get; set; } }
    public class InputStyle : Style { public Unit PaddingLeft { get; set; } public HorizontalAlign HorizontalAlign { get; set; } }

    /// <summary>Base of the text inputs: renders a plain input and reads its posted text.</summary>
    public abstract class RadInputControl : RadWebControl, IPostBackDataHandler, IEditableTextControl
    {
        protected RadInputControl() : base(HtmlTextWriterTag.Input) { }
        public virtual string Text { get; set; }
        public string EmptyMessage { get; set; }
        public string Label { get; set; }
        public Unit LabelWidth { get; set; }
        public string LabelCssClass { get; set; }
        public bool AutoPostBack { get; set; }
        public bool CausesValidation { get; set; }
        public string ValidationGroup { get; set; }
        public bool ReadOnly { get; set; }
        public bool ShowButton { get; set; }
        public int InvalidStyleDuration { get; set; }
        public SelectionOnFocus SelectionOnFocus { get; set; }
        public InputClientEvents ClientEvents { get; } = new InputClientEvents();
        public InputStyle EmptyMessageStyle { get; } = new InputStyle();
        public AttributeCollection InputAttributes => Attributes;
        public event EventHandler TextChanged;
        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID);
            writer.AddAttribute(HtmlTextWriterAttribute.Value, Text ?? string.Empty);
            if (!string.IsNullOrEmpty(EmptyMessage)) writer.AddAttribute("placeholder", EmptyMessage);
            base.AddAttributesToRender(writer);
        }
        protected void AddBaseAttributes(HtmlTextWriter writer) { base.AddAttributesToRender(writer); }
        public virtual bool LoadPostData(string postDataKey, System.Collections.Specialized.NameValueCollection postCollection)
        {
            string posted = postCollection[postDataKey];
            if (posted == null || posted == Text) return false;
            Text = posted;
            return true;
        }
        public void RaisePostDataChangedEvent() { TextChanged?.Invoke(this, EventArgs.Empty); }
    }

    public class RadTextBox : RadInputControl
    {
        public InputMode TextMode { get; set; }
        public int MaxLength { get; set; }
        public int Rows { get; set; }
        public int Columns { get; set; }
        public bool Wrap { get; set; } = true;
        public AutoCompleteType AutoCompleteType { get; set; }
        public Resize Resize { get; set; }
        protected override HtmlTextWriterTag TagKey => TextMode == InputMode.MultiLine ? HtmlTextWriterTag.Textarea : HtmlTextWriterTag.Input;
        /// <summary>A multi-line box is a text area holding its text.</summary>
        protected override void RenderContents(HtmlTextWriter writer) { if (TextMode == InputMode.MultiLine) writer.WriteEncodedText(Text ?? string.Empty); }
        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            if (TextMode == InputMode.MultiLine)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID);
                if (Rows > 0) writer.AddAttribute(HtmlTextWriterAttribute.Rows, Rows.ToString());
                AddBaseAttributes(writer);
                return;
            }
            if (TextMode == InputMode.Password) writer.AddAttribute(HtmlTextWriterAttribute.Type, "password");
            if (MaxLength > 0) writer.AddAttribute(HtmlTextWriterAttribute.Maxlength, MaxLength.ToString());
            base.AddAttributesToRender(writer);
        }
    }
    public enum Resize { None, Both, Horizontal, Vertical }

    public class RadNumericTextBox : RadTextBox
    {
        public double? Value { get { double d; return double.TryParse(Text, NumberStyles.Any, CultureInfo.CurrentCulture, out d) ? d : (double?)null; } set { Text = value?.ToString(CultureInfo.CurrentCulture); } }
        public object DbValue { get { return Value; } set { Value = value == null || value is DBNull ? (double?)null : Convert.ToDouble(value); } }
        public double MinValue { get; set; } = -70368744177664;
        public double MaxValue { get; set; } = 70368744177664;
        public NumericType Type { get; set; }
        public NumberFormatSettings NumberFormat { get; } = new NumberFormatSettings();
        public bool ShowSpinButtons { get; set; }
        public IncrementSettings IncrementSettings { get; } = new IncrementSettings();
        public CultureInfo Culture { get; set; } = CultureInfo.CurrentCulture;
        public Type DataType { get; set; }
        public DisplayFormatPosition DisplayFormatPosition { get; set; }
    }
    public class IncrementSettings { public double Step { get; set; } = 1; public bool InterceptArrowKeys { get; set; } = true; public bool InterceptMouseWheel { get; set; } = true; }


    public class RadDateInput : RadInputControl
    {
        public DateTime? SelectedDate { get; set; }
        public object DbSelectedDate { get { return SelectedDate; } set { SelectedDate = value == null || value is DBNull ? (DateTime?)null : Convert.ToDateTime(value); } }
        public string DateFormat { get; set; }
        public string DisplayDateFormat { get; set; }
        public DateTime MinDate { get; set; } = new DateTime(1980, 1, 1);
        public DateTime MaxDate { get; set; } = new DateTime(2099, 12, 31);
        public CultureInfo Culture { get; set; } = CultureInfo.CurrentCulture;
        public override string Text { get { return SelectedDate?.ToString(DateFormat ?? "d", Culture) ?? base.Text; } set { DateTime d; if (DateTime.TryParse(value, Culture, DateTimeStyles.None, out d)) SelectedDate = d; else SelectedDate = null; base.Text = value; } }
    }

    public class DatePopupButton : WebControl { public string ImageUrl { get; set; } }
    public class TimePopupButton : DatePopupButton { }

    public class TimeView : WebControl
    {
        public int Columns { get; set; } = 3;
        public TimeSpan StartTime { get; set; } = TimeSpan.Zero;
        public TimeSpan EndTime { get; set; } = new TimeSpan(23, 59, 59);
        public TimeSpan Interval { get; set; } = TimeSpan.FromHours(1);
        public HorizontalAlign HorizontalAlign { get; set; }
        public string HeaderText { get; set; }
        public string FooterText { get; set; }
        public bool ShowHeader { get; set; } = true;
        public bool ShowFooter { get; set; }
        public CultureInfo Culture { get; set; }
        public RenderMode RenderMode { get; set; }
        public string Skin { get; set; }
        public TableItemStyle TimeStyle { get; } = new TableItemStyle();
        public TableItemStyle AlternatingTimeStyle { get; } = new TableItemStyle();
        public Style HeaderStyle { get; } = new Style();
        public Style FooterStyle { get; } = new Style();
        public IList<TimeSpan> CustomTimeValues { get; set; }
    }

    /// <summary>A date picker: a date input with a pop-up calendar; renders the input.</summary>
    public class RadDatePicker : RadWebControl, INamingContainer
    {
        public RadDatePicker() { DateInput = new RadDateInput(); Calendar = new RadCalendar(); }
        public RadDateInput DateInput { get; }
        public RadCalendar Calendar { get; set; }
        public RadCalendar SharedCalendar { get; set; }
        public DatePopupButton DatePopupButton { get; } = new DatePopupButton();
        public DateTime? SelectedDate { get { return DateInput.SelectedDate; } set { var old = DateInput.SelectedDate; DateInput.SelectedDate = value; } }
        public object DbSelectedDate { get { return DateInput.DbSelectedDate; } set { DateInput.DbSelectedDate = value; } }
        public DateTime MinDate { get { return DateInput.MinDate; } set { DateInput.MinDate = value; } }
        public DateTime MaxDate { get { return DateInput.MaxDate; } set { DateInput.MaxDate = value; } }
        public DateTime FocusedDate { get; set; }
        public CultureInfo Culture { get { return DateInput.Culture; } set { DateInput.Culture = value; } }
        public bool AutoPostBack { get; set; }
        public bool CausesValidation { get; set; }
        public string ValidationGroup { get; set; }
        public bool EnableTyping { get; set; } = true;
        public bool EnableScreenBoundaryDetection { get; set; } = true;
        public bool EnableShadows { get; set; }
        public bool IsEmpty => SelectedDate == null;
        public int ZIndex { get; set; }
        public string DateFormat { get { return DateInput.DateFormat; } set { DateInput.DateFormat = value; } }
        public DatePickerClientEvents ClientEvents { get; } = new DatePickerClientEvents();
        public event SelectedDateChangedEventHandler SelectedDateChanged;
        public void Clear() { SelectedDate = null; }
        protected override void CreateChildControls() { Controls.Add(DateInput); }
        protected override void OnInit(EventArgs e) { DateInput.ID = "dateInput"; EnsureChildControls(); base.OnInit(e); }
        protected void OnSelectedDateChanged(SelectedDateChangedEventArgs e) { SelectedDateChanged?.Invoke(this, e); }
    }

    public class RadDateTimePicker : RadDatePicker
    {
        public TimeView TimeView { get; } = new TimeView();
        public TimePopupButton TimePopupButton { get; } = new TimePopupButton();
        public TimeSpan? SelectedTime { get { return SelectedDate?.TimeOfDay; } set { SelectedDate = value == null ? (DateTime?)null : DateTime.Today.Add(value.Value); } }
    }
    public class RadTimePicker : RadDateTimePicker { }

    public class RadCalendarDay
    {
        public RadCalendarDay() { }
        public RadCalendarDay(RadCalendar owner) { Owner = owner; }
        public RadCalendar Owner { get; }
        public DateTime Date { get; set; }
        public RecurringEvents Repeatable { get; set; }
        public bool IsSelectable { get; set; } = true;
        public bool IsSelected { get; set; }
        public string ToolTip { get; set; }
        public TableItemStyle ItemStyle { get; } = new TableItemStyle();
    }

    public class RadCalendar : RadWebControl
    {
        public CalendarDayCollection SpecialDays { get; } = new CalendarDayCollection();
        public DateTimeCollection SelectedDates { get; } = new DateTimeCollection();
        public DateTime SelectedDate { get; set; }
        public DateTime FocusedDate { get; set; } = DateTime.Today;
        public bool ShowRowHeaders { get; set; } = true;
        public bool ShowOtherMonthsDays { get; set; } = true;
        public bool EnableMultiSelect { get; set; }
        public bool EnableNavigation { get; set; } = true;
        public bool EnableMonthYearFastNavigation { get; set; } = true;
        public bool AutoPostBack { get; set; }
        public CultureInfo CultureInfo { get; set; } = CultureInfo.CurrentCulture;
        public FirstDayOfWeek FirstDayOfWeek { get; set; }
        public string TitleFormat { get; set; }
        public DayNameFormat DayNameFormat { get; set; }
        public CalendarClientEvents ClientEvents { get; } = new CalendarClientEvents();
        public TableItemStyle DayStyle { get; } = new TableItemStyle();
        public TableItemStyle SelectedDayStyle { get; } = new TableItemStyle();
        public TableItemStyle WeekendDayStyle { get; } = new TableItemStyle();
        public TableItemStyle OtherMonthDayStyle { get; } = new TableItemStyle();
        public TableItemStyle DayOverStyle { get; } = new TableItemStyle();
        public ITemplate FooterTemplate { get; set; }
        public PresentationType PresentationType { get; set; }
        public event Telerik.Web.UI.Calendar.DayRenderEventHandler DayRender;
        public event SelectedDatesEventHandler SelectionChanged;
        public event DefaultViewChangedEventHandler DefaultViewChanged;
    }
    public enum PresentationType { Interactive, Preview }
    public class CalendarClientEvents { public string OnDateSelected { get; set; } public string OnLoad { get; set; } }
}

namespace Telerik.Web.UI.Calendar
{
    public enum RecurringEvents { None, DayInMonth, DayAndMonth, Week, WeekAndMonth, Today, Weekday }
    public enum ControlObjectsVisualization { Default, Classic, Lightweight }

    public class SelectedDateChangedEventArgs : EventArgs
    {
        public SelectedDateChangedEventArgs(DateTime? oldDate, DateTime? newDate) { OldDate = oldDate; NewDate = newDate; }
        public DateTime? OldDate { get; }
        public DateTime? NewDate { get; }
    }
    public delegate void SelectedDateChangedEventHandler(object sender, SelectedDateChangedEventArgs e);
    public class SelectedDatesEventArgs : EventArgs { public Telerik.Web.UI.Calendar.Collections.DateTimeCollection SelectedDates { get; set; } }
    public delegate void SelectedDatesEventHandler(object sender, SelectedDatesEventArgs e);
    public class DefaultViewChangedEventArgs : EventArgs { }
    public delegate void DefaultViewChangedEventHandler(object sender, DefaultViewChangedEventArgs e);
    public class DayRenderEventArgs : EventArgs
    {
        public DayRenderEventArgs(System.Web.UI.WebControls.TableCell cell, Telerik.Web.UI.RadCalendarDay day) { Cell = cell; Day = day; }
        public System.Web.UI.WebControls.TableCell Cell { get; }
        public Telerik.Web.UI.RadCalendarDay Day { get; }
    }
    public delegate void DayRenderEventHandler(object sender, DayRenderEventArgs e);
    public class DatePickerClientEvents { public string OnDateSelected { get; set; } public string OnLoad { get; set; } }
}

namespace Telerik.Web.UI.Calendar.Collections
{
    public class CalendarDayCollection : List<Telerik.Web.UI.RadCalendarDay> { }
    public class DateTimeCollection : List<DateTime> { }
}
