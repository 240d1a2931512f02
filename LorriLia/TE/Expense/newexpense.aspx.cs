/*
 * Builds and saves a new expense report for the signed-in user, or for the user they act for as a
 * proxy. Page_Init resolves the user, loads the group profiles and creates the data-access objects
 * and shared collections; every later handler depends on these. On the first request Page_Load
 * fills the currency and period drop-downs, prefills expenseCache from the user's last expense and
 * binds the repeater of ExpenseItem rows. On a postback it rebuilds that cache from the posted
 * combo values. OnExpenseItemDataBound passes the same cache tables and error lists to every row,
 * so the rows and the page share one set of instances. A workflow button click snapshots the rows,
 * gathers their details through loadExpenseInfo, checks them, inserts the expense, attaches
 * documents to the new record and redirects to the in/out box.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Data;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.TE;
using LorriLia.BusinessLayer.TE.Expense;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.BusinessLayer.Framework.Version;
using LorriLia.BusinessLayer.Framework.Workflow;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Projects;
using LorriLia.DBLayer.TE;
using LorriLia.Utils;
using LorriLia.General;
using LorriLia.General.Document;
using LorriLia.General.Workflow;
using LorriLia.UserControl;
using LorriLia.UserControl.TE;
using static LorriLia.BusinessLayer.Framework.Constants;
using FrameworkConstants = LorriLia.BusinessLayer.Framework.Constants;
using Constants = LorriLia.Utils.Constants;
using WorkflowAction = LorriLia.BusinessLayer.Framework.Workflow.WorkflowAction;
using WorkflowType = LorriLia.BusinessLayer.Framework.Workflow.WorkflowType;

namespace LorriLia.TE.Expense {

    /// <summary>
    /// new expense Page generates a OCPage
    /// It asks the database for the expense data for the user.
    /// Once user saves or submits this page, it redirects back
    /// to the expense inoutbox page.
    /// </summary>
    public class NewExpense : OCPage {
        /// <summary>
        /// controlling the caching behavior of this page.
        /// If IsCacheRequired is true it tells that the page is
        /// loaded last time from cache.
        /// </summary>
        bool IsCacheRequired;

        /// <summary>
        /// Initializing attributes
        /// </summary>
        /// <param name="sender"> event sender </param>
        /// <param name="e"> arguments which are passed back </param>
        protected void Page_Init(object sender, EventArgs e) {
            // check if the page is available access
            ocr = new OCResources();
            // The access check runs before any user or profile data is read. The denial text goes
            // through the ocr resource lookup like every other message on the page.
            OCAccessSecurity.ProtectAccess(AccessFunction.TimeExpense, ocr["You do not have permission to create expense. Please contact your System Administrator"]);
            // instantiating required objects

            userId = SessionSettings.UserId;

            //Sets Username
            lblUserName.Text = SessionSettings.Name;
            // A proxy object stored in session switches the page to the proxied user, but only
            // when it was set up for the Expense application. A proxy object for any other
            // application is cleared, so the page falls back to the signed-in user.
            if (Session["TE-Proxy-Obj"] != null) {
                ProxyUserDetails proxyUserObject = (ProxyUserDetails)Session["TE-Proxy-Obj"];
                if (proxyUserObject.ProxyApplicationId == (int)ApplicationType.Expense) {
                    userId = proxyUserObject.ProxyUserId;
                    // The proxied user's record is read here only to show their full name. All
                    // later queries use the switched userId.
                    UserInfo userInfoDB = new UserInfoDB().GetUserInfo(userId);
                    lblUserName.Text = userInfoDB.FullName;
                } else
                    Session["TE-Proxy-Obj"] = null;
            }


            speller.ButtonText = ocr["Spell Check"];
            // The custom spelling dictionary is separated per account: for account id 42 the
            // suffix becomes "-42".
            speller.CustomDictionarySuffix = @"-" + SessionSettings.AccountId;

            BusyBoxActivate = false;
            workflowDataBase = new WorkflowDB();
            // Both profiles are keyed by the session group, not by the proxied user. The expense
            // profile stays in a field because data binding, validation and CostPerMile read it
            // later.
            expenseGroupProfileInfo = new ProfileDB().GetExpenseGroupProfile(SessionSettings.GroupId);
            ProjectGroupProfile projectGroupProfile = new ProfileDB().GetProjectGroupProfile(SessionSettings.GroupId);
            timesheetDataBase = new ExpenseDB();
            // These tables and lists are recreated on every request. Rows receive them by
            // reference during binding, and loadExpenseInfo appends to the two ArrayLists, so
            // their contents only last for one request.
            expenseCache = new Hashtable();
            expenseSheetPostBackCache = new Hashtable();
            mandatoryCells = new ArrayList();
            weekStartDay = expenseGroupProfileInfo.WeekStartDay;
            expenseTypeNotSelectedRowNumberList = new ArrayList();
            // The user's currency code for this group is kept so the first load can preselect it
            // in ddlCurrency.
            currencyCode = (new UserInfoDB().GetUserInfo(userId, SessionSettings.GroupId)).CurrencyCode;
            // This payroll info is the one whose TimesheetPeriod is overridden to weekly at the
            // end of Page_Init for the standard expense-period capability. The grid header, rows
            // and footer all take their periodic views from it.
            userPayrollInfo = new UserInfoDB().GetUserPayrollInfo(userId);

            projectAlias = projectGroupProfile.ProjectAlias;
            // Both aliases are joined in the grid header as "customer : project".
            customerAlias = projectGroupProfile.AccountAlias;

            hypQuickSetup.NavigateUrl = ocr.AppPath("te/expense/admin/expensetypes.aspx");
            hypQuickSetup.Visible = false;
            workflowRoute.WorkflowRoutingEvent += new WorkflowRoutingEventHandler(OnWorkflowButtonClick);
            // The top and bottom routing controls raise the same handler, so a click on either
            // follows one save path.
            workflowRoute1.WorkflowRoutingEvent += new WorkflowRoutingEventHandler(OnWorkflowButtonClick);

            workflowRoute.AType = workflowRoute1.AType = ApplicationType.Expense;
            workflowRoute.StageId = workflowRoute1.StageId = (int)WorkflowStage.Pending;
            // Only the top control gets the "Top" suffix. This matches the "...Top" button IDs
            // listed in PostbackTriggers in OnInit.
            workflowRoute.ButtonIdSuffix = "Top";
            // The attachments row needs the profile setting and a non-standard edition. Page_Load
            // can still hide it when the attachments capability is not allowed.
            trDocuments.Visible = expenseGroupProfileInfo.IsShowAttachment && !FrameworkConstants.IsStandardEdition;
            documentAttachment.ApplicationId = (int)ApplicationType.Expense;
            documentAttachment.ApplicationSecondaryId = 1;
            documentAttachment.UserId = userId;
            capabilityAttachments = new Capability(SessionSettings.GetConfigureInfo(), CapabilityName.Attachments);
            ExpensePeriodCapability = new Capability(SessionSettings.GetConfigureInfo(), CapabilityName.ExpensePeriod);
            //Checks if the user is on basic/standard edition of the product.
            //If the user is on the "basic" edition set "UserTimesheetPeriod" to weekly
            userPayrollInfo.TimesheetPeriod = ExpensePeriodCapability.IsStandard ? BusinessConstants.TimesheetPeriod.Weekly : userPayrollInfo.TimesheetPeriod;
        }
        /// <summary>
        /// Loads the required objects and data from database
        /// </summary>
        /// <param name="sender"> event sender</param>
        /// <param name="e"> arguments which are passed back </param>
        protected void Page_Load(object sender, EventArgs e) {
            // This check runs on every request, after the visibility set in Page_Init, so a
            // disallowed capability always hides the row.
            if (!capabilityAttachments.IsAllowed) {
                trDocuments.Visible = false;
            }
            limitLabel.MaxLength = this.maxDescLen;
            limitLabel.ControlToCheck = txtComments;
            //-------------------------------
            // Setting the up caching control
            IsCacheRequired = false;
            // The client/project list is rebuilt on each request because every bound row receives
            // it as pcString, both on the first load and on postbacks.
            parentChildInfosList = GetClientProjects();

            // if the page is not loaded by postback( button click ) then only we need to do this
            if (!IsPostBack) {
                DataTable dataTable = new GroupDB().GetGroupCurrencyList(SessionSettings.GroupId, true);
                // With no group currencies, the currency drop-down and its label are hidden
                // instead of showing an empty list.
                if (dataTable.Rows.Count == 0) {
                    ddlCurrency.Visible = false;
                    lblCurrency.Visible = false;
                } else {
                    // Populate drop-down
                    ddlCurrency.DataSource = dataTable.DefaultView;
                    ddlCurrency.DataTextField = "name";
                    ddlCurrency.DataValueField = "code";
                    ddlCurrency.DataBind();

                    // If the user's currency code is not among the group's currencies, nothing is
                    // preselected.
                    Telerik.Web.UI.RadComboBoxItem selectCurrencyItem = ddlCurrency.Items.FindItemByValue(currencyCode);
                    if (selectCurrencyItem != null) selectCurrencyItem.Selected = true;
                }

                limitLabel.MaxLength = 255;
                limitLabel.ControlToCheck = txtComments;
                // The payroll info is read again from the database for the first load, and it
                // drives the period list and the start date below.
                UserPayrollInfo userPayrollInfoDB = new UserInfoDB().GetUserPayrollInfo(userId);

                DateTime dateToStart = DateTime.Now;
                // If the payroll start date is later than today, periods are computed from the
                // payroll start instead, so no period before it is offered.
                if (dateToStart < userPayrollInfoDB.PayrollStartDate)
                    dateToStart = userPayrollInfoDB.PayrollStartDate;

                DateTime startDate;

                {
                    // Text and value both come from the "Desc" column. The value is later parsed
                    // back with MediumDateFormat, both here and in ddlWeekStartingListChanged.
                    ddlWeekStarting.DataSource = Utility.GetPeriodStartDates(userPayrollInfoDB.TimesheetPeriod, dateToStart, weekStartDay, userPayrollInfoDB.PayrollStartDate, expenseGroupProfileInfo.NumberOfStartingPeriodForward, expenseGroupProfileInfo.NumberOfStartingPeriodBackward).DefaultView;
                    ddlWeekStarting.DataTextField = "Desc";
                    ddlWeekStarting.DataValueField = "Desc";
                    ddlWeekStarting.DataBind();

                    startDate = Utility.GetStartDate(dateToStart, weekStartDay, userPayrollInfoDB.PayrollStartDate, userPayrollInfoDB.TimesheetPeriod);
                }
                // Period length and row count live in ViewState because page fields do not survive
                // a postback. NumDays(), loadExpenseGrid and OnAddOneMoreRowCommand read them
                // back.
                ViewState["numDays"] = Utility.GetNumDays(startDate, userPayrollInfoDB.TimesheetPeriod);
                ViewState["numRows"] = expenseGroupProfileInfo.NumberOfRows;
                // The start date from GetStartDate must appear in the list in the same
                // MediumDateFormat text, because the result of FindItemByValue is used without a
                // null check.
                ddlWeekStarting.Items.FindItemByValue(startDate.ToString(DateTimeConst.MediumDateFormat)).Selected = true;
                selectedWeekStartDate = OCDateTime.ParseExact(ddlWeekStarting.Items[ddlWeekStarting.SelectedIndex].Value, DateTimeConst.MediumDateFormat);

                //Init group expense type info from database for Alias

                groupExpenseTypeInfo = timesheetDataBase.GetActiveExpenseTypesInfo(SessionSettings.GroupId);
                // With no active expense types, the entry panel is replaced by a message. Admins
                // also get the quick-setup link to the expense types page.
                if (groupExpenseTypeInfo == null || groupExpenseTypeInfo.ExpenseTypes.Count == 0) {
                    pnlExpense.Visible = false;
                    lblExpenseMsg.Visible = true;
                    hypQuickSetup.Visible = SessionSettings.IsAdmin;
                    lblExpenseMsg.Text = SessionSettings.IsAdmin ? ocr["You must first setup the LorriLia Expense Types. Click below to setup Expense Types.<br/>"] : ocr["Please contact your administrator to setup expense types before entering expenses."];
                }

                // The chosen start date is stored so that postbacks and Page_PreRender can restore
                // it.
                ViewState["selectedWeekStartDate"] = selectedWeekStartDate;
                // The order matters. populateExpense needs groupExpenseTypeInfo and fills
                // expenseCache, and loadExpenseGrid then binds the rows, which receive that cache
                // during item binding.
                populateExpense();
                initializeHeaderFooter();
                loadExpenseGrid();
            } else { // this is for post back scenario
                selectedWeekStartDate = Convert.ToDateTime(ViewState["selectedWeekStartDate"]);
                // Postbacks reload the types through a different query. An empty result shows an
                // error but no setup link.
                groupExpenseTypeInfo = timesheetDataBase.GetExpenseTypesInfoForExpenseId(SessionSettings.GroupId, -1);
                if (groupExpenseTypeInfo == null || groupExpenseTypeInfo.ExpenseTypes.Count == 0) {
                    pnlExpense.Visible = false;
                    lblExpenseMsg.Visible = true;
                    lblExpenseMsg.Text = ocr["Error: The admin for this organization has not yet setup the expense types."];
                }

                // The cache is rebuilt from the raw posted combo values before the grid is bound
                // again, so the rows can redisplay what the user chose.
                populateExpensePostBack(Request.Form);
                initializeHeaderFooter();
                loadExpenseGrid();
            }

            //menu up

            menuup.Select((int)MenuItem.Expense);

            helpurl = FrameworkConstants.GetHelpUrl("expenses.using_expense.html#expenses.using_expense.creating_an_expense");
            SetFramework(false, (int)ApplicationType.Expense, menuup.GetMenuItem((int)MenuItem.Expense).Text, helpurl, "totalPage()");
            btnBack.NavigateUrl = ocr.AppPath("te/expense/inoutBox.aspx");
            hypCancel.NavigateUrl = ocr.AppPath("te/expense/inoutBox.aspx");
        }

        /// <summary>
        /// Returns an empty-named entry with id "0:0" first, so the list is never empty. It is
        /// followed by one entry per row of the restricted client/project query, taken from its
        /// screenName and id columns.
        /// </summary>
        private List<ParentChildInfo> GetClientProjects() {
            DataSet clientProjectRelations = new ProjectDB().GetClientAndProjectRestrictedList(SessionSettings.GroupId, this.userId);
            List<ParentChildInfo> pcString = new List<ParentChildInfo>();
            ParentChildInfo pcInfoAssigned = new ParentChildInfo(string.Empty, "0:0");
            pcString.Add(pcInfoAssigned);
            foreach (DataRow dr in clientProjectRelations.Tables[0].Rows) {
                pcInfoAssigned = new ParentChildInfo((string)dr["screenName"], (string)dr["id"]);
                pcString.Add(pcInfoAssigned);
            }
            return pcString;
        }


        /// <summary>
        /// Empty header text hides the header row. Empty footer text hides the whole footer table.
        /// </summary>
        protected void initializeHeaderFooter() {
            if (groupExpenseTypeInfo.HeaderText != string.Empty) {
                lblHeaderText.Text = groupExpenseTypeInfo.HeaderText;
            } else {
                trHeaderText.Visible = false;
            }

            if (groupExpenseTypeInfo.FooterText != string.Empty) {
                lblFooterText.Text = groupExpenseTypeInfo.FooterText;
            } else {
                tblFooterText.Visible = false;
            }
        }

        /// <summary>
        /// Nothing is bound when the group has no expense types. Otherwise the workflow definition
        /// decides whether new expenses can be created at all.
        /// </summary>
        protected void loadExpenseGrid() {
            // binding the timesheet rows
            if (groupExpenseTypeInfo.ExpenseTypes.Count > 0) {
                userWorkflowDefinition = workflowDataBase.GetWorkflowDefinitionInfo(SessionSettings.GroupId, userId, (int)ApplicationType.Expense);
                // A missing definition, or the Professional edition, leads to creating a manual
                // workflow. SetupManualWorkFlow reloads the definition before it is used on the
                // next line.
                if (userWorkflowDefinition == null || FrameworkConstants.IsProfessionalEdition)
                    SetupManualWorkFlow();

                // A workflow type of None blocks entry. The message goes to notifyMsg, which also
                // stops the "already exists" warning in Page_PreRender.
                if (userWorkflowDefinition.WorkflowType == WorkflowType.None) {
                    pnlExpense.Visible = false;
                    notifyMsg.Text = ocr["Error: The administrator has disabled new expense creation"];
                    notifyMsg.Visible = true;
                } else {
                    js_num_lines = (int)ViewState["numRows"];
                    pnlExpense.Visible = true;
                    lblExpenseMsg.Visible = false;
                    // The repeater source holds js_num_lines rows. Each row's "rowNumber" column
                    // is copied to its ExpenseItem during binding.
                    rpt.DataSource = timesheetDataBase.GetExpenseRows(js_num_lines);
                    rpt.DataBind();
                }
            }
        }

        /// <summary>
        /// Leaves an existing Manual definition alone; a null definition does not match, so it
        /// falls through. Otherwise it stores a Manual definition with the current user as the only
        /// inbox recipient, keeps any existing inbox notifications, and re-reads it so the field
        /// holds the saved state.
        /// </summary>
        private void SetupManualWorkFlow() {
            if (userWorkflowDefinition?.WorkflowType == WorkflowType.Manual)
                return;
            var userIdsToInbox = new ArrayList();
            userIdsToInbox.Add(userId.ToString());
            workflowDataBase.SetupWorkflowDefinition((int)ApplicationType.Expense, WorkflowType.Manual, userIdsToInbox, new ArrayList(), userWorkflowDefinition == null ? new ArrayList() : userWorkflowDefinition.WorkflowInboxNotifications, SessionSettings.GroupId);
            userWorkflowDefinition = workflowDataBase.GetWorkflowDefinitionInfo(SessionSettings.GroupId, userId, (int)ApplicationType.Expense);
        }

        /// <summary>
        /// Repeater 
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">arguments which are passed back </param>
        protected void OnExpenseItemDataBound(object sender, RepeaterItemEventArgs e) {
            // The header shows totals only when the profile allows. Its columns come from a
            // periodic view built from the selected start date and the period.
            if (e.Item.ItemType == ListItemType.Header) {
                TEHeader expHeader = (TEHeader)e.Item.FindControl("expheader");
                expHeader.AType = ApplicationType.Expense;
                expHeader.IsShowTotals = expenseGroupProfileInfo.IsShowTotals;
                expHeader.ProjectAlias = customerAlias + " : " + projectAlias;
                expHeader.dv = Utility.GetPeriodicView(selectedWeekStartDate, userPayrollInfo.TimesheetPeriod).DefaultView;
            }
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem) {
                ExpenseItem itm = (ExpenseItem)e.Item.FindControl("itm");
                // Each row gets the page's own Hashtable and ArrayList instances, not copies,
                // because these are reference types. Later work on them is therefore seen by the
                // page.
                itm.expenseCache = expenseCache;
                itm.expenseSheetPostBackCache = expenseSheetPostBackCache;
                itm.IsCacheRequired = IsCacheRequired;
                // A new periodic view is built for each row rather than shared.
                itm.PeriodicDataView = Utility.GetPeriodicView(selectedWeekStartDate, userPayrollInfo.TimesheetPeriod).DefaultView;
                itm.rowNumber = Convert.ToInt32(DataBinder.Eval(e.Item.DataItem, "rowNumber"));
                itm.mandatoryCells = mandatoryCells;
                itm.expenseTypeNotSelectedRowNumberList = expenseTypeNotSelectedRowNumberList;
                itm.IsShowDetail = expenseGroupProfileInfo.IsShowDetail;
                itm.IsShowTotals = expenseGroupProfileInfo.IsShowTotals;
                itm.GroupExpTypeInfo = groupExpenseTypeInfo;
                itm.GroupProfile = expenseGroupProfileInfo;
                itm.WeekStartDate = selectedWeekStartDate;
                // Rows get the client ID of the hidden field hdnOcCssDetails, not its value.
                itm.pcData = hdnOcCssDetails.ClientID;
                itm.pcString = parentChildInfosList;
                itm.IsWeekly = userPayrollInfo.TimesheetPeriod == BusinessConstants.TimesheetPeriod.Weekly;


                // On a postback, each row is asked to process its posted state during binding,
                // with an empty event argument.
                if (IsPostBack) {
                    itm.RaisePostBackEvent(string.Empty);
                }
            }

            if (e.Item.ItemType == ListItemType.Footer) {
                TEFooter expFooter = (TEFooter)e.Item.FindControl("expfooter");
                expFooter.Visible = expenseGroupProfileInfo.IsShowTotals;
                expFooter.dv = Utility.GetPeriodicView(selectedWeekStartDate, userPayrollInfo.TimesheetPeriod).DefaultView;
                // Rebinding on a postback refills the comments box from the posted form, using the
                // last matching field in getCommentsText.
                if (IsPostBack) {
                    txtComments.Text = getCommentsText();
                }
            }
        }

        /// <summary>
        /// Handles the change of the selected period: keeps the entered
        /// rows, stores the new start date and number of days, and
        /// reloads the expense grid.
        /// </summary>
        /// <param name="sender"> event sender</param>
        /// <param name="e"> arguments which are passed back</param>
        protected void ddlWeekStartingListChanged(object sender, EventArgs e) {
            // The rows' current entries must be snapshotted before loadExpenseGrid rebinds the
            // repeater, because binding recreates the items. The flag set here is passed to each
            // row along with the snapshot.
            IsCacheRequired = true;
            LoadExpenseSheetPostBackCache();
            selectedWeekStartDate = OCDateTime.ParseExact(ddlWeekStarting.Items[ddlWeekStarting.SelectedIndex].Value, DateTimeConst.MediumDateFormat);
            ViewState["selectedWeekStartDate"] = selectedWeekStartDate;
            // The period length is recomputed for the newly selected start date, and NumDays()
            // later uses it for the report's ToDate.
            ViewState["numDays"] = Utility.GetNumDays(selectedWeekStartDate, userPayrollInfo.TimesheetPeriod);
            loadExpenseGrid();
        }

        protected void Page_PreRender(object sender, EventArgs e) {
            selectedWeekStartDate = Convert.ToDateTime(ViewState["selectedWeekStartDate"]);
            // The duplicate-period warning appears only when no other message is already set, so
            // errors and validation messages take priority.
            if (timesheetDataBase.GetExpenseAlreadyExists(userId, SessionSettings.GroupId, selectedWeekStartDate) && notifyMsg.Text.Length == 0) {
                notifyMsg.Text = ocr["Warning: You have already created an Expense Report for this period and for this organization."];
                notifyMsg.Visible = true;
            }
        }


        /// <summary>
        /// Respond to events that are raised by the workflow routing user control.
        /// </summary>

        protected void OnWorkflowButtonClick(object sender, WorkflowRoutingEventArgs e) {
            // if the user has clicked on cancel button ( redirect to the expense inbox )
            if (e.WorkflowAction == WorkflowAction.Cancel) {
                // Cancel redirects at once, with no validation and nothing saved.
                Response.Redirect(ocr.AppPath("te/expense/inoutBox.aspx"));
                return;

            }

            if (Page.IsValid) {
                IsCacheRequired = true;
                // The rows are snapshotted first, so every failed check below can rebind the grid
                // without losing what the user entered.
                LoadExpenseSheetPostBackCache();
                // loadExpenseInfo also fills mandatoryCells and
                // expenseTypeNotSelectedRowNumberList, which the checks below read. This call must
                // therefore come before them.
                ExpenseInfo expInfo = loadExpenseInfo();
                // Missing mandatory details only block saving when the profile shows the detail
                // columns.
                if (mandatoryCells.Count != 0 && expenseGroupProfileInfo.IsShowDetail) {
                    notifyMsg.Visible = true;
                    notifyMsg.Text = ocr["Please provide the details for the highlighted expenses below as they are mandatory"];
                    loadExpenseGrid();
                    return;
                }
                // An empty detail list means no row produced an entry. The message asks for at
                // least one amount.
                if (expInfo.ExpenseDetails.Count == 0) {
                    notifyMsg.Visible = true;
                    notifyMsg.Text = ocr["At least one expense item has to be selected. Please contact your administrator if no expense items are set up."];
                    notifyMsg.Text += ocr["<br/>Please fill Amount for at least one Expense item."];
                    loadExpenseGrid();
                    return;
                }
                // Rows that have data but no expense type are reported after the other two checks.
                if (expenseTypeNotSelectedRowNumberList.Count > 0) {
                    notifyMsg.Visible = true;
                    notifyMsg.Text = ocr["Please select expense types where highlighted"];
                    loadExpenseGrid();
                    return;
                }

                notifyMsg.Visible = false;
                // The insert returns an index that becomes the attachments' ObjectId. This is why
                // attachments are stored only after the expense exists.
                int documentDBindex = timesheetDataBase.InsertExpense(expInfo, e.WorkflowAction, e.RouteToUserId, e.StageId, SessionSettings.GetConfigureInfo());

                // If documents are attached, add our foreign key
                documentAttachment.ObjectId = documentDBindex;
                documentAttachment.InsertAndRemoveAttachments(false);

                // then redirect
                Response.Redirect(ocr.AppPath("te/expense/inoutbox.aspx"));
            } else {
                // A comment longer than maxDescLen after trimming gets its own message. For
                // example, 300 characters against a limit of 255 shows the length error, and
                // anything else shows the mandatory-details text.
                notifyMsg.Text = txtComments.Text.Trim().Length > maxDescLen ? string.Format(ocr["The comments exceeds the maximum allowed {0} characters."], maxDescLen) : ocr["The details of highlighted items are mandatory. Please fill up the details."];

                notifyMsg.Visible = true;

            }
        }

        /// <summary>
        /// Each repeater item writes its current state into expenseSheetPostBackCache under its
        /// position, counting 0, 1, 2 and so on in repeater order.
        /// </summary>
        private void LoadExpenseSheetPostBackCache() {
            int cacheIndex = 0;
            foreach (RepeaterItem item in rpt.Items) {
                ExpenseItem itm = item.FindControl("itm") as ExpenseItem;
                itm.ExpenseSheetPostBackCache(expenseSheetPostBackCache, cacheIndex++);
            }
        }
        /// <summary>
        /// Create the expense data object
        /// </summary>
        /// <returns>expense info object</returns>
        protected ExpenseInfo loadExpenseInfo() {
            int numRows = (int)ViewState["numRows"];
            ExpenseInfo expenseInfo = new ExpenseInfo();
            expenseInfo.UserId = userId;
            expenseInfo.GroupId = SessionSettings.GroupId;
            expenseInfo.FromDate = selectedWeekStartDate;
            // ToDate is FromDate plus the stored period length. For example, a 7-day period
            // starting on a Monday gives the following Monday.
            expenseInfo.ToDate = expenseInfo.FromDate.AddDays(NumDays());
            expenseInfo.NumLines = numRows;
            expenseInfo.IsExported = "N";
            // A missing or empty posted docIdList is stored as an empty string.
            expenseInfo.DocIdList = string.IsNullOrEmpty(Request.Form["docIdList"])
                                        ? string.Empty
                                        : Request.Form["docIdList"];
            expenseInfo.ExpenseComments = new List<ExpenseCommentInfo>();
            ExpenseCommentInfo expenseCommentInfo = new ExpenseCommentInfo();
            expenseCommentInfo.UserId = userId;
            expenseCommentInfo.Comment = getCommentsText();
            // A blank or whitespace-only comment is not added, so the comment list can be empty.
            if (expenseCommentInfo.Comment.Trim() != string.Empty) {
                expenseInfo.ExpenseComments.Add(expenseCommentInfo);
            }
            expenseInfo.ExpenseDetails = new ArrayList();
            // Rows are numbered from 1 in repeater order. Each row returns its details and also
            // its own lists of rows without an expense type and of mandatory cells, which are
            // collected into the page-level lists.
            int itemCounter = 1;
            foreach (RepeaterItem ri in rpt.Items) {
                ExpenseItem itm = ri.FindControl("itm") as ExpenseItem;
                ArrayList expenseTypeNotSelectedRowNumberItemList;
                ArrayList mandatoryCellsList;
                ArrayList expDetailsList = itm.ExpenseDetailsList(out expenseTypeNotSelectedRowNumberItemList, out mandatoryCellsList, itemCounter++);
                expenseInfo.ExpenseDetails.AddRange(expDetailsList);
                expenseTypeNotSelectedRowNumberList.AddRange(expenseTypeNotSelectedRowNumberItemList);
                mandatoryCells.AddRange(mandatoryCellsList);
            }
            return expenseInfo;
        }

        /// <summary>
        /// Scans every posted key for "txtComments". If several keys match, the last one wins, and
        /// with no match the result is empty. The raw form value is used, not the TextBox.
        /// </summary>
        protected string getCommentsText() {
            string commentsText = String.Empty;
            for (int keyIndex = 0; keyIndex < Request.Form.AllKeys.Length; keyIndex++) {
                if (Request.Form.GetKey(keyIndex).IndexOf("txtComments", StringComparison.InvariantCulture) != -1) {
                    commentsText = Request.Form.Get(keyIndex);
                }
            }
            return commentsText;
        }

        /// <summary>
        /// Walks the posted fields in order and stores every value whose key contains "$cmbParent"
        /// or "$cmbChild" at the next cache index. If the form posts the parent and child combo of
        /// each row in sequence, parents land on even indexes and children on odd ones. That is the
        /// layout populateExpense writes.
        /// </summary>
        protected void populateExpensePostBack(NameValueCollection nameValueCollection) {
            int cacheIndex = 0;
            int postbackindex = 0;
            bool foundTypeRow = false;
            bool foundDetailRow = false;

            for (int formIndex = 0; formIndex < nameValueCollection.Count; formIndex++) {
                if (nameValueCollection.GetKey(formIndex).LastIndexOf("$cmbParent", StringComparison.InvariantCulture) != -1) {
                    expenseCache[cacheIndex++] = nameValueCollection.Get(formIndex);

                    foundTypeRow = true;
                }

                if (nameValueCollection.GetKey(formIndex).LastIndexOf("$cmbChild", StringComparison.InvariantCulture) != -1) {
                    expenseCache[cacheIndex++] = nameValueCollection.Get(formIndex);

                    foundDetailRow = true;
                }

                if ((foundTypeRow != false) && (foundDetailRow != false)) {
                    postbackindex++;
                    foundTypeRow = foundDetailRow = false;
                }
            }
        }

        /// <summary>
        /// Prefills the new report from the user's last expense in this group. Details whose
        /// expense type is no longer in groupExpenseTypeInfo are skipped.
        /// </summary>
        protected void populateExpense() {
            ExpenseInfo expInfo = timesheetDataBase.GetLastExpenseInfo(userId, SessionSettings.GroupId);
            if (expInfo != null) {
                List<ExpenseTypeInfo> etyList = new List<ExpenseTypeInfo>();
                foreach (ExpenseTypeInfo etyi in groupExpenseTypeInfo.ExpenseTypes) {
                    etyList.Add(etyi);
                }

                for (int edIndex = 0; edIndex < expInfo.ExpenseDetails.Count; edIndex++) {
                    ExpenseDetailInfo expenseDetailInfo = (ExpenseDetailInfo)expInfo.ExpenseDetails[edIndex];
                    // A type matches when its ExpenseTypeKey equals "typeId:uniqueId" built from
                    // the detail. For example, type 4 with unique id 2 must have the key "4:2".
                    ExpenseTypeInfo etyi = etyList.Find(etyinfo => etyinfo.ExpenseTypeKey == string.Format("{0}:{1}", expenseDetailInfo.ExpenseTypeId, expenseDetailInfo.ExpenseTypeUniqueId));
                    // Ids equal to Constants.NotAvailable are written as 0 in the cache keys.
                    var accountIdInt = expenseDetailInfo.AccountId != Constants.NotAvailable ? expenseDetailInfo.AccountId : 0;
                    var projectIdInt = expenseDetailInfo.ProjectId != Constants.NotAvailable ? expenseDetailInfo.ProjectId : 0;

                    if (etyi != null) {
                        string cacheParentKey = string.Empty;
                        if (expenseDetailInfo.ProjectId > 0) {
                            // With a project the key is "Account:Project`accountId:projectId", for
                            // example "North:Site`5:9". Without a project it is
                            // "Account`accountId:0".
                            cacheParentKey = string.Format("{0}:{1}`{2}:{3}", expenseDetailInfo.AccountName, expenseDetailInfo.ProjectName, accountIdInt, projectIdInt);
                        } else {
                            cacheParentKey = string.Format("{0}`{1}:0", expenseDetailInfo.AccountName, accountIdInt, projectIdInt);
                        }
                        // Serial numbers start at 1 and map to a pair of slots. Serial 3 uses slot
                        // 4 for the client/project key and slot 5 for
                        // "typeId:uniqueId:IsBillable|AllowBillableModify".
                        expenseCache[(expenseDetailInfo.SerialNumber - 1) * 2] = cacheParentKey;
                        expenseCache[(expenseDetailInfo.SerialNumber - 1) * 2 + 1] = string.Format("{0}:{1}:{2}|{3}", expenseDetailInfo.ExpenseTypeId, expenseDetailInfo.ExpenseTypeUniqueId, etyi.IsBillable, etyi.AllowBillableModify);
                    }
                }
            }
        }


        /// <summary>
        /// validator on description textbox
        /// </summary>
        /// <param name="Sender"></param>
        /// <param name="args"> parameter object</param>
        protected void sLenDescription(object Sender, ServerValidateEventArgs args) {
            // The untrimmed length is compared with maxDescLen, so 255 characters pass and 256
            // fail.
            args.IsValid = (args.Value.Length <= maxDescLen) ? true : false;
        }

        protected void ddlCurrency_SelectedIndexChanged(object sender, EventArgs e) {
            // The currency is saved to the user's record for this group as soon as the selection
            // changes, separately from saving the expense. When a proxy is active, it is saved for
            // the proxied user.
            new UserDB().UpdateUserCurrency(SessionSettings.GroupId, userId, ddlCurrency.SelectedValue);
        }

        /// <summary>
        /// Reads the period length stored on the first load or on a period change.
        /// </summary>
        protected int NumDays() {
            return (int)ViewState["numDays"];
        }

        protected void OnAddOneMoreRowCommand(object source, CommandEventArgs e) {
            // The stored row count becomes the incremented js_num_lines plus four. For example, 10
            // becomes 11, and 15 rows are bound.
            ViewState["numRows"] = ++js_num_lines + 4;
            IsCacheRequired = true;
            // The rows are snapshotted before the repeater is bound again, so entries survive the
            // rebind.
            LoadExpenseSheetPostBackCache();
            rpt.DataSource = timesheetDataBase.GetExpenseRows((int)ViewState["numRows"]);
            rpt.DataBind();
        }

        protected override void OnInit(EventArgs e) {

            // The handlers are wired before base.OnInit raises Init, so Page_Init is attached in
            // time to run.
            InitializeComponent();
            // The listed IDs cover the save, submit, approve and reject buttons in both the bottom
            // version and the "Top" version of the routing controls.
            documentAttachment.PostbackTriggers = new string[] { "btnSave", "btnSaveTop", "btnSubmit", "btnSubmitTop", "btnApprove", "btnApproveTop", "btnReject", "btnRejectTop" };
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
            this.PreRender += new EventHandler(Page_PreRender);
            this.ddlWeekStarting.SelectedIndexChanged += new Telerik.Web.UI.RadComboBoxSelectedIndexChangedEventHandler(this.ddlWeekStartingListChanged);
            this.rpt.ItemDataBound += new RepeaterItemEventHandler(OnExpenseItemDataBound);
            ddlCurrency.SelectedIndexChanged += ddlCurrency_SelectedIndexChanged;
            btnAddOneMoreRow.Command += OnAddOneMoreRowCommand;
        }
        #region Definitions
        protected PopupExpenseAirTravel detailsAirTravel;
        protected PopupExpenseAutoRental detailsAutoRental;
        protected PopupExpenseTaxi detailsTaxi;
        protected PopupExpenseTelephone detailsPhone;
        protected PopupExpenseMileage detailsMileage;
        protected PopupExpenseOther detailsOther;
        protected PopupExpenseHotel detailsHotel;
        protected PopupExpenseOther detailsOthers;

        protected string customerAlias;
        protected DataView dataView;
        /// <summary>
        /// Reads the profile on each access, so it works only after Page_Init has loaded
        /// expenseGroupProfileInfo.
        /// </summary>
        protected double CostPerMile { get { return expenseGroupProfileInfo.CostPerMile; } }
        protected string currencyCode = string.Empty;
        protected OCCombobox ddlCurrency, ddlWeekStarting;
        protected string helpurl = string.Empty;
        protected DocumentAttach documentAttachment;
        /// <summary>
        /// Keyed by integer slot: even slots hold a row's client/project value and odd slots hold
        /// its expense type value.
        /// </summary>
        protected Hashtable expenseCache;
        protected ExpenseGroupProfile expenseGroupProfileInfo;
        /// <summary>
        /// Holds each row's snapshot, keyed by its repeater position, between
        /// LoadExpenseSheetPostBackCache and the next binding.
        /// </summary>
        Hashtable expenseSheetPostBackCache;
        protected ArrayList expenseTypeNotSelectedRowNumberList;
        protected GroupExpenseTypeInfo groupExpenseTypeInfo;
        protected HyperLink hypQuickSetup;
        /// <summary>
        /// Row count used for the last bind, read from ViewState in loadExpenseGrid.
        /// </summary>
        protected int js_num_lines;
        protected Label lblAlreadyExistsMsg, lblCurrency, lblExpenseMsg, lblFooterText, lblHeaderText, lblUserName;
        protected TextBoxLimit limitLabel;
        protected Localize loc4;
        /// <summary>
        /// Upper limit for the comments length, used by the validator, the limit label and the
        /// error message.
        /// </summary>
        protected int maxDescLen = 255;
        protected ArrayList mandatoryCells;
        protected Menus menuup;
        protected Notify notifyMsg;
        protected OCResources ocr;
        /// <summary>
        /// Filled by GetClientProjects on each Page_Load before any binding.
        /// </summary>
        private List<ParentChildInfo> parentChildInfosList = null;
        protected Panel pnlExpense;
        protected string projectAlias;
        protected Repeater rpt;
        protected HtmlTable tblFooterText;
        protected ExpenseDB timesheetDataBase;
        protected HtmlTableRow trFooterText;
        protected HtmlTableRow trHeaderText;
        protected TextBox txtComments;
        protected int userId;
        protected UserPayrollInfo userPayrollInfo;
        protected WorkflowDefinitionInfo userWorkflowDefinition;

        protected DayOfWeek weekStartDay;

        /// <summary>
        /// Stays at MinValue until it is set on the first load or restored from ViewState on a
        /// postback.
        /// </summary>
        protected DateTime selectedWeekStartDate = DateTime.MinValue;
        protected WorkflowDB workflowDataBase;
        /// <summary>
        /// Built from the session configuration in Page_Init. One capability controls attachments,
        /// and the other forces weekly periods when it is standard.
        /// </summary>
        protected Capability capabilityAttachments, ExpensePeriodCapability;

        //Components
        protected WorkflowRoutingControl workflowRoute, workflowRoute1;


        #region Web Form Designer generated code

        protected HtmlHead head;

        protected Telerik.Web.UI.RadCodeBlock radCodeBlock2;

        protected HtmlForm ocform;

        protected OCScriptManager ScriptManager1;

        protected OcButton btnBack;

        /// <summary>
        /// Only its ClientID is used, passed to each row as pcData.
        /// </summary>
        protected HtmlInputHidden hdnOcCssDetails;

        protected Localize loc1;

        protected LinkButton btnAddOneMoreRow;

        protected HtmlTable tblAdditionalInfo;

        protected Localize loc5;

        protected OCSpell speller;

        protected CustomValidator valCommentsCustom;

        /// <summary>
        /// Its visibility is set from the profile and edition in Page_Init and narrowed by the
        /// capability in Page_Load.
        /// </summary>
        protected HtmlTableRow trDocuments;

        protected Localize loc6;

        protected HyperLink hypCancel;


        protected Telerik.Web.UI.RadWindow radATWindow;

        protected Telerik.Web.UI.RadWindow radARWindow;

        protected Telerik.Web.UI.RadWindow radHotelWindow;

        protected Telerik.Web.UI.RadWindow radTaxiWindow;

        protected Telerik.Web.UI.RadWindow radPhoneWindow;

        protected Telerik.Web.UI.RadWindow radMileageWindow;

        protected Telerik.Web.UI.RadWindow radOtherWindow;

        #endregion

        #endregion
    }
}
