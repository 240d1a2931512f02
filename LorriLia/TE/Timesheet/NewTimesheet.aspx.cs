/*
 * Builds the page where a user, or a proxy acting for that user, enters a new timesheet for one
 * pay period and sends it into a workflow. Page_Init loads profiles, the payroll period, custom
 * field definitions and data objects. Page_Load binds the period list and fills an int-keyed
 * Hashtable cache, from the posted form or, on first load, from the user's last timesheet; the
 * repeater's row controls read that cache in OnTimesheetItemDataBound. Handlers for period change,
 * adding rows, workflow buttons and password confirmation copy the rows into a second cache before
 * rebinding. A timesheet is stored only after validation, rule checks and optional password
 * confirmation, through InsertTimesheet; Page_PreRender then sets visibility from the duplicate
 * and missed-period checks.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Account;
using static LorriLia.BusinessLayer.Framework.Constants;
using LorriLia.BusinessLayer.Framework.Custom;
using static LorriLia.BusinessLayer.Framework.Custom.Constants;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.BusinessLayer.Framework.Version;
using LorriLia.BusinessLayer.Framework.Workflow;
using LorriLia.BusinessLayer.TE;
using LorriLia.BusinessLayer.TE.Timesheet;
using Utility = LorriLia.BusinessLayer.Utility;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Framework.Custom;
using LorriLia.DBLayer.Rules;
using LorriLia.DBLayer.TE;
using LorriLia.General;
using LorriLia.General.Document;
using LorriLia.General.Timesheet;
using LorriLia.General.Workflow;
using LorriLia.UserControl;
using LorriLia.UserControl.TE;
using LorriLia.Utils;
using Telerik.Web.UI;
using Constants = LorriLia.BusinessLayer.Framework.Constants;
using LorriLia.Tools.Utility;
using TimesheetInfo = LorriLia.BusinessLayer.TE.Timesheet.TimesheetInfo;
using WorkflowAction = LorriLia.BusinessLayer.Framework.Workflow.WorkflowAction;
using customUserControl = LorriLia.UserControl.customUserControl;
using TimesheetTaskInfo = LorriLia.BusinessLayer.TE.Timesheet.TimesheetTaskInfo;
using WorkflowType = LorriLia.BusinessLayer.Framework.Workflow.WorkflowType;

namespace LorriLia.TE.Timesheet
{
	/// <summary>
	/// OnInit wires Init, Load and PreRender to the handlers below. Those handlers are declared
	/// with new, so they hide any same-named base members and run only through that wiring.
	/// </summary>
	public class NewTimesheet : OCPage
	{
		protected const int commentsLength = 255;
		protected CheckBox chkSkipWarning;
		protected CommonDB commonDataBase;
		protected string customerAlias;
		private List<CustomDefinitionInfo> customDefinitionInfoList;
		protected TimeoffList ctrlTimeOffList;
		private CustomFieldsDB customFieldsDb;
		protected customUserControl custom_1Ctrl, custom_2Ctrl, custom_3Ctrl;
		protected OCCombobox ddlWeekStarting;
		protected DetailsPopupPanel detpopup;
		protected DocumentAttach documentAttachment;
		protected DataTable dtPayRolls;
		protected Notify Error1;
		protected GroupTimesheetTaskInfo groupTimesheetTaskInfo;
		/// <summary>
		/// Reset to false on every Page_Load. It is set to true only by handlers that copy the rows
		/// into timesheetPostBackCache before rebinding, and each row control receives the value at
		/// bind time.
		/// </summary>
		private bool IsCacheRequired;
		protected bool isColon;
		protected bool isShowPayroll;
		/// <summary>
		/// Current number of grid rows. LoadTimesheetGrid reads it from ViewState["numRows"], and
		/// each add-row click raises it by five.
		/// </summary>
		protected int js_num_lines;
		protected Label lblFooterText, lblHeaderText, lblTimesheetMsg, lblUserName;
		protected TextBoxLimit limitLabel;
		protected Menus menuup;
		protected Localize loc1, loc2, loc3, loc4, loc5, loc6;
		protected Notify notifyMsg;
		protected OCResources ocr;
		private List<ParentChildInfo> pcList;
		protected Panel pnlTimesheet;
		protected TimesheetGroupProfile profileInfos;
		protected string projectAlias;
		protected Repeater rpt;
		protected HtmlGenericControl spnLineGap;
		protected string taskAlias;
		/// <summary>
		/// Gets the row numbers that TimesheetItem.TimesheetDetailsList reports while
		/// LoadTimesheetInfo runs. The same list is handed to every row on rebind, and any entry in
		/// it blocks saving.
		/// </summary>
		protected ArrayList taskNotSelectedRowNumberList;
		protected HtmlTable tblFooterText;
		/// <summary>
		/// Maps slot indexes to row values (project, task, payroll and custom fields).
		/// PopulateTimesheet fills it on first load and PopulateTimesheetPostBack fills it on
		/// postback; every row control receives it.
		/// </summary>
		protected Hashtable timesheetCache;
		protected TimesheetDB timesheetDataBase;
		protected string timesheetDetailStr;
		/// <summary>
		/// Holds the Timesheet_Custom1 definitions followed by the Timesheet_Custom2 ones. Indexes
		/// 0 to 2 drive the three page-level custom controls, and indexes 3 to 5 are read only to
		/// size radWindow1, so the list must have at least six entries.
		/// </summary>
		private List<CustomDefinitionInfo> timesheetLeverCustomDefinitionInfoList;
		private Capability timesheetPeriodCapability;
		/// <summary>
		/// Filled row by row by LoadTimeSheetPostBackCache from the bound TimesheetItem controls,
		/// then handed back to the rows on the next bind.
		/// </summary>
		private Hashtable timesheetPostBackCache;
		private Capability timesheetPrimeCapability;
		protected HtmlTableRow trDocuments;
		protected HtmlTableRow trFooterText, trHeaderText;
		protected TextBox txtComments;
		/// <summary>
		/// Starts as the signed-in user and is replaced by the proxied user in Page_Init. All
		/// timesheet, payroll and workflow lookups use this value.
		/// </summary>
		protected int UserId;
		protected UserPayrollInfo userPayrollInfo;
		protected WorkflowDefinitionInfo userWorkflowDefinition;
		protected CustomValidator valCommentsCustom;
		protected DayOfWeek weekStartDay;
		protected WorkflowDB workflowDataBase;
		protected WorkflowRoutingControl workflowRoute;
		protected WorkflowRoutingControl workflowRoute1;
		#region Designer generated fields
		protected System.Web.UI.HtmlControls.HtmlHead head;
		protected Telerik.Web.UI.RadCodeBlock radCodeBlock2;
		protected System.Web.UI.HtmlControls.HtmlForm ocform;
		protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
		protected Telerik.Web.UI.RadCodeBlock radCodeBlock1;
		protected System.Web.UI.HtmlControls.HtmlInputHidden hdnOcCssDetails;
		protected LorriLia.CustomControl.ZenreNoResource zenrenoResources1;
		protected Telerik.Web.UI.RadButton btnBack;
		protected System.Web.UI.WebControls.HiddenField hdnClientTimeZone;
		protected System.Web.UI.WebControls.Label LabelUserName;
		protected System.Web.UI.HtmlControls.HtmlTableCell rowCustom_1;
		protected System.Web.UI.WebControls.Localize lclCustom_1Name;
		protected System.Web.UI.HtmlControls.HtmlTableCell rowCustom_2;
		protected System.Web.UI.WebControls.Localize lclCustom_2Name;
		protected System.Web.UI.HtmlControls.HtmlTableCell rowCustom_3;
		protected System.Web.UI.WebControls.Localize lclCustom_3Name;
		protected System.Web.UI.HtmlControls.HtmlGenericControl divTimesheet;
		protected System.Web.UI.HtmlControls.HtmlTable tbltimesheet;
		protected System.Web.UI.WebControls.LinkButton btnAddOneMoreRow;
		protected System.Web.UI.HtmlControls.HtmlGenericControl timeOffDiv;
		protected System.Web.UI.HtmlControls.HtmlTable tblAdditionalInfo;
		protected LorriLia.Component.Web.UI.OCSpell speller;
		protected System.Web.UI.WebControls.HyperLink btnCancel;
		protected LorriLia.Component.Web.UI.OCWindow ocwConfirmWindow;
		protected System.Web.UI.WebControls.Literal litConfirmation;
		protected Telerik.Web.UI.RadTextBox rtbPassword;
		protected System.Web.UI.WebControls.RequiredFieldValidator rfvCheckBox;
		protected LorriLia.Component.Web.UI.OcButton btnConfirm;
		protected LorriLia.Component.Web.UI.OcButton OcSmallButton1;
		protected Telerik.Web.UI.RadWindow radWindow1;
		#endregion

		#region Page_Init
		protected new  void Page_Init(Object sender, EventArgs e)
		{
			ocr = new OCResources();
			// The permission check runs before any data is loaded, so a user without
			// TimesheetCreate access never reaches the queries below.
			OCAccessSecurity.ProtectAccess(AccessFunction.TimesheetCreate, ocr["You do not have permission to create timesheet. Please contact your System Administrator"]);
			timesheetPeriodCapability = new Capability(SessionSettings.GetConfigureInfo(), CapabilityName.TimesheetPeriod);
			timesheetPrimeCapability = new Capability(SessionSettings.GetConfigureInfo(), CapabilityName.TimesheetPrime);
			customFieldsDb = new CustomFieldsDB();
			BusyBoxActivate = false;
			workflowDataBase = new WorkflowDB();
			timesheetDataBase = new TimesheetDB();
			commonDataBase = new CommonDB();
			timesheetCache = new Hashtable();
			timesheetPostBackCache = new Hashtable();
			taskNotSelectedRowNumberList = new ArrayList();

			// Keeps the spell checker's custom dictionary separate for each account.
			speller.CustomDictionarySuffix = "-" + SessionSettings.AccountId;
			UserId = SessionSettings.UserId;
			lblUserName.Text = SessionSettings.Name;

			// A proxy entry takes effect only when it belongs to the Timesheet application. An
			// entry for any other application is cleared from the session, so the page falls back
			// to the signed-in user.
			if (Session["TE-Proxy-Obj"] != null)
			{
				var proxyUser = (ProxyUserDetails)Session["TE-Proxy-Obj"];
				if (proxyUser.ProxyApplicationId == (int)ApplicationType.Timesheet)
				{
					UserId = proxyUser.ProxyUserId;
					lblUserName.Text = new UserInfoDB().GetUserInfo(UserId).FullName;
				}
				else
				{
					Session["TE-Proxy-Obj"] = null;
				}
			}

			chkSkipWarning.Visible = false;
			spnLineGap.Visible = false;

			timesheetDetailStr = ocr.AppPath("te/Timesheet/TimesheetDetails.aspx");

			profileInfos = new ProfileDB().GetTimesheetGroupProfile(SessionSettings.GroupId);
			ProjectGroupProfile projectGroupProfile = new ProfileDB().GetProjectGroupProfile(SessionSettings.GroupId);
			detpopup.TimesheetGroupProfile = profileInfos;
			// 1 selects the periodic layout and 2 the other layout. The same mapping is used for
			// the row controls and for KindOfTimesheet when saving.
			detpopup.TimesheetType = (profileInfos.IsshowperiodicTimesheet) ? 1 : 2;

			isColon = profileInfos.IsColonBased;
			isShowPayroll = profileInfos.IsShowPayroll;

			taskAlias = profileInfos.ServiceItemAlias;
			customerAlias = projectGroupProfile.AccountAlias;
			projectAlias = projectGroupProfile.ProjectAlias;
			weekStartDay = profileInfos.WeekStartDay;

			userPayrollInfo = new UserInfoDB().GetUserPayrollInfo(UserId);
			// Under the standard capability, the user's stored timesheet period is overridden with
			// WeekDaily. Every later date calculation on the page uses this value.
			userPayrollInfo.TimesheetPeriod = (timesheetPeriodCapability.IsStandard) ? BusinessLayer.BusinessConstants.TimesheetPeriod.WeekDaily : userPayrollInfo.TimesheetPeriod;

			// Both routing controls, at the top and bottom of the page, raise the same handler.
			// The "Top" suffix gives the top buttons distinct ids, which appear in the attachment
			// postback triggers in OnInit.
			workflowRoute.WorkflowRoutingEvent += OnWorkflowButtonClick;
			workflowRoute1.WorkflowRoutingEvent += OnWorkflowButtonClick;

			workflowRoute.AType = workflowRoute1.AType = ApplicationType.Timesheet;
			workflowRoute.StageId = workflowRoute1.StageId = (int)WorkflowStage.Pending;
			workflowRoute.ButtonIdSuffix = "Top";


			// Attachments are shown only when the group profile enables them and the prime
			// capability is allowed.
			trDocuments.Visible = profileInfos.IsShowAttachment && timesheetPrimeCapability.IsAllowed;

			// Payroll categories are loaded once per request. OnTimesheetItemDataBound filters
			// them through the table's DefaultView for each row.
			dtPayRolls = timesheetDataBase.GetTimesheetPayrolls(SessionSettings.GroupId, UserId, Utils.Constants.NotAvailable, true).Tables[0];
			documentAttachment.ApplicationId = (int)ApplicationType.Timesheet;
			documentAttachment.ApplicationSecondaryId = (int)TimesheetApplicationSecondaryId.Timesheet;
			documentAttachment.UserId = UserId;

			// Cleared at the start of each request so no value from an earlier request is read by
			// the row controls.
			Context.Items["firstParentChild"] = null;

			// Custom field definitions are looked up with the signed-in SessionSettings.UserId,
			// not the proxied UserId.
			customDefinitionInfoList = customFieldsDb.GetCustomFields(CategoryId.Timesheet, SessionSettings.GroupId, SessionSettings.UserId, Constants.IsStandardEdition);
			timesheetLeverCustomDefinitionInfoList = customFieldsDb.GetCustomFields(CategoryId.Timesheet_Custom1, SessionSettings.GroupId, SessionSettings.UserId, Constants.IsStandardEdition);
			timesheetLeverCustomDefinitionInfoList.AddRange(customFieldsDb.GetCustomFields(CategoryId.Timesheet_Custom2, SessionSettings.GroupId, SessionSettings.UserId, Constants.IsStandardEdition));

			// The popup size grows by 50 pixels per dimension for the non-periodic layout and by
			// 50 pixels in height for each active definition at indexes 3 to 5. For example,
			// non-periodic with indexes 3 and 5 active gives 475 by 475.
			int width = 425;
			int height = 325;
			if (!profileInfos.IsshowperiodicTimesheet)
			{
				width += 50;
				height += 50;
			}
			if (timesheetLeverCustomDefinitionInfoList[3].IsActive) height += 50;
			if (timesheetLeverCustomDefinitionInfoList[4].IsActive) height += 50;
			if (timesheetLeverCustomDefinitionInfoList[5].IsActive) height += 50;
			radWindow1.Width = Unit.Pixel(width);
			radWindow1.Height = Unit.Pixel(height);

			// All three custom rows start hidden. Each one is shown only if its definition is
			// active, and its combo is then filled with choices and no preselected value.
			rowCustom_1.Visible = rowCustom_2.Visible = rowCustom_3.Visible = false;

			custom_1Ctrl.customDefinitionInfo = timesheetLeverCustomDefinitionInfoList[0];
			custom_2Ctrl.customDefinitionInfo = timesheetLeverCustomDefinitionInfoList[1];
			custom_3Ctrl.customDefinitionInfo = timesheetLeverCustomDefinitionInfoList[2];

			if (timesheetLeverCustomDefinitionInfoList[0].IsActive)
			{
				rowCustom_1.Visible = true;
				lclCustom_1Name.Text = timesheetLeverCustomDefinitionInfoList[0].Name;
				List<string> choices = Util.GetChoices(String.Empty, timesheetLeverCustomDefinitionInfoList[0]);
				custom_1Ctrl.SetupCustomCombo(choices);
			}

			if (timesheetLeverCustomDefinitionInfoList[1].IsActive)
			{
				rowCustom_2.Visible = true;
				lclCustom_2Name.Text = timesheetLeverCustomDefinitionInfoList[1].Name;
				List<string> choices = Util.GetChoices(String.Empty, timesheetLeverCustomDefinitionInfoList[1]);
				custom_2Ctrl.SetupCustomCombo(choices);
			}

			if (timesheetLeverCustomDefinitionInfoList[2].IsActive)
			{
				rowCustom_3.Visible = true;
				lclCustom_3Name.Text = timesheetLeverCustomDefinitionInfoList[2].Name;
				List<string> choices = Util.GetChoices(String.Empty, timesheetLeverCustomDefinitionInfoList[2]);
				custom_3Ctrl.SetupCustomCombo(choices);
			}
		}
		#endregion

		#region Page_Load
		protected new  void Page_Load(Object sender, EventArgs e)
		{
			// Cleared on every request so that rows bound during Load never use the postback
			// cache. Event handlers that run later set it again.
			IsCacheRequired = false;

			limitLabel.MaxLength = maxDescLen;
			limitLabel.ControlToCheck = txtComments;

			// The parent-child nodes are loaded on every request because each row control needs
			// them as pcString.
			pcList = timesheetDataBase.GetParentChildNodes(SessionSettings.GroupId, UserId, Utils.Constants.NotAvailable);

			if (!IsPostBack)
			{
				// Finds the node whose value is "0:0". SetContextParentChildValue turns its first
				// child into the default "emptyTask" entry.
				ParentChildInfo pcEmpty = pcList.Find(delegate(ParentChildInfo pi) { return pi.Value == "0:0"; });
				SetContextParentChildValue(pcEmpty);

				// The period is anchored to today, unless the payroll start date lies in the
				// future; then the payroll start date is used.
				DateTime targetDate = DateTime.Now < userPayrollInfo.PayrollStartDate ? userPayrollInfo.PayrollStartDate : DateTime.Now;
				// Both text and value come from the "Desc" column. Selected values are therefore
				// parsed back with MediumDateFormat, here and in PreRender and the change handler.
				ddlWeekStarting.DataSource = Utility.GetPeriodStartDates(userPayrollInfo.TimesheetPeriod, targetDate, weekStartDay, userPayrollInfo.PayrollStartDate, profileInfos.NumberOfStartingPeriodForward, profileInfos.NumberOfStartingPeriodBackward).DefaultView;
				ddlWeekStarting.DataTextField = "Desc";
				ddlWeekStarting.DataValueField = "Desc";
				ddlWeekStarting.DataBind();

				DateTime startDate = Utility.GetStartDate(targetDate, weekStartDay, userPayrollInfo.PayrollStartDate, userPayrollInfo.TimesheetPeriod);

				// numDays must be stored before LoadTimeOffs runs, because LoadTimeOffs reads it
				// from ViewState to set the end of its date range.
				ViewState["numDays"] = Utility.GetNumDays(startDate, userPayrollInfo.TimesheetPeriod);
				LoadTimeOffs(startDate);
				ViewState["numRows"] = profileInfos.NumberOfRows;

				// FindItemByValue must find the computed start date in the generated list,
				// formatted with MediumDateFormat. Otherwise the Selected assignment throws.
				ddlWeekStarting.Items.FindItemByValue(startDate.ToString(DateTimeConst.MediumDateFormat)).Selected = true;
				selectedWeekStartDate = OCDateTime.ParseExact(ddlWeekStarting.SelectedValue, DateTimeConst.MediumDateFormat);

				// A null result means the group has no task setup. The start date is then not
				// stored, and the message branch below hides the grid.
				groupTimesheetTaskInfo = timesheetDataBase.GetTimesheetTasksInfo(SessionSettings.GroupId, profileInfos, Utils.Constants.NotAvailable);
				if (groupTimesheetTaskInfo != null)
				{
					ViewState["selectedWeekStartDate"] = selectedWeekStartDate;
					// When the profile asks for it, the rows are prefilled from the user's last
					// timesheet through timesheetCache.
					if (profileInfos.IsRememberPreviousTimesheet) PopulateTimesheet();
				}
			}
			else
			{
				// On postback the period comes from ViewState, not from the combo.
				// DdlWeekStartingListChanged updates both when the period changes.
				selectedWeekStartDate = Convert.ToDateTime(ViewState["selectedWeekStartDate"]);
				LoadTimeOffs(selectedWeekStartDate);

				groupTimesheetTaskInfo = timesheetDataBase.GetTimesheetTasksInfo(SessionSettings.GroupId, null, -1);
				if (groupTimesheetTaskInfo != null)
				{
					// The grid is rebuilt from the raw posted form values, so entries survive the
					// rebind in LoadTimesheetGrid.
					timesheetCache = PopulateTimesheetPostBack(Request.Form);
				}
				// The comments box is reloaded from the form key that contains "txtComments".
				txtComments.Text = GetCommentsText();
			}

			// If no tasks are configured, the grid is hidden and the message is chosen by whether
			// the user is an administrator. Header, footer and grid setup are skipped.
			if (groupTimesheetTaskInfo == null || groupTimesheetTaskInfo.TimesheetTasks.Count == 0)
			{
				pnlTimesheet.Visible = false;
				lblTimesheetMsg.Visible = true;
				lblTimesheetMsg.Text = SessionSettings.IsAdmin ? ocr["The Timesheet Service Item (Tasks) is not setup for this operation. Please click on the Admin button above"] :
					ocr["The Timesheet Service Item (Tasks) is not setup for this operation. Please contact your administrator"];
			}
			else
			{
				InitializeHeaderFooter();
				LoadTimesheetGrid();
			}

			menuup.Select(3);

			helpurl = Constants.GetHelpUrl("timesheet.using_timesheet.html#timesheet.using_timesheet.creating_a_timesheet");

			// Menu item 3 is both the selected menu entry and the source of the page title.
			SetFramework(false, (int)ApplicationType.Timesheet, menuup.GetMenuItem(3).Text, helpurl, "");
		}
		#endregion

		/// <summary>
		/// Stores the default task as "Text`Value" from the first child of the given node. If the
		/// node is missing or has no children, it stores "`0".
		/// </summary>
		private void SetContextParentChildValue(ParentChildInfo pcEmpty)
		{
			if (pcEmpty != null && pcEmpty.ChildNodes.Count > 0)
				Context.Items["emptyTask"] = String.Format("{0}`{1}", pcEmpty.ChildNodes[0].Text, pcEmpty.ChildNodes[0].Value);
			else
				Context.Items["emptyTask"] = "`0";
		}

		#region Page_PreRender
		protected new  void Page_PreRender(Object sender, EventArgs e)
		{

			// Runs after all event handlers, so the check uses the period they selected.
			if (timesheetDataBase.GetTimesheetAlreadyExists(UserId, SessionSettings.GroupId, selectedWeekStartDate))
			{
				// When duplicates are not allowed, the form is hidden and the method returns
				// before the code that makes it visible again. Only the back link is left.
				if (!profileInfos.IsAllowDuplicateTimesheets)
				{
					notifyMsg.Text = ocr["Error : You have already created a timesheet for the selected period in this organization."];

					notifyMsg.Visible = true;
					divTimesheet.Visible = false;

					chkSkipWarning.Visible = false;

					// The tables are hidden with CSS visibility and not removed with Visible, so
					// they still render in the markup.
					tbltimesheet.Style.Add("visibility", "hidden");
					tblAdditionalInfo.Style.Add("visibility", "hidden");
					workflowRoute.Visible = false;
					workflowRoute1.Visible = false;

					btnCancel.NavigateUrl = btnBack.NavigateUrl = ocr.AppPath("TE/Timesheet/inoutbox.aspx");
					btnBack.Visible = true;
					return;
				}
				// When duplicates are allowed, the warning is placed in front of any message that
				// a handler already set.
				notifyMsg.Text = String.Format("{0}: {1}<br />{2}", ocr["Warning"], ocr["You have already created a timesheet for the selected period in this organization."], notifyMsg.Text);
				notifyMsg.Visible = true;
			}

			divTimesheet.Visible = true;

			tbltimesheet.Style.Add("visibility", "visible");
			tblAdditionalInfo.Style.Add("visibility", "visible");
			workflowRoute.Visible = true;
			workflowRoute1.Visible = true;

			btnCancel.NavigateUrl = btnBack.NavigateUrl = ocr.AppPath("TE/Timesheet/inoutbox.aspx");
			btnBack.Visible = true;

			// If the selected period is not the last item in the combo, the next item's date is
			// checked. The check runs only when the user has at least one earlier timesheet.
			if (ddlWeekStarting.Items.Count != ddlWeekStarting.SelectedIndex + 1)
			{
				DateTime nextStartDate = OCDateTime.ParseExact(ddlWeekStarting.Items[ddlWeekStarting.SelectedIndex + 1].Value, DateTimeConst.MediumDateFormat);
				if (timesheetDataBase.GetLastTimesheetInfo(UserId, SessionSettings.GroupId) != null && !timesheetDataBase.GetTimesheetAlreadyExists(UserId, SessionSettings.GroupId, nextStartDate))
				{
					// The missed-period warning is placed in front of the existing notification
					// text.
					notifyMsg.Text = "Warning: You have missed a timesheet for the period: " + nextStartDate.ToString(DateTimeConst.MediumDateFormat) + ", in this organization.<br />" + notifyMsg.Text;
					notifyMsg.Visible = true;
				}
			}
		}
		#endregion

		/// <summary>
		/// A header or footer with empty text hides its row or table instead of showing a blank
		/// label.
		/// </summary>
		private void InitializeHeaderFooter()
		{
			if (groupTimesheetTaskInfo.HeaderText != String.Empty)
			{
				lblHeaderText.Text = groupTimesheetTaskInfo.HeaderText;
			}
			else
			{
				trHeaderText.Visible = false;
			}

			if (groupTimesheetTaskInfo.FooterText != String.Empty)
			{
				lblFooterText.Text = groupTimesheetTaskInfo.FooterText;
			}
			else
			{
				tblFooterText.Visible = false;
			}
		}

		private void LoadTimesheetGrid()
		{
			userWorkflowDefinition = workflowDataBase.GetWorkflowDefinitionInfo(SessionSettings.GroupId, UserId, (int)ApplicationType.Timesheet);

			// Without a workflow definition, or in the professional edition, a manual workflow is
			// ensured first. Because of this, userWorkflowDefinition is expected to be set when
			// the next line reads WorkflowType.
			if (userWorkflowDefinition == null || Constants.IsProfessionalEdition) SetupManualWorkFlow();

			// A disabled workflow hides the grid and shows a warning. No rows are bound.
			if (userWorkflowDefinition.WorkflowType == WorkflowType.Disabled)
			{
				pnlTimesheet.Visible = false;
				lblTimesheetMsg.Visible = true;
				lblTimesheetMsg.Text = "Warning: The administrator has disabled new timesheet creation";
			}
			else
			{
				// The repeater is rebound with the number of rows stored in ViewState. Each rebind
				// raises OnTimesheetItemDataBound again for every row.
				js_num_lines = (int)ViewState["numRows"];
				pnlTimesheet.Visible = true;
				lblTimesheetMsg.Visible = false;
				rpt.DataSource = timesheetDataBase.GetTimesheetRows(js_num_lines);
				rpt.DataBind();
			}
		}

		private void SetupManualWorkFlow()
		{
			// Returns without any change when a manual workflow already exists.
			if (userWorkflowDefinition != null && userWorkflowDefinition.WorkflowType == WorkflowType.Manual) return;

			var workflowTimesheetWorkflowInbox = new ArrayList { UserId.ToString() };
			// Creates a manual workflow whose inbox holds only the current user. It keeps the
			// existing inbox notifications when there was a definition, otherwise it uses an empty
			// list, and then reloads the definition.
			workflowDataBase.SetupWorkflowDefinition((int)ApplicationType.Timesheet, WorkflowType.Manual, workflowTimesheetWorkflowInbox, new ArrayList(), (userWorkflowDefinition == null) ? new ArrayList() : userWorkflowDefinition.WorkflowInboxNotifications, SessionSettings.GroupId);
			userWorkflowDefinition = workflowDataBase.GetWorkflowDefinitionInfo(SessionSettings.GroupId, UserId, (int)ApplicationType.Timesheet);
		}

		private void LoadTimeOffs(DateTime timesheetStartDate)
		{
			// Approved time off is loaded from the period start to that date plus numDays. For
			// example, a 7-day period starting on the 1st queries up to the 8th.
			ctrlTimeOffList.TimeOffInfos = new TimeOffDB().GetApprovedTimeOffsBetweenTimeRange(UserId, SessionSettings.GroupId, timesheetStartDate, timesheetStartDate.AddDays(Convert.ToInt32(ViewState["numDays"])));
			// The time-off section is shown only if some time off exists and the profile includes
			// time off in timesheets.
			timeOffDiv.Visible = ctrlTimeOffList.TimeOffInfos.Count > 0 && profileInfos.IncludeTimeOffsInTimesheet;
		}

		#region OnTimeSheetItemDataBound
		/// <summary>
		/// Configures the header, each data row and the footer with the same period view and custom
		/// field flags, so the columns line up.
		/// </summary>
		protected void OnTimesheetItemDataBound(Object sender, RepeaterItemEventArgs e)
		{
			if (e.Item.ItemType == ListItemType.Header)
			{
				var expHeader = (TEHeader)e.Item.FindControl("teHeader");
				expHeader.IsShowTotals = profileInfos.IsShowTotals;
				// The project column header joins the customer and project aliases with " : ".
				expHeader.ProjectAlias = customerAlias + " : " + projectAlias;
				expHeader.IsShowPayroll = isShowPayroll;
				var definitionInfo = Util.GetMatchingCustomDefinition("custom_1", customDefinitionInfoList);
				expHeader.IsShowCustom_1 = definitionInfo.IsActive;
				expHeader.custom_1Name = definitionInfo.Name;
				definitionInfo = Util.GetMatchingCustomDefinition("custom_2", customDefinitionInfoList);
				expHeader.IsShowCustom_2 = definitionInfo.IsActive;
				expHeader.custom_2Name = definitionInfo.Name;
				definitionInfo = Util.GetMatchingCustomDefinition("custom_3", customDefinitionInfoList);
				expHeader.IsShowCustom_3 = definitionInfo.IsActive;
				expHeader.custom_3Name = definitionInfo.Name;
				expHeader.TaskAlias = taskAlias;
				expHeader.AType = ApplicationType.Timesheet;
				expHeader.dv = Utility.GetPeriodicView(selectedWeekStartDate, userPayrollInfo.TimesheetPeriod).DefaultView;
			}

			if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
			{
				var itm = (TimesheetItem)e.Item.FindControl("itm");
				itm.TimesheetType = (profileInfos.IsshowperiodicTimesheet ? 1 : 2);
				itm.timesheetCache = timesheetCache;
				itm.timesheetPostBackCache = timesheetPostBackCache;
				itm.IsCacheRequired = IsCacheRequired;
				itm.PeriodicDataView = Utility.GetPeriodicView(selectedWeekStartDate, userPayrollInfo.TimesheetPeriod).DefaultView;
				itm.rowNumber = Convert.ToInt32(DataBinder.Eval(e.Item.DataItem, "rowNumber"));
				itm.taskNotSelectedRowNumberList = taskNotSelectedRowNumberList;
				itm.IsShowDetail = profileInfos.IsShowDetail;
				itm.IsShowTotals = profileInfos.IsShowTotals;
				itm.IsShowPayroll = isShowPayroll;
				itm.custom_1DefinitionInfo = Util.GetMatchingCustomDefinition("custom_1", customDefinitionInfoList);
				itm.custom_2DefinitionInfo = Util.GetMatchingCustomDefinition("custom_2", customDefinitionInfoList);
				itm.custom_3DefinitionInfo = Util.GetMatchingCustomDefinition("custom_3", customDefinitionInfoList);
				itm.WeekStartDate = selectedWeekStartDate;

				// The filter is set on the shared DefaultView of dtPayRolls, so every row gets the
				// same view. When time off is included in the timesheet, payroll entries of type
				// TimeOff are left out.
				DataView dtPayroll = dtPayRolls.DefaultView;
				if (profileInfos.IncludeTimeOffsInTimesheet) dtPayroll.RowFilter = "ISNULL(type, '') <> 'TimeOff'";

				itm.PayRolls = dtPayroll;
				itm.pcData = hdnOcCssDetails.ClientID;
				itm.pcString = pcList;
				itm.GroupTaskInfo = groupTimesheetTaskInfo;
				itm.DetailPanel = detpopup.PopupPanel;
				itm.GroupProfile = profileInfos;

				// On postback each row raises its postback logic with an empty argument after it
				// has received the caches.
				if (IsPostBack) itm.RaisePostBackEvent("");
			}

			if (e.Item.ItemType == ListItemType.Footer)
			{
				TEFooter expFooter = (TEFooter)e.Item.FindControl("expfooter");
				// The footer is shown only when totals are enabled.
				expFooter.Visible = profileInfos.IsShowTotals;
				expFooter.IsShowPayroll = isShowPayroll;
				var definitionInfo = Util.GetMatchingCustomDefinition("custom_1", customDefinitionInfoList);
				expFooter.IsShowCustom_1 = definitionInfo.IsActive;
				definitionInfo = Util.GetMatchingCustomDefinition("custom_2", customDefinitionInfoList);
				expFooter.IsShowCustom_2 = definitionInfo.IsActive;
				definitionInfo = Util.GetMatchingCustomDefinition("custom_3", customDefinitionInfoList);
				expFooter.IsShowCustom_3 = definitionInfo.IsActive;
				expFooter.dv = Utility.GetPeriodicView(selectedWeekStartDate, userPayrollInfo.TimesheetPeriod).DefaultView;
			}
		}
		#endregion

		#region DDLWeekStartingListChanged
		/// <summary>
		/// Changing the period reparses the new date and recomputes numDays, both stored in
		/// ViewState. The rows are copied into the postback cache before rebinding so typed entries
		/// carry over.
		/// </summary>
		private void DdlWeekStartingListChanged(Object sender, RadComboBoxSelectedIndexChangedEventArgs e)
		{
			selectedWeekStartDate = OCDateTime.ParseExact(ddlWeekStarting.Items[ddlWeekStarting.SelectedIndex].Value, DateTimeConst.MediumDateFormat);
			ViewState["selectedWeekStartDate"] = selectedWeekStartDate;
			ViewState["numDays"] = Utility.GetNumDays(selectedWeekStartDate, userPayrollInfo.TimesheetPeriod);
			IsCacheRequired = true;

			LoadTimeSheetPostBackCache();
			LoadTimesheetGrid();
			// Time off is reloaded after numDays is updated, so the new range matches the new
			// period length.
			LoadTimeOffs(selectedWeekStartDate);
		}
		#endregion

		#region OnWorkflowButtonClick
		/// <summary>
		/// The confirm window is reset first, so it opens again only when the submit-with-password
		/// path below turns it on.
		/// </summary>
		private void OnWorkflowButtonClick(Object sender, WorkflowRoutingEventArgs e)
		{
			ocwConfirmWindow.Visible = false;
			ocwConfirmWindow.VisibleOnPageLoad = false;
			ocwConfirmWindow.Modal = false;

			// Cancel redirects to the inbox without validation or saving.
			if (e.WorkflowAction == WorkflowAction.Cancel)
			{
				Response.Redirect(ocr.AppPath("te/Timesheet/inoutBox.aspx"));
				return;
			}

			if (Page.IsValid)
			{
				// Rows are copied into the postback cache before LoadTimesheetInfo, so every early
				// return that rebinds the grid keeps what the user typed.
				IsCacheRequired = true;
				LoadTimeSheetPostBackCache();
				TimesheetInfo tsi = LoadTimesheetInfo();
				// At least one detail line must exist. LoadTimesheetInfo builds details only from
				// the rows' own content.
				if (tsi.TimesheetDetails.Count == 0)
				{
					notifyMsg.Visible = true;
					notifyMsg.Text = ocr["Please fill duration for at least one Timesheet item."];
					LoadTimesheetGrid();
					return;
				}
				// A row that has entries but no task adds its number during LoadTimesheetInfo, and
				// any such row blocks saving.
				if (taskNotSelectedRowNumberList.Count > 0)
				{
					notifyMsg.Visible = true;
					notifyMsg.Text = ocr["Please select task types where highlighted"];
					LoadTimesheetGrid();
					return;
				}

				// Save skips the pre-save rule check. All other actions run the
				// "TimeSheetErrorChecking" PRE rule first.
				if (e.WorkflowAction != WorkflowAction.Save)
				{
					object[] results;
					var errors = new List<string>();
					RuleBaseDB.RunRule((int)ApplicationType.Timesheet, "SAVE", tsi, null, out results, errors, "TimeSheetErrorChecking", "PRE", -1, null, SessionSettings.GetConfigureInfo(), -1);

					TimeRules timesheetRules = null;
					timesheetRules = new TimeRules(results, errors);

					// Rule errors always block, and the skip-warning box stays hidden.
					notifyMsg.Text = timesheetRules.ReturnErrorHtml();
					if (notifyMsg.Text != String.Empty)
					{
						notifyMsg.Visible = true;
						chkSkipWarning.Visible = false;
						LoadTimesheetGrid();
						return;
					}

					// Warnings block only while chkSkipWarning is unchecked. The first time, the
					// box is shown already checked, so the next click goes through unless the user
					// unchecks it.
					notifyMsg.Text = timesheetRules.ReturnWarningHtml();
					if (notifyMsg.Text != String.Empty && !chkSkipWarning.Checked)
					{
						notifyMsg.Visible = true;
						notifyMsg.Text += "<br />";
						chkSkipWarning.Visible = true;
						chkSkipWarning.Checked = true;
						spnLineGap.Visible = true;
						LoadTimesheetGrid();
						return;
					}

				}

				// With DCAA enabled, CheckDCAARelaxation returning true requires a non-blank
				// comment before continuing.
				if (profileInfos.IsDCAA)
				{
					if (new TimesheetDB().CheckDCAARelaxation(tsi, profileInfos.DCAARelaxation) && txtComments.Text.Trim().Length == 0)
					{
						notifyMsg.Text = ocr["Comments must be added when a time is not entered for the current date."];
						notifyMsg.Visible = true;
						notifyMsg.Text += "<br />";
						chkSkipWarning.Visible = false;
						return;
					}
				}

				notifyMsg.Visible = false;
				var workflowAction = e.WorkflowAction;
				var routeToUserId = e.RouteToUserId;
				var workflowStageId = e.StageId;
				var teInfo = e.NextTEInfo;

				// Submitting at stage 1 with the password requirement opens the confirm window
				// instead of saving. The routing choice is serialized into the button's
				// CommandArgument for btnConfirm_Command.
				if (workflowAction == WorkflowAction.Submit)
					if (e.StageId == 1 && profileInfos.IsDcaaRequirePasswordBeforeSubmit)
					{
						ocwConfirmWindow.Visible = true;
						ocwConfirmWindow.VisibleOnPageLoad = true;
						ocwConfirmWindow.Modal = true;
						btnConfirm.CommandArgument = e.Stringify;
						Error1.Visible = false;
						// An empty profile message falls back to the built-in confirmation text.
						litConfirmation.Text = profileInfos.DcaaConfirmationMessage == String.Empty ? "I confirm that the information given in this page is true, complete and accurate." : profileInfos.DcaaConfirmationMessage;
						return;
					}

				InsertTimesheet(tsi, workflowAction, routeToUserId, workflowStageId);
			}
			else
			{
				// Invalid page: the over-length comment message takes priority over the generic
				// mandatory-details message.
				notifyMsg.Text = (txtComments.Text.Trim().Length > maxDescLen) ? string.Format(ocr["The comments exceeds the maximum allowed {0} characters."], maxDescLen) :
				 ocr["The details of highlighted items are mandatory. Please fill up the details."];
				notifyMsg.Visible = true;
			}
		}

		/// <summary>
		/// Completes a submit deferred by the password prompt. An empty password does nothing
		/// beyond resetting the error label.
		/// </summary>
		private void btnConfirm_Command(object sender, CommandEventArgs e)
		{
			Error1.Visible = false;
			ocwConfirmWindow.Height = Unit.Pixel(350);
			if (!String.IsNullOrEmpty(rtbPassword.Text))
			{
				string messageText;
				// The password is checked against the signed-in user's email, not the proxied
				// user. A null result means the check failed and messageText says why.
				var ulic = new MainDB().GetUserData(SessionSettings.EmailAddress, rtbPassword.Text, false, out messageText);
				if (ulic != null)
				{
					IsCacheRequired = true;
					LoadTimeSheetPostBackCache();
					var tsi = LoadTimesheetInfo();
					// Rebuilds the routing arguments from the string stored in CommandArgument, so
					// the save uses the action, target user and stage chosen before the prompt.
					var eInfo = new WorkflowRoutingEventArgs(e.CommandArgument.ToString());
					InsertTimesheet(tsi, eInfo.WorkflowAction, eInfo.RouteToUserId, eInfo.StageId);
				}
				else
				{
					Error1.Text = messageText;
					Error1.Visible = true;
					ocwConfirmWindow.Height = Unit.Pixel(350);
				}
			}
		}
		#endregion

		private void InsertTimesheet(TimesheetInfo tInfo, WorkflowAction workflowAction, int routeToUserId, int workflowStageId)
		{
			// The insert returns the new document id. The pending attachments are then linked to
			// that id.
			int documentId = timesheetDataBase.InsertTimesheet(tInfo, workflowAction, routeToUserId, workflowStageId, SessionSettings.GetConfigureInfo());
			documentAttachment.ObjectId = documentId;
			documentAttachment.InsertAndRemoveAttachments(false);
			// Passing false to Redirect lets the current request finish instead of ending it right
			// away. cmd=A is sent to the inbox page.
			Response.Redirect(ocr.AppPath("te/timesheet/inoutbox.aspx") + "?cmd=A", false);
		}

		#region LoadTimesheetInfo()
		/// <summary>
		/// Builds the TimesheetInfo from the page state. ToDate is FromDate plus numDays, and
		/// DocIdList falls back to an empty string when the form has no docIdList.
		/// </summary>
		protected TimesheetInfo LoadTimesheetInfo()
		{
			int numLines = (int)ViewState["numRows"];
			var tsInfo = new TimesheetInfo { UserId = UserId, GroupId = SessionSettings.GroupId, FromDate = selectedWeekStartDate, NumLines = numLines, IsExported = "N", DocIdList = Request.Form["docIdList"] ?? String.Empty, Custom_1 = custom_1Ctrl.SelectedValue, Custom_2 = custom_2Ctrl.SelectedValue, Custom_3 = custom_3Ctrl.SelectedValue, KindOfTimesheet = (profileInfos.IsshowperiodicTimesheet ? 1 : 2) };
			tsInfo.ToDate = tsInfo.FromDate.AddDays(NumDays());

			tsInfo.TimesheetComments = new List<TimesheetCommentInfo>();
			var timesheetCommentInfo = new TimesheetCommentInfo { UserId = UserId, Comment = GetCommentsText() };

			// A comment is added only if it is not blank after trimming.
			if (timesheetCommentInfo.Comment.Trim() != String.Empty) tsInfo.TimesheetComments.Add(timesheetCommentInfo);

			tsInfo.TimesheetDetails = new List<TimesheetDetailInfo>();
			// Rows are numbered from 1 here, while LoadTimeSheetPostBackCache numbers them from 0.
			int rowNumber = 1;
			foreach (RepeaterItem rp in rpt.Items)
			{
				var itm = rp.FindControl("itm") as TimesheetItem;

				ArrayList tr;
				// Each row returns its detail lines and, through tr, the row numbers missing a
				// task. Both are gathered across all rows.
				var details = itm.TimesheetDetailsList(out tr, rowNumber++, hdnClientTimeZone.Value);
				tsInfo.TimesheetDetails.AddRange(details);
				taskNotSelectedRowNumberList.AddRange(tr);
			}

			return tsInfo;
		}
		#endregion

		#region LoadTimeSheetPostBackCache()
		/// <summary>
		/// Asks each bound row to write its current values into timesheetPostBackCache, numbered
		/// from 0. It must run before any rebind, because rebinding recreates the rows.
		/// </summary>
		private void LoadTimeSheetPostBackCache()
		{
			int rowNumber = 0;
			foreach (RepeaterItem rp in rpt.Items)
			{
				var itm = rp.FindControl("itm") as TimesheetItem;
				itm.TimesheetPostBackCache(timesheetPostBackCache, rowNumber++);
			}
		}
		#endregion

		#region GetCommentsText()
		/// <summary>
		/// Scans every form key and keeps the value of the last key containing "txtComments". It
		/// returns an empty string when there is none.
		/// </summary>
		protected string GetCommentsText()
		{
			var commentsText = string.Empty;
			for (var index = 0; index < Request.Form.AllKeys.Length; index++)
			{
				var key = Request.Form.GetKey(index);
				if (key?.IndexOf("txtComments") != -1)
					commentsText = Request.Form.Get(index);
			}
			return commentsText;
		}
		#endregion

		#region PopulateTimesheet()
		/// <summary>
		/// Prefills timesheetCache from the user's last timesheet. Each detail row gets a block of
		/// count slots: project and task, then payroll if shown, then each active custom field.
		/// </summary>
		protected void PopulateTimesheet()
		{
			var tInfo = timesheetDataBase.GetLastTimesheetInfo(UserId, SessionSettings.GroupId);
			// Worked example: with payroll shown and only custom_1 active, count is 4. A detail
			// with SerialNumber 3 then fills slots 8 (project), 9 (task), 10 (payroll) and 11
			// (custom_1).
			int count = (isShowPayroll) ? 3 : 2;
			bool isCustom_1 = Util.GetMatchingCustomDefinition("custom_1", customDefinitionInfoList).IsActive;
			count += (isCustom_1) ? 1 : 0;
			bool isCustom_2 = Util.GetMatchingCustomDefinition("custom_2", customDefinitionInfoList).IsActive;
			count += (isCustom_2) ? 1 : 0;
			bool isCustom_3 = Util.GetMatchingCustomDefinition("custom_3", customDefinitionInfoList).IsActive;
			count += (isCustom_3) ? 1 : 0;

			if (tInfo != null)
			{
				// Details whose task is no longer in the group's task list get no cache entries,
				// so their rows stay empty.
				var taskInfoList = new List<TimesheetTaskInfo>(groupTimesheetTaskInfo.TimesheetTasks.ToArray(typeof(TimesheetTaskInfo)) as TimesheetTaskInfo[]);
				for (int i = 0; i < tInfo.TimesheetDetails.Count; i++)
				{
					TimesheetDetailInfo dInfo = tInfo.TimesheetDetails[i];
					var taskInfo = taskInfoList.Find(delegate(TimesheetTaskInfo info) { return info.TaskId == dInfo.TaskId; });

					// NotAvailable ids become 0 so that the cached strings carry numeric ids.
					int accountId = (dInfo.AccountId != Utils.Constants.NotAvailable) ? dInfo.AccountId : 0;
					int projectId = (dInfo.ProjectId != Utils.Constants.NotAvailable) ? dInfo.ProjectId : 0;
					int payrollCategoryId = (dInfo.PayrollCategoryId != Utils.Constants.NotAvailable) ? dInfo.PayrollCategoryId : 0;

					int cacheCount = 0;
					if (taskInfo != null)
					{
						string projectInfo = string.Empty;
						// With a project the value is "Account:Project`accountId:projectId".
						// Without one it is "Account`accountId:0".
						if (dInfo.ProjectId > 0)
							projectInfo = String.Format("{0}:{1}`{2}:{3}", dInfo.AccountName, dInfo.ProjectName, accountId, projectId);
						else
							projectInfo = String.Format("{0}`{1}:0", dInfo.AccountName, accountId, projectId);

						timesheetCache[((dInfo.SerialNumber - 1) * count) + cacheCount++] = projectInfo;
						// The task slot holds "TaskName`TaskId|IsBillable|AllowBillableModify",
						// using the billable flags of the group's current task.
						timesheetCache[((dInfo.SerialNumber - 1) * count) + cacheCount++] = String.Format("{0}`{1}|{2}|{3}", dInfo.TaskName, dInfo.TaskId, taskInfo.IsBillable, taskInfo.AllowBillableModify);
						if (isShowPayroll) timesheetCache[((dInfo.SerialNumber - 1) * count) + cacheCount++] = dInfo.PayrollCategoryId.ToString();
						if (isCustom_1) timesheetCache[((dInfo.SerialNumber - 1) * count) + cacheCount++] = dInfo.Custom_1;
						if (isCustom_2) timesheetCache[((dInfo.SerialNumber - 1) * count) + cacheCount++] = dInfo.Custom_2;
						if (isCustom_3) timesheetCache[((dInfo.SerialNumber - 1) * count) + cacheCount++] = dInfo.Custom_3;
					}

					// This runs inside the detail loop, so the page-level custom combos are
					// preselected with the last timesheet's header values only when that timesheet
					// has at least one detail.
					if (timesheetLeverCustomDefinitionInfoList[0].IsActive)
					{
						rowCustom_1.Visible = true;
						lclCustom_1Name.Text = timesheetLeverCustomDefinitionInfoList[0].Name;
						List<string> choices = Util.GetChoices(tInfo.Custom_1, timesheetLeverCustomDefinitionInfoList[0]);
						custom_1Ctrl.SetupCustomCombo(choices);
					}

					if (timesheetLeverCustomDefinitionInfoList[1].IsActive)
					{
						rowCustom_2.Visible = true;
						lclCustom_2Name.Text = timesheetLeverCustomDefinitionInfoList[1].Name;
						List<string> choices = Util.GetChoices(tInfo.Custom_2, timesheetLeverCustomDefinitionInfoList[1]);
						custom_2Ctrl.SetupCustomCombo(choices);
					}

					if (timesheetLeverCustomDefinitionInfoList[2].IsActive)
					{
						rowCustom_3.Visible = true;
						lclCustom_3Name.Text = timesheetLeverCustomDefinitionInfoList[2].Name;
						List<string> choices = Util.GetChoices(tInfo.Custom_3, timesheetLeverCustomDefinitionInfoList[2]);
						custom_3Ctrl.SetupCustomCombo(choices);
					}
				}
			}
		}
		#endregion

		/// <summary>
		/// Server validator for the comment length, using the same maxDescLen limit as limitLabel.
		/// </summary>
		protected void SLenDescription(Object Sender, ServerValidateEventArgs args)
		{
			args.IsValid = args.Value.Length <= maxDescLen;
		}

		protected int NumDays()
		{
			return (int)ViewState["numDays"];
		}

		/// <summary>
		/// Adds five rows. The current rows are copied into the postback cache before the repeater
		/// is rebound, so their entries are kept. For example, 10 rows become 15.
		/// </summary>
		protected void OnAddOneMoreRowCommand(Object source, CommandEventArgs e)
		{
			js_num_lines = js_num_lines + 5;
			ViewState["numRows"] = js_num_lines;
			IsCacheRequired = true;
			LoadTimeSheetPostBackCache();
			rpt.DataSource = timesheetDataBase.GetTimesheetRows((int)ViewState["numRows"]);
			rpt.DataBind();
		}

		protected string helpurl = string.Empty;
		protected int maxDescLen = 2048;

		/// <summary>
		/// Persisted in ViewState["selectedWeekStartDate"] between postbacks. It stays MinValue
		/// only until Page_Load sets it.
		/// </summary>
		protected DateTime selectedWeekStartDate = DateTime.MinValue;

		#region PopulateTimesheetPostBack()
		/// <summary>
		/// Walks the posted form in key order and stores each matching value under the next
		/// sequential index. Matches are parent and child combos, payroll dropdowns when payroll is
		/// shown, and active custom fields.
		/// </summary>
		protected Hashtable PopulateTimesheetPostBack(NameValueCollection nameValueCollection)
		{
			var timeSheetPostBackCache = new Hashtable();
			var count = 0;
			var foundparent = false;
			var foundchild = false;
			int noOfRows = 0;

			// Null keys are skipped. The index therefore depends only on the order of matching
			// fields in the form, which should follow the order of the rows.
			for (int i = 0; i < nameValueCollection.Count; i++)
			{
				if (nameValueCollection.GetKey(i) == null)
				{

				}
				else
				{
					if (nameValueCollection.GetKey(i).EndsWith("$cmbParent", StringComparison.InvariantCulture))
					{
						timeSheetPostBackCache[count++] = nameValueCollection.Get(i);
						foundparent = true;
					}

					if (nameValueCollection.GetKey(i).EndsWith("$cmbChild", StringComparison.InvariantCulture))
					{
						timeSheetPostBackCache[count++] = nameValueCollection.Get(i);
						foundchild = true;
					}

					// A row is counted once both its parent and its child combo values have been
					// seen.
					if (foundparent && foundchild)
					{
						noOfRows++;
						foundparent = false;
						foundchild = false;
					}

					// Payroll values are read from any key containing "ddlPay", only while payroll
					// columns are shown.
					if (isShowPayroll && nameValueCollection.GetKey(i).IndexOf("ddlPay", StringComparison.InvariantCulture) != -1)
						timeSheetPostBackCache[count++] = nameValueCollection.Get(i);

					// Each custom field can add at most one value for a given form key, and only
					// if its definition is active.
					var changedValue = GetHashTableCustomValue("custom_1", i, nameValueCollection);
					if (changedValue != null) timeSheetPostBackCache[count++] = changedValue;
					changedValue = GetHashTableCustomValue("custom_2", i, nameValueCollection);
					if (changedValue != null) timeSheetPostBackCache[count++] = changedValue;
					changedValue = GetHashTableCustomValue("custom_3", i, nameValueCollection);
					if (changedValue != null) timeSheetPostBackCache[count++] = changedValue;
				}
			}
			return timeSheetPostBackCache;
		}

		/// <summary>
		/// Returns the posted value when the custom definition is active and the key contains
		/// either "&lt;key&gt;Ctrl$txtCustom" or "&lt;key&gt;Ctrl$cmbCustom". Otherwise it returns
		/// null.
		/// </summary>
		private string GetHashTableCustomValue(string key, int i, NameValueCollection nvc)
		{
			var definitionInfo = Util.GetMatchingCustomDefinition(key, customDefinitionInfoList);
			var cmbClient = key + "Ctrl$txtCustom";
			var cmbCustom = key + "Ctrl$cmbCustom";

			if (definitionInfo.IsActive && nvc.GetKey(i).IndexOf(key) != -1 && (nvc.GetKey(i).IndexOf(cmbClient) != -1 || nvc.GetKey(i).IndexOf(cmbCustom) != -1)) return nvc.Get(i);

			return null;
		}
		#endregion

		#region Web Form Designer generated code
		/// <summary>
		/// InitializeComponent runs before base.OnInit so the Init handler is already attached when
		/// the Init event fires.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{
			InitializeComponent();
			// These button ids, including the "Top" variants and btnConfirm, trigger full
			// postbacks so attachments are submitted with the save.
			documentAttachment.PostbackTriggers = new[] { "btnSave", "btnSaveTop", "btnSubmit", "btnSubmitTop", "btnApprove", "btnApproveTop", "btnReject", "btnRejectTop", "btnConfirm" };
			base.OnInit(e);
		}

		/// <summary>
		/// Attaches the page lifecycle handlers and the control events. Without this wiring, none
		/// of the handlers above would run.
		/// </summary>
		private void InitializeComponent()
		{
			Load += Page_Load;
			Init += Page_Init;
			PreRender += Page_PreRender;
			rpt.ItemDataBound += OnTimesheetItemDataBound;
			ddlWeekStarting.SelectedIndexChanged += DdlWeekStartingListChanged;
			btnAddOneMoreRow.Command += OnAddOneMoreRowCommand;
			btnConfirm.Command += btnConfirm_Command;
		}
		#endregion
	}
}
