/*
 * Renders a check-in/check-out control for one user's time clock in the current timesheet period.
 * In the page's PreLoad it works out the period start from the user's local date and payroll
 * settings. It records a check-in when the postback targets CheckIn, then calls LoadData to decide
 * which buttons to show. LoadData and the check-in path read the same timesheet summary row, and
 * the timesheet id that LoadData writes into a hidden JSON field comes back with the next
 * check-in. Check-outs are handled by a separate check-in/out page that this control links to with
 * the detail's ids and times.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.BusinessLayer.TE.Timesheet;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.TE;
using LorriLia.Utils;
using System.Data;
using Newtonsoft.Json;
using System.Globalization;
using Telerik.Web.UI;

namespace LorriLia.General.Timesheet
{
    public class InOutCtrl : System.Web.UI.UserControl
    {
        /// <summary>
        /// The host page sets this, along with profileInfos, before PreLoad, which reads both.
        /// </summary>
        public int UserId { get; set; }
        public  TimesheetGroupProfile profileInfos;

        protected RadCodeBlock radCodeBlock12;
        protected HiddenField hdnTimesheetDtls;
        protected HtmlTableCell tdCheckIn;
        protected OcButton btnCheckIn;
        protected OcButton btnCheckOut;
        protected OCWindow checkoutDetails;
        protected HtmlTableCell tdCheckOut;
        protected Label lblCheckOut;

        /// <summary>
        /// Both are -1 until LoadData reads the summary row; LoadData may also set them to
        /// Utils.Constants.NotAvailable so the next check-in starts a new timesheet.
        /// </summary>
        private int timesheetId = -1, timesheetDetailId = -1;
        private DateTime taskDate = DateTime.MinValue, checkInDateTime = DateTime.MinValue,
            checkOutDateTime = DateTime.MinValue;
        private string detailTimezone;
        private DateTime currentPeriodStartDate;
        private BusinessLayer.Account.UserPayrollInfo userPayrollInfo;
        private TimesheetDB timesheetDB;
        /// <summary>
        /// 1 means periodic timesheets, for which check-in is hidden; 2 is the kind this control
        /// creates on check-in and shows the clock buttons for.
        /// </summary>
        public int KindofTimesheet = 1;
        private DateTime UserTaskDate;


        protected void Page_PreLoad(object sender, EventArgs e)
        {
            // PreLoad is attached on the Page in InitializeComponent, so these objects exist
            // before the check-in postback and LoadData use them.
            ocr = new OCResources();
            timesheetDB = new TimesheetDB();
            userPayrollInfo = new UserInfoDB().GetUserPayrollInfo(UserId);

            //To check the time zone setting in entire site.
            UserTaskDate = OCDateTime.ConvertToUserTz(System.DateTime.Now).Date;

            currentPeriodStartDate = BusinessLayer.Utility.GetStartDate(UserTaskDate, this.profileInfos.WeekStartDay,
                userPayrollInfo.PayrollStartDate, userPayrollInfo.TimesheetPeriod);

            if (this.Page.IsPostBack)
            {
                // A check-in arrives as a client postback whose event target is CheckIn and whose
                // argument carries the time. It is handled before LoadData so the reloaded state
                // includes the new entry.
                string eventTarget = Request.Params.Get("__EVENTTARGET") == null ? string.Empty : Request.Params.Get("__EVENTTARGET");
                string eventArgument = Request.Params.Get("__EVENTARGUMENT") == null ? string.Empty : Request.Params.Get("__EVENTARGUMENT");
                if (eventTarget == "CheckIn")
                {
                    CheckinCommand(eventArgument);
                }
            }

            LoadData();
        }

        private void CheckinCommand(string dateTime)
        {
            // The hidden field holds the JSON that LoadData wrote on the previous render.
            dynamic dDtl = JsonConvert.DeserializeObject(hdnTimesheetDtls.Value);
            int postedTimesheetId = dDtl["TimesheetId"];
            // A posted id that is neither NotAvailable nor the current period's timesheet id is
            // ignored, so a form rendered against another timesheet cannot add a detail to it.
            if (postedTimesheetId != Utils.Constants.NotAvailable && postedTimesheetId != GetCurrentTimesheetId())
            {
                return;
            }
            this.timesheetId = postedTimesheetId;

            // The argument is a timestamp in yyyyMMddHHmm form, a space, then a time zone token;
            // any other shape makes this line or the Timezone split throw.
            DateTime _dateTime = DateTime.ParseExact(dateTime.Split(' ')[0], "yyyyMMddHHmm", CultureInfo.InvariantCulture);

            var timesheetDtl = new TimesheetDetailInfo()
            {
                CreatedByUserId = UserId,
                CreatedByTimestamp = System.DateTime.Now,
                ModifiedByUserId = UserId,
                ModifiedByTimestamp = System.DateTime.Now,
                CheckIntime = _dateTime,
                Timezone = dateTime.Split(' ')[1],
                TaskDate = UserTaskDate,
                SerialNumber = -1
            };

            // With no timesheet for the period, a new one of kind 2 spanning the period is
            // inserted together with this first detail; otherwise only the detail is added to the
            // existing timesheet.
            if (timesheetId == Utils.Constants.NotAvailable) // Timsheet not exists on current date and user don't want to use periodic timesheets 
            {
                List<TimesheetDetailInfo> timesheetDtls = new List<TimesheetDetailInfo>();
                timesheetDtls.Add(timesheetDtl);

                TimesheetInfo timesheet = new TimesheetInfo()
                {
                    UserId = this.UserId,
                    GroupId = SessionSettings.GroupId,
                    FromDate = currentPeriodStartDate,
                    NumLines = this.profileInfos.NumberOfRows,
                    IsExported = "N",
                    DocIdList = Request.Form["docIdList"] ?? string.Empty,
                    ToDate = currentPeriodStartDate.AddDays(NumDays()),
                    TimesheetComments = new List<TimesheetCommentInfo>(),
                    TimesheetDetails = timesheetDtls,
                    KindOfTimesheet = 2
                };
                timesheetId = timesheetDB.InsertTimesheet(timesheet, BusinessLayer.Framework.Workflow.WorkflowAction.Initialized, Utils.Constants.NotAvailable, 1, SessionSettings.GetConfigureInfo());
            }
            else
            {
                timesheetDtl.TimesheetId = this.timesheetId;
                this.timesheetDB.InsertTimesheetDetailInfo(timesheetDtl, this.UserId, SessionSettings.GetConfigureInfo());
            }
        }

        public void LoadData()
        {
            DataSet dtlsDs = this.timesheetDB.GetTimesheetDetailsIfExists(UserId, SessionSettings.GroupId, currentPeriodStartDate);
            // Only the first row of the first table is read, so the query must return a row even
            // when no timesheet exists.
            int isAutoCheckout = Convert.ToInt32(dtlsDs.Tables[0].Rows[0]["IsAutoCheckout"]);

            this.timesheetId = (int)dtlsDs.Tables[0].Rows[0]["timesheetId"];

            int lastAction = (int)dtlsDs.Tables[0].Rows[0]["lastAction"];
            // An existing timesheet keeps its stored kind; with none, the group profile picks 1
            // when periodic timesheets are shown and 2 otherwise.
            this.KindofTimesheet = this.timesheetId > 0 ? (int)dtlsDs.Tables[0].Rows[0]["kindofTimesheet"] : profileInfos.IsshowperiodicTimesheet ? 1 : 2;

            tdCheckIn.Visible = true;
            tdCheckOut.Visible = false;

            // For periodic timesheets the check-in cell and checkout button are hidden, and the
            // hidden field is not written.
            if (this.KindofTimesheet == 1)
            {
                tdCheckIn.Visible = btnCheckOut.Visible = false;
            }
            else
            {
                // A timesheet exists whose last action is neither 1 nor 5. Without duplicate
                // timesheets, check-in is disabled and the method returns before writing the
                // hidden field. With them, both ids are reset so the next check-in creates a new
                // timesheet.
                if (this.timesheetId > 0 && lastAction != 1 && lastAction != 5) //If timesheet is exists in Current date
                {
                    if (!this.profileInfos.IsAllowDuplicateTimesheets) //If flag is False and timesheet Status will be Submitted/Returned/On hold
                    {
                        btnCheckIn.Enabled = false;
                        tdCheckOut.Visible = false;
                        btnCheckIn.ToolTip = "You are not allowed to check in," + "\n" + " because your timesheet for the current period is already Submitted/Approved";
                        return;
                    }
                    else if (this.profileInfos.IsAllowDuplicateTimesheets) //If flag is True 
                    {
                        this.timesheetId = this.timesheetDetailId = Utils.Constants.NotAvailable;
                    }
                }

                // The anonymous object captures the field values at this point, so the detail id
                // and task date loaded below are not in the serialized JSON; CheckinCommand reads
                // only TimesheetId.
                var dtlData = new
                {
                    TimesheetId = this.timesheetId,
                    TimesheetDtlId = this.timesheetDetailId,
                    CheckInTime = new TimeSpan(),
                    CheckOutTime = new TimeSpan(),
                    TaskDate = this.taskDate
                };

                if (this.timesheetId > 0)
                {
                    this.timesheetDetailId = (int)dtlsDs.Tables[0].Rows[0]["timesheetDetailId"];
                    taskDate = OCConvert.ReplaceDBNull(dtlsDs.Tables[0].Rows[0]["taskDate"], System.DateTime.Today);
                    checkInDateTime = OCConvert.ReplaceDBNull(dtlsDs.Tables[0].Rows[0]["checkInTime"], DateTime.MinValue);
                    checkOutDateTime = OCConvert.ReplaceDBNull(dtlsDs.Tables[0].Rows[0]["checkOutTime"], DateTime.MinValue);

                    // With auto-checkout, the checkout dialog opens on page load and points at the
                    // check-in/out page.
                    if (isAutoCheckout == 1) //If Autocheckout flag is 'YES', it checks user have checkout.
                    {
                        detailTimezone = OCConvert.ReplaceDBNull(dtlsDs.Tables[0].Rows[0]["detailTimezone"], "");
                        checkoutDetails.NavigateUrl = GetnavigateUrl();
                        checkoutDetails.Title = "Checkout Details";
                        checkoutDetails.VisibleOnPageLoad = true;
                    }

                    // An open check-in (a detail exists but has no checkout time) swaps the
                    // check-in cell for the checkout cell. That cell shows the check-in time, e.g.
                    // 09:05 AM, and its button links to the same page.
                    if (this.timesheetDetailId > 0 && isAutoCheckout != 1 && checkOutDateTime == DateTime.MinValue)//This flag is 'NO' and user don't checkout for the Particular check in.
                    {
                        detailTimezone = OCConvert.ReplaceDBNull(dtlsDs.Tables[0].Rows[0]["detailTimezone"], "");
                        lblCheckOut.Text = "Checked in @ " + checkInDateTime.ToString("hh:mm tt");
                        tdCheckIn.Visible = false;
                        tdCheckOut.Visible = true;
                        btnCheckOut.NavigateUrl = GetnavigateUrl();
                    }
                }

                this.hdnTimesheetDtls.Value = JsonConvert.SerializeObject(dtlData);
            }
        }

        protected string GetnavigateUrl()
        {
            // outTime is appended only after a checkout has been recorded. Check-in and check-out
            // times use DateTime's default ToString, and the task date uses dd MMM, yyyy.
            string timeString = checkOutDateTime == DateTime.MinValue ? string.Empty : "&outTime=" + checkOutDateTime;

            // Needs ocr, which is assigned only in Page_PreLoad.
            return ocr.AppPath(string.Format("te/timesheet/checkIn_Outclock.aspx?tId={0}&tdId={1}&tz={2}&taskDate={3}&inTime={4}{5}",
                this.timesheetId, this.timesheetDetailId, detailTimezone, taskDate.ToString("dd MMM, yyyy"), checkInDateTime, timeString));
        }

        private int GetCurrentTimesheetId()
        {
            // Repeats LoadData's query, so the posted id is compared with the timesheet as it
            // stands at the moment of check-in.
            DataSet ds = this.timesheetDB.GetTimesheetDetailsIfExists(UserId, SessionSettings.GroupId, currentPeriodStartDate);
            return (int)ds.Tables[0].Rows[0]["timesheetId"];
        }

        private int NumDays()
        {
            // This day count is added to the period start to give the ToDate of a new timesheet.
            return BusinessLayer.Utility.GetNumDays(currentPeriodStartDate, userPayrollInfo.TimesheetPeriod);
        }

        #region Web Form Designer generated code

        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }

        #region delete

        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Page.PreLoad += new System.EventHandler(this.Page_PreLoad);

        }
        #endregion
        /// <summary>
        /// Null until Page_PreLoad assigns it.
        /// </summary>
        protected OCResources ocr = null;

        #endregion


    }
}
