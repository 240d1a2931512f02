/*
 * Serves the page where a user creates or edits a time-off request and sends it into an approval
 * workflow. Page_Init uses the id query value to decide whether a stored request is being edited.
 * Page_Load fills the category list with each category's balance and, when editing, loads the
 * stored values into the form. A click on either workflow routing control calls
 * OnWorkflowButtonClick. That handler validates the form through FillTimeOffInfo, inserts or
 * updates the request, starts or advances its workflow, updates status and attachments, then
 * redirects to the request list. A static page method returns one category's accrual entries as
 * JSON for page script.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data;
using System.Data.SqlClient;
using LorriLia.BusinessLayer.TE.TimeOff;
using LorriLia.BusinessLayer.TE.Timesheet;
using LorriLia.Component;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.TE;

using LorriLia.Utils;
using LorriLia.DBLayer;
using System.Collections.Generic;
using System.Linq;
using LorriLia.DBLayer.Account;
using LorriLia.BusinessLayer.Account;
using LorriLia.DBLayer.Desktop;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.Component.EMail;
using LorriLia.BusinessLayer.Framework.Workflow;
using LorriLia.DBLayer.Framework;
using System.Data.Common;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.BusinessLayer.Framework.Version;
using LorriLia.General.Workflow;
using LorriLia.General;
using LorriLia.General.Document;
using LorriLia.UserControl;
using Telerik.Web.UI;
using Newtonsoft.Json;
using System.Web.Services;
using static LorriLia.BusinessLayer.TE.TimeOff.Constants;
using WorkflowAction = LorriLia.BusinessLayer.Framework.Workflow.WorkflowAction;

namespace LorriLia.TE.TimeOff
{
    /// <summary>
    /// Code-behind for the request form. The page fields below carry state between Page_Init,
    /// Page_Load and the workflow event handler within one request, while Payrolls survives
    /// postbacks through ViewState.
    /// </summary>
    public class NewTimeOff : OCPage
    {
        #region Private Variables

        private readonly CommonDB commonDb = new CommonDB();
        private readonly TimeOffDB timeOffDb = new TimeOffDB();
        ReminderDB red = new ReminderDB();
        /// <summary>
        /// True until Page_Init finds a non-empty id in the query string. It chooses insert versus
        /// update in SaveTimeOffValues and setup versus update of the workflow. It also decides
        /// whose user id FillTimeOffInfo uses.
        /// </summary>
        protected bool isNew = true;
        /// <summary>
        /// Category rows for the request owner. They are not kept in ViewState, so they are loaded
        /// on first load and loaded again inside FillTimeOffInfo on postback.
        /// </summary>
        DataTable Timeoffpayrolls;
        private int eventId;
        /// <summary>
        /// JSON array of the dates picked in dates-input mode, exposed to the page markup. It stays
        /// an empty array unless LoadValues finds stored dates.
        /// </summary>
        protected string RequestedDates = "[]";

        protected string vDirPath = AppSettings.VDirPath;
        /// <summary>
        /// Replaced by the stored request's period when editing.
        /// </summary>
        protected int requestPeriod = 2;
        /// <summary>
        /// Chooses between a typed list of dates and a start/end range for full-day requests. It is
        /// set from the group profile, then overridden on edit by whether the stored request has
        /// dates.
        /// </summary>
        protected bool IsInputModeDates = true;
        /// <summary>
        /// Stays -1 for a new request until InsertTimeOffRequest returns its id.
        /// OnWorkflowButtonClick only proceeds when it is above zero.
        /// </summary>
        private int timeOffId = -1;

        #endregion

        #region Protected Variables

        protected Menus menuup;
        protected Notify notifyMsg;
        protected Notify notifyMsg1;
        protected OCResources ocr;
        protected DocumentAttach documentAttachment;
        protected TimeOffGroupProfile timeOffGroupProfile;
        /// <summary>
        /// Loaded only in edit mode. FillTimeOffInfo and LoadValues read it only when isNew is
        /// false.
        /// </summary>
        private TimeOffInfo timeoffInfo = null;
        /// <summary>
        /// Owner of the request: the stored request's user when editing, otherwise the signed-in
        /// user. Balances in the category list are computed for this user.
        /// </summary>
        private int timeOffUserId;
        protected HyperLink btnCancel;
        /// <summary>
        /// Set by SaveTimeOffValues so OnWorkflowButtonClick can read the saved user, dates, hours
        /// and id after it returns.
        /// </summary>
        private TimeOffRequestInfo timeOffRequest = null;
        /// <summary>
        /// Loaded in Page_Load on every request, postbacks included, because the workflow handler
        /// reads its type and definition id.
        /// </summary>
        protected WorkflowDefinitionInfo userWorkflowDefinition;
        private WorkflowDB workflowDb;
        protected HtmlHead Head1;
        protected HtmlForm ocform;
        protected OCScriptManager ScriptManager1;
        protected HtmlGenericControl pnlTimeOff;
        protected OcButton btnBack;
        protected Label lblTitle;
        protected Label lblStatus;
        protected WorkflowRoutingControl workflowRoute1;
        protected HtmlTable timeoffrequesttable;
        protected HtmlTable timeofftable;
        protected OCCombobox ddlCategory;
        protected RadioButton rbFullDay;
        protected RadioButton rbHalfDay;
        protected RadioButton rbHourly;
        protected HtmlTableRow rowInputModeDates;
        protected Label lblInputModeDates;
        protected HtmlTextArea txtInputModeDates;
        protected HtmlTableRow rowStartDate;
        protected Label lblStartDate;
        protected OCDatePicker ocdpStartDate;
        protected HtmlTableRow rowEndDate;
        protected OCDatePicker ocdpEndDate;
        protected HtmlTableRow rowNumDays;
        protected Label lblNumDays;
        protected RadNumericTextBox numDays;
        protected HiddenField hdnNumDays;
        protected HtmlTableRow rowStartTime;
        protected OCTimePicker octpStart;
        protected HtmlTableRow rowHours;
        protected RadNumericTextBox hoursPerDay;
        protected TextBox txtdescription;
        protected HtmlTableRow trComments;
        protected TextBox txtComments;
        protected HtmlGenericControl attchmentDiv;
        protected HtmlTable tblActions;
        protected WorkflowRoutingControl workflowRoute;
        protected Label lblTimeOffMsg;
        #endregion

        #region Page Properties

        /// <summary>
        /// Active time-off categories for the group, stored in ViewState on first load.
        /// SaveTimeOffValues uses them after a postback to check the selected category's
        /// ShowInCalendar flag. The property is null if the first load returned before filling it.
        /// </summary>
        protected PayrollCategoryInfo[] Payrolls
        {
            get { return (PayrollCategoryInfo[])ViewState["payroll"]; }
            set { ViewState["payroll"] = value; }
        }
        #endregion

        #region Page Events

        #region Page_Init

        /// <summary>
        /// Runs before ViewState is restored, so it configures the attachment and routing controls
        /// and reads the group profile that Page_Load and validation depend on. The id, stageId and
        /// wid query values select edit mode; Convert.ToInt32 turns a missing stageId or wid into
        /// 0.
        /// </summary>
        protected void Page_Init(Object sender, EventArgs e)
        {
            ocr = new OCResources();
            documentAttachment.ApplicationId = (int)BusinessLayer.Framework.Constants.ApplicationType.TimeOff;
            documentAttachment.ApplicationSecondaryId = 1;
            documentAttachment.UserId = SessionSettings.UserId;
            // The group profile decides days versus hours for labels and balances, whether
            // dates-input mode is used, and whether the hourly limit applies.
            timeOffGroupProfile = new ProfileDB().GetTimeOffGroupProfile(SessionSettings.GroupId);
            IsInputModeDates = timeOffGroupProfile.IsInputModeDates;
            // Both routing controls raise the same handler, so a workflow button in either place
            // saves and routes the request.
            workflowRoute1.WorkflowRoutingEvent += new WorkflowRoutingEventHandler(OnWorkflowButtonClick);
            workflowRoute.WorkflowRoutingEvent += new WorkflowRoutingEventHandler(OnWorkflowButtonClick);
            this.workflowRoute1.AType = workflowRoute.AType = BusinessLayer.Framework.Constants.ApplicationType.TimeOff;
            workflowRoute1.StageId = workflowRoute.StageId = 1;
            if (this.lblNumDays != null)
            {
                lblNumDays.Text = timeOffGroupProfile.IsTimeOffDay ? "# of days" : "# of hours";
            }
            btnBack.NavigateUrl = btnCancel.NavigateUrl = ocr.AppPath("TE/TimeOff/List.aspx?pageType=myRequests");
            if (Request.QueryString["id"] != null && !string.IsNullOrEmpty(Request.QueryString["id"]))
            {
                isNew = false;
                // A non-numeric id throws here, before any control is filled.
                timeOffId = Convert.ToInt32(Request.QueryString["id"]);
                int stageId = Convert.ToInt32(Request.QueryString["stageId"]);
                workflowRoute.ItemId = workflowRoute1.ItemId = timeOffId;
                workflowRoute.StageId = workflowRoute1.StageId = stageId;
                int wid = Convert.ToInt32(Request.QueryString["wid"]);
                workflowRoute.WorkflowType = workflowRoute1.WorkflowType = (BusinessLayer.Framework.Workflow.WorkflowType)wid;
                // The stored request supplies the period, the owner and the dates-input mode, used
                // in place of the defaults.
                timeoffInfo = timeOffDb.GetTimeOffInfo(timeOffId);
                requestPeriod = timeoffInfo.RequestPeriod;
                timeOffUserId = timeoffInfo.UserId;
                lblTitle.Text = "Edit Request";
                menuup.SetText((int)TimeOffMenu.New, "Edit");
                // A request saved with a dates list reopens in dates-input mode whatever the group
                // profile says.
                IsInputModeDates = !string.IsNullOrEmpty(timeoffInfo.DatesRequested);
            }
            else
            {
                // A new request always belongs to the signed-in user.
                timeOffUserId = SessionSettings.UserId;
                lblTitle.Text = "New Request";
            }
        }
        #endregion

        #region Page_Load
        /// <summary>
        /// Runs on every request. The workflow definition must be loaded here because control
        /// events such as the routing buttons are raised after Load on a postback. On first load it
        /// checks that requests may be created, fills the category list and, on edit, loads stored
        /// values. Each early return also skips the SetFramework call at the end.
        /// </summary>
        protected void Page_Load(object obj, EventArgs e)
        {
            menuup.Select((int)TimeOffMenu.New);
            workflowDb = new WorkflowDB();
            userWorkflowDefinition = workflowDb.GetWorkflowDefinitionInfo(SessionSettings.GroupId, SessionSettings.UserId, (int)BusinessLayer.Framework.Constants.ApplicationType.TimeOff);
            if (!Page.IsPostBack)
            {

                if (isNew)
                {
                    this.trComments.Visible = false;
                    // With no workflow definition, or one of type None, a new request could not be
                    // routed, so the form and actions are hidden.
                    if (userWorkflowDefinition == null || userWorkflowDefinition.WorkflowType == BusinessLayer.Framework.Workflow.WorkflowType.None)
                    {
                        this.timeoffrequesttable.Visible = false;
                        this.tblActions.Visible = false;
                        notifyMsg1.Visible = true;
                        notifyMsg1.Text = "Warning: The administrator has disabled new timeoff creation";
                        return;
                    }
                    else
                    {
                        if (BusinessLayer.Framework.Constants.IsStandardEdition)
                        {
                            notifyMsg1.Text = ocr["Time Off submission is not available in Standard Edition"];
                            notifyMsg1.Visible = true;
                        }
                    }
                }
                // Kept in ViewState through the Payrolls property for use on the submitting
                // postback.
                Payrolls = commonDb.GetActivePayrollListByType(SessionSettings.GroupId, PayrollCategoryType.TimeOff.ToString());
                Timeoffpayrolls = commonDb.GetTimeoffPayrolls(SessionSettings.GroupId, timeOffUserId);
                // Both pickers default to today in the user's time zone; LoadValues overwrites
                // them when editing.
                ocdpStartDate.SelectedDate = OCDateTime.ConvertToUserTz(DateTime.UtcNow, null).Date;
                ocdpEndDate.SelectedDate = OCDateTime.ConvertToUserTz(DateTime.UtcNow, null).Date;
                // Admins creating a request get a default Regular category inserted when none is
                // assigned. The list is then reloaded so the new row appears in the combo.
                if (SessionSettings.IsAdmin && isNew)
                {
                    if (Timeoffpayrolls.Rows.Count == 0)
                    {
                        PayrollCategoryInfo defaultPayroll = new PayrollCategoryInfo
                        {
                            PayrollFullName = "Regular",
                            PayrollCode = "Reg001",
                            PayrollCategoryId = LorriLia.Utils.Constants.NotAvailable,
                            IsActive = true,
                            Type = "TimeOff",
                            ShowInCalendar = true,
                            ShowInTimesheet = true,
                            AllowNegativeBalance = true
                        };
                        commonDb.InsertPayrollCategory(SessionSettings.GroupId, defaultPayroll);
                        Timeoffpayrolls = commonDb.GetTimeoffPayrolls(SessionSettings.GroupId, timeOffUserId);
                    }
                    notifyMsg1.Visible = false;
                    timeoffrequesttable.Visible = true;
                }
                else
                {

                    // Non-admins, and admins who are editing, cannot submit without an assigned
                    // category, so the form and actions are hidden.
                    if (Timeoffpayrolls.Rows.Count == 0)
                    {
                        notifyMsg1.Text = ocr["Time Off Category and approver are not assigned for this user. Please contact your administrator"];
                        notifyMsg1.Visible = true;
                        timeoffrequesttable.Visible = false;
                        tblActions.Visible = false;
                        return;
                    }

                    if (Timeoffpayrolls.Rows.Count < 0)
                    {
                        notifyMsg1.Text = ocr["Time Off categories not created. Please contact your administrator"];
                        notifyMsg1.Visible = true;
                        timeoffrequesttable.Visible = false;

                        return;
                    }
                }
                // A placeholder with the value -1 comes first so that no category is chosen by
                // default.
                ddlCategory.Items.Clear();
                OCComboBoxItem item = new OCComboBoxItem("-- Select a Category --", "-1");
                ddlCategory.Items.Add(item);
                foreach (DataRow dr in Timeoffpayrolls.Rows)
                {

                    // Each item's text shows the owner's current balance from FinalBalance, in
                    // days or hours per the profile. For example, a category with 12 accrued hours
                    // shows "Balance : 1.5 days" in days mode.
                    String balance = FinalBalance(Convert.ToInt32(dr["payrollCategoryId"]), timeOffUserId);
                    string hoursordays = timeOffGroupProfile.IsTimeOffDay ? "days" : "hours";
                    ddlCategory.Items.Add(new OCComboBoxItem($"{dr["payrollFullName"]} (Balance : {balance} {hoursordays})", dr["payrollCategoryId"].ToString()));
                }
                timeofftable.Visible = true;
                if (Timeoffpayrolls.Rows.Count == 0)
                {
                    if (SessionSettings.IsAdmin)
                    {
                        notifyMsg1.Text = ocr[" The Time Off Categories not created. Please click on the admin button above and Category"];
                    }
                    else
                    {
                        notifyMsg1.Text = ocr[" The Time Off Categories not created. Please contact your administrator"];
                    }
                    notifyMsg1.Visible = true;
                    timeoffrequesttable.Visible = false;
                }
                // Edit mode fills the form after the combo exists so that the stored category can
                // be selected.
                if (!isNew)
                {
                    LoadValues();
                }
            }
            string manualUrl = BusinessLayer.Framework.Constants.GetHelpUrl("time_off.using_time_off.html#time_off.using_time_off.requesting_a_new_time_off");
            SetFramework(false, (int)BusinessLayer.Framework.Constants.ApplicationType.TimeOff, "New Time Off Request", manualUrl, string.Empty);
        }


        /// <summary>
        /// Copies the stored request into the form. It is called only on first load in edit mode,
        /// after the category combo is filled, and it reverses the conversions FillTimeOffInfo
        /// makes on save.
        /// </summary>
        private void LoadValues()
        {
            if (timeoffInfo != null)
            {
                ddlCategory.SelectedValue = timeoffInfo.CategoryId.ToString();

                RequestPeriod period = (RequestPeriod)timeoffInfo.RequestPeriod;

                rbFullDay.Checked = period == RequestPeriod.FullDay;
                rbHalfDay.Checked = period == RequestPeriod.HalfDay;
                rbHourly.Checked = period == RequestPeriod.Hourly;

                if (period == RequestPeriod.FullDay)
                {
                    // Full-day hours are shown as days at eight hours each when the profile counts
                    // in days; for example, 24 stored hours display as 3.
                    double numHours = timeoffInfo.Hours / 8;
                    this.numDays.Text = timeOffGroupProfile.IsTimeOffDay ? numHours.ToString() : timeoffInfo.Hours.ToString();
                    if (string.IsNullOrEmpty(timeoffInfo.DatesRequested.Trim()))
                    {
                        ocdpStartDate.SelectedDate = timeoffInfo.StartDate;
                        // Full-day range requests are saved with an end date one day past the last
                        // day off, so one day is taken back for display.
                        ocdpEndDate.SelectedDate = timeoffInfo.EndDate.AddDays(-1);
                    }
                    else
                    {
                        // Dates-input requests show their dates from the stored JSON through the
                        // page field instead of the pickers.
                        this.RequestedDates = timeoffInfo.DatesRequested;
                    }
                }
                else
                {
                    // Half-day and hourly requests restore their start date, time and hours; the
                    // end picker keeps today.
                    ocdpStartDate.SelectedDate = timeoffInfo.StartDate;
                    octpStart.SelectedDate = timeoffInfo.StartTime;
                    hoursPerDay.Text = timeoffInfo.Hours.ToString();
                }

                this.txtdescription.Text = timeoffInfo.Description;
                // The attachment control is pointed at the stored request so that its existing
                // documents appear and stay editable.
                documentAttachment.ApplicationId = (int)BusinessLayer.Framework.Constants.ApplicationType.TimeOff;
                documentAttachment.ApplicationSecondaryId = 1;
                documentAttachment.ObjectId = timeoffInfo.TimeOffId;
                documentAttachment.UserId = SessionSettings.UserId;
                documentAttachment.IsEditable = true;
            }
        }

        #endregion

        #region FinalBalance
        /// <summary>
        /// Reads the accrued balance in hours for one category and user through the ref argument of
        /// GetAccrualHistory. It converts to days at eight hours each when the profile counts in
        /// days, then formats the result. A value that rounds to zero gives "0.00"; otherwise
        /// "#.##" drops trailing zeros, so 1.5 shows as "1.5" and 3 as "3". FillTimeOffInfo parses
        /// this string back into a number.
        /// </summary>
        protected string FinalBalance(int payrollCategoryId, int userId)
        {
            double value = 0;
            commonDb.GetAccrualHistory(payrollCategoryId, userId, SessionSettings.GroupId, ref value, null);
            value = timeOffGroupProfile.IsTimeOffDay ? value / 8 : value;
            return Math.Round(value, 2) == 0 ? "0.00" : value.ToString("#.##");

        }
        #endregion

        /// <summary>
        /// Saves the timeoff values to DataBase
        /// </summary>
        /// <returns>False if the form values are not valid, otherwise True</returns>
        private bool SaveTimeOffValues(LorriLia.Tools.Utility.Log timeOffLog)
        {
            // Reading and validating the form happen in FillTimeOffInfo, which has already set
            // notifyMsg whenever it returns null.
            timeOffLog.WriteMethod();
            timeOffRequest = FillTimeOffInfo();
            timeOffLog.WriteInfo("FillTimeOffInfo", "Filled the timeOff Info from the form");
            if (timeOffRequest == null)
            {
                timeOffLog.WriteError("Error Filling TimeOff Info", notifyMsg.Text);
                return false;
            }
            if (isNew)
            {
                try
                {
                    // The insert stores the request and returns its new id, which is copied onto
                    // the request so the calendar and workflow steps use it.
                    timeOffId = timeOffDb.InsertTimeOffRequest(timeOffRequest);
                    timeOffRequest.Id = timeOffId;
                    timeOffLog.WriteInfo("TimeOffDb.InsertTimeOffRequest", "inserted timeoff request timeoffId is :" + timeOffId.ToString());

                    // A calendar entry is added only when the insert yielded a real id and the
                    // selected category, looked up in the ViewState list, is marked to show in the
                    // calendar.
                    if (timeOffId != LorriLia.Utils.Constants.NotAvailable)
                    {

                        //get the timeoff payroll where it show in calendar is true
                        foreach (PayrollCategoryInfo timeOffPayroll in Payrolls)
                        {
                            if (timeOffPayroll.PayrollCategoryId == Convert.ToInt32(ddlCategory.SelectedValue))
                            {
                                // A calendar failure is only logged: the request stays saved and
                                // the method still returns true.
                                try
                                {
                                    if (timeOffPayroll.ShowInCalendar)
                                    {
                                        string id = timeOffRequest.Id.ToString();
                                        this.InsertCalendarEvent(id, timeOffRequest);
                                        timeOffLog.WriteEvent("InsertCalendarEvent", "inserted timeoff event into calendar database");
                                    }
                                }
                                catch (Exception ex1)
                                {
                                    timeOffLog.WriteError("InsertCalendarEvent", "Failed to insert timeoff event into calendar database. Error: " + ex1.Message);
                                }
                            }
                        }
                    }

                }
                catch (Exception ex)
                {
                    // Any insert failure is shown to the user and stops the workflow step by
                    // returning false.
                    timeOffLog.WriteError("btnSubmit_Click", "Error :" + ex.Message);
                    timeOffLog.WriteError("btnSubmit_Click", "Error StackTrace :" + ex.StackTrace);
                    notifyMsg.Text = "Failed to save time off request. Error: " + ex.Message;
                    notifyMsg.Visible = true;
                    return false;
                }
            }
            else
            {
                try
                {
                    // The update passes the signed-in user's id, not the owner's, together with
                    // the new values and the dates JSON.
                    timeOffDb.UpdTimeoffRequest(timeOffId, timeOffRequest.CategoryId, SessionSettings.UserId, timeOffRequest.StartDate, timeOffRequest.EndDate, timeOffRequest.RequestPeriod, timeOffRequest.StartTime, timeOffRequest.Hours, timeOffRequest.DatesRequestedJson, timeOffRequest.Description, SessionSettings.GroupId);
                    // Attachments are synced here against the existing id, and
                    // OnWorkflowButtonClick syncs them again after routing.
                    documentAttachment.ObjectId = timeOffId;
                    documentAttachment.InsertAndRemoveAttachments(false);

                }
                catch (Exception ex)
                {
                    timeOffLog.WriteError("btnSubmit_Click", "Error :" + ex.Message);
                    timeOffLog.WriteError("btnSubmit_Click", "Error StackTrace :" + ex.StackTrace);
                    notifyMsg.Text = "Failed to update time off request. Error: " + ex.Message;
                    notifyMsg.Visible = true;
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Handles a button from either routing control. It saves the request and records a history
        /// row. It then starts the workflow for a new request at stage 1, or updates it otherwise,
        /// and updates the request status unless the action is Cancelled. Finally it syncs
        /// attachments and redirects to the user's request list. If saving fails, the page
        /// re-renders with the message set during validation or saving.
        /// </summary>
        private void OnWorkflowButtonClick(object sender, WorkflowRoutingEventArgs e)
        {
            LorriLia.Tools.Utility.Log timeOffLog = AppSettings.SetNewLog("SubmitNewTimeOff");
            if (SaveTimeOffValues(timeOffLog))
            {
                // An id of zero or below means nothing was saved, so no workflow step runs.
                if (timeOffId > 0)
                {
                    WorkflowAction workflowActionType = e.WorkflowAction;
                    int routeToUserId = e.RouteToUserId;

                    WorkflowInfo workflowInfo = new WorkflowInfo();

                    workflowInfo.UserId = SessionSettings.UserId;

                    workflowInfo.ApplicationId = (int)BusinessLayer.Framework.Constants.ApplicationType.TimeOff;
                    workflowInfo.ObjectId = timeOffId; //setting it for new timoffid
                    workflowInfo.ActionId = (int)workflowActionType;
                    // The type comes from the user's definition loaded in Page_Load; the update
                    // branch below replaces it with the wid query value.
                    workflowInfo.WorkflowTypeId = (int)userWorkflowDefinition.WorkflowType;
                    workflowInfo.WorkflowDefinitionId = userWorkflowDefinition.WorkflowDefinitionId;
                    workflowInfo.RouteToUserId = routeToUserId;
                    workflowInfo.StageId = e.StageId;
                    workflowInfo.ItemUserId = timeOffRequest.UserId;
                    workflowInfo.WeekStartingDate = timeOffRequest.StartDate;
                    workflowInfo.PeriodEndDate = timeOffRequest.EndDate;
                    // History timestamps are UTC, written as text in day/month/year order.
                    timeOffDb.insertTimeoffHistory(timeOffRequest.Id, SessionSettings.UserId, e.WorkflowAction.ToString(), DateTime.UtcNow.ToString("dd/MM/yyyy HH:mm:ss"), e.WorkflowAction.ToString(), txtComments.Text, DateTime.UtcNow.ToString("dd/MM/yyyy HH:mm:ss"));
                    // Only a brand-new request at the first stage sets up a new workflow; an edit
                    // or any later stage updates the existing one. A nonzero result from either
                    // call throws, which stops the handler before the status update and redirect.
                    if (e.StageId == 1 && isNew)
                    {
                        if (workflowDb.SetupUserWorkflow(workflowInfo, SessionSettings.GetConfigureInfo(), timeOffRequest.TotalHours, timeOffRequest.Description) != 0)
                        {
                            throw new Exception(ocr["User Workflow Setup failed"]);
                        }
                    }
                    else
                    {
                        var workflowType = Convert.ToInt32(Request.QueryString["wid"]);
                        workflowInfo.WorkflowTypeId = workflowType;
                        if (workflowDb.UpdateUserWorkflow(workflowInfo, SessionSettings.GetConfigureInfo(), timeOffRequest.TotalHours, txtComments.Text) != 0)
                        {
                            throw new Exception(ocr["User Workflow Setup failed"]);
                        }
                    }

                    // A cancel action leaves the stored status as it is. Any other action writes
                    // its own name as the status, stamped with the current UTC time.
                    if (workflowActionType != WorkflowAction.Cancelled)
                    {
                        // Looks up the user the request is routed to and logs that user's email
                        // address.
                        BasicUserInfo adminBasicInfo = new UserInfoDB().GetUserBasicInfo(routeToUserId, SessionSettings.GroupId);
                        timeOffLog.WriteEvent("GetAdminEmailAddress", "Successfully got the email address from database");
                        string adminEmailAddress = adminBasicInfo.EmailAddress;
                        string adminFirstName = adminBasicInfo.FirstName;
                        string adminLastName = adminBasicInfo.LastName;
                        timeOffLog.WriteEvent("GetAdminEmailAddress", "Admin Email Address is :" + adminEmailAddress);

                        Component.EMail.EmailAddressInfo emailSender = new AccountDB().GetTemplateEmailSender(SessionSettings.AccountId);



                        //Update Time Off request's Status 
                        TimeOffDB timeOffDb = new TimeOffDB();
                        timeOffDb.UpdateTimeOffRequestStatus(timeOffId.ToString(), workflowActionType.ToString(),
                                                                                                                    SessionSettings.GroupId,
                                                                                                                    SessionSettings.UserId,
                                                                                                                    DateTime.UtcNow);
                    }

                    // Attachments are linked to the request id at this point, so a new request's
                    // uploads are saved once it has an id.
                    documentAttachment.ObjectId = timeOffId;
                    documentAttachment.InsertAndRemoveAttachments(false);

                    // Passing false lets the response finish instead of ending it at this call.
                    Response.Redirect(ocr.AppPath("TE/TimeOff/List.aspx?pageType=myRequests"), false);
                }
            }
        }

        #endregion

        #region Page Utilities
        /// <summary>
        /// Validates the form and builds the request, returning null after setting notifyMsg at the
        /// first problem found. notifyMsg starts with the generic required-fields text, so checks
        /// that only make it visible show that text. Full-day requests get hours at
        /// WorkingHoursPerDay per day, and half-day and hourly requests start and end at the chosen
        /// time. A final check rejects a request that would take the balance below zero unless the
        /// category allows it.
        /// </summary>
        private LorriLia.BusinessLayer.TE.TimeOff.TimeOffRequestInfo FillTimeOffInfo()
        {

            Capability capabilityInfo = new Capability(SessionSettings.GetConfigureInfo(), CapabilityName.ApprovalAutomation);
            notifyMsg.Text = ocr["All fields marked * are required"];
            notifyMsg.Visible = false;

            TimeOffRequestInfo request = new TimeOffRequestInfo();

            if (txtdescription.Text.Trim() == string.Empty)
            {
                notifyMsg.Text = ocr["Reason is required"];
                notifyMsg.Visible = true;
                return null;
            }

            request.Description = txtdescription.Text.Trim();
            request.Organization = SessionSettings.GroupId;
            request.UserId = isNew ? SessionSettings.UserId : timeoffInfo.UserId;
            // With the ApprovalAutomation capability allowed the request starts as Pending;
            // without it, it is saved as Approved.
            request.Status = capabilityInfo.IsAllowed ? TimeOffRequestStatus.Pending : TimeOffRequestStatus.Approved;
            request.CategoryId = Convert.ToInt32(ddlCategory.SelectedValue);
            request.TimeOffCategoryName = ddlCategory.SelectedItem.Text;
            // A category equal to NotAvailable is rejected with the generic required-fields
            // message.
            if (request.CategoryId == LorriLia.Utils.Constants.NotAvailable)
            {
                notifyMsg.Visible = true;
                return null;
            }
            if (ocdpStartDate.SelectedDate == null)
            {
                notifyMsg.Visible = true;
                return null;
            }

            request.StartDate = ocdpStartDate.SelectedDate.Value;
            if (ocdpEndDate.SelectedDate == null)
            {
                notifyMsg.Visible = true;
                return null;
            }

            request.EndDate = ocdpEndDate.SelectedDate.Value;
            string jsonDates = string.Empty;

            int numDaysForFullDay;
            if (rbFullDay.Checked)
            {
                // In range mode the stored end date is exclusive: the same start and end day gives
                // a one-day span, and LoadValues subtracts the day again.
                request.EndDate = request.EndDate.AddDays(1).Date;
                request.RequestPeriod = (int)RequestPeriod.FullDay;
                // Full-day requests get a start time WorkingHoursPerDay hours after midnight of
                // the start date.
                request.StartTime = request.StartDate.AddHours(LorriLia.Utils.Constants.WorkingHoursPerDay);
                numDaysForFullDay = 1;
                if (!IsInputModeDates)
                {
                    if (request.StartDate > request.EndDate)
                    {
                        notifyMsg.Text = ocr["Start Date cannot be greater than End Date"];
                        notifyMsg.Visible = true;
                        return null;

                    }

                    // The day or hour count comes from the hidden field, not the visible numeric
                    // box, and an empty or zero value is rejected.
                    if (string.IsNullOrEmpty(hdnNumDays.Value))
                    {
                        return NumHoursError();
                    }
                    // A value that is not a whole number makes Convert.ToInt32 throw here rather
                    // than return an error message.
                    int end = Convert.ToInt32(hdnNumDays.Value);

                    if (end == 0)
                    {
                        return NumHoursError();

                    }
                    // In hours mode the count becomes whole days; for example, 16 hours gives 2
                    // when WorkingHoursPerDay is 8.
                    numDaysForFullDay = timeOffGroupProfile.IsTimeOffDay ? end : end / LorriLia.Utils.Constants.WorkingHoursPerDay;
                    // Because the end is exclusive, three consecutive days give a difference of 3,
                    // so at most three days may be requested for that range.
                    var dateDiff = Convert.ToInt32((request.EndDate - request.StartDate).TotalDays);
                    if (numDaysForFullDay > dateDiff)
                    {
                        notifyMsg.Text = "Error: # of " + (timeOffGroupProfile.IsTimeOffDay ? "days" : "hours") + " is more than the difference between start and end date.";
                        notifyMsg.Visible = true;
                        return null;
                    }
                }
                else
                {
                    // Each line of the text area must parse as a date. An unparseable line,
                    // including a blank one, rejects the whole request.
                    var strDates = txtInputModeDates.InnerText.Split(new[] { Environment.NewLine }, StringSplitOptions.None);
                    List<DateTime> dates = new List<DateTime>();
                    foreach (var str in strDates)
                    {
                        if (DateTime.TryParse(str, out DateTime date))
                        {
                            dates.Add(date);
                        }
                        else
                        {
                            notifyMsg.Text = "Error: Invalid date format.";
                            notifyMsg.Visible = true;
                            return null;
                        }
                    }

                    // Sorting makes the first and last entries the range bounds; in this mode the
                    // end is the last date itself, not the day after.
                    dates.Sort((x, y) => x.Date.CompareTo(y.Date));
                    request.StartDate = dates[0];
                    request.EndDate = dates[dates.Count - 1];

                    JsonSerializerSettings settings = new JsonSerializerSettings();
                    settings.DateFormatString = "MMM dd, yyyy";
                    // Dates are serialized with a three-letter month, a two-digit day and a
                    // four-digit year.
                    jsonDates = JsonConvert.SerializeObject(dates, settings);
                    // Each line counts as one day, duplicates included.
                    numDaysForFullDay = strDates.Length;
                }
                // Hours and TotalHours are both the day count times WorkingHoursPerDay.
                request.TotalHours = request.Hours = numDaysForFullDay * LorriLia.Utils.Constants.WorkingHoursPerDay;
            }
            else
            {
                double hours;
                if (rbHourly.Checked)
                {
                    request.RequestPeriod = (int)RequestPeriod.Hourly;
                    // Hourly input must parse as a number other than zero.
                    if (double.TryParse(this.hoursPerDay.Text.Trim(), out hours))
                    {
                        if (hours == 0)
                        {
                            return HoursErrorMessage();
                        }
                        request.TotalHours = request.Hours = hours;

                    }
                    else
                    {
                        return HoursErrorMessage();
                    }
                    // When the group enforces the hourly limit, more than 8 hours is rejected.
                    if (timeOffGroupProfile.IsHourlyTimeOffLimit)
                    {
                        if (request.Hours > 8)
                        {
                            notifyMsg.Text = "Error: Hourly time off should not be more than 8 hours";
                            notifyMsg.Visible = true;
                            return null;
                        }
                    }
                }
                else
                {
                    request.RequestPeriod = (int)RequestPeriod.HalfDay;
                    // A half-day is fixed at 4 hours.
                    request.TotalHours = request.Hours = 4;
                }
                if (!octpStart.SelectedDate.HasValue)
                {
                    notifyMsg.Visible = true;
                    return null;
                }

                request.StartTime = octpStart.SelectedDate.Value;
                // Partial-day requests start and end on the start date at the chosen time of day,
                // so the end picker's value is replaced.
                request.EndDate = request.StartDate = request.StartDate.Add(request.StartTime.TimeOfDay);
            }

            request.DatesRequestedJson = jsonDates;

            DataRow[] drcollection;

            // Category rows are reloaded for the request owner because the table is not kept
            // across postbacks.
            Timeoffpayrolls = commonDb.GetTimeoffPayrolls(SessionSettings.GroupId, isNew ? SessionSettings.UserId : timeoffInfo.UserId);
            drcollection = Timeoffpayrolls.Select("payrollCategoryId=" + Convert.ToInt32(ddlCategory.SelectedValue).ToString());
            // When the selected category has no row for the owner, the balance check is skipped.
            if (drcollection.Length != 0)
            {
                // The balance string from FinalBalance is parsed back and, in days mode, turned
                // into hours at eight per day. For example, a balance of 1.5 days is 12 hours, so
                // a 16-hour request would leave -4 and be rejected unless negative balances are
                // allowed.
                double balanceHours = Convert.ToDouble(FinalBalance(Convert.ToInt32(drcollection[0]["payrollCategoryId"]), isNew ? SessionSettings.UserId : timeoffInfo.UserId));
                balanceHours = timeOffGroupProfile.IsTimeOffDay ? balanceHours * 8 : balanceHours;
                var allowNegativeBalance = drcollection[0].SafeDbBool("allowNegativeBalance");
                if (balanceHours - request.TotalHours < 0 && !allowNegativeBalance)
                {
                    notifyMsg.Text = "You do not have sufficient balance please contact your admin";
                    notifyMsg.Visible = true;
                    return null;
                }
            }

            if (txtdescription.Text.Length == 0)
            {
                notifyMsg.Visible = true;
                return null;
            }

            // Compares calendar dates only, ignoring times of day.
            TimeSpan daysdiff = request.EndDate.Date - request.StartDate.Date;

            if (daysdiff.Days > 0 && rbHourly.Checked)
            {
                notifyMsg.Text = ocr["Hourly requests cannot span across days. Please make separate requests for each day or create full-day request."];
                notifyMsg.Visible = true;
                return null;
            }

            // Stamped with the server's local time, unlike the UTC times used for history and
            // status.
            request.ChangeTimeStamp = DateTime.Now;

            return request;

        }

        /// <summary>
        /// Shows the count error in the profile's unit and returns null so that callers can return
        /// its result directly.
        /// </summary>
        private TimeOffRequestInfo NumHoursError()
        {
            notifyMsg.Text = "Error: # of " + (timeOffGroupProfile.IsTimeOffDay ? "days" : "hours") + " should not be empty or 0.00 or entered in wrong format.";
            notifyMsg.Visible = true;
            return null;
        }

        /// <summary>
        /// Shows the hours error and returns null so that callers can return its result directly.
        /// </summary>
        private TimeOffRequestInfo HoursErrorMessage()
        {
            notifyMsg.Text = "Error: Hours should not be empty or entered in wrong format.";
            notifyMsg.Visible = true;
            return null;
        }

        /// <summary>
        /// Get the TimeOff hours start date and end date
        /// </summary>
        /// <param name="timeOffInfo"></param>
        private double GetTimeOffHours(TimeOffRequestInfo timeOffInfo)
        {

            //Get the holidays list based on the account id
            List<HolidaysInfo> holidaysInfo = new HolidaysDB().GetHolidaysInfos(SessionSettings.AccountId);

            // Working days come from the group settings and holidays from the account, and
            // weekends are excluded. AccrualCalculation counts the requested hours across the
            // range without those days.
            List<DayOfWeek> listDays = commonDb.WorkingDaysList(SessionSettings.GroupId);

            bool excludeWeekend = true;

            // Only start, end and hours are copied into the TimeOffInfo handed to the calculation.
            TimeOffInfo timeOff = new TimeOffInfo() { StartDate = timeOffInfo.StartDate, EndDate = timeOffInfo.EndDate, Hours = timeOffInfo.Hours };
            //Gets the total number of hours that the user has requested for the time off

            double totalhours = AccrualCalculation.GetTimeOffHoursExcludingHolidaysAndWeekEnds(timeOff, holidaysInfo, listDays, excludeWeekend);

            return totalhours;
        }


        /// <summary>
        /// Creates a calendar event for each row GetTimeOffInfoForEvent returns for the request id.
        /// Each event takes its dates from the request and its name, user, label, description and
        /// status from the row. Full-day events span the stored dates, and half-day and hourly
        /// events end Hours after the start. Each inserted event id is written back to the request,
        /// so with several rows the last one is kept. ids must hold one numeric id because it is
        /// also converted with Convert.ToInt32.
        /// </summary>
        protected void InsertCalendarEvent(string ids, TimeOffRequestInfo timeOffInfo)
        {
            DataSet ds = timeOffDb.GetTimeOffInfoForEvent(ids, SessionSettings.GroupId);
            DataTable dt = ds.Tables[0];

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                EventInfo eventInfo = new EventInfo();
                DateTime currUTCTime = DateTime.Now;

                eventInfo.EventName = dt.Rows[i]["EventName"].ToString();
                eventInfo.EventUserId = Convert.ToInt32(dt.Rows[i]["user_id"]);
                eventInfo.StartDatetime = timeOffInfo.StartDate;
                eventInfo.EndDatetime = timeOffInfo.EndDate;
                // A null label becomes -1.
                eventInfo.LabelId = Convert.IsDBNull(dt.Rows[i]["label_id"]) ? -1 : Convert.ToInt32(dt.Rows[i]["label_id"]);
                eventInfo.EventType = EventType.TimeOff;

                eventInfo.TimezoneId = SessionSettings.UserTzInfo.TimeZoneId;
                eventInfo.ModifiedByUserId = eventInfo.CreatedByUserId = SessionSettings.UserId;
                eventInfo.EventGroupId = SessionSettings.GroupId;
                string timeOffRequestDuration;

                if (timeOffInfo.RequestPeriod == (int)RequestPeriod.FullDay)
                {
                    timeOffRequestDuration = ocr[" For Fullday"];
                }
                else
                {
                    // For example, a half-day starting at 9:00 gets an end of 13:00.
                    eventInfo.EndDatetime = eventInfo.StartDatetime.AddHours(timeOffInfo.Hours);
                    if (timeOffInfo.RequestPeriod == (int)RequestPeriod.HalfDay)
                    {
                        timeOffRequestDuration = ocr[" Halfday"];
                    }
                    else
                    {
                        // Hourly text shows the start time in 12-hour form and the number of
                        // hours.
                        timeOffRequestDuration = string.Format("From {0} for {1} hours", new object[] { timeOffInfo.StartTime.ToString("hh:mm tt"), timeOffInfo.Hours });
                    }
                }

                // The description is HTML, with line breaks between the reason, the duration text
                // and the status.
                eventInfo.EventDescription = string.Format("{0}<br/>\r\n{1}.<br/>\r\n Status: {2}", new object[] { dt.Rows[i]["description"], timeOffRequestDuration, dt.Rows[i]["status"] });
                var calendarDb = new CalendarDB();
                ConfigureInfo config = SessionSettings.GetConfigureInfo();
                // currUTCTime is passed by reference, and the returned value is stored as the
                // request's event id.
                int tmpEventId = calendarDb.InsertEvent(eventInfo, config, ref currUTCTime, true);

                timeOffDb.UpdateTimeOffEventId(Convert.ToInt32(ids), tmpEventId);

            }
        }
        #endregion

        /// <summary>
        /// Page method returning the signed-in user's accrual entries for one category as a JSON
        /// array of date, amount used and policy name. The placeholder value "-1" and a category
        /// with no entries both return an empty JSON object. Any other non-numeric value makes
        /// Convert.ToInt32 throw. Because it is static, it reads the user and group only from
        /// SessionSettings, not from page state.
        /// </summary>
        [WebMethod]
        public static string GetTimeOffSummary(string categoryIdStr)
        {
            int categoryId = categoryIdStr == "-1" ? -1 : Convert.ToInt32(categoryIdStr);
            if (categoryId == -1)
            {
                return "{}";
            }
            var commonDb = new CommonDB();
            double balance = 0;
            var result = commonDb.GetTimeOffRequestedUserAccruals(categoryId, SessionSettings.UserId, SessionSettings.GroupId, ref balance);
            if (result.Count == 0)
            {
                return "{}";
            }
            var data = result.Select(item => new { date = item.AccrualDate, amt = item.UsedAmount, policy = item.AccrualPolicyName });
            return JsonConvert.SerializeObject(data);
        }

        #region Web Form Designer generated code
        /// <summary>
        /// Hooks Page_Init and Page_Load before base.OnInit raises the Init event, so that
        /// Page_Init runs for this page.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new EventHandler(Page_Init);
            this.Load += new EventHandler(Page_Load);
        }
        #endregion
    }
}
