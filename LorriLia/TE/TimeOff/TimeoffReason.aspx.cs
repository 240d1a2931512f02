/*
 * Serves the comment dialog in which a time-off request is approved, rejected or withdrawn, with
 * the reason typed into txtReason. Page_Load reads Mode, TimeoffId, Status, stageId and wid from
 * the query string and shows the button that matches the mode. It then loads the request and group
 * profile through GetTimeOffInfo, and in approve mode it checks the balance. Each click handler
 * reloads the request and picks an allowed workflow action. It then calls SendTimeOffEmail, writes
 * a history row, updates the user workflow and registers a script that closes the dialog.
 * Page_Load must run first, because it creates todb and sets the shared fields.
 */
using Newtonsoft.Json;
using LorriLia.Component.EMail;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.TE;
using LorriLia.DBLayer.Template;
using LorriLia.General;
using LorriLia.Tools.Utility;
using LorriLia.UserControl;
using LorriLia.Utils;

using System;
using System.Data;
using System.Web.UI;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.BusinessLayer.Framework.Version;
using LorriLia.BusinessLayer.Framework.Workflow;
using LorriLia.BusinessLayer.TE.TimeOff;
using LorriLia.BusinessLayer.Template;

namespace LorriLia.TE.TimeOff
{
    public partial class TimeoffReason : OCPage
    {
        #region Private Variables
        /// <summary>
        /// Created only in GetTimeOffInfo; the click handlers rely on Page_Load having run first on
        /// the postback to set it.
        /// </summary>
        private TimeOffDB todb;
        private OCResources ocr = new OCResources();
        /// <summary>
        /// Selects the visible button in HideButtons: 1 approve, 2 reject, 3 cancel request. A
        /// missing Mode parameter converts to 0, so no button shows.
        /// </summary>
        private int timeoffMode = -1;
        private int TimeoffId = -1;
        /// <summary>
        /// Raw Status query value; when it equals "23" the approve and reject handlers choose
        /// cancel-request actions instead of the normal ones.
        /// </summary>
        private string RequestedStatus = string.Empty;
        private int stageId = -1;
        /// <summary>
        /// Set in GetTimeOffInfo and read by FinalBalance, so FinalBalance must not be called
        /// before GetTimeOffInfo.
        /// </summary>
        TimeOffGroupProfile _timeOffGroupProfile;
        TimeOffInfo timeoffInfo;
        /// <summary>
        /// Overwritten by SendTimeOffEmail from the request_period column each time a mail is
        /// built.
        /// </summary>
        bool isHourly = false;
        #endregion
        #region Page Load
        protected void Page_Load(object sender, EventArgs e)
        {
            // Convert.ToInt32 turns an absent parameter into 0, and it throws FormatException on
            // non-numeric text.
            timeoffMode = Convert.ToInt32(Request.QueryString["Mode"]);
            TimeoffId = Convert.ToInt32(Request.QueryString["TimeoffId"]);
            RequestedStatus = Request.QueryString["Status"];
            stageId = Convert.ToInt32(Request.QueryString["stageId"]);
            // HideButtons runs before the balance check below, which may hide every button again
            // in approve mode.
            HideButtons();
            // Must precede the payroll and balance lookups, since it fills timeoffInfo and
            // _timeOffGroupProfile, which they read.
            GetTimeOffInfo();

            //Focus The RadInputControl
            txtReason.Focus();

            CommonDB cdb = new CommonDB();
            DataTable dtpay = cdb.GetTimeoffPayrolls(SessionSettings.GroupId, timeoffInfo.UserId);
            // Picks the payroll rows for the request's category. dr[0] is read only in approve
            // mode, and it throws if no row matches.
            DataRow[] dr = dtpay.Select("payrollCategoryId=" + Convert.ToInt32(timeoffInfo.CategoryId).ToString());

            // FinalBalance returns text, so it is parsed back here; a result such as ".5" parses
            // to 0.5.
            double balance = Convert.ToDouble(FinalBalance(Convert.ToInt32(timeoffInfo.CategoryId), timeoffInfo.UserId));
            if (timeoffMode == 1)
            {
                // Reads allowNegativeBalance from the category row, defaulting to false when the
                // value is missing.
                bool InsufficientBalance = OCExtension.SafeDbBool(dr[0], "allowNegativeBalance", false);
                // Example: a balance of 10 and a request of 16 hours gives -6. If negatives are
                // not allowed, the warning shows and all three buttons are hidden.
                if (balance - timeoffInfo.Hours < 0 && !InsufficientBalance)
                {
                    notifyMsg.Text = "You do not have sufficient balance please contact your admin";
                    notifyMsg.Visible = true;
                    btnApprove.Visible = false;
                    btnReject.Visible = false;
                    btnCancelRequest.Visible = false;
                }
                else
                {
                    // Actions are fetched with NotAvailable as the definition id, and the relabel
                    // happens only if Approve is among the allowed actions.
                    WorkflowType workflowTypeId = (WorkflowType)Convert.ToInt32(Request.QueryString["wid"]);
                    WorkflowActions actions = new WorkflowActions(new WorkflowDB().GetWorkflowActions((int)Applications.TimeOff, stageId, workflowTypeId, TimeoffId, LorriLia.Utils.Constants.NotAvailable));
                    if (actions.IsActionAllowed(WorkflowAction.Approve))
                    {
                        btnApprove.ContentTemplate = new OCImageButtonTemplate("icon-oc-right-arrow", "Submit");
                        Title = "Submit Comments";
                    }
                }
            }

        }
        #endregion
        #region FinalBalance
        /// <summary>
        /// GetAccrualHistory fills balance through the ref argument. In a day-based profile the
        /// value is multiplied by 8, so 2.5 days becomes "20". Zero is returned as "0.00"
        /// explicitly, because the "#.##" format turns 0 into an empty string.
        /// </summary>
        protected string FinalBalance(int payrollCategoryId, int userId)
        {
            CommonDB cdb = new CommonDB();
            double balance = 0;
            cdb.GetAccrualHistory(payrollCategoryId, userId, SessionSettings.GroupId, ref balance, null);
            balance = _timeOffGroupProfile.IsTimeOffDay ? balance * 8 : balance;
            return balance == 0 ? "0.00" : balance.ToString("#.##");
        }

        #endregion

        #region Private Methods
        private void HideButtons()
        {
            // At most one button stays visible; any mode other than 1, 2 or 3 hides all three.
            btnApprove.Visible = timeoffMode == 1;
            btnReject.Visible = timeoffMode == 2;
            btnCancelRequest.Visible = timeoffMode == 3;
        }
        /// <summary>
        /// Reject the Timeoff Request
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">Event Argument</param>
        private void BtnReject_Click(object sender, EventArgs e)
        {
            // Guard against an unset request id; nothing is changed or mailed in that case.
            if (TimeoffId == -1)
                return;

            notifyMsg.Visible = true;
            notifyMsg.Text = "Time Off is Rejected";

            //Get Time off Details

            TimeOffInfo toInfo = todb.GetTimeOffInfo(TimeoffId);
            WorkflowDB wfdb = new WorkflowDB();
            WorkflowType workflowTypeId = (WorkflowType)Convert.ToInt32(Request.QueryString["wid"]);

            WorkflowDefinitionInfo workflowDefinition = wfdb.GetWorkflowDefinitionInfo(toInfo.GroupId, toInfo.UserId, (int)Applications.TimeOff);
            WorkflowActions actions = new WorkflowActions(wfdb.GetWorkflowActions((int)Applications.TimeOff, stageId, workflowTypeId, TimeoffId, LorriLia.Utils.Constants.NotAvailable));
            WorkflowAction action = WorkflowAction.None;

            // For Status "23" the action becomes RejectCancelRequest only if that action is
            // allowed, otherwise it stays None; for any other status it is Reject with no
            // permission check.
            if (RequestedStatus == "23")
            {
                if (actions.IsActionAllowed(WorkflowAction.RejectCancelRequest))
                {
                    action = WorkflowAction.RejectCancelRequest;
                }
            }
            else
            {
                action = WorkflowAction.Reject;
            }

            //Update the Status as Rejected and Send Email to Submitter and Reviewer
            SendTimeOffEmail(TimeoffId, action == WorkflowAction.Reject ? TimeOffRequestStatus.Rejected : TimeOffRequestStatus.Submitted, action == WorkflowAction.Reject ? TemplateNameId.TimeOffActionDeclinedOrCancelled : TemplateNameId.TimeOffRevertSubmission);

            //Update TimeOff Audit History
            todb.insertTimeoffHistory(TimeoffId, SessionSettings.UserId, action == WorkflowAction.Reject ? TimeOffRequestStatus.Rejected.ToString() : TimeOffRequestStatus.Submitted.ToString(),
                                      DateTime.UtcNow.ToString("dd/MM/yyyy HH:mm:ss"), action == WorkflowAction.Reject ? TimeOffRequestStatus.Rejected.ToString() : "Cancellation Request Rejected", txtReason.Text,DateTime.UtcNow.ToString("dd/MM/yyyy HH:mm:ss"));

            //Get the next user (ie) Reset
            int routeToUserId = actions.GetRouteToUserId(action);
            // The workflow row keeps the stage the dialog was opened with.
            int stage = stageId;

            //User Workflow Update
            WorkflowInfo wfinfo = new WorkflowInfo();
            wfinfo.UserId = SessionSettings.UserId;
            wfinfo.ApplicationId = (int)Applications.TimeOff;
            wfinfo.ObjectId = TimeoffId;
            wfinfo.ActionId = (int)action;
            wfinfo.WorkflowDefinitionId = workflowDefinition.WorkflowDefinitionId;
            wfinfo.RouteToUserId = routeToUserId;
            wfinfo.StageId = stage;
            wfinfo.ItemUserId = toInfo.UserId;
            wfinfo.WeekStartingDate = toInfo.StartDate;
            wfinfo.PeriodEndDate = toInfo.EndDate;
            wfinfo.WorkflowTypeId = Convert.ToInt32(Request.QueryString["wid"]);
            //update WorkFlow
            if (wfdb.UpdateUserWorkflow(wfinfo,
                                        SessionSettings.GetConfigureInfo(), toInfo.Hours, txtReason.Text) != 0)
                throw new Exception(ocr["User Workflow Setup failed"]);
            // Reached only when UpdateUserWorkflow returned 0. The status, mail and history
            // written above are not rolled back when it throws. The script calls the client-side
            // CloseModal with 'isReject=true'.
            ClientScriptManager CSManager =  this.Page.ClientScript;
            CSManager.RegisterStartupScript(this.GetType(), "close", "CloseModal('isReject=true');", true);
        }

        /// <summary>
        /// Approve the Timeoff Request
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">Event Argument</param>
        private void BtnApprove_Click(object sender, EventArgs e)
        {
            int approveTimeoffID = TimeoffId;
            if (approveTimeoffID == -1)
                return;
            TimeOffInfo toInfo = todb.GetTimeOffInfo(TimeoffId);
            WorkflowDB wfdb = new WorkflowDB();
            WorkflowType workflowTypeId = (WorkflowType)Convert.ToInt32(Request.QueryString["wid"]);
            WorkflowDefinitionInfo workflowDefinition = wfdb.GetWorkflowDefinitionInfo(toInfo.GroupId, toInfo.UserId, (int)Applications.TimeOff);
            WorkflowActions actions = new WorkflowActions(wfdb.GetWorkflowActions((int)Applications.TimeOff, stageId, workflowTypeId, TimeoffId, LorriLia.Utils.Constants.NotAvailable));
            WorkflowAction action = WorkflowAction.None;


            // Cancel requests prefer ApproveCancelRequest, then fall back to Withdrawl, and stay
            // None when neither is allowed.
            if (RequestedStatus == "23")
            {
                if (actions.IsActionAllowed(WorkflowAction.ApproveCancelRequest))
                {
                    action = WorkflowAction.ApproveCancelRequest;
                }
                else if (actions.IsActionAllowed(WorkflowAction.Withdrawl))
                {
                    action = WorkflowAction.Withdrawl;
                }
            }
            else
            {
                if (actions.IsActionAllowed(WorkflowAction.Approve))
                {
                    action = WorkflowAction.Approve;
                }
                // Checked after Approve, so Review replaces Approve whenever both are allowed.
                if (actions.IsActionAllowed(WorkflowAction.Review))
                {
                    action = WorkflowAction.Review;
                }
            }

            int routeToUserId = actions.GetRouteToUserId(action);

            int id = approveTimeoffID;

            // ApproveCancelRequest maps to Cancelled with the cancel-approve template. Approve
            // maps to Approved. Review, Withdrawl and None map to Submitted. All except
            // ApproveCancelRequest use the approve template, and the true argument adds the
            // category name to the mail.
            SendTimeOffEmail(id, action == WorkflowAction.ApproveCancelRequest ? TimeOffRequestStatus.Cancelled : (action == WorkflowAction.Approve ? TimeOffRequestStatus.Approved : TimeOffRequestStatus.Submitted), action == WorkflowAction.ApproveCancelRequest ? TemplateNameId.TimeOffCancelApproveNotification : TemplateNameId.TimeOffApproveNotification, true);
            // The history status and description follow the same mapping as the status passed to
            // SendTimeOffEmail just above.
            todb.insertTimeoffHistory(id, SessionSettings.UserId, action == WorkflowAction.ApproveCancelRequest ? TimeOffRequestStatus.Cancelled.ToString() : (action == WorkflowAction.Approve ? TimeOffRequestStatus.Approved.ToString() : TimeOffRequestStatus.Submitted.ToString()),
                DateTime.UtcNow.ToString("dd/MM/yyyy HH:mm:ss"), action == WorkflowAction.ApproveCancelRequest ? TimeOffRequestStatus.Cancelled.ToString() : (action == WorkflowAction.Approve ? TimeOffRequestStatus.Approved.ToString() : TimeOffRequestStatus.Submitted.ToString()), txtReason.Text, DateTime.UtcNow.ToString("dd/MM/yyyy HH:mm:ss"));

            //User Workflow Update
            WorkflowInfo wfinfo = new WorkflowInfo();
            wfinfo.UserId = SessionSettings.UserId;
            wfinfo.ApplicationId = (int)Applications.TimeOff;
            wfinfo.ObjectId = TimeoffId;
            wfinfo.ActionId = (int)action;
            wfinfo.WorkflowDefinitionId = workflowDefinition.WorkflowDefinitionId;
            wfinfo.RouteToUserId = routeToUserId;
            wfinfo.StageId = stageId;
            wfinfo.ItemUserId = toInfo.UserId;
            wfinfo.WeekStartingDate = toInfo.StartDate;
            wfinfo.PeriodEndDate = toInfo.EndDate;
            wfinfo.WorkflowTypeId = (int)workflowTypeId;




            //update WorkFlow
            if (wfdb.UpdateUserWorkflow(wfinfo,
                                        SessionSettings.GetConfigureInfo(), toInfo.Hours, txtReason.Text) != 0)
                throw new Exception(ocr["User Workflow Setup failed"]);
            // As in the reject handler, this is reached only after a successful workflow update,
            // and it passes 'isApprove=true' to CloseModal.
            ClientScriptManager scriptManager = this.Page.ClientScript;
            scriptManager.RegisterStartupScript(this.GetType(), "close", "CloseModal('isApprove=true');", true);
        }

        
        /// <summary>
        /// Cancel The Request
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">Event Argument</param>
        private void btnCancelRequest_Click(object sender, EventArgs e)
        {
            // Same unset-id guard as the other handlers.
            if (TimeoffId == -1)
                return;

            Capability cancelCap = new Capability(SessionSettings.GetConfigureInfo(), CapabilityName.Timeoff_Withdraw);

            //Get Time off Details
            TimeOffInfo toInfo = todb.GetTimeOffInfo(TimeoffId);
            WorkflowDB wfdb = new WorkflowDB();
            WorkflowType workflowTypeId = (WorkflowType)Convert.ToInt32(Request.QueryString["wid"]);

            WorkflowDefinitionInfo workflowDefinition = wfdb.GetWorkflowDefinitionInfo(toInfo.GroupId, toInfo.UserId, (int)Applications.TimeOff);
            // Unlike the approve and reject handlers, this passes the real workflow definition id,
            // which is why the definition is loaded before the actions.
            WorkflowActions actions = new WorkflowActions(wfdb.GetWorkflowActions((int)Applications.TimeOff, stageId, workflowTypeId, TimeoffId, workflowDefinition.WorkflowDefinitionId));
            WorkflowAction action = WorkflowAction.None;

            // Withdrawl is used when allowed; otherwise the action stays None and is still written
            // to the workflow row.
            if (actions.IsActionAllowed(WorkflowAction.Withdrawl))
            {
                action = WorkflowAction.Withdrawl;
            }

            int routeToUserId = actions.GetRouteToUserId(action);

            // With Withdrawn, SendTimeOffEmail skips UpdateTimeOffRequestStatus. It still fetches
            // the addresses with isWithdrawn set, calls UpdateAccrualBalanceForApproved and sends
            // the cancellation mail.
            SendTimeOffEmail(TimeoffId, TimeOffRequestStatus.Withdrawn, TemplateNameId.TimeOffCancellation, true);

            //In timeOff Audit
            todb.insertTimeoffHistory(TimeoffId, SessionSettings.UserId, TimeOffRequestStatus.Withdrawn.ToString(),
                                   DateTime.UtcNow.ToString("dd/MM/yyyy HH:mm:ss"), TimeOffRequestStatus.Withdrawn.ToString(), txtReason.Text, DateTime.UtcNow.ToString("dd/MM/yyyy HH:mm:ss"));

            //Update the user Workflow as Withdrawn
            WorkflowInfo wfinfo = new WorkflowInfo();
            wfinfo.UserId = SessionSettings.UserId;
            wfinfo.ApplicationId = (int)Applications.TimeOff;
            wfinfo.ObjectId = TimeoffId;
            wfinfo.ActionId = (int)action;
            wfinfo.WorkflowDefinitionId = workflowDefinition.WorkflowDefinitionId;
            wfinfo.RouteToUserId = routeToUserId;
            wfinfo.StageId = stageId;
            wfinfo.ItemUserId = toInfo.UserId;
            wfinfo.WeekStartingDate = toInfo.StartDate;
            wfinfo.PeriodEndDate = toInfo.EndDate;
            wfinfo.WorkflowTypeId = (int)workflowTypeId;

            //update WorkFlow
            if (wfdb.UpdateUserWorkflow(wfinfo,
                                        SessionSettings.GetConfigureInfo(), toInfo.Hours, txtReason.Text) != 0)
                throw new Exception(ocr["User Workflow Setup failed"]);
            ClientScriptManager CSManager =  this.Page.ClientScript;
            // Registered under the key "closeCancel", separate from the "close" key used by the
            // other handlers.
            CSManager.RegisterStartupScript(this.GetType(), "closeCancel", "CloseModal('isCancel=true');", true);
        }


        /// <summary>
        /// send timeoff Mail
        /// </summary>
        /// <param name="approveTimeoffId">int</param>
        /// <param name="timeOffRequestStatus">TimeOffRequestStatus</param>

        private void SendTimeOffEmail(int approveTimeoffId, TimeOffRequestStatus timeOffRequestStatus, TemplateNameId templateNameId, bool isUpdateAccrualBalance = false)
        {
            TemplateTimeOffMail tmpTimeOffMail;
            // Withdrawn is the one status that leaves the stored request status unchanged here.
            if (timeOffRequestStatus != TimeOffRequestStatus.Withdrawn)
            {
                todb.UpdateTimeOffRequestStatus(approveTimeoffId.ToString(), timeOffRequestStatus.ToString(),
                    SessionSettings.GroupId, SessionSettings.UserId, DateTime.UtcNow);
            }
            bool isWithdrawn = false;
            // Only Withdrawn sets the flag; Approved and any unlisted status keep the initial
            // false.
            switch (timeOffRequestStatus)
            {
                case TimeOffRequestStatus.Withdrawn:
                    isWithdrawn = true;
                    break;
                case TimeOffRequestStatus.Submitted:
                case TimeOffRequestStatus.Rejected:
                case TimeOffRequestStatus.Cancelled:
                    isWithdrawn = false;
                    break;
            }
            DataSet tmpDataSet = todb.GetTimeOffEmailAddresses(approveTimeoffId.ToString(), isWithdrawn);
            // Runs for every status, before the mail data is read from the dataset.
            todb.UpdateAccrualBalanceForApproved(approveTimeoffId);
            // The dataset rows are filtered to this request, and rows[0] below throws if the
            // filter returns nothing.
            DataRow[] rows = tmpDataSet.Tables[0].Select("id = " + approveTimeoffId.ToString());

            TimeOffRequestInfo toiObj = null;
            if (isUpdateAccrualBalance)
            {
                // We need to take the timeoff category name here because we deduct the accrual balance after the approval has been done.
                    toiObj = new TimeOffRequestInfo()
                {
                    TimeOffCategoryName = rows[0]["payroll_full_name"].ToString()
                };
            }

            // Example: a request_period of 2 gives a non-hourly mail, while 1 or any other value
            // sets TimeOffIsHourly to true.
            int requestPeriod = Convert.ToInt32(rows[0]["request_period"]);

            isHourly = (requestPeriod != 2); //half day - flag as hourly (1) - 11.2.1 =Assuming hourly or half day

            // FromEmail and FromName each read the EmailAddressInfo property, so the sender lookup
            // runs twice per mail.
            tmpTimeOffMail = new TemplateTimeOffMail
            {
                StandardTemplateNameId = templateNameId,
                TimeOffStartDate = Convert.ToDateTime(rows[0]["start_date"]),
                TimeOffEndDate = Convert.ToDateTime(rows[0]["end_date"]),
                TimeOffIsHourly = isHourly,
                TimeOffStartTime = Convert.ToDateTime(rows[0]["start_time"]),
                TimeOffHours = Convert.ToInt32(rows[0]["hours"]),
                TimeOffDescription = rows[0]["description"].ToString(),
                TimeOffStatus = rows[0]["status"].ToString(),
                TimeOffObj = toiObj,
                UserId = Convert.ToInt32(rows[0]["user_id"]),
                GroupId = Convert.ToInt32(rows[0]["group_id"]),
                SendEmailTo = rows[0]["send_email_to"].ToString(),
                FullName = SessionSettings.Name,
                FromEmail = EmailAddressInfo.Email,
                FromName = EmailAddressInfo.Name
            };
            TemplateDB tdb = new TemplateDB();
            tdb.SendTimeOffTemplateEmail(tmpTimeOffMail, SessionSettings.GetConfigureInfo());
        }

        /// <summary>
        /// Fills the request labels and the shared timeoffInfo, todb and _timeOffGroupProfile
        /// fields that the rest of the page reads.
        /// </summary>
        private void GetTimeOffInfo()
        {
            string date = string.Empty;
            DateTime endDate = DateTime.Today;
            string fullName = string.Empty;
            double hour = 0.0;
            todb = new TimeOffDB();

            LorriLia.BusinessLayer.TE.TimeOff.Constants.RequestPeriod period = LorriLia.BusinessLayer.TE.TimeOff.Constants.RequestPeriod.Multiple;
            string DatesRequested = string.Empty;
            //Get Time off Details
            timeoffInfo = todb.GetTimeOffInfo(TimeoffId);
            // When no request is found, the defaults stay in place: Multiple period, 0 hours,
            // today's date and no requested dates.
            if (timeoffInfo != null)
            {
                fullName = Convert.ToString(timeoffInfo.UserFullName);
                date = GetDate(timeoffInfo.StartDate);
                // The date shown is one day before the stored EndDate.
                endDate = Convert.ToDateTime(timeoffInfo.EndDate).AddDays(-1);
                period = (LorriLia.BusinessLayer.TE.TimeOff.Constants.RequestPeriod)Convert.ToInt32(timeoffInfo.RequestPeriod);
                hour = Convert.ToDouble(timeoffInfo.Hours);
                DatesRequested = timeoffInfo.DatesRequested;
            }

            string requestedState = string.Empty;

            // Only multi-day requests get the "to" end date after the start date.
            if (period == LorriLia.BusinessLayer.TE.TimeOff.Constants.RequestPeriod.Multiple)
            {
                var toDate = endDate.ToString(DateTimeConst.MediumDateFormat);
                requestedState = "to&nbsp" + toDate;
            }

            _timeOffGroupProfile = new ProfileDB().GetTimeOffGroupProfile(SessionSettings.GroupId);
            bool isTimeOffDay = _timeOffGroupProfile.IsTimeOffDay;

            string displayMessage;

            // HalfDay shows "Half-day". Multiple in a day-based profile shows hours divided by 8,
            // so 24 gives "3 d" and 12 gives "1.5 d". All other cases show raw hours, such as "6
            // h".
            if (period == LorriLia.BusinessLayer.TE.TimeOff.Constants.RequestPeriod.HalfDay)
                displayMessage = "Half-day";
            else if (period == LorriLia.BusinessLayer.TE.TimeOff.Constants.RequestPeriod.Multiple && isTimeOffDay)
                displayMessage = string.Format("{0} d", hour / 8);
            else
                displayMessage = string.Format("{0} h", hour);

            string strDates = DatesRequested.ToString();

            if (!(string.IsNullOrEmpty(strDates)))
            {
                // DatesRequested holds a JSON string array. Each entry is followed by a line
                // break, so two entries produce "first<br/>second<br/> 3 d".
                string[] datesArray = JsonConvert.DeserializeObject<string[]>(strDates);
                string datesCombine = string.Empty;
                for (int i = 0; i < datesArray.Length; i++)
                {
                    datesCombine += datesArray[i] + "<br/>";
                }
                lblreqDate.Text = datesCombine + " " + displayMessage;
            }
            else
            {
                // Without explicit dates, the label shows the start date, the optional end range
                // and, on the next line, the amount.
                lblreqDate.Text = date + " " + requestedState + "<br/>" + displayMessage;

            }

            lbluserName.Text = fullName;
        }

        /// <summary>
        /// Formats a database date for display. A DBNull or an unparsable value throws inside the
        /// try and yields an empty string.
        /// </summary>
        protected string GetDate(object dbDate)
        {
            try
            {
                var paramDate = Convert.ToDateTime(dbDate);
                return paramDate.ToString(DateTimeConst.MediumDateFormat);
            }
            catch { return string.Empty; }
        }
        #endregion

        #region EmailAddressInfo
        /// <summary>
        /// Builds a new AccountDB and queries the account's template sender on every read; nothing
        /// is cached.
        /// </summary>
        private EmailAddressInfo EmailAddressInfo
        {
            get
            {
                AccountDB accountDB = new AccountDB { };
                return accountDB.GetTemplateEmailSender(SessionSettings.AccountId);
            }
        }
        #endregion

        #region Web Form Designer generated code
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }
        /// <summary>
        /// Attaches Load and all three button Click handlers. Click events fire after Load on a
        /// postback, so the fields set in Page_Load are ready when the handlers run.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.btnApprove.Click += new System.EventHandler(this.BtnApprove_Click);
            this.btnReject.Click += new System.EventHandler(this.BtnReject_Click);
            this.btnCancelRequest.Click += new System.EventHandler(this.btnCancelRequest_Click);
        }
        #endregion

       
    }
}
