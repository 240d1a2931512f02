/*
 * Implements the ASP.NET Web Forms page that shows one timesheet, picked by the "id" query value,
 * and routes it through its workflow. Page_Init checks URL security, loads the timesheet, the
 * group profiles, the custom field definitions and the read-only state, and configures the two
 * workflow routing controls. Page_Load fills timesheetCache, from the stored details on the first
 * request or from the posted form on postback, and then binds the repeater of TimesheetItem
 * controls; the row count is kept in ViewState["numRows"]. A workflow button click rebuilds an
 * edited TimesheetInfo from the repeater items and runs it through validation, rule checks, the
 * DCAA comment check and an optional password confirmation window before UpdateTimesheet saves it
 * and redirects. The page hands the same cache tables, IsCacheRequired flag and unselected-task
 * list to every item during data binding.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Framework.Custom;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.BusinessLayer.Framework.Version;
using LorriLia.BusinessLayer.Framework.Workflow;
using LorriLia.BusinessLayer.TE;
using LorriLia.BusinessLayer.TE.Timesheet;
using LorriLia.Component.Web.Utils;
using LorriLia.CustomControl;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Framework.Custom;
using LorriLia.DBLayer.Rules;
using LorriLia.DBLayer.Security;
using LorriLia.DBLayer.TE;
using LorriLia.General;
using LorriLia.General.Document;
using LorriLia.General.Timesheet;
using LorriLia.General.Workflow;
using LorriLia.UserControl;
using LorriLia.UserControl.TE;
using LorriLia.Utils;
using Telerik.Web.UI;
using Constants = LorriLia.Utils.Constants;
using FrameworkConstants = LorriLia.BusinessLayer.Framework.Constants;
using CustomConstants = LorriLia.BusinessLayer.Framework.Custom.Constants;
using TimesheetInfo = LorriLia.BusinessLayer.TE.Timesheet.TimesheetInfo;
using WorkflowAction = LorriLia.BusinessLayer.Framework.Workflow.WorkflowAction;
using WorkflowType = LorriLia.BusinessLayer.Framework.Workflow.WorkflowType;
using customUserControl = LorriLia.UserControl.customUserControl;
using TimesheetTaskInfo = LorriLia.BusinessLayer.TE.Timesheet.TimesheetTaskInfo;
using OCHtmlProperties = LorriLia.Utils.OCHtmlProperties;

namespace LorriLia.TE.Timesheet
{
    /// <summary>
    /// This is the page that will allow a user to view and modify a timesheet. To view
    /// and modify a timesheet, a user should have a timesheet id which is a URL parameter.
    /// </summary>
    public partial class EditTimesheet : OCPage
    {
        #region Web Form Designer generated code
        /// <summary>
        /// Raise the Init event.
        /// </summary>
        /// <param name="e">The event arguments.</param>
        protected override void OnInit(EventArgs e)
        {
            // Page_Init and Page_Load are attached here, before base.OnInit raises Init, so
            // Page_Init runs inside the base.OnInit call below.
            InitializeComponent();
            // The button IDs come in pairs with and without "Top", matching the ButtonIdSuffix
            // given to the upper routing control in Page_Init, plus the password confirmation
            // button.
            documentAttachment.PostbackTriggers = new string[] { "btnSave", "btnSaveTop", "btnSubmit", "btnSubmitTop", "btnApprove", "btnApproveTop", "btnReject", "btnRejectTop", "btnConfirm" };
            base.OnInit(e);
        }

        /// <summary>
        /// Initialize the control.
        /// </summary>
        private void InitializeComponent()
        {
            Init += Page_Init;
            Load += Page_Load;
            rpt.ItemDataBound += OnTimesheetItemsItemDataBound;
            btnAddOneMoreRow.Command += OnAddOneMoreRowCommand;
            btnConfirm.Command += btnConfirm_Command;
        }
        #endregion

        protected ActivitiesStream activityStream;
        protected CommonDB commonDataBase;
        /// <summary>
        /// The help url associated with this page, passed to the <c>OCPage.SetFramework()</c> method.
        /// </summary>
        /// <remarks>This is set to string.Empty as a precaution.</remarks>
        protected string helpurl = string.Empty;
        /// <summary>
        /// The limit for the comment box, checked by sLenDescription and quoted in the error
        /// message when the page fails validation.
        /// </summary>
        protected int maxDescLen = 2048;
        /// <summary>
        /// The string of time entry details page URL.
        /// </summary>
        protected string timesheetDetailsStr = string.Empty;
        protected TimeoffList ctrlTimeOffList;
        protected System.Data.DataView dataView;
        protected DetailsPopupPanel detpopup;
        protected DocumentAttach documentAttachment;
        protected DataTable dtPayRolls;
        protected GroupTimesheetTaskInfo groupTimesheetTaskInfo;
        /// <summary>
        /// Reset to false on every Load. It is set to true just before LoadTimeSheetPostBackCache
        /// in the workflow click, confirm and add-row handlers. Each item reads it when it is
        /// bound.
        /// </summary>
        private bool IsCacheRequired = false;
        protected bool isColon;
        /// <summary>
        /// The number of repeater rows in the current binding, read from ViewState["numRows"] by
        /// loadTimesheetGrid and incremented by OnAddOneMoreRowCommand.
        /// </summary>
        protected int js_num_lines;
        protected TextBoxLimit limitLabel;
        protected Menus menuup;
        protected Notify notifyMsg;
        protected OCResources ocr;
        /// <summary>
        /// Loaded in Page_Load for the timesheet's owner and handed to every item as pcString.
        /// </summary>
        private List<ParentChildInfo> parentChildInfoList;
        protected TimesheetGroupProfile profileInfo;
        protected ProjectGroupProfile projectProfile;
        protected bool ReadOnly;
        /// <summary>
        /// Read from the "sid" query value. A value of 0, which is also what a missing "sid" gives,
        /// switches the read-only check to the user-based overload.
        /// </summary>
        protected int StageId = Constants.NotAvailable;
        /// <summary>
        /// loadTimesheetGrid rebinds the grid after validation, and this list is shared with every
        /// item at that point. loadTimesheetInfo appends each item's out list of rows without a
        /// chosen task to it.
        /// </summary>
        protected ArrayList taskNotSelectedRowNumberList;
        protected TEDetailComments tecomments;
        /// <summary>
        /// A Hashtable keyed by int positions. On the first request populateTimesheet uses
        /// (SerialNumber - 1) * fields + offset as the key. On postback populateTimesheetPostBack
        /// uses a running counter in form-key order.
        /// </summary>
        protected Hashtable timesheetCache;
        protected TimesheetDB timesheetDataBase;
        protected TimesheetInfo timesheetInfo;
        /// <summary>
        /// Each TimesheetItem fills this table through TimesheetPostBackCache with its zero-based
        /// repeater index. The page reads none of it itself.
        /// </summary>
        private Hashtable timesheetPostBackCache;
        protected int TimesheetId = Constants.NotAvailable;
        protected UserPayrollInfo userPayrollInfo;
        protected WorkflowDefinitionInfo userWorkflowDefinition = null;
        protected DayOfWeek weekStartDay;
        protected WorkflowDB workflowDatabase;
        protected WorkflowHistory workflowHistory;
        protected WorkflowRoutingControl workflowRoute;
        protected WorkflowRoutingControl workflowRoute1;
        protected WorkflowType WorkflowType;
        /// <summary>
        /// Custom field definitions at task level, one column set per row. They are looked up by
        /// the names "custom_1" to "custom_3".
        /// </summary>
        private List<CustomDefinitionInfo> customDefinitionInfoList;
        /// <summary>
        /// Timesheet-level definitions, with the top category first and the bottom category
        /// appended. Entries 0 to 2 drive the three header custom controls, and entries 3 to 5 only
        /// enlarge radWindow1. Page_Init indexes up to 5, so the combined list needs at least six
        /// entries, or an ArgumentOutOfRangeException is thrown.
        /// </summary>
        private List<CustomDefinitionInfo> timesheetLeverCustomDefinitionInfoList;
        private CustomFieldsDB customFieldsDb;
        protected customUserControl custom_1Ctrl;
        protected customUserControl custom_2Ctrl;
        protected customUserControl custom_3Ctrl;
        protected Notify Error1;
        protected Capability biWeeklySemiMonthlyCapability;
        protected Capability timesheetPrimeCapability;

        /// <summary>
        /// Setup page initialization.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Page_Init(object sender, EventArgs e)
        {
            BusyBoxActivate = false;
            customFieldsDb = new CustomFieldsDB();
            ocr = new OCResources();
            // Ties the spell checker's custom dictionary to the current account.
            this.speller.CustomDictionarySuffix = "-" + SessionSettings.AccountId;
            // Runs before any timesheet data is loaded and uses the same "id" query value as the
            // load below. Any exception it throws propagates and ends the request.
            SetupSecurity();

            chkSkipWarning.Visible = false;

            timesheetDetailsStr = ocr.AppPath("te/timesheet/TimesheetDetails.aspx");

            profileInfo = new ProfileDB().GetTimesheetGroupProfile(SessionSettings.GroupId);
            projectProfile = new ProfileDB().GetProjectGroupProfile(SessionSettings.GroupId);

            workflowDatabase = new WorkflowDB();
            timesheetDataBase = new TimesheetDB();
            commonDataBase = new CommonDB();
            timesheetCache = new Hashtable();
            timesheetPostBackCache = new Hashtable();

            // Convert.ToInt32 turns a missing "id" into 0 and throws FormatException on text that
            // is not numeric.
            TimesheetId = Convert.ToInt32(Request.QueryString["id"]);
            // This copy stays as loaded for the whole request. loadTimesheetInfo fetches a second
            // copy to hold the edits.
            timesheetInfo = timesheetDataBase.GetTimesheetInfo(TimesheetId, null, true);
            ctrlTimeOffList.TimeOffInfos = timesheetInfo.TimeOffList;
            // The payroll rows belong to the timesheet's owner, not the signed-in user.
            // OnTimesheetItemsItemDataBound filters them per item.
            dtPayRolls = timesheetDataBase.GetTimesheetPayrolls(timesheetInfo.GroupId, timesheetInfo.UserId, Constants.NotAvailable, true).Tables[0];
            // Context.Items lives only for this request, so the value is cleared for every page
            // hit.
            Context.Items["firstParentChild"] = null;

            groupTimesheetTaskInfo = timesheetDataBase.GetTimesheetTasksInfo(timesheetInfo.GroupId, profileInfo, timesheetInfo.TimesheetId);
            weekStartDay = timesheetInfo.FromDate.DayOfWeek;
            taskNotSelectedRowNumberList = new ArrayList();

            lblWeekStarting.Text = timesheetInfo.FromDate.ToString(DateTimeConst.MediumDateFormat);

            StageId = Convert.ToInt32(Request.QueryString["sid"]);
            // With stage 0 the read-only state depends on the signed-in user and the admin flag.
            // Otherwise it depends on the stage taken from the URL.
            ReadOnly = StageId == 0 ? commonDataBase.GetTeReadonly(timesheetInfo.TimesheetId, SessionSettings.UserId,
                FrameworkConstants.ApplicationType.TimeExpense, SessionSettings.IsAdmin) : commonDataBase.GetTeReadonly(timesheetInfo.TimesheetId, FrameworkConstants.ApplicationType.TimeExpense, StageId);

            detpopup.ReadOnly = ReadOnly;
            detpopup.TimesheetGroupProfile = profileInfo;
            detpopup.TimesheetType = timesheetInfo.KindOfTimesheet;

            // A missing "wid" converts to 0 before the cast.
            WorkflowType = (WorkflowType)(Convert.ToInt32(Request.QueryString["wid"]));

            lblUserName.Text = timesheetInfo.UserName;
            isColon = profileInfo.IsColonBased;

            userPayrollInfo = new UserInfoDB().GetUserPayrollInfo(timesheetInfo.UserId);
            biWeeklySemiMonthlyCapability = new Capability(SessionSettings.GetConfigureInfo(), CapabilityName.TimesheetBiWeeklyAndSemiMonthly);
            timesheetPrimeCapability = new Capability(SessionSettings.GetConfigureInfo(), CapabilityName.TimesheetPrime);
            // When the bi-weekly and semi-monthly capability is only standard, the period is
            // forced to weekly whatever the user's payroll record says.
            userPayrollInfo.TimesheetPeriod = biWeeklySemiMonthlyCapability.IsStandard ? BusinessConstants.TimesheetPeriod.Weekly : userPayrollInfo.TimesheetPeriod;
            locAttachments.Visible = !ReadOnly;
            btnExport.Command += new CommandEventHandler(OnExportCommand);

            workflowRoute.WorkflowRoutingEvent += OnWorkflowButtonClick;
            workflowRoute1.WorkflowRoutingEvent += OnWorkflowButtonClick;
            // Only the upper control gets the "Top" suffix, so its buttons match the "…Top" IDs
            // listed in the attachment triggers.
            workflowRoute.ButtonIdSuffix = "Top";

            // The attachments row shows only when the profile enables attachments and the prime
            // capability is allowed.
            trDocuments.Visible = profileInfo.IsShowAttachment && timesheetPrimeCapability.IsAllowed;

            btnCancel.NavigateUrl = btnBack.NavigateUrl = ocr.AppPath("te/Timesheet/inoutBox.aspx");

            if (ReadOnly)
            {
                btnBack.Visible = true;
                btnCancel.Visible = true;
                btnCancel.Style.Add("margin-top", "0px !important");
                hypSpell.Visible = false;
            }

            // Both routing controls get the same application type, item, stage, workflow type and
            // owner, so the top and bottom button sets act alike.
            workflowRoute.AType = workflowRoute1.AType = FrameworkConstants.ApplicationType.TimeExpense;

            workflowRoute1.ItemId = workflowRoute.ItemId = timesheetInfo.TimesheetId;
            workflowRoute1.StageId = workflowRoute.StageId = StageId;
            workflowRoute.WorkflowType = workflowRoute1.WorkflowType = WorkflowType;
            workflowRoute1.ItemUserId = workflowRoute.ItemUserId = timesheetInfo.UserId;

            if (ReadOnly)
                workflowRoute1.Visible = workflowRoute.Visible = false;

            // On the first request this is the user's editable stored comment. On postback it is
            // the posted comment text.
            txtComments.Text = getCommentsText();
            if (ReadOnly)
            {
                OCHtmlProperties.ReadOnly(txtComments);
                // In read-only mode an empty comment box is hidden together with its label rather
                // than shown blank.
                if (string.IsNullOrEmpty(txtComments.Text))
                {
                    locComment.Visible = false;
                    txtComments.Visible = false;
                }
            }

            // Comments the user can no longer edit are listed separately from the editable text
            // box.
            tecomments.commentsList = timesheetInfo.GetNonEditableComments(SessionSettings.UserId, profileInfo.IsDCAA);
            documentAttachment.ObjectId = TimesheetId;
            documentAttachment.ApplicationId = (int)FrameworkConstants.ApplicationType.TimeExpense;
            documentAttachment.ApplicationSecondaryId = 1;
            documentAttachment.UserId = SessionSettings.UserId;
            workflowHistory.Visible = false;

            customDefinitionInfoList = customFieldsDb.GetCustomFields
                (CustomConstants.CategoryId.TimesheetTask, SessionSettings.GroupId, SessionSettings.UserId,
                 FrameworkConstants.IsStandardEdition);
            timesheetLeverCustomDefinitionInfoList = customFieldsDb.GetCustomFields
                (CustomConstants.CategoryId.TimesheetTop, SessionSettings.GroupId, SessionSettings.UserId,
                 FrameworkConstants.IsStandardEdition);
            // Bottom definitions are appended after the top ones, so their positions in the list
            // start after the top entries.
            timesheetLeverCustomDefinitionInfoList.AddRange(customFieldsDb.GetCustomFields
                (CustomConstants.CategoryId.TimesheetBottom, SessionSettings.GroupId, SessionSettings.UserId,
                 FrameworkConstants.IsStandardEdition));

            rowCustom_1.Visible = rowCustom_2.Visible = rowCustom_3.Visible = false;
            custom_1Ctrl.customDefinitionInfo = timesheetLeverCustomDefinitionInfoList[0];
            custom_2Ctrl.customDefinitionInfo = timesheetLeverCustomDefinitionInfoList[1];
            custom_3Ctrl.customDefinitionInfo = timesheetLeverCustomDefinitionInfoList[2];

            // The popup size grows from a base of 425 by 325. For example, a non-periodic profile
            // gives 475 by 375, and with entries 3 and 4 active the height becomes 475.
            int width = 425;
            int height = 325;
            if (!profileInfo.IsshowperiodicTimesheet)
            {
                width += 50;
                height += 50;
            }
            if (timesheetLeverCustomDefinitionInfoList[3].IsActive) height += 50;
            if (timesheetLeverCustomDefinitionInfoList[4].IsActive) height += 50;
            if (timesheetLeverCustomDefinitionInfoList[5].IsActive) height += 50;
            radWindow1.Width = Unit.Pixel(width);
            radWindow1.Height = Unit.Pixel(height);

            // Each of the three header custom rows shows only when its definition is active, and
            // it takes the definition's name as its label.
            if (timesheetLeverCustomDefinitionInfoList[0].IsActive)
            {
                rowCustom_1.Visible = true;
                lclCustom_1Name.Text = timesheetLeverCustomDefinitionInfoList[0].Name;
            }

            if (timesheetLeverCustomDefinitionInfoList[1].IsActive)
            {
                rowCustom_2.Visible = true;
                lclCustom_2Name.Text = timesheetLeverCustomDefinitionInfoList[1].Name;
            }

            if (timesheetLeverCustomDefinitionInfoList[2].IsActive)
            {
                rowCustom_3.Visible = true;
                lclCustom_3Name.Text = timesheetLeverCustomDefinitionInfoList[2].Name;
            }

        }
        /// <summary>
        /// Setup page security, making sure they are coming from a valid page. Prevent people from
        /// changing the url anad viewing or modifying other timesheets that they've access rights to.
        /// </summary>
        private void SetupSecurity()
        {
            // Wraps the URL check so that any failure surfaces as an exception out of Page_Init.
            try
            {
                SecurityObjectDB securityDb = new SecurityObjectDB();
                securityDb.CheckUrlSecurity(BusinessConstants.ObjectType.Timesheet, SessionSettings.GetConfigureInfo(),
                                Convert.ToInt32(Request.QueryString["id"]), SessionSettings.UserId, false);
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// Loads the timesheet rows, the header and footer text, and sets up the page framework.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event arguments</param>
        protected void Page_Load(object sender, EventArgs e)
        {
            // Clearing the flag on every load means that a plain load binds items without
            // postback-cache restore. Only the event handlers that run after Load turn it on.
            IsCacheRequired = false;
            // For TimeHub timesheets, any entry with a check-in time but no check-out time blocks
            // the page. The grid and both routing controls are hidden, and the early return skips
            // everything below, including SetFramework.
            if (timesheetInfo.KindOfTimesheet == (int)BusinessConstants.TimesheetType.TimeHub)
            {
                foreach (TimesheetDetailInfo tdi in timesheetInfo.TimesheetDetails)
                {
                    if (tdi.CheckOuttime == DateTime.MinValue && tdi.CheckIntime != DateTime.MinValue)
                    {
                        notifyMsg.Text = ocr["Please check out the checked in entry to view/edit timesheet."];
                        notifyMsg.Width = "450px";
                        notifyMsg.Visible = true;
                        divTimesheet.Visible = workflowRoute.Visible = workflowRoute1.Visible = false;
                        return;
                    }
                }
            }

            // Loaded on every request because loadTimesheetGrid rebinds the items each time.
            parentChildInfoList = timesheetDataBase.GetParentChildNodes(SessionSettings.GroupId, timesheetInfo.UserId, timesheetInfo.TimesheetId);

            limitLabel.MaxLength = 255;
            limitLabel.ControlToCheck = txtComments;

            // To get parent's and child's name and value separately
            // Getting dummy info is better than checking for null at diff places in code.
            ParentChildInfo discarded = parentChildInfoList.Find(delegate (ParentChildInfo pi) { return pi.Value == "0:0"; });
            // The value is stored as "text`value" from the first child of the node valued "0:0".
            // Without such a node the fallback "`0" splits on the backtick into an empty text and
            // "0".
            if (discarded != null && discarded.ChildNodes.Count > 0)
                Context.Items["emptyTask"] = $"{discarded.ChildNodes[0].Text}`{discarded.ChildNodes[0].Value}";
            else
                Context.Items["emptyTask"] = "`0"; // just get null split values

            // The first request fills the cache from stored details and seeds ViewState["numRows"]
            // from NumLines. A postback refills the cache from the posted form. Either way numRows
            // must exist before loadTimesheetGrid casts it.
            if (!IsPostBack)
            {
                populateTimesheet();
                ViewState["numRows"] = timesheetInfo.NumLines;
            }
            else
                populateTimesheetPostBack(Request.Form);

            // The header row is hidden when the group's header text is empty. The footer text
            // below follows the same rule.
            if (groupTimesheetTaskInfo.HeaderText != string.Empty)
                lblHeaderText.Text = groupTimesheetTaskInfo.HeaderText;
            else
                trHeaderText.Visible = false;

            if (groupTimesheetTaskInfo.FooterText != string.Empty)
                lblFooterText.Text = groupTimesheetTaskInfo.FooterText;
            else
                tblFooterText.Visible = false;

            activityStream.ApplicationType = (int)BusinessConstants.ObjectType.Timesheet;
            activityStream.ObjectId = TimesheetId;

            // The grid is rebound on every request, after the cache has been filled for this
            // request.
            loadTimesheetGrid();
            // Time-off entries show only when some exist and the profile includes them in
            // timesheets.
            timeOffDiv.Visible = ctrlTimeOffList.TimeOffInfos.Count > 0 && profileInfo.IncludeTimeOffsInTimesheet;

            menuup.Hide(3);
            helpurl = FrameworkConstants.GetHelpUrl("timesheet.using_timesheet.html#timesheet.using_timesheet.viewing_and_editing_timesheet");
            SetFramework(false, (int)FrameworkConstants.ApplicationType.TimeExpense, ocr["Edit Timesheet"], helpurl, "");
        }
        /// <summary>
        /// Setting up the fields of timesheet in cache and the post back cache
        /// </summary>
        protected void populateTimesheet()
        {
            // fields is the number of cache slots per row. For example, with payroll shown and
            // custom_1 and custom_3 active, fields is 5, and the row with SerialNumber 3 uses keys
            // 10 to 14: parent-child 10, task 11, payroll 12, custom_1 13, custom_3 14.
            int fields = profileInfo.IsShowPayroll ? 3 : 2; // notes & task

            CustomDefinitionInfo customDefinitionInfo = Util.GetMatchingCustomDefinition("custom_1", customDefinitionInfoList);
            bool custom_1Show = customDefinitionInfo.IsActive;
            fields += custom_1Show ? 1 : 0;

            customDefinitionInfo = Util.GetMatchingCustomDefinition("custom_2", customDefinitionInfoList);
            bool custom_2Show = customDefinitionInfo.IsActive;
            fields += custom_2Show ? 1 : 0;

            customDefinitionInfo = Util.GetMatchingCustomDefinition("custom_3", customDefinitionInfoList);
            bool custom_3Show = customDefinitionInfo.IsActive;
            fields += custom_3Show ? 1 : 0;

            // The tasks are copied into a List so that Find can be used for the lookup by TaskId
            // below.
            List<TimesheetTaskInfo> tasksInfo = new List<TimesheetTaskInfo>();
            foreach (TimesheetTaskInfo tInfo in groupTimesheetTaskInfo.TimesheetTasks)
                tasksInfo.Add(tInfo);

            // Each active header custom control gets its choices from the stored value and the
            // definition, and that value is preselected.
            if (timesheetLeverCustomDefinitionInfoList[0].IsActive)
            {
                List<string> custom_1Choices = Util.GetChoices(timesheetInfo.Custom_1, timesheetLeverCustomDefinitionInfoList[0]);
                custom_1Ctrl.SetupCustomCombo(custom_1Choices);
                custom_1Ctrl.SelectedValue = timesheetInfo.Custom_1;
            }
            if (timesheetLeverCustomDefinitionInfoList[1].IsActive)
            {
                List<string> custom_2Choices = Util.GetChoices(timesheetInfo.Custom_2, timesheetLeverCustomDefinitionInfoList[1]);
                custom_2Ctrl.SetupCustomCombo(custom_2Choices);
                custom_2Ctrl.SelectedValue = timesheetInfo.Custom_2;
            }
            if (timesheetLeverCustomDefinitionInfoList[2].IsActive)
            {
                List<string> custom_3Choices = Util.GetChoices(timesheetInfo.Custom_3, timesheetLeverCustomDefinitionInfoList[2]);
                custom_3Ctrl.SetupCustomCombo(custom_3Choices);
                custom_3Ctrl.SelectedValue = timesheetInfo.Custom_3;
            }

            for (int i = 0; i < timesheetInfo.TimesheetDetails.Count; i++)
            {
                TimesheetDetailInfo timesheetDetailInfo = timesheetInfo.TimesheetDetails[i];
                // Every detail's TaskId must be among the group's tasks. If Find returns null,
                // reading IsBillable in the task slot below throws NullReferenceException.
                TimesheetTaskInfo timesheetTaskInfo = tasksInfo.Find(delegate (TimesheetTaskInfo info) { return (info.TaskId == timesheetDetailInfo.TaskId); });

                // Ids equal to NotAvailable become 0, so the encoded value always holds numbers.
                int accountId = timesheetDetailInfo.AccountId != Constants.NotAvailable ? timesheetDetailInfo.AccountId : 0;
                int projectId = timesheetDetailInfo.ProjectId != Constants.NotAvailable ? timesheetDetailInfo.ProjectId : 0;
                int k = 0;
                string cachedParentChild = string.Empty;
                // With a project the slot holds "Account:Project`accountId:projectId", for example
                // "A:P`7:12". Without one it holds "A`7:0". The backtick separates the display
                // text from the ids.
                if (timesheetDetailInfo.ProjectId > 0)
                    cachedParentChild = $"{timesheetDetailInfo.AccountName}:{timesheetDetailInfo.ProjectName}`{accountId}:{projectId}";
                else
                    cachedParentChild = $"{timesheetDetailInfo.AccountName}`{accountId}:0";

                // k counts through the slots in a fixed order. The conditional slots below must
                // stay in the same order as the terms added to fields, or values land in another
                // column's key.
                timesheetCache[(timesheetDetailInfo.SerialNumber - 1) * fields + k++] = cachedParentChild;

                // NOTE:: Important hence a disclaimer -- we store additional Billable and Modify information with the task name, delimited by `
                timesheetCache[(timesheetDetailInfo.SerialNumber - 1) * fields + k++] = string.Format("{0}`{1}|{2}|{3}",
                    timesheetDetailInfo.TaskName, timesheetDetailInfo.TaskId, timesheetTaskInfo.IsBillable,
                       timesheetTaskInfo.AllowBillableModify);

                if (profileInfo.IsShowPayroll)
                    timesheetCache[(timesheetDetailInfo.SerialNumber - 1) * fields + k++] =
                        timesheetDetailInfo.PayrollCategoryId.ToString();

                if (custom_1Show)
                    timesheetCache[(timesheetDetailInfo.SerialNumber - 1) * fields + k++] =
                        timesheetDetailInfo.Custom_1.ToString();

                if (custom_2Show)
                    timesheetCache[(timesheetDetailInfo.SerialNumber - 1) * fields + k++] =
                        timesheetDetailInfo.Custom_2.ToString();

                if (custom_3Show)
                    timesheetCache[(timesheetDetailInfo.SerialNumber - 1) * fields + k++] =
                        timesheetDetailInfo.Custom_3.ToString();
            }
        }
        /// <summary>
        /// Populate timesheet grid.
        /// </summary>
        protected void loadTimesheetGrid()
        {
            // ViewState["numRows"] is cast without a check, so Page_Load's first-request branch or
            // OnAddOneMoreRowCommand must have set it.
            js_num_lines = (int)ViewState["numRows"];
            pnlTimesheet.Visible = true;
            lblTimesheetMsg.Visible = false;
            // Each bound row exposes a "rowNumber" field, which the item case reads through
            // DataBinder.Eval.
            rpt.DataSource = timesheetDataBase.GetTimesheetRows(js_num_lines);
            rpt.DataBind();
        }
        /// <summary>
        /// Timesheet items item data-bound.
        /// </summary>
        /// <param name="Sender">sender</param>
        /// <param name="e">event data</param>
        protected void OnTimesheetItemsItemDataBound(object Sender, RepeaterItemEventArgs e)
        {
            switch (e.Item.ItemType)
            {
                case ListItemType.Header:
                    // The header learns which optional columns to show, and their labels, from the
                    // same profile and definitions that decide the cache slots.
                    TEHeader header = (TEHeader)e.Item.FindControl("expheader");

                    header.IsShowTotals = profileInfo.IsShowTotals;
                    // The project column title is built as "AccountAlias : ProjectAlias".
                    header.ProjectAlias = projectProfile.AccountAlias + " : " + projectProfile.ProjectAlias;
                    header.IsShowPayroll = profileInfo.IsShowPayroll;
                    CustomDefinitionInfo customDefinitionInfo = Util.GetMatchingCustomDefinition("custom_1", customDefinitionInfoList);
                    header.IsShowCustom_1 = customDefinitionInfo.IsActive;
                    header.custom_1Name = customDefinitionInfo.Name;
                    customDefinitionInfo = Util.GetMatchingCustomDefinition("custom_2", customDefinitionInfoList);
                    header.IsShowCustom_2 = customDefinitionInfo.IsActive;
                    header.custom_2Name = customDefinitionInfo.Name;
                    customDefinitionInfo = Util.GetMatchingCustomDefinition("custom_3", customDefinitionInfoList);
                    header.IsShowCustom_3 = customDefinitionInfo.IsActive;
                    header.custom_3Name = customDefinitionInfo.Name;
                    header.TaskAlias = profileInfo.ServiceItemAlias;
                    header.AType = FrameworkConstants.ApplicationType.TimeExpense;
                    // A new periodic view from FromDate to ToDate is built separately for the
                    // header, for each item and for the footer.
                    header.dv = Utility.GetPeriodicView(timesheetInfo.FromDate, timesheetInfo.ToDate).DefaultView;
                    break;
                case ListItemType.Item:
                case ListItemType.AlternatingItem:
                    TimesheetItem itm = (TimesheetItem)e.Item.FindControl("itm");
                    itm.IsColon = isColon;
                    itm.TimesheetType = timesheetInfo.KindOfTimesheet;
                    // Every item gets the same two Hashtable instances and the same row list, so
                    // what one item writes is visible to the page and to the other items.
                    itm.timesheetCache = timesheetCache;
                    itm.timesheetPostBackCache = timesheetPostBackCache;
                    itm.IsCacheRequired = IsCacheRequired;
                    itm.PeriodicDataView = Utility.GetPeriodicView(timesheetInfo.FromDate, timesheetInfo.ToDate).DefaultView;
                    itm.rowNumber = Convert.ToInt32(DataBinder.Eval(e.Item.DataItem, "rowNumber"));
                    itm.taskNotSelectedRowNumberList = taskNotSelectedRowNumberList;

                    itm.IsShowDetail = profileInfo.IsShowDetail;
                    itm.IsShowTotals = profileInfo.IsShowTotals;
                    itm.IsShowPayroll = profileInfo.IsShowPayroll;
                    itm.custom_1DefinitionInfo = Util.GetMatchingCustomDefinition("custom_1", customDefinitionInfoList);
                    itm.custom_2DefinitionInfo = Util.GetMatchingCustomDefinition("custom_2", customDefinitionInfoList);
                    itm.custom_3DefinitionInfo = Util.GetMatchingCustomDefinition("custom_3", customDefinitionInfoList);

                    itm.WeekStartDate = timesheetInfo.FromDate;
                    DataView dataview = dtPayRolls.DefaultView;
                    // dtPayRolls.DefaultView is the same DataView object for every item, so this
                    // filter applies to all of them. ISNULL keeps rows whose type is null and
                    // drops only "TimeOff" rows.
                    if (profileInfo.IncludeTimeOffsInTimesheet)
                        dataview.RowFilter = "ISNULL(type, '') <> 'TimeOff'";
                    itm.PayRolls = dataview;
                    itm.pcData = hdnOcCssDetails.ClientID;
                    itm.pcString = parentChildInfoList;
                    itm.GroupTaskInfo = groupTimesheetTaskInfo;
                    itm.DetailPanel = detpopup.PopupPanel;
                    itm.GroupProfile = profileInfo;
                    // On postback this call runs before timesheetInfo, ReadOnly and UserId are
                    // assigned below, so during the call the item has only the properties set
                    // above it.
                    if (IsPostBack) itm.RaisePostBackEvent(string.Empty);
                    itm.timesheetInfo = timesheetInfo;
                    itm.ReadOnly = ReadOnly;
                    itm.UserId = timesheetInfo.UserId;
                    break;
                case ListItemType.Footer:
                    TEFooter footer = (TEFooter)e.Item.FindControl("expfooter");

                    footer.Visible = profileInfo.IsShowTotals;
                    footer.IsShowPayroll = profileInfo.IsShowPayroll;
                    // This reuses the customDefinitionInfo variable declared in the Header
                    // section, because all sections of a C# switch share one scope.
                    customDefinitionInfo = Util.GetMatchingCustomDefinition("custom_1", customDefinitionInfoList);
                    footer.IsShowCustom_1 = customDefinitionInfo.IsActive;
                    customDefinitionInfo = Util.GetMatchingCustomDefinition("custom_2", customDefinitionInfoList);
                    footer.IsShowCustom_2 = customDefinitionInfo.IsActive;
                    customDefinitionInfo = Util.GetMatchingCustomDefinition("custom_3", customDefinitionInfoList);
                    footer.IsShowCustom_3 = customDefinitionInfo.IsActive;
                    footer.dv = Utility.GetPeriodicView(timesheetInfo.FromDate, timesheetInfo.ToDate).DefaultView;
                    break;
            }
        }
        /// <summary>
        /// On workflow button click event handler.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event data</param>
        protected void OnWorkflowButtonClick(object sender, WorkflowRoutingEventArgs e)
        {
            // The confirmation window is reset on every click, so only the Submit path below opens
            // it again.
            ocwConfirmWindow.Visible = false;
            ocwConfirmWindow.VisibleOnPageLoad = false;
            ocwConfirmWindow.Modal = false;
            if (e.WorkflowAction == WorkflowAction.Cancel)
            {
                // Response.Redirect with one argument ends the response, so the return is normally
                // not reached.
                Response.Redirect(ocr.AppPath("te/timesheet/inoutBox.aspx"));
                return;
            }

            // Attachments are inserted and removed before any validation, so the changes apply
            // even when a later check returns early.
            documentAttachment.InsertAndRemoveAttachments(false);
            if (Page.IsValid)
            {
                // The flag and the postback cache are set first so that, if a check below rebinds
                // the grid, each item can restore what the user entered.
                IsCacheRequired = true;
                LoadTimeSheetPostBackCache();

                TimesheetInfo editedTimesheetInfo = loadTimesheetInfo();

                // Routing needs at least one detail row. The grid is rebound so the entered rows
                // stay on screen with the message.
                if (editedTimesheetInfo.TimesheetDetails.Count == 0)
                {
                    notifyMsg.Visible = true;
                    notifyMsg.Text = ocr["At least one timesheet item has to be selected."];
                    notifyMsg.Text += ocr["<br/> Please fill duration for at least one Timesheet item."];
                    loadTimesheetGrid();
                    return;
                }
                else if (taskNotSelectedRowNumberList.Count > 0 && profileInfo.IsShowDetail)
                {
                    // Rows without a chosen task block routing only when the profile shows
                    // details.
                    notifyMsg.Visible = true;
                    notifyMsg.Text = ocr["Please select task types where highlighted"];
                    loadTimesheetGrid();
                    return;
                }

                // Save skips the rule engine entirely. Every other action runs the
                // "TimeSheetErrorChecking" rules before saving.
                if (e.WorkflowAction != WorkflowAction.Save)
                {
                    object[] error;
                    List<string> context = new List<string>();
                    RuleBaseDB.RunRule((int)FrameworkConstants.ApplicationType.TimeExpense, "SAVE", editedTimesheetInfo, null, out error, context, "TimeSheetErrorChecking", "PRE", -1, null, SessionSettings.GetConfigureInfo(), -1);
                    TimeRules validation = null;
                    validation = new TimeRules(error, context);
                    notifyMsg.Text = validation.ReturnErrorHtml();
                    // Rule errors always block routing, and the skip-warning box is hidden because
                    // errors cannot be skipped.
                    if (notifyMsg.Text != string.Empty)
                    {
                        notifyMsg.Visible = true;
                        chkSkipWarning.Visible = false;
                        return;
                    }
                    notifyMsg.Text = validation.ReturnWarningHtml();
                    // Warnings block once. The first click shows them with the skip box already
                    // checked. A second click with the box still checked passes, while unchecking
                    // it shows the warnings again.
                    if (notifyMsg.Text != string.Empty && !chkSkipWarning.Checked)
                    {
                        notifyMsg.Visible = true;
                        notifyMsg.Text += "<br />";
                        chkSkipWarning.Visible = true;
                        chkSkipWarning.Checked = true;
                        return;
                    }
                }

                // Only DCAA profiles are checked. When details changed, taking DCAARelaxation into
                // account, an empty comment stops routing with the relaxation-specific message.
                bool isModifiedAfterDcaaApprove = profileInfo.IsDCAA && new TimesheetDB().IsTimesheetDetailModified(editedTimesheetInfo, profileInfo.DCAARelaxation);
                if (isModifiedAfterDcaaApprove && txtComments.Text.Trim().Length == 0)
                {
                    notifyMsg.Text = SetDcaaCommentRequirementMessage();
                    notifyMsg.Visible = true;
                    chkSkipWarning.Visible = false;
                    return;
                }

                WorkflowAction workflowAction = e.WorkflowAction;
                int routeToUserId = e.RouteToUserId;
                int workflowStageID = e.StageId;
                TEInfo nextTEInfo = e.NextTEInfo;

                if (workflowAction == WorkflowAction.Submit)
                {
                    // At stage 1 with password confirmation required, Submit opens the modal
                    // window and returns without saving. The routing arguments are serialized into
                    // btnConfirm.CommandArgument so btnConfirm_Command can rebuild them.
                    if (e.StageId == 1 && profileInfo.IsDcaaRequirePasswordBeforeSubmit)
                    {
                        ocwConfirmWindow.Visible = true;
                        ocwConfirmWindow.VisibleOnPageLoad = true;
                        ocwConfirmWindow.Modal = true;
                        btnConfirm.CommandArgument = e.Stringify;
                        Error1.Visible = false;
                        // A fixed confirmation sentence is used when the profile's message is
                        // empty.
                        litConfirmation.Text = profileInfo.DcaaConfirmationMessage == string.Empty ? "I confirm that the information given in this page is true, complete and accurate." : profileInfo.DcaaConfirmationMessage;
                        return;
                    }
                }

                UpdateTimesheet(nextTEInfo, editedTimesheetInfo, workflowAction, routeToUserId, workflowStageID, isModifiedAfterDcaaApprove);
            }
            else
            {
                // The failure message depends on the trimmed comment length: over maxDescLen it
                // quotes the limit, and otherwise it reports missing mandatory details.
                notifyMsg.Text =
                txtComments.Text.Trim().Length > maxDescLen ?
                string.Format(ocr["The comments exceeds the maximum allowed {0} characters."], maxDescLen) :
                       ocr["The details of highlighted items are mandatory. Please fill up the details."];
                notifyMsg.Visible = true;
            }
        }

        /// <summary>
        /// To create DCAA comment message
        /// </summary>
        /// <returns></returns>
        private string SetDcaaCommentRequirementMessage()
        {
            string tabSpace = "&nbsp; &nbsp; &nbsp; &nbsp;";
            string message;
            // A relaxation of 0 names no dates, and 1 names the single day before today. Any other
            // value names a range; for example, 3 gives from three days before today up to
            // yesterday.
            switch (profileInfo.DCAARelaxation)
            {
                case 0:
                    message = ocr["Comments must be added when a timesheet is edited or time is not entered for the current date."];
                    break;
                case 1:
                    message = ocr[string.Format("Comments must be added when a timesheet is edited. <br/ >{0}DCAA relaxation is applicable on new time entries added on [ {1} ]", tabSpace, DateTime.Now.Date.AddDays(-profileInfo.DCAARelaxation).ToString(DateTimeConst.MediumDateFormat))];
                    break;
                default:
                    message = ocr[string.Format("Comments must be added when a timesheet is edited. <br/ >{0}DCAA relaxation is applicable on new time entries added between [ {1} - {2} ]", tabSpace, DateTime.Now.Date.AddDays(-profileInfo.DCAARelaxation).ToString(DateTimeConst.MediumDateFormat), DateTime.Now.Date.AddDays(-1).ToString(DateTimeConst.MediumDateFormat))];
                    break;
            }
            // A line break is appended so that text added after the message starts on a new line.
            return (message + "<br/>");
        }


        /// <summary>
        /// Handles the password window opened by Submit. An empty password does nothing. A wrong
        /// one shows the login error inside the window. The rule and DCAA comment checks already
        /// ran in OnWorkflowButtonClick before the window opened.
        /// </summary>
        private void btnConfirm_Command(object sender, CommandEventArgs e)
        {
            Error1.Visible = false;
            ocwConfirmWindow.Height = Unit.Pixel(350);
            if (!string.IsNullOrEmpty(rtbPassword.Text))
            {
                string errorMsg = string.Empty;
                // The password is checked against the signed-in user's email address. A null
                // result means the credentials failed, and errorMsg explains why.
                UserLoginInfo loginInfo = new MainDB().GetUserData(SessionSettings.EmailAddress, rtbPassword.Text, false, out errorMsg);
                if (loginInfo != null)
                {
                    IsCacheRequired = true;
                    LoadTimeSheetPostBackCache();
                    TimesheetInfo editedTimesheetInfo = loadTimesheetInfo();
                    // The routing arguments are rebuilt from the string that OnWorkflowButtonClick
                    // stored in CommandArgument.
                    WorkflowRoutingEventArgs eventArgs = new WorkflowRoutingEventArgs(e.CommandArgument.ToString());

                    documentAttachment.InsertAndRemoveAttachments(false);
                    // dcaaCheck is passed as true here, unlike the normal path, which passes the
                    // computed modification flag.
                    UpdateTimesheet(eventArgs.NextTEInfo, editedTimesheetInfo, eventArgs.WorkflowAction, eventArgs.RouteToUserId, eventArgs.StageId, true);
                }
                else
                {
                    Error1.Text = errorMsg;
                    Error1.Visible = true;
                    ocwConfirmWindow.Height = Unit.Pixel(350);
                }
            }
        }

        /// <summary>
        /// The timesheetInfo parameter hides the page field of the same name, so the edited copy is
        /// the one saved.
        /// </summary>
        private void UpdateTimesheet(TEInfo nextTeinfo, TimesheetInfo timesheetInfo, WorkflowAction workflowAction, int routeToUserId, int workflowStageID, bool dcaaCheck)
        {
            notifyMsg.Visible = false;
            // After saving, the redirect uses false, so the response is not ended at once. It goes
            // to the next item when the routing returned one, and otherwise to the in/out box.
            timesheetDataBase.UpdateTimesheet(timesheetInfo, workflowAction, routeToUserId, workflowStageID, dcaaCheck, SessionSettings.GetConfigureInfo());
            if (nextTeinfo == null)
                Response.Redirect(ocr.AppPath("te/timesheet/inoutbox.aspx"), false);
            else
                Response.Redirect(ocr.AppPath($"te/timesheet/edittimesheet.aspx?id={nextTeinfo.Id}&sid={nextTeinfo.StageId}&wid={nextTeinfo.WorkflowTypeId}"), false);
        }

        /// <summary>
        /// Event triggered when export needs to be done.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event data</param>
        protected void OnExportCommand(object sender, CommandEventArgs e)
        {
            string filename = string.Empty;

            // The file name is the user name followed by FromDate in yyyy-MM-dd form and
            // "Time.csv". The export comes from the stored timesheet, not from unsaved edits.
            filename = timesheetInfo.UserName + timesheetInfo.FromDate.ToString("yyyy-MM-dd") + "Time.csv";
            UpDownLoad.Download(filename, timesheetInfo.ToCSV());
        }
        /// <summary>
        /// Builds the edited timesheet from the stored timesheet and the posted form values.
        /// </summary>
        protected TimesheetInfo loadTimesheetInfo()
        {
            // Starts from a freshly loaded copy so the page's timesheetInfo field keeps the stored
            // values.
            int numRows = (int)ViewState["numRows"];
            TimesheetInfo editedTimesheetInfo = timesheetDataBase.GetTimesheetInfo(TimesheetId, null, true);
            editedTimesheetInfo.Custom_1 = custom_1Ctrl.SelectedValue;
            editedTimesheetInfo.Custom_2 = custom_2Ctrl.SelectedValue;
            editedTimesheetInfo.Custom_3 = custom_3Ctrl.SelectedValue;
            // When the user already has an editable comment, the last comment in the list is
            // overwritten with the posted text. Otherwise a new comment is added only if the
            // posted text is not blank.
            if (editedTimesheetInfo.GetEditableComments(SessionSettings.UserId, profileInfo.IsDCAA) != string.Empty)
            {
                TimesheetCommentInfo tci = editedTimesheetInfo.TimesheetComments[editedTimesheetInfo.TimesheetComments.Count - 1];
                tci.Comment = getCommentsText();
                editedTimesheetInfo.TimesheetComments[editedTimesheetInfo.TimesheetComments.Count - 1] = tci;
            }
            else
            {
                TimesheetCommentInfo tc = new TimesheetCommentInfo();
                tc.UserId = SessionSettings.UserId;
                tc.Comment = getCommentsText();
                if (tc.Comment.Trim() != string.Empty)
                {
                    editedTimesheetInfo.TimesheetComments.Add(tc);
                }
            }

            // A missing docIdList becomes an empty string, while remDocIdList is passed as posted,
            // including null.
            editedTimesheetInfo.DocIdList = Request.Form["docIdList"] ?? string.Empty;
            editedTimesheetInfo.RemDocIdList = Request.Form["remDocIdList"];

            ArrayList alNotChosen = new ArrayList();
            editedTimesheetInfo.NumLines = numRows;
            editedTimesheetInfo.TimesheetDetails = new List<TimesheetDetailInfo>();

            int sn = 1;
            // Details are rebuilt from the repeater items. sn numbers the rows from 1 and the
            // client time zone is passed along. Rows without a chosen task accumulate in
            // taskNotSelectedRowNumberList for the checks in OnWorkflowButtonClick.
            foreach (RepeaterItem ri in rpt.Items)
            {
                TimesheetItem itm = ri.FindControl("itm") as TimesheetItem;
                List<TimesheetDetailInfo> TimesheetDetailinfo = itm.TimesheetDetailsList(out alNotChosen, sn++, hdnClientTimeZone.Value);
                editedTimesheetInfo.TimesheetDetails.AddRange(TimesheetDetailinfo);
                taskNotSelectedRowNumberList.AddRange(alNotChosen);
            }
            return editedTimesheetInfo;
        }

        protected string getCommentsText()
        {
            string commentsFormField = string.Empty;
            if (!IsPostBack)
            {
                commentsFormField = timesheetInfo.GetEditableComments(SessionSettings.UserId, profileInfo.IsDCAA);
            }
            else
            {
                // NOTE: the Request.Form get key text boxes with a naming convention, if 
                // we view the page source, we can see that we can search for our comment
                // text box which has a name associated with it like rpt$ctl01$txtComments.
                for (int i = 0; i < Request.Form.AllKeys.Length; i++)
                {
                    // The form is scanned for any key containing "txtComments", and when several
                    // match the last one wins.
                    if (Request.Form.GetKey(i)?.IndexOf("txtComments") != -1)
                    {
                        commentsFormField = Request.Form.Get(i);
                    }
                }
            }

            return commentsFormField;
        }

        /// <summary>
        /// Setting up the fields of the Timesheet in the post back cache.
        /// </summary>
        /// <param name="nvc"></param>
        protected void populateTimesheetPostBack(NameValueCollection nvc)
        {
            int j = 0;

            // j counts across the whole form, so cache keys follow the order of the posted keys.
            // They match the layout of populateTimesheet only when each row posts its fields in
            // that same slot order. Entries with a null key are skipped.
            for (int i = 0; i < nvc.Count; i++)
            {
                if (nvc.GetKey(i) == null)
                    continue;
                if (nvc.GetKey(i).EndsWith("$cmbParent"))
                {
                    timesheetCache[j++] = nvc.Get(i);
                }

                if (nvc.GetKey(i).EndsWith("$cmbChild"))
                {
                    timesheetCache[j++] = nvc.Get(i);
                }

                // Payroll dropdowns are cached only when the profile shows payroll, which keeps
                // the count per row equal to fields.
                if (profileInfo.IsShowPayroll && nvc.GetKey(i).IndexOf("ddlPay") != -1)
                {
                    timesheetCache[j++] = nvc.Get(i);
                }

                // Each custom field adds a slot only for a matching active control. A null result
                // means no match and adds nothing.
                string value = GetHashTableCustomValue("custom_1", i, nvc);
                if (value != null)
                    timesheetCache[j++] = value;

                value = GetHashTableCustomValue("custom_2", i, nvc);
                if (value != null)
                    timesheetCache[j++] = value;

                value = GetHashTableCustomValue("custom_3", i, nvc);
                if (value != null)
                    timesheetCache[j++] = value;
            }
        }

        private string GetHashTableCustomValue(string key, int i, NameValueCollection nvc)
        {
            CustomDefinitionInfo customDefinitionInfo = Util.GetMatchingCustomDefinition(key, customDefinitionInfoList);
            string controlsuffix = key + "Ctrl$txtCustom";
            string controlsuffix1 = key + "Ctrl$cmbCustom";
            // A key matches when the definition is active and the key contains the
            // "custom_nCtrl$txtCustom" or "custom_nCtrl$cmbCustom" suffix, covering both the text
            // and the combo form of the control.
            if (customDefinitionInfo.IsActive && nvc.GetKey(i).IndexOf(key) != -1 &&
                (nvc.GetKey(i).IndexOf(controlsuffix) != -1 || nvc.GetKey(i).IndexOf(controlsuffix1) != -1))
                return nvc.Get(i);

            return null;
        }
        private void LoadTimeSheetPostBackCache()
        {
            int j = 0;
            // Each item writes its entered values into the shared postback cache under its
            // zero-based repeater index.
            foreach (RepeaterItem ri in rpt.Items)
            {
                TimesheetItem itm = ri.FindControl("itm") as TimesheetItem;
                itm.TimesheetPostBackCache(timesheetPostBackCache, j++);
            }
        }

        /// <summary>
        /// Server validation handler for comments.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="args">event data</param>
        protected void sLenDescription(object Sender, ServerValidateEventArgs args)
        {
            // Exactly 2048 characters is still valid. One more fails.
            args.IsValid = args.Value.Length <= maxDescLen;
        }

        protected int NumDays()
        {
            // This is the day difference, not an inclusive count, so a FromDate-to-ToDate span of
            // one week ending on the seventh day returns 6.
            return timesheetInfo.ToDate.Subtract(timesheetInfo.FromDate).Days;
        }

        protected void OnAddOneMoreRowCommand(Object source, CommandEventArgs e)
        {
            // js_num_lines still holds the count from Page_Load's binding. For example, with 10
            // rows it becomes 11 and ViewState stores 15, so the rebind shows five more rows.
            ViewState["numRows"] = (++js_num_lines) + 4;
            IsCacheRequired = true;
            // The postback cache is filled before rebinding so the existing rows keep what the
            // user typed.
            LoadTimeSheetPostBackCache();
            rpt.DataSource = timesheetDataBase.GetTimesheetRows((int)ViewState["numRows"]);
            rpt.DataBind();
        }
    }
}
