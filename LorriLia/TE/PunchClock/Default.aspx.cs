/*
 * Runs a punch clock where a member types a login and password and checks in or out. The browser
 * posts back with __EVENTTARGET set to "CheckIn" or "CheckOut" and an argument holding a
 * twelve-digit yyyyMMddHHmm time, a space, then a timezone token. Page_PreLoad sends these to the
 * matching command. Each command, like the status button, first passes ValidateUser, then calls
 * LoadData to fill the period and timesheet fields that the command and ShowPunchInfo read, and
 * reports through the toast. Commands and the status button clear the session with
 * RemoveLorriLiaSession, and the typed login is kept in a cookie.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Data;
using System.Globalization;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.BusinessLayer.TE.Timesheet;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Oem;
using LorriLia.DBLayer.TE;
using LorriLia.General;
using LorriLia.Utils;
using LorriLia.BusinessLayer;
using LorriLia.Component.Web.UI;
using LorriLia.BusinessLayer.Framework.Workflow;
using Constants = LorriLia.Utils.Constants;
using WorkflowAction = LorriLia.BusinessLayer.Framework.Workflow.WorkflowAction;
using KindofTimes = LorriLia.BusinessLayer.BusinessConstants.TimesheetType;

namespace LorriLia.TE.PunchClock
{
    public partial class Default : OCBase
    {
        /// <summary>
        /// Resource lookup whose indexer takes the English text and gives the text shown in the
        /// toast.
        /// </summary>
        protected OCResources ocr;
        protected LorriLia.UserControl.Notify error;
        /// <summary>
        /// Cookie named "OcPunchClock"; only its "Email" value is read and written here.
        /// </summary>
        protected OcCookie punchClockCookie;
        protected LorriLia.UserControl.Toast toast;

        /// <summary>
        /// Filled by LoadData from the current period's row; a positive value means a timesheet
        /// already exists for the period.
        /// </summary>
        private int timesheetId = -1;
        /// <summary>
        /// Filled by LoadData, or -1 when the column is DBNull. Check-in refuses when it is
        /// positive; check-out refuses when it equals Constants.NotAvailable.
        /// </summary>
        private int timesheetDetailId = -1;
        public int KindofTimesheet = 1;
        /// <summary>
        /// Read by LoadData, or DateTime.MinValue when DBNull; check-out measures the worked
        /// duration from it, and ShowPunchInfo case 1 prints it.
        /// </summary>
        private DateTime checkInDateTime = DateTime.MinValue;
        private DateTime checkOutDateTime = DateTime.MinValue;
        private double totalHoursWorkedToday = 0;
        /// <summary>
        /// Start of the pay period containing today; NumDays and the timesheet's FromDate/ToDate
        /// derive from it, so LoadData must run first.
        /// </summary>
        private DateTime currentPeriodStartDate;
        private UserPayrollInfo userPayrollInfo;
        private TimesheetDB timesheetDB;
        public TimesheetGroupProfile profileInfos;

        /// <summary>
        /// Last workflow action on the period's timesheet, compared with WorkflowAction.PunchIn
        /// before a new check-in is allowed.
        /// </summary>
        private int lastAction;

        public int userId;

        /// <summary>
        /// Unit suffix appended to the hours figure in the toast messages.
        /// </summary>
        private string Hours = "hrs";

        /// <summary>
        /// Prefills the login from the cookie, resets the error control, and sets where and how the
        /// toast appears.
        /// </summary>
        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            punchClockCookie = new OcCookie(this.Page, "OcPunchClock");
            LorriLia.BusinessLayer.Framework.LoginSetupInfo loginInfo = null;
            new OemDB().GetLoginParameters(ref loginInfo, -1);
            error.Visible = false;
            error.IsError = true;
            // Only on the first request, so a login typed before a postback is not replaced by the
            // cookie value.
            if (!this.Page.IsPostBack)
            {
                if (punchClockCookie.IsCookiePresent)
                {
                    txtLogin.Value = punchClockCookie.GetValue("Email");
                }
            }

            toast.Position = Telerik.Web.UI.NotificationPosition.MiddleLeft;
            toast.OffsetX = 370;
            toast.OffsetY = 40;
            toast.AnimationDuration = 1000;
        }

        /// <summary>
        /// Handles the punch commands in PreLoad, before Load and control events run. Caching is
        /// turned off so the browser does not reuse an earlier rendering of the page.
        /// </summary>
        private void Page_PreLoad(object sender, EventArgs e)
        {
            Response.Cache.SetCacheability(HttpCacheability.NoCache);
            if (this.Page.IsPostBack)
            {
                // A missing __EVENTTARGET or __EVENTARGUMENT becomes an empty string, so a
                // postback without them runs neither command.
                string eventTarget = (Request.Params.Get("__EVENTTARGET") == null) ? string.Empty : Request.Params.Get("__EVENTTARGET");
                string eventArgument = (Request.Params.Get("__EVENTARGUMENT") == null) ? string.Empty : Request.Params.Get("__EVENTARGUMENT");

                if (eventTarget == "CheckIn")
                {
                    CheckinCommand(eventArgument);
                }
                if (eventTarget == "CheckOut")
                {
                    CheckoutCommand(eventArgument);
                }
            }
        }

        /// <summary>
        /// Records a check-in. It validates the login, loads the period state, and refuses when
        /// that state does not allow a new punch. Otherwise it either creates the period's
        /// timesheet with this punch as its first detail line, or adds a detail line to the
        /// existing timesheet.
        /// </summary>
        protected void CheckinCommand(string dateTime)
        {
            if (ValidateUser())
            {
                LoadData();
                // An existing timesheet whose last action is not PunchIn cannot take another
                // punch. The code passed to ShowPunchInfo picks one of its ResultSet error cases.
                if (timesheetId > 0 && lastAction != (int)WorkflowAction.PunchIn)
                {
                    ShowPunchInfo(-4);
                    SessionSettings.RemoveLorriLiaSession();

                    return;
                }
                else if (timesheetDetailId > 0)
                {
                    // Reached when a detail id is positive and the earlier check did not apply.
                    // Besides removing the session values, this path also abandons the whole
                    // session.
                    ShowPunchInfo(-1);
                    SessionSettings.RemoveLorriLiaSession();
                    SessionSettings.Abandon();
                    return;
                }

                // The first token must be exactly twelve digits, parsed with the invariant
                // culture. For example, a token ending in "0830" gives 08:30. Any other shape
                // throws a FormatException.
                DateTime checkInTime = DateTime.ParseExact(dateTime.Split(' ')[0], "yyyyMMddHHmm", System.Globalization.CultureInfo.InvariantCulture);

                // The timezone is the second space-separated token, and an argument with no space
                // throws on that index. TaskDate is the server's today, not the date of the parsed
                // time.
                TimesheetDetailInfo timesheetDetailInfo = new TimesheetDetailInfo()
                {
                    CreatedByUserId = SessionSettings.UserId,
                    CreatedByTimestamp = DateTime.Now,
                    ModifiedByUserId = SessionSettings.UserId,
                    ModifiedByTimestamp = DateTime.Now,
                    CheckIntime = checkInTime,
                    Timezone = dateTime.Split(' ')[1],
                    TaskDate = DateTime.Today
                };

                // No timesheet yet for the period: one is built covering currentPeriodStartDate to
                // that date plus NumDays(), with this punch as its only detail line.
                if (timesheetId == Constants.NotAvailable)
                {
                    List<TimesheetDetailInfo> timesheetDetailInfos = new List<TimesheetDetailInfo>();
                    timesheetDetailInfos.Add(timesheetDetailInfo);
                    TimesheetInfo timesheetInfo = new TimesheetInfo()
                    {
                        UserId = SessionSettings.UserId,
                        GroupId = SessionSettings.GroupId,
                        FromDate = currentPeriodStartDate,
                        NumLines = profileInfos.NumberOfRows,
                        IsExported = "N",
                        DocIdList = Request.Form["docIdList"] ?? string.Empty,
                        ToDate = currentPeriodStartDate.AddDays(NumDays()),
                        TimesheetComments = new List<TimesheetCommentInfo>(),
                        TimesheetDetails = timesheetDetailInfos,
                        KindOfTimesheet = (int)KindofTimes.PunchClock
                    };

                    // InsertTimesheet returns the new timesheet's id, which replaces the
                    // NotAvailable value in timesheetId.
                    timesheetId = new TimesheetDB().InsertTimesheet(timesheetInfo, WorkflowAction.PunchIn, Constants.NotAvailable, (int)LorriLia.BusinessLayer.Framework.Constants.WorkflowStage.Pending, SessionSettings.GetConfigureInfo());
                }
                else
                {
                    // An existing timesheet gets the new detail line linked by its id.
                    timesheetDetailInfo.TimesheetId = timesheetId;
                    new TimesheetDB().InsertTimesheetDetailInfo(timesheetDetailInfo, SessionSettings.UserId, SessionSettings.GetConfigureInfo());
                }
                ShowPunchInfo(0);
                SessionSettings.RemoveLorriLiaSession();
            }
            // Runs even when ValidateUser failed, so the typed login is remembered after a
            // rejected attempt too.
            SaveCookie();
        }


        /// <summary>
        /// Records a check-out by updating the detail line opened at check-in. It refuses when
        /// LoadData found no such line.
        /// </summary>
        protected void CheckoutCommand(string dateTime)
        {
            if (ValidateUser())
            {
                LoadData();
                if (timesheetDetailId == LorriLia.Utils.Constants.NotAvailable)
                {
                    ShowPunchInfo(-3);
                    SessionSettings.RemoveLorriLiaSession();
                }
                else
                {
                    // Parsed the same way as at check-in; the timezone token is not used here.
                    DateTime CheckoutTime = DateTime.ParseExact(dateTime.Split(' ')[0], "yyyyMMddHHmm", System.Globalization.CultureInfo.InvariantCulture);
                    // The duration comes from the stored check-in time. For example, 08:30 in and
                    // 17:15 out gives TotalHours 8.75.
                    TimeSpan timeDiff = CheckoutTime - checkInDateTime;


                    // TaskDate is taken from the check-in date, so a shift that crosses midnight
                    // stays on the day it began. Account, project, task and payroll fields are
                    // reset to -1 or empty strings.
                    TimesheetDetailInfo timesheetDetailInfo = new TimesheetDetailInfo
                    {
                        TimesheetId = timesheetId,
                        TimesheetDetailId = timesheetDetailId,
                        AccountId = -1,
                        ProjectId = -1,
                        IsBillable = "N",
                        PayrollCategoryId = -1,
                        TaskId = -1,
                        Description = string.Empty,
                        TaskDate = checkInDateTime.Date,
                        CheckIntime = checkInDateTime,
                        CheckOuttime = CheckoutTime,
                        BreakTime = 0,
                        TimeDuration = timeDiff.TotalHours,
                        Custom_1 = string.Empty,
                        Custom_2 = string.Empty,
                        Custom_3 = string.Empty,
                        Custom_4 = string.Empty,
                        Custom_5 = string.Empty,
                        Custom_6 = string.Empty,
                        IsAutoCheckout = false

                    };

                    DateTime tmpCheckIntime = DateTime.MinValue;
                    new TimesheetDB().UpdateTimesheetDetailInfo(timesheetDetailInfo, SessionSettings.UserId, ref tmpCheckIntime);

                    // isPunchIn false makes the success toast say "Out".
                    ShowPunchInfo(0, false);

                    SessionSettings.RemoveLorriLiaSession();
                }
            }
        }

        protected void SaveCookie()
        {
            punchClockCookie.SetValue("Email", txtLogin.Value.Trim());
            punchClockCookie.Save(this.Page);
        }

        /// <summary>
        /// Loads, in order, the member's payroll info and the group's profile. From them it
        /// computes today's period start, which keys the timesheet lookup. Row 0 of the first table
        /// must exist, and its timesheetId and lastAction must be non-null for the casts to
        /// succeed. The other columns fall back to defaults when DBNull.
        /// </summary>
        public void LoadData()
        {
            userPayrollInfo = new UserInfoDB().GetUserPayrollInfo(SessionSettings.UserId);
            ProfileDB tmpProfileDB = new ProfileDB();
            profileInfos = tmpProfileDB.GetTimesheetGroupProfile(SessionSettings.GroupId);
            currentPeriodStartDate = BusinessLayer.Utility.GetStartDate(
               DateTime.Today,
               profileInfos.WeekStartDay,
               userPayrollInfo.PayrollStartDate,
               userPayrollInfo.TimesheetPeriod);

            DataSet ds = new TimesheetDB().GetTimesheetDetailsIfExists(SessionSettings.UserId, SessionSettings.GroupId, currentPeriodStartDate);
            timesheetId = (int)ds.Tables[0].Rows[0]["timesheetId"];
            lastAction = (int)ds.Tables[0].Rows[0]["lastAction"];

            // An existing timesheet keeps its stored kind. Otherwise the kind is Regular when the
            // profile shows periodic timesheets, else PunchClock.
            KindofTimesheet = timesheetId > 0
                                    ? (int)ds.Tables[0].Rows[0]["kindofTimesheet"]
                                    : (profileInfos.IsshowperiodicTimesheet
                                            ? (int)KindofTimes.Regular
                                            : (int)KindofTimes.PunchClock);

            checkInDateTime = OCConvert.ReplaceDBNull(ds.Tables[0].Rows[0]["checkInTime"], DateTime.MinValue);
            checkOutDateTime = OCConvert.ReplaceDBNull(ds.Tables[0].Rows[0]["checkOutTime"], DateTime.MinValue);
            timesheetDetailId = OCConvert.ReplaceDBNull(ds.Tables[0].Rows[0]["timesheetDetailId"], -1);
            totalHoursWorkedToday = OCConvert.ReplaceDBNull(ds.Tables[0].Rows[0]["totalHoursWorkedToday"], 0.0);
        }


        /// <summary>
        /// A retVal equal to ResultSet.Ok shows a success toast. Cases 1 and 2 show information and
        /// return before error.IsError is touched. The listed ResultSet codes show an error, and
        /// any other value only sets IsError. Because switch labels must be distinct, none of those
        /// ResultSet values can be 1 or 2.
        /// </summary>
        protected void ShowPunchInfo(int retVal, bool isPunchIn = true)
        {
            if (retVal == (int)ResultSet.Ok)
            {
                error.IsError = false;
                // The lookup key is the whole formatted text, hours included.
                toast.Text = ocr[String.Format("Successfully Checked {0}.<br/>Total time worked today: {1} {2}", isPunchIn ? "In" : "Out", totalHoursWorkedToday, Hours)];
                toast.ContentIcon = "ok";
                toast.TitleIcon = "ok";
                toast.Title = " Checked " + (isPunchIn ? "In" : "Out");
                toast.Show();
            }
            else
            {
                switch (retVal)
                {
                    case 1:
                        // hh:mm tt gives a 12-hour clock, so 13:05 prints as "01:05" followed by
                        // the culture's PM designator.
                        toast.Text = "Checked in @ " + checkInDateTime.ToString("hh:mm tt");
                        toast.Show();
                        toast.ContentIcon = "info";
                        toast.TitleIcon = "info";
                        return;
                    case 2:
                        toast.Text = String.Format("Total time worked today: {0} {1}", totalHoursWorkedToday, Hours);
                        toast.Title = "Details";
                        toast.ContentIcon = "ok";
                        toast.TitleIcon = "ok";
                        toast.Show();
                        return;
                    case (int)ResultSet.AlreadyCheckedIn:
                        toast.Text = ocr["Error: Already Checked in"];
                        toast.Show();
                        toast.ContentIcon = "deny";
                        toast.TitleIcon = "deny";
                        toast.Title = "Error";
                        break;
                    case (int)ResultSet.AllEntriesAreFull:
                        toast.Text = ocr["Error: All entries are full"];
                        toast.Show();
                        toast.ContentIcon = "warning";
                        toast.TitleIcon = "info";
                        toast.Title = "Warning";
                        toast.Title = "Error";
                        break;
                    case (int)ResultSet.NotCheckedIn:
                        toast.Text = ocr["Error: Not Checked in"];
                        toast.Show();
                        toast.ContentIcon = "deny";
                        toast.TitleIcon = "deny";
                        toast.Title = "Error";
                        break;
                    case (int)ResultSet.AlreadySubmit:
                        toast.Text = ocr["Error: Timesheet is already submitted, You can not Checked in."];
                        toast.Show();
                        toast.ContentIcon = "warning";
                        toast.TitleIcon = "info";
                        toast.Title = "Timesheet Status";
                        break;
                }

                // Set for every non-Ok code, including ones that matched no case.
                error.IsError = true;
            }
        }

        /// <summary>
        /// Shows the member's current state without punching: the check-in time when a detail line
        /// exists, otherwise today's total hours. The session values are removed even when
        /// validation fails.
        /// </summary>
        protected void btnEdit_Click(object sender, EventArgs e)
        {
            if (ValidateUser())
            {
                LoadData();
                SaveCookie();
                if (timesheetDetailId > 0)
                {
                    ShowPunchInfo(1);
                }
                else
                {
                    ShowPunchInfo(2);
                }
            }

            SessionSettings.RemoveLorriLiaSession();
        }

        /// <summary>
        /// Both fields must be non-blank after trimming. The trimmed values then go to
        /// ValidateUserLogin, where a negative result counts as a failed login; each failure shows
        /// its own toast and returns false.
        /// </summary>
        private bool ValidateUser()
        {
            if (txtLogin.Value.Trim() == string.Empty || txtPassword.Value.Trim() == string.Empty)
            {
                toast.Text = ocr["All required fields should be filled"];
                toast.ContentIcon = "deny";
                toast.TitleIcon = "deny";
                toast.Title = "Error";
                toast.Show();
                return false;
            }
            else
            {
                string memberId;
                int result = new MainDB().ValidateUserLogin(txtLogin.Value.Trim(), txtPassword.Value.Trim(), false, out memberId);
                if (result < 0)
                {
                    toast.Text = ocr["Error: Invalid Login or Password."];
                    toast.Show();
                    toast.ContentIcon = "deny";
                    toast.Title = "Error";
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Length of the current period from its start date and the member's timesheet period;
        /// valid only after LoadData has filled both.
        /// </summary>
        private int NumDays()
        {
            return LorriLia.BusinessLayer.Utility.GetNumDays(currentPeriodStartDate, userPayrollInfo.TimesheetPeriod);
        }

        /// <summary>
        /// Handlers are attached before base.OnInit raises Init, so Page_Init still runs in this
        /// request.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new EventHandler(Page_Init);
            this.Page.PreLoad += new EventHandler(Page_PreLoad);
            btnEdit.Click += new EventHandler(btnEdit_Click);
        }
    }
}
