/*
 * Shows calendar events in a RadScheduler next to a RadCalendar date picker, a panel of
 * type-filter checkboxes and an optional short task list. Page_Init loads the profiles, takes the
 * view and date from the query string or the session, and loads that year's holidays. Page_Load
 * builds the task panel and sets the checkbox states. Page_PreRender stores the view and date in
 * the session and calls loadCalendarGrid to bind events for the visible range; while binding,
 * AppointmentDataBound hides events whose type box is unchecked and AppointmentCreated sets icons,
 * colours and tooltips. Navigation, selection, update and delete rebind the grid, while inserting
 * or fully editing an event redirects to a separate page.
 */
using System;
using System.Xml;
using System.Data;
using System.Collections;

using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using Telerik.Web.UI;
using System.Collections.Generic;
using LorriLia.Utils;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.DBLayer;
using LorriLia.DBLayer.Framework;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.DBLayer.Desktop;
using LorriLia.BusinessLayer.Desktop.Tasks;
using TaskInfo = LorriLia.BusinessLayer.Desktop.Tasks.TaskInfo;

namespace LorriLia.General.Calendar
{
    /// <summary>
    /// This class is to view the calendar events as list and allows to show as day,
    /// week and month view. This control is used in to multiple windows
    /// as calendar list, to add events and in portal as well. Due to this numbers of
    /// parameters are to be set.
    /// </summary>
    public class CalendarListCtrl : System.Web.UI.UserControl
    {
        #region fields

        /// <summary>
        /// Loaded in Page_Init and loaded again in loadCalendarGrid and NavigationComplete. Its
        /// DefaultView seeds the first view, and Page_PreRender saves it back on the first request.
        /// </summary>
        protected CalendarUserProfile calendarUserProfile;
        protected CalendarGroupProfile calendarGroupProfile;
        /// <summary>
        /// Current view and date. Built from the query string in Page_Init, changed by the
        /// navigation and form handlers, and written to the session in Page_PreRender.
        /// </summary>
        protected EventQueryString eventQueryString = null;
        /// <summary>
        /// Maximum number of tasks requested for the task panel.
        /// </summary>
        private const int TaskRowsLimit = 5;
        /// <summary>
        /// Mini-calendar days collected by AppointmentCreated. loadCalendarGrid resets it, and
        /// RadCalendar1_PreRender adds its days to the calendar.
        /// </summary>
        private ArrayList appointmentList;
        /// <summary>
        /// Set by SetTaskPanel. In the repeater footer, true shows the "more" link and false shows
        /// the no-tasks label.
        /// </summary>
        private bool isShowMore = true;
        /// <summary>
        /// Keys 1 to 4 name the filter checkboxes. In AppointmentDataBound each key also picks the
        /// isPrivate code its box lets through (Y, M, N, T). It is built in Page_Load, so binding
        /// depends on Page_Load having run first.
        /// </summary>
        private Dictionary<int, string> checkBoxIDs;
        /// <summary>
        /// Passed to CalendarDB.GetEvents when not in time-off mode.
        /// </summary>
        public GroupSelection GroupSelectedType = GroupSelection.All;
        /// <summary>
        /// Overwritten for every task row, so after binding it holds the link of the last row.
        /// </summary>
        public string EditTaskUrl = "";
        /// <summary>
        /// When true, SetSelectedView ignores the requested view and uses month view.
        /// </summary>
        public bool IsForcedMonthView = false;
        public bool IsShowFilterPanelBar = true;
        public bool IsShowTaskPanelBar = true;//Should Show Task Panel

        /// <summary>
        /// Time-off mode: loads filtered time-off events, checks only the time-off box on first
        /// load, shows userFilter and adds a time-off return URL on insert.
        /// </summary>
        public bool IsTimeOff = false;
        protected bool showEventDetails = true;

        /// <summary>
        /// One entry per XML option: Name is the classification name, Value is "id~a~b~c", which
        /// AppointmentCreated splits into back, fore and border colours.
        /// </summary>
        internal List<NameValue> colorList;
        private List<decimal> userFilterIds;
        protected LegendTimeoff LegendCtrl;
        protected OCResources ocr = null;
        protected ProfileDB pdb = null;
        /// <summary>
        /// Holidays for the calendar year in which the scheduler's visible range starts, as read
        /// during Init. Used by loadCalendarGrid and TimeSlotCreated.
        /// </summary>
        private DataSet dsHoliday;

        protected Telerik.Web.UI.RadScheduler RadScheduler1;
        protected Telerik.Web.UI.RadToolTipManager RadToolTipManager1;
        protected UserFilter userFilter;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected LorriLia.Component.Web.UI.OCAjaxManager RadAjaxManager1;
        protected LorriLia.Component.Web.UI.OCAjaxLoadingPanel RadAjaxLoadingPanel1;
        protected Telerik.Web.UI.RadSplitter RadSplitter1;
        protected Telerik.Web.UI.RadPane leftPane;
        protected Telerik.Web.UI.RadSplitBar RadSplitBar2;
        protected Telerik.Web.UI.RadPane rightPane;
        protected Telerik.Web.UI.RadCalendar RadCalendar1;
        protected Telerik.Web.UI.RadPanelBar PanelBar1;
        protected HtmlGenericControl trShowIcons;
        protected HtmlGenericControl imgRed;
        protected HtmlGenericControl loc1;
        protected HtmlGenericControl imgRsvp;
        protected HtmlGenericControl loc3;
        protected HtmlGenericControl imgMeeting;
        protected HtmlGenericControl loc4;

        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // InitializeComponent attaches Page_Init before base.OnInit raises Init, so Page_Init
            // runs on this same request.
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
            this.PreRender += new System.EventHandler(this.Page_PreRender);
            this.RadScheduler1.AppointmentDataBound += new Telerik.Web.UI.AppointmentDataBoundEventHandler(this.RadScheduler1_AppointmentDataBound);
            this.RadScheduler1.AppointmentCreated += new Telerik.Web.UI.AppointmentCreatedEventHandler(this.RadScheduler1_AppointmentCreated);
            this.RadScheduler1.AppointmentUpdate += new Telerik.Web.UI.AppointmentUpdateEventHandler(this.RadScheduler1_AppointmentUpdate);
            this.RadScheduler1.AppointmentDelete += new Telerik.Web.UI.AppointmentDeleteEventHandler(this.RadScheduler1_AppointmentDelete);
            this.RadScheduler1.FormCreating += new Telerik.Web.UI.SchedulerFormCreatingEventHandler(this.RadScheduler1_FormCreating);
            this.RadScheduler1.NavigationComplete += new Telerik.Web.UI.SchedulerNavigationCompleteEventHandler(this.RadScheduler1_NavigationComplete);
            this.RadScheduler1.TimeSlotCreated += new Telerik.Web.UI.TimeSlotCreatedEventHandler(this.RadScheduler1_TimeSlotCreated);
            this.RadCalendar1.SelectionChanged += new Telerik.Web.UI.Calendar.SelectedDatesEventHandler(this.RadCalendar1_SelectionChanged);
            this.RadCalendar1.DefaultViewChanged += new Telerik.Web.UI.Calendar.DefaultViewChangedEventHandler(this.RadCalendar1_DefaultViewChanged);
            this.RadCalendar1.PreRender += new EventHandler(RadCalendar1_PreRender);
        }
        #endregion Web Form Designer generated code

        #region events      

        /// <summary>
        /// ocr must exist before SetColorList, which resolves the XML path through it.
        /// </summary>
        protected void Page_Init(object sender, System.EventArgs e)
        {
            ocr = new OCResources();
            pdb = new ProfileDB();
            SetColorList();
            calendarUserProfile = pdb.GetCalendarUserProfile(SessionSettings.UserId);
            calendarGroupProfile = pdb.GetCalendarGroupProfile(SessionSettings.GroupId);
            eventQueryString = new EventQueryString(Request.QueryString);

            imgRed.InnerHtml = "<i class=\"icon-oc-lock ImgIcon\"></i>";
            imgRsvp.InnerHtml = "<i class=\"icon-oc-rsvp ImgIcon\"></i>";
            imgMeeting.InnerHtml = "<i class=\"icon-oc-meeting ImgIcon\"></i>";

            // DefaultView means no explicit view was requested. The view and date then come from
            // the session values saved by an earlier PreRender, or from the profile default and
            // the current time in the user's time zone.
            if (eventQueryString.CView == CalendarView.DefaultView)
            {
                if (HttpContext.Current.Session["calview"] == null)
                {
                    eventQueryString.CView = calendarUserProfile.DefaultView;
                    eventQueryString.CalDate = OCDateTime.ConvertToUserTz(DateTime.UtcNow);

                }
                else
                {
                    eventQueryString.CView = (CalendarView)HttpContext.Current.Session["calview"];
                    eventQueryString.CalDate = (DateTime)HttpContext.Current.Session["caldate"];
                }
                // Only this branch moves the scheduler and mini calendar to the date. An explicit
                // view keeps the scheduler's own date and is saved to the session.
                RadScheduler1.SelectedDate = eventQueryString.CalDate;
                RadCalendar1.FocusedDate = eventQueryString.CalDate;
            }
            else
            {
                HttpContext.Current.Session["calview"] = eventQueryString.CView;
            }

            // Holidays are loaded for January 1 to December 31 of the year of VisibleRangeStart.
            var dateFrom = new DateTime(RadScheduler1.VisibleRangeStart.Year, 1, 1);
            var dateTo = new DateTime(RadScheduler1.VisibleRangeStart.Year, 12, 31);
            dsHoliday = new HolidaysDB().GetHolidays(SessionSettings.AccountId, dateFrom, dateTo);
        }

        /// <summary>
        /// Panel item 0 is the filter panel and item 1 is the task panel. Either one is hidden when
        /// its flag or the Tasks application access rules it out.
        /// </summary>
        private void SetTaskPanel(ApplicationAccess applicationAccess)
        {
            if (!IsShowFilterPanelBar)
            {
                PanelBar1.Items[0].Visible = false;
            }

            //TASKS

            if (IsShowTaskPanelBar && applicationAccess.IsAllowed(LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Tasks))
            {
                TaskDB taskDB = new TaskDB();
                // Asks for up to TaskRowsLimit incomplete tasks belonging to the user.
                TaskInfo[] tasks = taskDB.GetTasks(LorriLia.BusinessLayer.Desktop.Tasks.Task.TaskFilter.IncompleteStatus, GroupSelection.Mine, BusinessConstants.ObjectType.NotAvailable, LorriLia.Utils.Constants.NotAvailable, true, false, false, true, TaskRowsLimit, SessionSettings.GetConfigureInfo());
                // No tasks means the footer shows the no-tasks label instead of the "more" link.
                this.isShowMore = (tasks.Length == 0) ? false : true;
                // The repeater is found by a fixed control path inside the task panel item's
                // template.
                Repeater rptTasks = (Repeater)PanelBar1.Items[1].Controls[0].Controls[0].FindControl("rptTasks");

                // The handler must be attached before DataBind so that it runs for each row and
                // for the footer.
                rptTasks.ItemDataBound += new RepeaterItemEventHandler(rptTask_ItemDataBound);
                rptTasks.DataSource = tasks;
                rptTasks.DataBind();
            }
            else
            {
                PanelBar1.Items[1].Visible = false;
            }
        }

        private void SetSelectedView(SchedulerViewType schedulerViewType)
        {
            RadScheduler1.SelectedView = IsForcedMonthView ? SchedulerViewType.MonthView : schedulerViewType;
        }

        /// <summary>
        /// Reads each "option" element and takes its attributes by position, not by name. The first
        /// is the id and the second is the classification name; the third, fourth and fifth are
        /// joined onto the id with "~". The XML must keep this attribute order.
        /// </summary>
        private void SetColorList()
        {
            colorList = new List<NameValue>();
            string path = ocr.ResourceDiskPath("desktop/Calendar/classificationsColorScheme.xml");
            using (XmlTextReader reader = new XmlTextReader(path))
            {
                // With no resolver, external references in the file are not loaded.
                reader.XmlResolver = null;
                while (reader.Read())
                {
                    XmlNodeType nType = reader.NodeType;
                    if (nType == XmlNodeType.Element && reader.Name == "option")
                    {
                        reader.MoveToFirstAttribute();
                        string index = reader.Value;
                        reader.MoveToNextAttribute();
                        string classificationName = reader.Value;
                        reader.MoveToNextAttribute();
                        index = index + "~" + reader.Value;
                        reader.MoveToNextAttribute();
                        index = index + "~" + reader.Value;
                        reader.MoveToNextAttribute();
                        index = index + "~" + reader.Value;
                        colorList.Add(new NameValue(classificationName, index));
                    }
                }
            }
        }

        /// <summary>
        /// Fills each task row with the HTML-encoded subject, an optional due date and a signed
        /// edit link, then sets the footer's link and label from isShowMore.
        /// </summary>
        protected void rptTask_ItemDataBound(Object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                TaskInfo task = (TaskInfo)e.Item.DataItem;
                HyperLink taskName = (HyperLink)e.Item.FindControl("hypTaskName");
                Label date = (Label)e.Item.FindControl("lblDate");
                taskName.Text = HttpUtility.HtmlEncode(task.Subject);
                // A due date of MinValue means none is set, and the date label is left empty.
                if (task.DueDate != System.DateTime.MinValue)
                {
                    date.Text = string.Format("(Due:{0})",task.DueDate.ToString("MM/dd/yyyy"));
                }
                // The edit link returns to the calendar list page and is signed through
                // OCResources.AddSignature.
                EditTaskUrl = string.Format("{0}&returnUrl={1}", ocr.AppPath(string.Format("Desktop/task/EditTask.aspx?task_id={0}", task.TaskId))
                    , ocr.AppPath("Desktop/calendar/calendarlist.aspx"));
                taskName.NavigateUrl = OCResources.AddSignature(EditTaskUrl,false);
            }
            if (e.Item.ItemType == ListItemType.Footer)
            {
                Label noTasks = (Label)e.Item.FindControl("lblNoTasks");
                HyperLink more = (HyperLink)e.Item.FindControl("hypMore");
                more.NavigateUrl = ocr.AppPath("Desktop/task/tasklist.aspx");
                more.Visible = this.isShowMore;
                noTasks.Visible = !this.isShowMore;
            }
        }

        /// <summary>
        /// Set in Page_Load and read again in AppointmentDataBound.
        /// </summary>
        public bool IsTimeOffAppAllowed;

        /// <summary>
        /// Runs on every request, postbacks included, so the task panel is rebound each time.
        /// </summary>
        protected void Page_Load(object sender, System.EventArgs e)
        {
            byte[] applications = SessionSettings.GetConfigureInfo().Applications;
            ApplicationAccess applicationAccess = new ApplicationAccess(applications);
            RadCalendar1.Style.Add("width", "100%");
            SetTaskPanel(applicationAccess);
            IsTimeOffAppAllowed = applicationAccess.IsAllowed(LorriLia.BusinessLayer.Framework.Constants.ApplicationType.TimeOff);
            // On the first request only, the mini calendar takes the scheduler's date and the view
            // is applied. A group resolution of "15" turns on exact time rendering; any other
            // value turns it off.
            if (!IsPostBack)
            {
                this.RadCalendar1.SelectedDate = RadScheduler1.SelectedDate;
                SetSelectedView(this.CalendarViewToSchedulerView(eventQueryString.CView));
                if (calendarGroupProfile.CalendarResolution == "15")
                {
                    RadScheduler1.EnableExactTimeRendering = true;
                }
                else
                {
                    RadScheduler1.EnableExactTimeRendering = false;
                }
            }
            checkBoxIDs = new Dictionary<int, string>
                { {1, "chkPrivate"} , {2, "chkMeeting"}, { 3, "chkGroup" }, { 4, "chkTimeOff" }};

            foreach (int key in checkBoxIDs.Keys)
            {
                // Looks in the first item of the filter panel, then in the first item of the task
                // panel if the box is not found there.
                CheckBox checkbox = PanelBar1.Items[0].Items[0].FindControl(checkBoxIDs[key]) as CheckBox;                                    //first integer is index of panel item, second is index of the item insides the panel item
                if (checkbox == null)
                {
                    checkbox = PanelBar1.Items[1].Items[0].FindControl(checkBoxIDs[key]) as CheckBox; //first integer is index of panel item, second is index of the item insides the panel item
                }

                // On the first time-off request, only the time-off box (key 4) is checked. Later
                // postbacks keep the user's choices.
                if (!Page.IsPostBack)
                {
                    if (IsTimeOff)
                    {
                        checkbox.Checked = (key == 4) ? true : false;
                    }
                }

                // Without the TimeOff application, the time-off box is unchecked and hidden, so
                // "T" events never pass the filter.
                if (!IsTimeOffAppAllowed)
                {
                    if (key == 4)
                    {
                        checkbox.Checked = false;
                        checkbox.Visible = false;
                    }
                }

                // Outside the enterprise edition, the time-off box is unchecked on every request
                // and clicking it runs the alert script.
                if (!LorriLia.BusinessLayer.Framework.Constants.IsEnterpriseEdition)
                {
                    if (key == 4)
                    {
                        checkbox.Checked = false;
                        checkbox.Attributes.Add("onclick", OCConvert.FreeGuardAlertString);
                    }
                }
            }

            userFilter.Visible = IsTimeOff;

        }

        /// <summary>
        /// Called from PreRender and from several event handlers, so it can run more than once per
        /// request. It clears tooltip targets and special days first so repeated runs do not stack
        /// them.
        /// </summary>
        protected void loadCalendarGrid()
        {
            calendarUserProfile = new ProfileDB().GetCalendarUserProfile(SessionSettings.UserId);
            CalendarDB calendarDB = new CalendarDB();
            DayOfWeek weekStartDay = calendarGroupProfile.WeekStartDay;
            appointmentList = new ArrayList();

            RadToolTipManager1.TargetControls.Clear();
            RadCalendar1.SpecialDays.Clear();

            LorriLia.Utils.TimeZoneInfo timeZoneInfo = null;
            int userId;
            // In a proxy session, events load for the proxied user's id in that user's profile
            // time zone; otherwise the signed-in user's id and time zone are used.
            if (HttpContext.Current.Session["1-1-Proxied"] != null)
            {
                userId = Convert.ToInt32(HttpContext.Current.Session["1-1-Proxied"]);
                TimezoneDB timeZoneDb = new TimezoneDB();
                timeZoneInfo = timeZoneDb.GetTimeZoneFromId(pdb.GetGeneralUserProfile(userId).UserTimezoneId);
            }
            else
            {
                timeZoneInfo = SessionSettings.UserTzInfo;
                userId = SessionSettings.UserId;
            }

            RadCalendar1.FirstDayOfWeek = (FirstDayOfWeek)weekStartDay;
            RadScheduler1.FirstDayOfWeek = weekStartDay;
            // The last day is the day before the start day, wrapping around. A start of Sunday (0)
            // gives -1, which becomes Saturday (6); a start of Monday (1) gives Sunday (0).
            int lastDayOfWeekNum = (int)weekStartDay - 1;
            RadScheduler1.LastDayOfWeek = (DayOfWeek)((lastDayOfWeekNum < 0) ? 6 : lastDayOfWeekNum);
            // Whole hours from the group profile; for example, 8 and 17 give a 08:00 to 17:00
            // working day.
            var workDayStartTime = new TimeSpan(calendarGroupProfile.WorkDayStartTime, 0, 0);
            var workDayEndTime = new TimeSpan(calendarGroupProfile.WorkDayEndTime, 0, 0);
            RadScheduler1.DayStartTime = workDayStartTime;
            RadScheduler1.DayEndTime = workDayEndTime;
            RadScheduler1.ShowFullTime = (calendarUserProfile.DefaultHoursFormat == "24Hours");

            var visibleRangeStart = this.RadScheduler1.VisibleRangeStart;
            var visibleRangeEnd = this.RadScheduler1.VisibleRangeEnd;

            // Both queries pass one day past VisibleRangeEnd as the upper bound.
            if (IsTimeOff)
            {
                userFilterIds = userFilter.SetUserIdFilter();
                RadScheduler1.DataSource = calendarDB.GetCalendarFilteredTimeOffEvents(SessionSettings.GroupId, userFilterIds, visibleRangeStart, visibleRangeEnd.AddDays(1), timeZoneInfo, SessionSettings.ServerTzInfo);
            }
            else
            {
                // AppointmentCreated casts the scheduler's DataSource back to a DataTable to look
                // up each event's row.
                RadScheduler1.DataSource = calendarDB.GetEvents(visibleRangeStart, visibleRangeEnd.AddDays(1), GroupSelectedType, timeZoneInfo, SessionSettings.ServerTzInfo, userId, SessionSettings.GroupId, -1, -1, "").Tables[0];
            }

            // DataBind raises AppointmentDataBound and AppointmentCreated for each event row.
            RadScheduler1.DataBind();
            RadCalendar1.WeekendDayStyle.CssClass = "weekend";

            //Set color for holiday cells
            foreach (DataRow dr in dsHoliday.Tables[0].Rows)
            {
                var holiday = new RadCalendarDay { Date = Convert.ToDateTime(dr["date"]), ToolTip = dr["name"].ToString() };
                holiday.ItemStyle.CssClass = "holiday";
                // SetDirty marks the style as changed so it is kept in view state.
                holiday.ItemStyle.SetDirty();
                RadCalendar1.SpecialDays.Add(holiday);
            }
        }

        /// <summary>
        /// The view and date are stored before binding so that the next default-view request
        /// restores them.
        /// </summary>
        protected void Page_PreRender(object sender, System.EventArgs e)
        {
            HttpContext.Current.Session["caldate"] = eventQueryString.CalDate;
            HttpContext.Current.Session["calview"] = eventQueryString.CView;
            loadCalendarGrid();
            // The last-visited time is saved only on the first request, not on postbacks.
            if (!Page.IsPostBack)
            {
                calendarUserProfile.ApplicationLastVisited = DateTime.Now;
                pdb.SetCalendarUserProfile(SessionSettings.UserId, calendarUserProfile);
            }
        }

        /// <summary>
        /// Joins the shortened start time, a space and the subject.
        /// </summary>
        protected string GetSubjectString(object subject, object startDateTime)
        {
            string subj = subject.ToString();
            DateTime dt = Convert.ToDateTime(startDateTime);
            string time = OCExtension.ShortenTimeForCalendar(dt);
            return time + " " + subj;
        }

        /// <summary>
        /// Saturday and Sunday slots get the weekend class whatever the week start is. A holiday
        /// match then replaces it with the holiday class.
        /// </summary>
        protected void RadScheduler1_TimeSlotCreated(object sender, Telerik.Web.UI.TimeSlotCreatedEventArgs e)
        {
            if (e.TimeSlot.Start.Date.DayOfWeek == DayOfWeek.Saturday || e.TimeSlot.Start.Date.DayOfWeek == DayOfWeek.Sunday)
            {
                e.TimeSlot.CssClass = "weekend";
            }

            foreach (DataRow dr in dsHoliday.Tables[0].Rows)
            {
                if (DateTime.Compare(e.TimeSlot.Start.Date, Convert.ToDateTime(dr["date"])) == 0)
                {
                    e.TimeSlot.CssClass = "holiday";

                    Image img = new Image();
                    // A DBNull icon path falls back to the default holiday icon.
                    img.ImageUrl = ocr.ImagePath(dr["iconPath"].ReplaceDBNull("icons/small/holidayIcons/defaultHoliday.png"));

                    Label holidayName = new Label { Text = dr["name"].ToString() };

                    // In day and week views, only a slot whose index starts with "0:0" shows the
                    // icon and name. In other views, any slot with a control shows them.
                    if (e.TimeSlot.Index.StartsWith("0:0") || ((RadScheduler1.SelectedView != SchedulerViewType.DayView) && (RadScheduler1.SelectedView != SchedulerViewType.WeekView) && (e.TimeSlot.Control != null)))
                    {
                        e.TimeSlot.Control.Controls.Add(img);
                        e.TimeSlot.Control.Controls.Add(holidayName);
                    }

                }
            }
        }

        /// <summary>
        /// Looks up the event's row by eventId in the bound DataTable to read recurrence, colour
        /// and type.
        /// </summary>
        protected void RadScheduler1_AppointmentCreated(object sender, Telerik.Web.UI.AppointmentCreatedEventArgs e)
        {
            RadScheduler scheduler = (RadScheduler)sender;
            DataTable table = (DataTable)scheduler.DataSource;

            if (table != null)
            {
                DataRow[] rows = table.Select("eventId=" + e.Appointment.ID?.ToString());

                // Each DOM element is registered once, with the appointment ID as the value that
                // RadToolTipManager1_AjaxUpdate receives.
                if (e.Appointment.Visible && !IsAppointmentRegisteredForTooltip(e.Appointment))
                {
                    string tooltipId = e.Appointment.ID.ToString();

                    foreach (string domElementId in e.Appointment.DomElements)
                    {
                        RadToolTipManager1.TargetControls.Add(domElementId, tooltipId, true);
                    }
                }

                var imgRecuring = (HtmlGenericControl)e.Container.FindControl("imgRecurring");
                var divNonRedurring = (HtmlGenericControl)e.Container.FindControl("divNonRedurring");
                // A repeatingSequenceId other than NotAvailable marks a recurring event, shown
                // with the recurring icon and the encoded time and subject.
                if (Convert.ToInt32(rows[0]["repeatingSequenceId"]) != LorriLia.Utils.Constants.NotAvailable)
                {
                    imgRecuring.InnerHtml = "<i class=\"icon-oc-recurring ImgIcon\"></i>" + HttpUtility.HtmlEncode(GetSubjectString(e.Appointment.Subject, e.Appointment.Start));
                    imgRecuring.Visible = true;
                    divNonRedurring.Visible = false;
                }
                else
                {
                    divNonRedurring.Visible = true;
                    imgRecuring.Visible = false;
                }

                string getclassColor = rows[0]["classColor"].ReplaceDBNull(string.Empty);
                // colorId 1 to 99 picks a CSS class from classColor, with DarkSalmon mapped to
                // Red; for example, "Blue" gives "rsCategoryBlue". 100 or more is looked up in
                // colorList. Zero or below, including -1 for DBNull, sets no colour.
                var colorId = rows[0]["colorId"].ReplaceDBNull(-1);
                if (colorId > 0 & colorId < 100)
                {
                    e.Appointment.CssClass = "rsCategory" + ((getclassColor == "DarkSalmon") ? "Red" : getclassColor);
                }
                else if (colorId >= 100)
                {
                    // The loop does not stop at a match, so the last entry with that id wins.
                    // Parts 1 to 3 must be HTML colour strings.
                    for (int i = 0; i < this.colorList.Count; i++)
                    {
                        NameValue nValue = this.colorList[i];
                        var colorCode = nValue.Value.Split('~');
                        if (Convert.ToInt32(colorCode[0]) == colorId)
                        {
                            e.Appointment.BackColor = System.Drawing.ColorTranslator.FromHtml(colorCode[1]);
                            e.Appointment.ForeColor = System.Drawing.ColorTranslator.FromHtml(colorCode[2]);
                            e.Appointment.BorderColor = System.Drawing.ColorTranslator.FromHtml(colorCode[3]);
                            e.Appointment.BorderWidth = Unit.Pixel(1);
                        }
                    }
                }

                // Time-off rows cannot be edited or deleted from the scheduler.
                if (rows[0]["isPrivate"].ToString() == "T")
                {
                    e.Appointment.AllowDelete = false;
                    e.Appointment.AllowEdit = false;
                }
            }

            // Each created appointment adds its start day, which RadCalendar1_PreRender marks on
            // the mini calendar.
            var aCalDay = new RadCalendarDay
            {
                Date = Convert.ToDateTime(e.Appointment.Start),
                ToolTip = e.Appointment.Subject
            };
            aCalDay.ItemStyle.CssClass = "CalanderAppointment";

            if (appointmentList == null)
            {
                appointmentList = new ArrayList();
            }
            appointmentList.Add(aCalDay);
        }

        /// <summary>
        /// Returns true if any existing tooltip target ID is one of the appointment's DOM elements.
        /// </summary>
        private bool IsAppointmentRegisteredForTooltip(Telerik.Web.UI.Appointment apt)
        {
            foreach (ToolTipTargetControl targetControl in RadToolTipManager1.TargetControls)
            {
                if (apt.DomElements.Contains(targetControl.TargetControlID))
                {
                    return true;
                }
            }

            return false;
        }

        protected void RadToolTipManager1_AjaxUpdate(object sender, ToolTipUpdateEventArgs e)
        {
            // Loads the tooltip control for the appointment whose ID was registered as the
            // target's value.
            AppointmentToolTip tooltipCtrl = (AppointmentToolTip)LoadControl("AppointmentToolTip.ascx");
            tooltipCtrl.TargetAppointmentId = Convert.ToInt32(e.Value);
            e.UpdatePanel.ContentTemplateContainer.Controls.Add(tooltipCtrl);
        }

        /// <summary>
        /// Marks the start day on the mini calendar, hides the appointment, then shows it if any
        /// checked box matches its isPrivate code. For example, an event with "M" is shown only
        /// when chkMeeting is checked.
        /// </summary>
        protected void RadScheduler1_AppointmentDataBound(object sender, SchedulerEventArgs e)
        {
            RadCalendarDay calDay = new RadCalendarDay(this.RadCalendar1);
            calDay.Date = e.Appointment.Start;
            calDay.ItemStyle.CssClass = "day-with-appointments";
            this.RadCalendar1.SpecialDays.Add(calDay);

            DataRowView data = (DataRowView)e.Appointment.DataItem;
            e.Appointment.Visible = false;
            foreach (int key in checkBoxIDs.Keys)
            {
                // Uses the same two-panel lookup and the same first-load and application rules as
                // Page_Load, so the check states match when binding runs.
                CheckBox checkbox = PanelBar1.Items[0].Items[0].FindControl(checkBoxIDs[key]) as CheckBox ?? PanelBar1.Items[1].Items[0].FindControl(checkBoxIDs[key]) as CheckBox ; //first integer is index of panel item, second is index of the item insides the panel item

                if (!Page.IsPostBack)
                {
                    if (IsTimeOff)
                    {
                        checkbox.Checked = (key == 4) ? true : false;
                    }
                }


                if (!IsTimeOffAppAllowed)
                {
                    if (key == 4)
                    {
                        checkbox.Checked = false;
                        checkbox.Visible = false;
                    }
                }

                if (checkbox.Checked)
                {
                    if (key == 1 && data["isPrivate"].ToString() == "Y")
                    {
                        e.Appointment.Visible = true;
                    }
                    else if (key == 2 && data["isPrivate"].ToString() == "M")
                    {
                        e.Appointment.Visible = true;
                    }
                    else if (key == 3 && data["isPrivate"].ToString() == "N")
                    {
                        e.Appointment.Visible = true;
                    }
                    else if (key == 4 && data["isPrivate"].ToString() == "T")
                    {
                        e.Appointment.Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Saves the current date and view into eventQueryString before leaving for another page.
        /// </summary>
        protected void RadScheduler1_FormCreating(object sender, SchedulerFormCreatingEventArgs e)
        {
            eventQueryString.CalDate = RadCalendar1.SelectedDate;
            eventQueryString.CView = SchedulerViewToCalendarView(RadScheduler1.SelectedView);
            if (e.Mode == SchedulerFormMode.Insert)
            {
                // The session date is set to the clicked slot's start so the calendar reopens on
                // that day.
                HttpContext.Current.Session["caldate"] = eventQueryString.CalDate = e.Appointment.Start;
                string url = ocr.AppPath("desktop/calendar/newEvent.aspx");
                var scheduler = (RadScheduler)sender;

                // Only day and week views use the slot's start time. Other views send the current
                // time, formatted with the culture's short time pattern.
                string startDate = DateTime.Now.ToString(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern);
                if (scheduler.SelectedView == SchedulerViewType.DayView || scheduler.SelectedView == SchedulerViewType.WeekView)
                {
                    startDate = e.Appointment.Start.ToString(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern);
                }
                url += "?start=" + startDate;
                if (IsTimeOff)
                {
                    url += "&returnUrl=" + ocr.AppPath("te/timeoff/calendarList.aspx");
                }
                // Response.Redirect ends the response here, so the scheduler's own insert form is
                // not shown.
                Response.Redirect(url);

            }
            else if (e.Mode == SchedulerFormMode.AdvancedEdit)
            {
                // Advanced edit goes to the edit page, passing the isTimeOff flag on when it is in
                // the query string.
                string url = "desktop/calendar/editEvent.aspx?id=" + e.Appointment.ID;
                if (Request.QueryString["isTimeOff"] != null)
                {
                    url += "&isTimeOff=true";
                }
                Response.Redirect(ocr.AppPath(url));
            }

        }

        /// <summary>
        /// Saves the 24-hour choice from ShowFullTime into the profile, then rebinds and focuses
        /// the mini calendar on the scheduler's date.
        /// </summary>
        protected void RadScheduler1_NavigationComplete(object sender, SchedulerNavigationCompleteEventArgs e)
        {
            eventQueryString.CalDate = RadCalendar1.SelectedDate;
            eventQueryString.CView = SchedulerViewToCalendarView(RadScheduler1.SelectedView);

            calendarUserProfile = new ProfileDB().GetCalendarUserProfile(SessionSettings.UserId);
            if (RadScheduler1.ShowFullTime)
            {
                calendarUserProfile.DefaultHoursFormat = "24Hours";
            }
            else
            {
                calendarUserProfile.DefaultHoursFormat = string.Empty;
            }
            new ProfileDB().SetCalendarUserProfile(SessionSettings.UserId, calendarUserProfile);
            loadCalendarGrid();
            RadCalendar1.FocusedDate = RadScheduler1.SelectedDate;
        }

        /// <summary>
        /// A recurring event goes to the confirmation page with cmd=D and a cancel URL. A single
        /// event is deleted at once, then the grid is rebound and the appointment days are added to
        /// the mini calendar again.
        /// </summary>
        protected void RadScheduler1_AppointmentDelete(object sender, Telerik.Web.UI.SchedulerCancelEventArgs e)
        {
            CalendarDB calendarDB = new CalendarDB();
            EventInfo eventInfo = calendarDB.GetEvent(Convert.ToInt32(e.Appointment.ID), SessionSettings.UserTzInfo, SessionSettings.UserId, SessionSettings.GetConfigureInfo());
            if (eventInfo.RepeatingSequenceId != LorriLia.Utils.Constants.NotAvailable)
            {
                string cancelUrl = "desktop/calendar/calendarList.aspx";
                Response.Redirect($"{ocr.AppPath("Desktop/calendar/confirmDeleteEvent.aspx")}?id={eventInfo.EventId}&cmd=D&cancelUrl={cancelUrl}");
            }
            else
            {
                new CalendarDB().DeleteEvent(eventInfo.EventId, DBConstants.ProcessWhichEvent.ThisEventOnly, SessionSettings.GetConfigureInfo());
                loadCalendarGrid();
                RadCalendar1_PreRender(sender, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Copies the new start and end from the modified appointment, sets the owner to the
        /// proxied user or the signed-in user, and saves the event.
        /// </summary>
        protected void RadScheduler1_AppointmentUpdate(object sender, Telerik.Web.UI.AppointmentUpdateEventArgs e)
        {
            CalendarDB calendarDB = new CalendarDB();
            EventInfo eventInfo = calendarDB.GetEvent(Convert.ToInt32(e.Appointment.ID), SessionSettings.UserTzInfo, SessionSettings.UserId, SessionSettings.GetConfigureInfo());
            eventInfo.StartDatetime = e.ModifiedAppointment.Start;
            eventInfo.EndDatetime = e.ModifiedAppointment.End;

            if (HttpContext.Current.Session["1-1-Proxied"] != null)
            {
                eventInfo.EventUserId = Convert.ToInt32(HttpContext.Current.Session["1-1-Proxied"]);
            }
            else
            {
                eventInfo.EventUserId = SessionSettings.UserId;
            }

            // The calendar reopens on the event's new start date.
            HttpContext.Current.Session["caldate"] = eventInfo.StartDatetime;
            var timeoffId = DateTime.MinValue;
            calendarDB.UpdateEvent(eventInfo, SessionSettings.GetConfigureInfo(), ref timeoffId);
            loadCalendarGrid();
        }

        protected void RadCalendar1_SelectionChanged(object sender, Telerik.Web.UI.Calendar.SelectedDatesEventArgs e)
        {
            // Does nothing when no date is selected.
            if (RadCalendar1.SelectedDates.Count > 0)
            {
                eventQueryString.CalDate = RadCalendar1.SelectedDate;
                eventQueryString.CView = SchedulerViewToCalendarView(RadScheduler1.SelectedView);
                RadScheduler1.SelectedDate = RadCalendar1.SelectedDate;
                loadCalendarGrid();
            }
        }

        /// <summary>
        /// Moves the scheduler to the date the mini calendar now focuses on, then rebinds.
        /// </summary>
        protected void RadCalendar1_DefaultViewChanged(object sender, Telerik.Web.UI.Calendar.DefaultViewChangedEventArgs e)
        {
            eventQueryString.CalDate = RadCalendar1.FocusedDate;
            eventQueryString.CView = SchedulerViewToCalendarView(RadScheduler1.SelectedView);
            RadScheduler1.SelectedDate = RadCalendar1.FocusedDate;
            loadCalendarGrid();
        }

        /// <summary>
        /// Also called directly after a delete, so days from the fresh binding are added again.
        /// </summary>
        protected void RadCalendar1_PreRender(object sender, System.EventArgs e)
        {
            if (appointmentList != null)
            {
                foreach (RadCalendarDay rcd in this.appointmentList)
                {
                    this.RadCalendar1.SpecialDays.Add(rcd);
                }
            }
        }

        #endregion events

        #region Utilities

        /// <summary>
        /// Unknown views map to month view.
        /// </summary>
        private SchedulerViewType CalendarViewToSchedulerView(CalendarView calendarView)
        {
            switch (calendarView)
            {
                case CalendarView.MonthView:
                    return SchedulerViewType.MonthView;
                case CalendarView.WeekView:
                    return SchedulerViewType.WeekView;
                case CalendarView.DayView:
                    return SchedulerViewType.DayView;
                default:
                    return SchedulerViewType.MonthView;
            }
        }

        /// <summary>
        /// Unknown scheduler views map to month view.
        /// </summary>
        private CalendarView SchedulerViewToCalendarView(SchedulerViewType schedulerViewType)
        {
            switch (schedulerViewType)
            {
                case SchedulerViewType.MonthView:
                    return CalendarView.MonthView;
                case SchedulerViewType.WeekView:
                    return CalendarView.WeekView;
                case SchedulerViewType.DayView:
                    return CalendarView.DayView;
                default:
                    return CalendarView.MonthView;
            }
        }

        #endregion Utilities

    }
}
