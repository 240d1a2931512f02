/*
 * Date navigation bar that keeps a selected date and a calendar view (day, week, work week, month
 * or year) and turns them into a start and end date. It shows either a title label or month, day
 * and year combo boxes. The arrow buttons step the date by one unit of the view, and the combo
 * boxes set it directly. Each of these paths runs processStartEndDate, which hands the range to
 * SetDate, and then SetValues, which refills the combos and saves the date parts and view to
 * ViewState. On postback, Page_Load rebuilds the date and view from ViewState before any click or
 * change handler runs.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;

namespace LorriLia.General
{
public class DateNavigateBar : System.Web.UI.UserControl
{
    /// <summary>
    /// Range of the current view, written by SetDate on every recalculation; host pages read it
    /// through BeginningDt and EndDt.
    /// </summary>
    private DateTime _beginningDt, _endDt;
    /// <summary>
    /// When false, SetDate disables the right arrow once the displayed period matches the current
    /// one or, for week views, ends after the current time.
    /// </summary>
    private bool _rightArrowNavigate;
    private string _title;
    private CalendarView _calType;
    /// <summary>
    /// Starts as the server's current time. Page_Load replaces it with today in the user's time
    /// zone only when a host has set SelDate to DateTime.MinValue.
    /// </summary>
    private DateTime _selDate = DateTime.Now;
    protected Utils.OCResources ocr;
    /// <summary>
    /// First day of the week from the group's calendar profile. It is read again on every request
    /// and anchors every week and work-week range.
    /// </summary>
    protected DayOfWeek calStartDay;
    protected LinkButton btnLeftArrow;
    protected Label lblDisplayTitle;
    protected Component.Web.UI.OCCombobox ddlMonth;
    protected Component.Web.UI.OCCombobox ddlDay;
    protected Component.Web.UI.OCCombobox ddlYear;
    protected LinkButton btnRightArrow;


    public bool RightArrowNavigate
    {
        get { return _rightArrowNavigate; }
        set { _rightArrowNavigate = value; }
    }

    public string Title
    {
        get { return _title; }
        set { _title = value; }
    }

    public CalendarView CalType
    {
        get { return _calType; }
        set { _calType = value; }
    }

    /// <summary>
    /// Only honoured on the first request; on postbacks Page_Load overwrites the field from
    /// ViewState.
    /// </summary>
    public DateTime SelDate
    {
        get
        {
             return _selDate;
        }
        set
        {
            _selDate = value;
        }
    }

    public DateTime BeginningDt
    {
        get { return _beginningDt; }
        set { _beginningDt = value; }
    }
    public DateTime EndDt
    {
        get { return _endDt; }
        set { _endDt = value; }
    }

   protected void Page_Init(object sender, EventArgs e)
    {
        ocr=new Utils.OCResources();

    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // Loaded before the IsPostBack split because both branches reach processStartEndDate,
        // whose week case depends on it.
        calStartDay = new DBLayer.Framework.ProfileDB().GetCalendarGroupProfile(SessionSettings.GroupId).WeekStartDay;
        if (!IsPostBack)
        {
            if(_selDate == DateTime.MinValue)
            {
                _selDate = Utils.OCDateTime.ConvertToUserTz(DateTime.UtcNow, null);
                // Drops the time of day so range arithmetic works on whole days from midnight.
                _selDate = new DateTime(_selDate.Year,_selDate.Month,_selDate.Day, 0,0,0);
            }

            if (!_rightArrowNavigate)
            {
                btnRightArrow.Enabled = false;
            }

            DateTime dt = DateTime.Now;
            // Provisional title from the server clock; SetDate, reached through
            // processStartEndDate below, replaces the text.
            lblDisplayTitle.Text = dt.ToString("MMMM yyyy");
            // The date parts are saved as strings so a postback can rebuild _selDate without
            // reading the combo boxes.
            ViewState["MonthVal"] = _selDate.Month.ToString();
            ViewState["YearVal"] = _selDate.Year.ToString();
            ViewState["DayVal"] = _selDate.Day.ToString();
            // SetDate, called through processStartEndDate a few lines below, reassigns
            // _beginningDt and _endDt after this switch.
            switch (CalType)
            {
                case CalendarView.Day:
                    _beginningDt = new DateTime(_selDate.Year, _selDate.Month, _selDate.Day, 0, 0, 0);
                    _endDt = _beginningDt.AddDays(1);
                    break;
                case CalendarView.Month:
                    _beginningDt = new DateTime(_selDate.Year, _selDate.Month, 1, 0, 0, 0);
                    _endDt = _beginningDt.AddMonths(1);
                    break;
                case CalendarView.Week:
                case CalendarView.WorkWeek:
                    int adj;
                    // DayOfWeek runs from Sunday 0 to Saturday 6. With a Monday start (1) and a
                    // Sunday date (0), adj = 1 - (0 + 7) = -6, the previous Monday. With a Sunday
                    // start and a Wednesday date, adj = 0 - 3 = -3.
                    if (calStartDay > _selDate.DayOfWeek) // if calendar start day is greater than selected date do this
                        adj = (int)calStartDay - ((int)_selDate.DayOfWeek + 7); // add 7 days to difference
                    else
                        adj = (int)calStartDay - (int)_selDate.DayOfWeek; // else just get diff

                    _beginningDt = _selDate.AddDays(adj);
                    _endDt = _beginningDt.AddDays(6);
                    break;
                case CalendarView.Year:
                        _beginningDt = new DateTime(_selDate.Year, 1, 1, 0, 0, 0);
                        _endDt = new DateTime(_selDate.Year, 12, DateTime.DaysInMonth(_selDate.Year, 12), 0, 0, 0);
                    break;
            }

            ViewState["Caltyp"] = CalType ;
            // Order matters: processStartEndDate sets the title and arrow state first, then
            // LoadDateValues fills the combos and chooses which controls are visible.
            processStartEndDate();
            LoadDateValues();

        }
        else
        {
            // Runs during Load, before postback events, so the arrow and combo handlers start from
            // the last saved date, always at midnight.
            _selDate = new DateTime(Convert.ToInt32(ViewState["YearVal"]),Convert.ToInt32(ViewState["MonthVal"]),Convert.ToInt32(ViewState["DayVal"]),0,0,0) ;
            CalType = (CalendarView) Convert.ToInt32(ViewState["CalType"]);
            processStartEndDate();
        }
    }

    /// <summary>
    /// Lets a host switch views: the view is persisted for the next postback and the range and
    /// title are recalculated at once.
    /// </summary>
    public void setCalType(CalendarView vw)
    {
        this.CalType = vw;
        ViewState["CalType"] = CalType;
        processStartEndDate();
    }
    /// <summary>
    /// Sets the title text and right-arrow state for the given view and stores the range. Only the
    /// view goes to ViewState; the range lives in fields for this request.
    /// </summary>
    public void SetDate(CalendarView viewType, DateTime StartDate, DateTime EndDate)
    {
        // Re-enabled first so that each call starts from an enabled arrow and only the checks
        // below can turn it off.
        btnRightArrow.Enabled = true;
        switch (viewType)
        {
            case CalendarView.Month:
                if (DateTime.Now.Month == Convert.ToInt32(StartDate.Month) && !_rightArrowNavigate)
                {
                    btnRightArrow.Enabled = false;
                }
                lblDisplayTitle.Text = StartDate.ToString("MMMM yyyy");
                break;
            case CalendarView.Year:
                if (DateTime.Now.Year == Convert.ToInt32(StartDate.Year) && !_rightArrowNavigate)
                {
                    btnRightArrow.Enabled = false;
                }
                lblDisplayTitle.Text = StartDate.Year.ToString();
                break;
            case CalendarView.Day:
                if (DateTime.Now.Day == Convert.ToInt32(StartDate.Day) && !_rightArrowNavigate)
                {
                    btnRightArrow.Enabled = false;
                }
                lblDisplayTitle.Text = StartDate.ToString("MMMM dd, yyyy");
                break;
            case CalendarView.Week:
            case CalendarView.WorkWeek:
                // Compare returns -1 when now is earlier than EndDate, so the arrow is disabled
                // for a week that ends after the current time.
                if (DateTime.Compare(DateTime.Now, EndDate) == -1 && !_rightArrowNavigate)
                {
                    btnRightArrow.Enabled = false;
                }
                lblDisplayTitle.Text = StartDate.ToString("MMMM dd, yyyy") + " - " + EndDate.ToString("MMMM dd, yyyy");
                break;
        }
        ViewState["CalType"] = viewType;
        _beginningDt = StartDate;
        _endDt = EndDate;
    }
    /// <summary>
    /// Refills the combos from _selDate and saves the date parts and view, so the next postback
    /// restores exactly this state.
    /// </summary>
    protected void SetValues()
    {
        LoadDateValues();
        ViewState["MonthVal"] = _selDate.Month.ToString();
        ViewState["YearVal"] = _selDate.Year.ToString();
        ViewState["DayVal"] = _selDate.Day.ToString();
        ViewState["CalType"] = CalType;
    }
    /// <summary>
    /// Moves _selDate by offSet units of the current view, -1 for back and 1 for forward. AddMonths
    /// and AddYears clamp the day, so the 31st plus one month lands on the last day of a shorter
    /// month.
    /// </summary>
    private void processSelDate(int offSet)
    {
        switch (CalType)
        {
            case CalendarView.Month:
                _selDate = _selDate.AddMonths(offSet);
                break;
            case CalendarView.Year:
                _selDate = _selDate.AddYears(offSet);
                break;
            case CalendarView.Day:
                _selDate = _selDate.AddDays(offSet);
                break;
            case CalendarView.Week:
            case CalendarView.WorkWeek:
                // Week views step by whole weeks: an offSet of -1 becomes -7 days.
                offSet *= 7;
                _selDate = _selDate.AddDays(offSet);
                break;
        }
        processStartEndDate();
        SetValues();
    }
    /// <summary>
    /// Public entry point for a host that changed SelDate or CalType and needs the range, title and
    /// combos brought in line.
    /// </summary>
    public void refresh()
    {
        processStartEndDate();
        SetValues();
    }
    /// <summary>
    /// Derives the range from _selDate and CalType and passes it to SetDate. Month and year ends
    /// are the last day of the period, and the day end is the next midnight.
    /// </summary>
    private void processStartEndDate()
    {
        
        // Used only if CalType matches no case; both ends are then the current time.
        DateTime beginningDt = DateTime.Now, endDt = DateTime.Now;
                
        switch (CalType)
        {
            case CalendarView.Month:
                beginningDt = new DateTime(_selDate.Year,_selDate.Month,1,0,0,0);
                // DaysInMonth gives the last day, for example 29 for month 2 of a leap year and 28
                // otherwise.
                endDt = new DateTime(_selDate.Year, _selDate.Month, DateTime.DaysInMonth(_selDate.Year, _selDate.Month), 0, 0, 0);
                break;
            case CalendarView.Year:
                beginningDt = new DateTime(_selDate.Year, 1, 1, 0, 0, 0);
                endDt = new DateTime(_selDate.Year, 12, DateTime.DaysInMonth(_selDate.Year,12), 0, 0, 0);
                break;
            case CalendarView.Day:
                beginningDt = new DateTime(_selDate.Year, _selDate.Month, _selDate.Day, 0, 0, 0);
                endDt = beginningDt.AddDays(1);
                break;
            case CalendarView.Week:
            case CalendarView.WorkWeek:
                int adj;
                if (calStartDay > _selDate.DayOfWeek) // if calendar start day is greater than selected date do this
                    adj = (int)calStartDay - ((int)_selDate.DayOfWeek + 7); // add 7 days to difference
                else
                    adj = (int)calStartDay - (int)_selDate.DayOfWeek; // else just get diff

                // The time is cleared before the shift so the week start falls at midnight.
                beginningDt = new DateTime(_selDate.Year, _selDate.Month, _selDate.Day, 0, 0, 0);
                beginningDt = beginningDt.AddDays(adj);
                // Start plus six days is the last day of a seven-day week; a Sunday start gives
                // the following Saturday.
                endDt = beginningDt.AddDays(6);
                break;

        }
        SetDate(CalType, beginningDt, endDt);
    }
    
    protected void btnLeftArrow_Click(object sender, EventArgs e)
    {
        processSelDate(-1);
    }
    private void btnRightArrow_Click(object sender, EventArgs e)
    {
        processSelDate(1);
    }
    /// <summary>
    /// Shared by all three combo boxes, so changing any one of them rebuilds the whole date from
    /// the current selection of all three.
    /// </summary>
    private void setNewDate(object sender, EventArgs e)
    {
            try
            {
                _selDate = new DateTime(Convert.ToInt32(ddlYear.Items[ddlYear.SelectedIndex].Value), Convert.ToInt32(ddlMonth.Items[ddlMonth.SelectedIndex].Value), Convert.ToInt32(ddlDay.Items[ddlDay.SelectedIndex].Value), 0,0,0);
            }
            catch
            {
                // Reached when the chosen day does not exist in the chosen month. Taking the first
                // of the month, adding a month and subtracting a day gives its last day, so month
                // 2 with day 31 in a non-leap year becomes day 28.
                _selDate = new DateTime(Convert.ToInt32(ddlYear.Items[ddlYear.SelectedIndex].Value), Convert.ToInt32(ddlMonth.Items[ddlMonth.SelectedIndex].Value), 1, 0, 0, 0);
                _selDate = _selDate.AddMonths(1);
                _selDate = _selDate.AddDays(-1);
            }
      
        processStartEndDate();
        SetValues();
       
    }
    /// <summary>
    /// The combos are repopulated around _selDate on each call. The label is hidden by default and
    /// shown only for week views, where all three combos are hidden instead.
    /// </summary>
    protected void LoadDateValues()
    {
        LorriLia.Utils.PopulateDateItems pDateItemObject = new Utils.PopulateDateItems(_selDate);

        pDateItemObject.PopulateMonth(ddlMonth);
        pDateItemObject.PopulateDay(ddlDay);
        pDateItemObject.PopulateYear(ddlYear, 20);
        lblDisplayTitle.Visible = false;
        showAll();
        switch (CalType)
        {
            case CalendarView.Month:
                ddlDay.Visible = false;
                break;
            case CalendarView.Year:
                ddlMonth.Visible = false;
                ddlDay.Visible = false;
                break;
            case CalendarView.Week:
            case CalendarView.WorkWeek:
                lblDisplayTitle.Visible = true;
                hideAll();
                break;
        }

    }
    private void showAll()
    {
        ddlDay.Visible = true;
        ddlMonth.Visible = true;
        ddlYear.Visible = true;
    }
    private void hideAll()
    {
        ddlDay.Visible = false;
        ddlMonth.Visible = false;
        ddlYear.Visible = false;
        
    }
    
    #region Web Form Designer generated code
    /// <summary>
    /// InitializeComponent attaches the handlers before base.OnInit raises Init; otherwise
    /// Page_Init would not run for this request.
    /// </summary>
    override protected void OnInit(EventArgs e)
    {
        //
        // CODEGEN: This call is required by the ASP.NET Web Form Designer.
        //
        InitializeComponent();
        base.OnInit(e);
    }
	
		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
            btnLeftArrow.Click += new EventHandler(btnLeftArrow_Click);
            ddlMonth.SelectedIndexChanged += setNewDate;
            ddlDay.SelectedIndexChanged += setNewDate;
            ddlYear.SelectedIndexChanged  += setNewDate;
            btnRightArrow.Click  += new EventHandler(btnRightArrow_Click);
		}
		#endregion
}
}
