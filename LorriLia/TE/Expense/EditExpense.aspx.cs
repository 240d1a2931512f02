/*
 * Shows one expense report, chosen by the "id" query value, for editing and routing through its
 * workflow. Page_Init loads the report, works out whether it is read-only, and sets up the shared
 * caches, validation lists and routing controls. On the first request Page_Load fills expenseCache
 * from the saved details; on a postback it fills it from the posted combo values. On every request
 * it then rebinds the repeater, so each ExpenseItem row shares the same caches and lists. A
 * workflow button reads the rows back through loadExpenseInfo, checks what they report, then saves
 * and redirects.
 */
#region USING self, System
using System;
#endregion

#region USING LorriLia
using LorriLia.Utils;
using LorriLia.Component.Web.Utils;
using LorriLia.Component.Web.UI;
using LorriLia.Component.Web;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Projects;
using LorriLia.DBLayer.TE;
using FrameworkConstants = LorriLia.BusinessLayer.Framework.Constants;
using ApplicationType = LorriLia.BusinessLayer.Framework.Constants.ApplicationType;
using LorriLia.UserControl.TE;
using LorriLia.DBLayer.Security;
using LorriLia.General.Workflow;
using LorriLia.General.Document;
using LorriLia.General;
using static LorriLia.BusinessLayer.BusinessConstants;
using ActivityStreamTypes = LorriLia.BusinessLayer.Framework.Constants.ApplicationType;
using SessionSettings = LorriLia.Utils.SessionSettings;
using LorriLia.BusinessLayer.Framework.Version;
using LorriLia.BusinessLayer.Framework.Workflow;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.TE;
using Utility = LorriLia.BusinessLayer.Utility;
using LorriLia.BusinessLayer.TE.Expense;
#endregion

#region USING others
using System.Collections;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using System.Collections.Generic;
#endregion

#region USING Telerik
using Telerik.Web.UI;
using WorkflowType = LorriLia.BusinessLayer.Framework.Workflow.WorkflowType;
using Constants = LorriLia.Utils.Constants;
using OCHtmlProperties = LorriLia.Utils.OCHtmlProperties;
#endregion


namespace LorriLia.TE.Expense
{
	public partial class EditExpense : OCPage
	{
		#region CLASS members
		/// <summary>
		/// Set in Page_Load and passed to SetFramework as the page's help link.
		/// </summary>
		protected string helpurl = string.Empty;
		protected WorkflowDefinitionInfo userWorkflowDefinition = null;
		protected GroupExpenseTypeInfo groupExpenseTypeInfo = null;
		/// <summary>
		/// Filled by loadExpenseInfo from every row and shared by reference with each ExpenseItem;
		/// when it is non-empty and detail is shown, saving is blocked.
		/// </summary>
		protected ArrayList mandatoryCells = null;
		/// <summary>
		/// Row numbers whose expense type is missing, collected the same way; any entry blocks
		/// saving.
		/// </summary>
		protected ArrayList expenseTypeNotSelectedRowNumberList = null;
		protected ExpenseInfo expenseInfo = null;
		/// <summary>
		/// Parsed from the "id" query value; Convert.ToInt32 turns a missing value into 0.
		/// </summary>
		protected int ExpenseId = Constants.NotAvailable;
		/// <summary>
		/// Result of GetTeReadonly; pushed to the detail popups, every row, the comments box,
		/// attachments and both routing controls.
		/// </summary>
		protected bool ReadOnly = false;
		protected WorkflowDB workflowDataBase = null;
		protected ExpenseDB timesheetDataBase = null;
		/// <summary>
		/// Integer-keyed slots read by the rows. populateExpense writes two slots per saved detail;
		/// populateExpensePostBack writes one slot per posted parent or child combo, in form order.
		/// </summary>
		protected Hashtable expenseCache = null;
		/// <summary>
		/// Comment length limit used by sLenDescription and by the over-length message.
		/// </summary>
		protected int maxDescLen = 255;
		/// <summary>
		/// Parsed from "sid"; 0, also the result when "sid" is absent, selects the user-based
		/// read-only check.
		/// </summary>
		protected int StageId = Constants.NotAvailable;
        /// <summary>
        /// Row count taken from ViewState["numRows"] by loadExpenseGrid and incremented by
        /// OnAddOneMoreRowCommand.
        /// </summary>
        protected int js_num_lines = 0;
        /// <summary>
        /// Client and project choices rebuilt on every Page_Load and handed to each row as
        /// pcString.
        /// </summary>
        private List<ParentChildInfo> parentChildInfosList = null;
		protected Menus menuup;
		protected LorriLia.General.Document.DocumentAttach documentAttachment;
		protected LorriLia.General.Workflow.WorkflowHistory workflowHistory;
		protected TEDetailComments tecomments;
		protected LorriLia.General.ActivitiesStream activityStream;
		protected ExpenseGroupProfile expenseGroupProfileInfo;
		protected LorriLia.UserControl.Notify notifyMsg;
		protected WorkflowType WorkflowType;
		protected DayOfWeek weekStartDay;
		protected UserPayrollInfo userPayrollInfo;
		protected OCResources ocr;
		protected string customerAlias;
		protected string projectAlias;
		protected LorriLia.General.Workflow.WorkflowRoutingControl workflowRoute;
		protected LorriLia.General.Workflow.WorkflowRoutingControl workflowRoute1;
		protected Capability capabilityAttachments;
		protected Capability ExpensePeriodCapability;
		#endregion

        #region Variable Declaration
        /// <summary>
        /// Filled from the rows by LoadExpenseSheetPostBackCache before an action reads or rebinds
        /// them, and shared with every row at bind time.
        /// </summary>
        private Hashtable expenseSheetPostBackCache = null;
        #endregion
        #region Public Properties
        /// <summary>
        /// Reset to false on every Page_Load; set to true only by the workflow, export and add-row
        /// handlers before they read the rows.
        /// </summary>
        private bool IsCacheRequired;



        /// <summary>
        /// Returns 0 when the capability built here is not allowed; otherwise returns the group
        /// profile's rate.
        /// </summary>
        protected double CostPerMile
        {
            get
            {
                Capability capabilityMiles = new Capability(SessionSettings.GetConfigureInfo(), CapabilityName.C_CUSTOMERALIAS);

                if (!capabilityMiles.IsAllowed)
                    return 0;
                return expenseGroupProfileInfo.CostPerMile;
            }
        }
        #endregion

        #region PAGE events
        /// <summary>
        /// Order matters here: the URL security check runs before any data is loaded, and
        /// expenseInfo must exist before the expense types, labels, read-only state and routing
        /// controls are set from it.
        /// </summary>
        protected void Page_Init(object sender, EventArgs e)
		{
			ocr = new OCResources();
			speller.ButtonText = ocr["Spell Check"];
			speller.CustomDictionarySuffix = "-"+SessionSettings.AccountId;

			try
			{
				SecurityObjectDB objSecurityDB = new SecurityObjectDB();
                // Any exception from the security check is rethrown, so the page stops before
                // anything is loaded.
                objSecurityDB.CheckUrlSecurity(ObjectType.ExpenseReport, SessionSettings.GetConfigureInfo(), Convert.ToInt32(Request.QueryString["id"]), SessionSettings.UserId, false);
            }
            catch (Exception ex)
			{
				throw ex;
			}

			BusyBoxActivate = false;

			expenseGroupProfileInfo = new ProfileDB().GetExpenseGroupProfile(SessionSettings.GroupId);
			
			ProjectGroupProfile projectGroupProfileInfo = new ProfileDB().GetProjectGroupProfile(SessionSettings.GroupId);
			
			workflowDataBase = new WorkflowDB();
			timesheetDataBase = new ExpenseDB();
			CommonDB Authorizer = new CommonDB();
			expenseCache = new Hashtable();
            expenseSheetPostBackCache = new Hashtable();
			mandatoryCells = new ArrayList();
			expenseTypeNotSelectedRowNumberList = new ArrayList();
			ExpenseId = Convert.ToInt32(Request.QueryString["id"]);
			
			// Loaded once per request; the rows and the export read this instance, while saving
			// builds its own copy in loadExpenseInfo.
			expenseInfo = timesheetDataBase.GetExpenseInfo(ExpenseId, null, true);
			groupExpenseTypeInfo = timesheetDataBase.GetAllExpenseTypesInfo(SessionSettings.GroupId,expenseInfo.ExpenseId);
			weekStartDay = expenseInfo.FromDate.DayOfWeek;
			lblWeekStarting.Text = expenseInfo.FromDate.ToString(LorriLia.Utils.DateTimeConst.MediumDateFormat);

			btnBack.NavigateUrl = ocr.AppPath("te/expense/inoutbox.aspx");
	
			// With no "sid", StageId is 0 and read-only is decided by user, admin flag and expense
			// instead of by stage.
			StageId = Convert.ToInt32(Request.QueryString["sid"]);
			if(StageId == 0)
			{
				ReadOnly = Authorizer.GetTeReadonly(expenseInfo.ExpenseId, SessionSettings.UserId, ApplicationType.EXPENSE, SessionSettings.IsAdmin);
			}
			else
			{
				ReadOnly = Authorizer.GetTeReadonly(ExpenseId, ApplicationType.EXPENSE, StageId);
			}

			detailsOthers.ReadOnly = ReadOnly;
            detailsHotel.ReadOnly = ReadOnly;
            detailsMileage.ReadOnly = ReadOnly;
            detailsPhone.ReadOnly = ReadOnly;
            detailsTaxi.ReadOnly = ReadOnly;
            detailsAutoRental.ReadOnly = ReadOnly;
            detailsAirTravel.ReadOnly = ReadOnly;

			divAddNewRow.Visible = !ReadOnly;
			// The "wid" value is cast straight to WorkflowType; a missing value gives 0.
			WorkflowType = (WorkflowType)Convert.ToInt32(Request.QueryString["wid"]);

			// The currency is appended to the user name only when a currency code is set.
			lblUserName.Text = (expenseInfo.CurrencyCode == string.Empty) ?  expenseInfo.UserName : expenseInfo.UserName +  ocr[" (Currency: "] + expenseInfo.CurrencyCode + ")";

			userPayrollInfo = new UserInfoDB().GetUserPayrollInfo(SessionSettings.UserId);
			ExpensePeriodCapability = new Capability(SessionSettings.GetConfigureInfo(), CapabilityName.E_USEFORDAILYEXPENSEENTRY);
			// When the daily-entry capability is standard, the period is forced to Weekly, and
			// that later sets item.IsWeekly on every row.
			userPayrollInfo.TimesheetPeriod = ExpensePeriodCapability.IsStandard ? TimesheetPeriod.Weekly : userPayrollInfo.TimesheetPeriod;

			// History is hidden when the report has none or the group profile turns it off.
			if (expenseInfo.WorkflowHistory == null || !expenseGroupProfileInfo.IsShowHistory)
			{
				divWorkFlowHistory.Visible = false;
			}
			else
			{
				workflowHistory.ArrHistory = expenseInfo.WorkflowHistory;
			}

			customerAlias = projectGroupProfileInfo.AccountAlias;
			projectAlias = projectGroupProfileInfo.ProjectAlias;

			// On the first request this is the user's editable comment; on a postback it is the
			// posted text.
			txtComments.Text = getCommentsText();
			if (ReadOnly)
				OCHtmlProperties.ReadOnly(txtComments);

			tecomments.commentsList = expenseInfo.GetNonEditableComments(SessionSettings.UserId);

			documentAttachment.ObjectId = ExpenseId;
			documentAttachment.ApplicationId = (int)ApplicationType.EXPENSE;
			documentAttachment.ApplicationSecondaryId= 1;
			documentAttachment.UserId = SessionSettings.UserId;
			if (ReadOnly)
				documentAttachment.IsEditable = false;

			if (ReadOnly)
				hypClose.Visible = true;
			// Both routing controls get the same settings; only the top one gets the "Top" suffix,
			// so their button IDs differ.
			workflowRoute.AType = workflowRoute1.AType = ApplicationType.EXPENSE;
			workflowRoute.ButtonIdSuffix = "Top";
			workflowRoute.ItemId = workflowRoute1.ItemId = expenseInfo.ExpenseId;
			workflowRoute.StageId = workflowRoute1.StageId = StageId;
			workflowRoute.WorkflowType = workflowRoute1.WorkflowType = WorkflowType;
			workflowRoute.ItemUserId = workflowRoute1.ItemUserId = expenseInfo.UserId;
			if (ReadOnly)
			{
				workflowRoute.Visible = workflowRoute1.Visible = false;
			}
			// Handlers are attached during Init so they are in place when postback events are
			// raised after Load.
			btnExport.Command += new CommandEventHandler(OnExportCommand);
			workflowRoute.WorkflowRoutingEvent += new WorkflowRoutingEventHandler(OnWorkflowButtonClick);
			workflowRoute1.WorkflowRoutingEvent += new WorkflowRoutingEventHandler(OnWorkflowButtonClick);
			// The row is shown only when the profile allows attachments outside the standard
			// edition; Page_Load can then only hide it further.
			trDocuments.Visible = expenseGroupProfileInfo.IsShowAttachment && !FrameworkConstants.IsStandardEdition;
			capabilityAttachments = new Capability(SessionSettings.GetConfigureInfo(), CapabilityName.C_ADDATTACHMENTS);
		}

		protected void Page_Load(object sender, EventArgs e)
		{
			// Can only hide the documents row that Page_Init may have shown.
			if (!capabilityAttachments.IsAllowed)
			{
				trDocuments.Visible = false;
			}

			// Cleared on every request so rows bound here do not use the postback cache; an action
			// handler sets it again.
			IsCacheRequired = false;
            parentChildInfosList = GetClientProjects();

            // The first request seeds expenseCache from saved details and stores the row count in
            // ViewState. Postbacks rebuild expenseCache from the posted combos, so the user's
            // selections survive the rebind.
            if (!IsPostBack)
            {
                populateExpense();
				ViewState["numRows"] = expenseInfo.NumLines;
			}
			else
			{
				populateExpensePostBack(Request.Form);
			}

			limitLabel.MaxLength = 255;
			limitLabel.ControlToCheck = txtComments;

            // An empty header or footer text hides its row or table instead of showing a blank
            // label.
            if (groupExpenseTypeInfo.HeaderText != string.Empty)
                lblHeaderText.Text = groupExpenseTypeInfo.HeaderText;
            else
                trHeaderText.Visible = false;

            if (groupExpenseTypeInfo.FooterText != string.Empty)
                lblFooterText.Text = groupExpenseTypeInfo.FooterText;
            else
                tblFooterText.Visible = false;

			activityStream.ApplicationType = (int)ActivityStreamTypes.Expense;
			activityStream.ObjectId = ExpenseId;
			// Rebinds the repeater on every request, before button events run, so the action
			// handlers read freshly bound rows.
			loadExpenseGrid();
			menuup.Select(1);
			helpurl = FrameworkConstants.GetHelpUrl("expenses.using_expense.html#expenses.using_expense.inboxoutbox_portlet");
			SetFramework(false, (int)ApplicationType.EXPENSE, "Edit Expense", helpurl, "totalPage()");
			hypClose.NavigateUrl = ocr.AppPath("te/expense/inoutbox.aspx");
		}

        /// <summary>
        /// Merges the user's restricted client/project list with archived items already used on
        /// this expense, then puts a blank "0:0" entry first. For example, three allowed clients
        /// plus one used archived project give five entries.
        /// </summary>
        private List<ParentChildInfo> GetClientProjects()
        {
            ProjectDB projectDB = new ProjectDB();
            DataSet accountListDS = projectDB.GetClientAndProjectRestrictedList(SessionSettings.GroupId, SessionSettings.UserId);
            DataSet isUsedListDS = projectDB.GetArchievedClientProjectUsedInTEList(SessionSettings.GroupId, SessionSettings.UserId, ExpenseId, (int)ApplicationType.Expense);

            //stitch both tables ( Already used Archived projects/clients ) and add these schedule 
            //items then create parent child table
            if (isUsedListDS.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow itemRow in isUsedListDS.Tables[0].Rows)
                {
                    accountListDS.Tables[0].ImportRow(itemRow);
                }
            }


            List<ParentChildInfo> parentChildInfos = new List<ParentChildInfo>();
            ParentChildInfo item = new ParentChildInfo(string.Empty, "0:0");
            parentChildInfos.Add(item);
            foreach (DataRow rowClients in accountListDS.Tables[0].Rows)
            {
                // Both columns are cast to string, so the rows must hold string values for
                // screenName and id.
                item = new ParentChildInfo((string)rowClients["screenName"], (string)(rowClients["id"]));
                parentChildInfos.Add(item);
            }


            return parentChildInfos;
        }

		/// <summary>
		/// Binds one data row per expected line; ViewState["numRows"] must already have been set by
		/// the first request or by the add-row handler.
		/// </summary>
		protected void loadExpenseGrid()
		{
            js_num_lines = (int)ViewState["numRows"];
            pnlExpense.Visible = true;
			lblExpenseMsg.Visible = false;
			rpt.DataSource = timesheetDataBase.GetExpenseRows(js_num_lines);
			rpt.DataBind();

		}

		#region Events

		/// <summary>
		/// The header's application type is set on creation, which also happens when the repeater
		/// is rebuilt on a postback.
		/// </summary>
		protected void OnExpenseItemsItemCreated(object sender, RepeaterItemEventArgs e)
		{
			if (e.Item.ItemType == ListItemType.Header)
			{
				TEHeader header = (TEHeader)e.Item.FindControl("expheader");
				header.AType = ApplicationType.EXPENSE;
			}
		}

		/// <summary>
		/// Every row gets the same cache and list objects, so whatever a row records lands in the
		/// page's own collections.
		/// </summary>
		protected void OnExpenseItemsItemDataBound(object Sender, RepeaterItemEventArgs e)
		{
			if (e.Item.ItemType == ListItemType.Header)
			{
				TEHeader header = (TEHeader)e.Item.FindControl("expheader");
				header.IsShowTotals = expenseGroupProfileInfo.IsShowTotals;
				header.ProjectAlias = customerAlias + " : " + projectAlias;
				header.dv = Utility.GetPeriodicView(expenseInfo.FromDate, expenseInfo.ToDate).DefaultView;
			}

			if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
			{
				ExpenseItem item = (ExpenseItem)e.Item.FindControl("itm");
				if (item != null)
				{
					item.IsShowDetail = expenseGroupProfileInfo.IsShowDetail;
					item.IsShowTotals = expenseGroupProfileInfo.IsShowTotals;
					item.ExpenseUserId = expenseInfo.UserId;
					item.expenseCache = expenseCache;
                    item.expenseSheetPostBackCache = expenseSheetPostBackCache;
                    item.IsCacheRequired = IsCacheRequired;
					item.PeriodicDataView = Utility.GetPeriodicView(expenseInfo.FromDate, expenseInfo.ToDate).DefaultView;
					// rowNumber comes from the bound data row and identifies the row within the
					// sheet.
					item.rowNumber = Convert.ToInt32(DataBinder.Eval(e.Item.DataItem, "rowNumber"));
					item.ExpenseId = expenseInfo.ExpenseId;
					item.mandatoryCells = mandatoryCells;
					item.expenseTypeNotSelectedRowNumberList = expenseTypeNotSelectedRowNumberList;
					item.expenseInfo = expenseInfo;
					item.IsNew = false;
					item.ReadOnly = ReadOnly;
					item.GroupExpTypeInfo = groupExpenseTypeInfo;
					item.GroupProfile = expenseGroupProfileInfo;
					item.WeekStartDate = expenseInfo.FromDate;
                    item.pcData = hdnOcCssDetails.ClientID;
                    item.pcString = parentChildInfosList;
					item.IsWeekly = (userPayrollInfo.TimesheetPeriod == LorriLia.BusinessLayer.BusinessConstants.TimesheetPeriod.Weekly);
					// On a postback, each row is run through its postback handling only after all
					// of its properties above have been set.
					if (IsPostBack) item.RaisePostBackEvent("");
				}
			}

			if (e.Item.ItemType == ListItemType.Footer)
			{
				// The footer is shown only when totals are enabled, and it gets the same period
				// view as the header and rows.
				TEFooter footer = (TEFooter)e.Item.FindControl("expfooter");
				footer.Visible = expenseGroupProfileInfo.IsShowTotals;
				if (footer != null)
				{
					footer.dv = Utility.GetPeriodicView(expenseInfo.FromDate, expenseInfo.ToDate).DefaultView;
				}
			}
		}

		/// <summary>
		/// Recall redirects to the inbox without validating or saving. For any other action, a
		/// valid page has its rows read back and goes through three checks in order. The first
		/// check that fails shows its message and rebinds the grid; if none fails, the report is
		/// saved and the user is redirected.
		/// </summary>
		protected void OnWorkflowButtonClick(object sender, WorkflowRoutingEventArgs e)
		{
			#region CASE WorkflowAction.RECALL
			if (e.WorkflowAction == BusinessLayer.Framework.Workflow.WorkflowAction.Recall)
			{
				Response.Redirect(ocr.AppPath("te/expense/inoutBox.aspx"));

			}
			#endregion

			#region OtherCases
			else
			{
				// When server validation fails, control skips to the end, where the message
				// depends on whether the comments exceed maxDescLen.
				if (Page.IsValid)
				{
					#region Required requests
                    // The cache must be filled and loadExpenseInfo run before the checks below,
                    // because loadExpenseInfo is what fills mandatoryCells and
                    // expenseTypeNotSelectedRowNumberList.
                    IsCacheRequired = true;
                    LoadExpenseSheetPostBackCache();
                    // This local copy hides the field, so the checks and UpdateExpense use the
                    // freshly built report, not the one loaded in Page_Init.
                    ExpenseInfo expenseInfo = loadExpenseInfo();
					#endregion
					#region Validate empty mandatory cells and expenses
					// Missing mandatory details block saving only when the profile shows detail.
					if ((mandatoryCells.Count != 0) && expenseGroupProfileInfo.IsShowDetail)
					{
						notifyMsg.Visible = true;
						notifyMsg.Text = ocr["Please provide the details for the highlighted expenses below as they are mandatory"];
						loadExpenseGrid();
					}
					#endregion
					#region Validate atleast one 'Charge' cell
					else if (expenseInfo.ExpenseDetails.Count == 0)
					{
						notifyMsg.Visible = true;
						notifyMsg.Text = ocr["At least one expense item has to be selected."];
						notifyMsg.Text += ocr["<br/>Please fill Amount for at least one Expense item."];
						loadExpenseGrid();
					}
					#endregion
					#region Validate Other Exp Type selection if any
					else if (expenseTypeNotSelectedRowNumberList.Count > 0)
					{
						notifyMsg.Visible = true;
						notifyMsg.Text = ocr["Please select expense types where highlighted"];
						loadExpenseGrid();
					}
					#endregion
					#region Valid form. Proceed.

					else
					{
						notifyMsg.Visible = false;
						documentAttachment.InsertAndRemoveAttachments(false);
						// The routing control supplies the action, route-to user and stage.
						// Afterwards the user goes to the inbox when NextTEInfo is null, or to
						// this page for the next item; that redirect passes false, so execution
						// goes on and the return below ends the handler.
						timesheetDataBase.UpdateExpense(expenseInfo, e.WorkflowAction, e.RouteToUserId, e.StageId, SessionSettings.GetConfigureInfo());
						// redirect
                        if (e.NextTEInfo == null)
                            Response.Redirect(ocr.AppPath("te/expense/inoutbox.aspx"));
                        else
                            Response.Redirect(ocr.AppPath("te/expense/editExpense.aspx?id=" + e.NextTEInfo.Id + "&sid=" + e.NextTEInfo.StageId + "&wid=" + e.NextTEInfo.WorkflowTypeId), false);
						return;
					}
					#endregion
				}

				// these messages are displayed if the form doesnt validate clientside

				notifyMsg.Text = txtComments.Text.Trim().Length > maxDescLen? string.Format(ocr["The comments exceeds the maximum allowed {0} characters."], maxDescLen) :
					ocr["The details of highlighted items are mandatory. Please fill up the details."];
				notifyMsg.Visible = true;
			}
			#endregion
		}

		/// <summary>
		/// The file name is the user name followed by FromDate as yyyy-MM-dd and "Exp.csv", and the
		/// content comes from expenseInfo.ToCSV().
		/// </summary>
		protected void OnExportCommand(object sender, CommandEventArgs e)
		{
            IsCacheRequired = true;
            LoadExpenseSheetPostBackCache();
            string downLoadFileName = string.Empty;
			downLoadFileName = expenseInfo.UserName + expenseInfo.FromDate.ToString("yyyy-MM-dd") + "Exp.csv";
            LorriLia.Utils.UpDownLoad.Download(downLoadFileName, expenseInfo.ToCSV());
		}

        /// <summary>
        /// Each row writes its posted state into the shared cache under a 0-based index that
        /// follows repeater order.
        /// </summary>
        private void LoadExpenseSheetPostBackCache()
        {
            int counter = 0;
            foreach (RepeaterItem item in rpt.Items)
            {
                ExpenseItem expenseItem = item.FindControl("itm") as ExpenseItem;
                expenseItem.ExpenseSheetPostBackCache(this.expenseSheetPostBackCache, counter++);
            }
        }

		/// <summary>
		/// Rebuilds the report from the database and then overlays the posted comments, attachment
		/// lists, row count and row details. As a side effect, it appends every row's problem rows
		/// to the page's validation lists.
		/// </summary>
		protected ExpenseInfo loadExpenseInfo()
		{
			int numLines = (int)ViewState["numRows"];
			ExpenseInfo expenseInfo = timesheetDataBase.GetExpenseInfo(ExpenseId, null, true);

			#region Comments
			// When the user already has an editable comment, the last comment in the list is
			// overwritten; otherwise a new comment is added, but only if it is not blank.
			if (expenseInfo.GetEditableComments(SessionSettings.UserId) != string.Empty)
			{
				ExpenseCommentInfo commentCollection = expenseInfo.ExpenseComments[expenseInfo.ExpenseComments.Count - 1];
				commentCollection.Comment = getCommentsText();
				expenseInfo.ExpenseComments[expenseInfo.ExpenseComments.Count - 1] = commentCollection;
			}
			else
			{
				ExpenseCommentInfo commentCollection  = new ExpenseCommentInfo();
				commentCollection.UserId = SessionSettings.UserId;
				commentCollection.Comment = getCommentsText();
				if (commentCollection.Comment.Trim() != string.Empty)
				{
					expenseInfo.ExpenseComments.Add(commentCollection);
				}
			}
            #endregion

            // A missing docIdList becomes an empty string, while remDocIdList is stored exactly as
            // posted.
            expenseInfo.DocIdList = Request.Form["docIdList"] == null ? string.Empty : Request.Form["docIdList"];
			expenseInfo.NumLines = numLines;
			expenseInfo.RemDocIdList = Request.Form["remDocIdList"];
			expenseInfo.ExpenseDetails = new ArrayList();
            ArrayList expDetailsRowNumberList = new ArrayList();

			  ArrayList mandatoryRowList = new ArrayList();

			  // Rows are numbered from 1 here, while LoadExpenseSheetPostBackCache counts from 0.
			  int rowNumber = 1;
			  foreach (RepeaterItem item in rpt.Items)
			  {
				  ExpenseItem expenseItem = item.FindControl("itm") as ExpenseItem;
				  ArrayList itemRows = expenseItem.ExpenseDetailsList(out expDetailsRowNumberList, out mandatoryRowList, rowNumber++);
				  expenseInfo.ExpenseDetails.AddRange(itemRows);
				  expenseTypeNotSelectedRowNumberList.AddRange(expDetailsRowNumberList);
				  mandatoryCells.AddRange(mandatoryRowList);
			  }

            return expenseInfo;
		}

		/// <summary>
		/// On a postback this scans every form key and keeps the last one whose name contains
		/// "txtComments"; if none matches, the result is empty.
		/// </summary>
		protected string getCommentsText()
		{
			string retVal = string.Empty;
			if (!IsPostBack)
			{
				retVal = expenseInfo.GetEditableComments(SessionSettings.UserId);
			}
			else
			{
				for (int i=0; i<Request.Form.AllKeys.Length; i++)
				{
					if (Request.Form.GetKey(i).IndexOf("txtComments") != -1)
					{
						retVal = Request.Form.Get(i);
					}
				}
			}
			return retVal;
		}

		/// <summary>
		/// Any key containing "$cmbParent" or "$cmbChild" takes the next slot, so slots follow form
		/// order. For example, one row's parent and child values land in slots 0 and 1.
		/// </summary>
		protected void populateExpensePostBack(System.Collections.Specialized.NameValueCollection nvc)
		{
			int count= 0;
			for (int i=0; i < nvc.Count; i++)
			{
				if (nvc.GetKey(i).LastIndexOf("$cmbParent") != -1)
				{
					expenseCache[count++] = nvc.Get(i);

				}
				if (nvc.GetKey(i).LastIndexOf("$cmbChild") != -1)
				{
					expenseCache[count++] = nvc.Get(i);
				}
			}
		}

		/// <summary>
		/// For each saved detail, finds the type whose key equals "typeId:uniqueId" and writes two
		/// slots. SerialNumber 3 writes slots 4 and 5. Details with no matching type are skipped.
		/// </summary>
		protected void populateExpense()
		{
            List<ExpenseTypeInfo> alloptions = new List<ExpenseTypeInfo>();
            foreach (ExpenseTypeInfo item in groupExpenseTypeInfo.ExpenseTypes)
                alloptions.Add(item);

			for (int i=0; i < expenseInfo.ExpenseDetails.Count; i++)
			{
			    ExpenseDetailInfo expenseDetailInfo = (ExpenseDetailInfo)expenseInfo.ExpenseDetails[i];
                ExpenseTypeInfo exp = alloptions.Find(ei => ei.ExpenseTypeKey == string.Format("{0}:{1}", ei.ExpenseTypeId, expenseDetailInfo.ExpenseTypeUniqueId));
            
				// NotAvailable ids become 0, so the account string always carries a number.
				int AccountId = expenseDetailInfo.AccountId != Constants.NotAvailable ? expenseDetailInfo.AccountId : 0;
				int ProjectId = expenseDetailInfo.ProjectId != Constants.NotAvailable ? expenseDetailInfo.ProjectId : 0;
							
            
                if (exp != null)
				{
                    string account = string.Empty;
                    if (expenseDetailInfo.ProjectId > 0)
                    {
                        // With a project the account value reads "Account:Project`12:34"; without
                        // one it reads "Account`12:0".
                        account = string.Format("{0}:{1}`{2}:{3}", expenseDetailInfo.AccountName, expenseDetailInfo.ProjectName, AccountId, ProjectId);
                    } else {
                        account = string.Format("{0}`{1}:0", expenseDetailInfo.AccountName, AccountId, ProjectId);
                    }

                    expenseCache[(((expenseDetailInfo.SerialNumber - 1) * 2))] = account;
					// The type slot holds "typeId:uniqueId:IsBillable|AllowBillableModify".
					expenseCache[(((expenseDetailInfo.SerialNumber - 1) * 2) + 1)] = string.Format("{0}:{1}:{2}|{3}", exp.ExpenseTypeId, exp.ExpenseTypeUniqueId, exp.IsBillable, exp.AllowBillableModify);
				}
			}
		}

		/// <summary>
		/// Valid when the text is at most maxDescLen characters long: 255 passes and 256 fails.
		/// </summary>
		protected void sLenDescription(object Sender, ServerValidateEventArgs args)
		{
			args.IsValid = (args.Value.Length <= maxDescLen);
		}

		/// <summary>
		/// Whole days from FromDate to ToDate; a ToDate six days after FromDate gives 6.
		/// </summary>
		protected int NumDays()
		{
			return expenseInfo.ToDate.Subtract(expenseInfo.FromDate).Days;
		}

		/// <summary>
		/// Stores the current count plus one, plus four more: with js_num_lines at 5 it becomes 6
		/// and 10 is stored. The cache is filled before the repeater is rebound with that many
		/// rows.
		/// </summary>
		protected void OnAddOneMoreRowCommand(object source, CommandEventArgs e)
		{
		    ViewState["numRows"] = ++js_num_lines + 4;
            IsCacheRequired = true;
            LoadExpenseSheetPostBackCache();

			rpt.DataSource = timesheetDataBase.GetExpenseRows((int)ViewState["numRows"]);
			rpt.DataBind();
		}
		#endregion
		#endregion

		#region Web Form Designer generated code
		/// <summary>
		/// InitializeComponent attaches Page_Init and Page_Load before base.OnInit raises Init. The
		/// trigger list covers the save, submit, approve and reject buttons, with and without the
		/// "Top" suffix given to the upper routing control.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
            documentAttachment.PostbackTriggers = new string[]{"btnSave", "btnSaveTop", "btnSubmit", "btnSubmitTop", "btnApprove", "btnApproveTop", "btnReject", "btnRejectTop"};
			base.OnInit(e);
		}
		
		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
		    rpt.ItemCreated += new RepeaterItemEventHandler(OnExpenseItemsItemCreated);
			rpt.ItemDataBound += new RepeaterItemEventHandler(OnExpenseItemsItemDataBound);
			btnAddOneMoreRow.Command += new CommandEventHandler(OnAddOneMoreRowCommand);
		}
		#endregion
	}
}
