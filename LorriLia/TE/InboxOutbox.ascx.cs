/*
 * Shows a user's timesheet or expense inbox/outbox in a Telerik grid and runs bulk archive,
 * restore, delete and approve actions on the rows the user has ticked. The host sets the public
 * fields (box name, application type, user, archive window, BoxState) and calls LoadGrid. LoadGrid
 * fetches a multi-table DataSet from CommonDB, binds its first table, and keeps the DataSet for
 * IsDataInList and for rebinds in the same request. Sort column and direction survive postbacks in
 * the shared IOBoxState control: Page_Load seeds defaults on the first request, the sort handler
 * stores the user's choice, and on postbacks PreRender copies it back into the fields LoadGrid
 * passes to the query. The bulk methods read each row's checkbox, status label and hidden id
 * fields, not the DataSet.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;
using LorriLia.Component.Web.UI;
using LorriLia.BusinessLayer.TE;
using LorriLia.DBLayer.TE;
using LorriLia.BusinessLayer.Account;
using LorriLia.DBLayer.Account;
using LorriLia.BusinessLayer.TE.Timesheet;
using LorriLia.BusinessLayer.TE.Expense;
using static LorriLia.BusinessLayer.Framework.Constants;
using LorriLia.BusinessLayer.Framework.Workflow;
using LorriLia.DBLayer.Framework;
using Telerik.Web.UI;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.DBLayer;
using Constants = LorriLia.Utils.Constants;
using TimesheetInfo = LorriLia.BusinessLayer.TE.Timesheet.TimesheetInfo;
using WorkflowAction = LorriLia.BusinessLayer.Framework.Workflow.WorkflowAction;
using WorkflowType = LorriLia.BusinessLayer.Framework.Workflow.WorkflowType;
using ActivityType = LorriLia.BusinessLayer.BusinessConstants.ObjectType;

namespace LorriLia.TE
{
public class InboxOutbox : System.Web.UI.UserControl
{
	#region Global fields
	protected OCGrid inboxoutboxGrid;
    /// <summary>
    /// Shared ViewState holder for sort column and direction. It must be assigned before Page_Load,
    /// because the first load and every postback read it.
    /// </summary>
    public IOBoxState BoxState;

    // use IsArchived flag to determine the 
    // visibility of the menu button "Archive/Restore"
	public bool IsArchived = false;	    
	/// <summary>
	/// Passed unchanged to GetInBoxOutBoxList to pick which list is fetched.
	/// </summary>
	public string IoBox = string.Empty;
    public bool ReadOnly = false;
    /// <summary>
    /// Controls whether the Org column is visible. Except for timesheets, it also makes the query
    /// cover all groups rather than only the session group.
    /// </summary>
    public bool AllGroups;
    public bool AllowPaging = false;
    /// <summary>
    /// Chooses timesheet or expense handling everywhere. Any value other than Timesheet takes the
    /// expense path in DeleteItems and SetCommentsBulkApprove, while ApproveItems does nothing for
    /// values other than Timesheet and Expense.
    /// </summary>
    public ApplicationType AppType = ApplicationType.Unknown;
    /// <summary>
    /// If the host leaves this at NotAvailable, Page_Load replaces it with the session user.
    /// LoadGrid queries for this user.
    /// </summary>
    public int UserId = Constants.NotAvailable;
    /// <summary>
    /// Day count passed to the query. When it is above zero, LoadGrid also checks for items old
    /// enough to archive and may set notifyMsg.
    /// </summary>
    public int ArchiveDuration = Constants.NotAvailable;
    /// <summary>
    /// Stays null unless LoadGrid finds items about to be archived.
    /// </summary>
    public string notifyMsg;
    /// <summary>
    /// Read only by GetTotal for timesheets, to choose hh:mm or decimal hours, so it must be set
    /// before a timesheet grid binds.
    /// </summary>
    public TimesheetGroupProfile TimesheetGroupProfileInfo;
    protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
    /// <summary>
    /// These two fields start at Date and Descending on every request. The sort handler and the
    /// postback branch of PreRender overwrite them, and LoadGrid passes them to the query.
    /// </summary>
    protected TESortType teSortBy = TESortType.Date;	//Default, sort by date
    protected OCSortDirection sortDir = OCSortDirection.Descending;	//Default, sort by descending.
	// local of dataset, to avoid calling DB, when need this value.
	private DataSet _dataSet = null;
	protected LorriLia.Utils.OCResources ocr;
	#endregion

	#region Properties
	/// <summary>
	/// True when the count in the first row of the second result table is above zero. It is false
	/// when LoadGrid has not run in this request, because _dataSet is not kept across postbacks.
	/// </summary>
	public bool IsDataInList
	{
		get
		{ 
			return (_dataSet != null)? Convert.ToInt32(_dataSet.Tables[1].Rows[0]["count"]) > 0 : false; 
		}
	}
	#endregion

    protected void Page_Init(Object sender, EventArgs e)
	{
		ocr = new LorriLia.Utils.OCResources();
        //Setup grid
        inboxoutboxGrid.AllowSorting = true;
        // Paging is always enabled here, with 20 rows per page.
        inboxoutboxGrid.AllowPaging = true;
        inboxoutboxGrid.PageSize = 20;
    }

    protected void Page_Load(Object sender, EventArgs e)
    {
        UserId = (UserId == Constants.NotAvailable) ? SessionSettings.UserId : UserId;

        if (!IsPostBack)
        {
            // this is the 1st time the workspace loaded            
            if (!BoxState.SetOnce)
            {
                // Default sorting is applied eariler would override 
                // the Sort by DESC of Date Setting, so i set the the value
                // to BoxState here
                BoxState.SortDirection = sortDir;
                // Each BoxState setter also sets SetOnce, so later requests keep the stored values
                // instead of reseeding these defaults.
                BoxState.TESortBy = teSortBy;
            }
        }
    }

    protected void Page_PreRender(object sender, EventArgs e)
    {
        // Sort events run between Load and PreRender, so BoxState already holds any new choice by
        // now. Copying it into the fields lets a LoadGrid call made after this point use it.
        if (IsPostBack)
        {
            sortDir = BoxState.SortDirection;
            teSortBy = BoxState.TESortBy;
        }
        // Runs on every request so the Org column always follows AllGroups.
        HideOrganizationColumn();
	}

	#region Properties
	public string Title{ get; set; }
	#endregion

	#region Methods
	/// <summary>
	/// Both values are cast to string before OCConvert.ToFullName, so the bound columns must hold
	/// strings or null.
	/// </summary>
	public string GetName(Object oLastName, Object oFirstName)
	{
		return OCConvert.ToFullName((string)oLastName, (string)oFirstName);
	}

	/// <summary>
	/// Hide Organization Column
	/// </summary>
	private void HideOrganizationColumn()
	{
		//If all groups displayed then show Organization column.Hide otherwise
	   inboxoutboxGrid.MasterTableView.GetColumn("Org").Visible = AllGroups;

	}

	/// <summary>
	/// LoadGrid
	/// </summary>
	public void LoadGrid()
	{

        CommonDB cdb = new CommonDB();

        // For timesheets the all-groups flag is always false. Table 0 holds the rows, table 1
        // holds the count read by IsDataInList, and an optional table 2 holds the number of items
        // about to be archived.
        _dataSet = cdb.GetInBoxOutBoxList(
            (AppType != ApplicationType.Timesheet) && AllGroups,
            IoBox, teSortBy, sortDir, this.IsArchived, SessionSettings.GroupId, UserId, AppType, ArchiveDuration, Constants.NotAvailable);
        
		// Only the view of table 0 is bound here. The whole DataSet stays in _dataSet so
		// NeedDataSource can reuse it for rebinds in this request.
		inboxoutboxGrid.DataSource = _dataSet.Tables[0].DefaultView;
		inboxoutboxGrid.DataBind();

        // compose InboxOutbox notification message
        // [Archive duration] is configured, and 
        // there is old item that will be archived
        if (ArchiveDuration > 0  && _dataSet.Tables.Count > 2)
        {
            // Example: with ArchiveDuration 30 and a table-2 count of 4, the message names 30
            // days. A count of 0 leaves notifyMsg unchanged.
            if ((int)_dataSet.Tables[2].Rows[0][0] > 0)
            {
                notifyMsg = string.Format("Some Items (older than {0} days) will be Archived. Click on the Archived menu to see them",
                    ArchiveDuration);
            }
        }
	}

    // This is used only for grid's Total column's
    // number format.
    protected string GetTotal(object total, object currencyCode)
    {
        if (AppType == ApplicationType.Timesheet)
        {
            double dh = Convert.ToDouble(total);
            // Colon format splits decimal hours: 7.75 gives h=7 and m=Convert.ToInt32(0.75*60)=45,
            // shown as 07:45. Without colon format the same value is shown as 7.75.
            if (TimesheetGroupProfileInfo.IsColonBased)
            {
                int h = (int)dh;
                int m = Convert.ToInt32((dh - h) * 60);
                return string.Format("{0,0:D2}:{1,0:D2}", h, m);
            }
            else
                return string.Format("{0,02:N2}", dh);        
        }
        else
        {
            // For expenses, 1234.5 with code USD gives 1,234.50 USD in a culture that groups with
            // commas. An empty code leaves just the amount.
            string amt = Convert.ToDouble(total).ToString("N2");
            return (string)currencyCode == string.Empty ? amt : amt + " " + currencyCode;
        }
    }

    /// <summary>
    /// check if the document pending of approval
    /// </summary>
    /// <param name="o"></param>
    /// <returns></returns>
    protected bool isPending(object o)
    {
        // Any nonzero value counts as pending. Zero or null (which Convert turns into 0) does not.
        return (Convert.ToInt32(o) != 0);
    }

    protected string getGrayCheckBoxUrl()
    {
        return ocr.ImagePath("icons/small/boxgray.png");
    }

    protected string getDetailsButtonImageUrl()
    {
        return @"<i class=""icon-oc-edit HyperLinkIcon""></i>";
    }

    /// <summary>
    /// o1 is the item type letter: E builds the expense edit URL and T the timesheet edit URL, with
    /// o2, o3 and o4 filling id, sid and wid. Any other letter yields an empty string.
    /// </summary>
    protected string getDetailsButtonNavigateUrl(Object o1, Object o2, Object o3, Object o4)
    {
        if (o1.ToString() == "E")
            return ocr.AppPath(string.Format("te/expense/editExpense.aspx?id={0}&sid={1}&wid={2}", o2, o3, o4));  // expense id

        else if (o1.ToString() == "T")
            return ocr.AppPath(string.Format("te/timesheet/editTimesheet.aspx?id={0}&sid={1}&wid={2}", o2, o3, o4));
        else
            return string.Empty;
    }

    protected string getViewPrinterFriendlyImageUrl()
    {
        return @"<i class=""icon-oc-print HyperLinkIcon""></i>";
    }

    /// <summary>
    /// Builds a javascript: URL that opens the preview page in a popup, with the id query passed
    /// through OCResources.AddSignature. Types other than T or E return an empty string, but o2 is
    /// converted first, so it must be numeric for every type.
    /// </summary>
    protected string getViewPrinterFriendlyNavigateUrl(Object o1, Object o2)
    {

        string url = string.Empty;
        int id = Convert.ToInt32(o2);

        if (o1.ToString() == "T")
        {
            string param = string.Format("tid={0}", id);
            param = OCResources.AddSignature(param, true);
            // Doubled braces in the format string are escapes that produce a literal { and }.
            url = string.Format("javascript:{{displayPrinterFriendlyPopup('{0}?{1}');}}",
                            ocr.AppPath("te/timesheet/preview.aspx"), param);
        }
        if (o1.ToString() == "E")
        {
            string param = string.Format("eid={0}", id);
            param = OCResources.AddSignature(param, true);
            url = @"javascript:{displayPrinterFriendlyPopup('" + ocr.AppPath("te/expense/preview.aspx") + "?" + param + "');}";
        }
        return url;
    }

    protected string GetWeekStartingDate(Object o)
    {
        return Convert.ToDateTime(o).ToString(DateTimeConst.MediumDateFormat);
    }

    protected string GetStatusClass(object status)
    {
        // Submitted and Pending share the yellow class. A null or unknown status yields no class,
        // because Convert.ToString of null is empty.
        switch (Convert.ToString(status))
        {
            case "Submitted":
            case "Pending":
                return "status-yellow";
            case "Approved":
                return "status-green";
            case "Rejected":
                return "status-red";
            case "Saved":
                return "status-none";
            default:
                return string.Empty;
        }
    }
	#endregion

    #region Methods for Items Operations
    protected void OnInboxOutboxItemCreated(object sender, GridItemEventArgs e)
    {
        if (e.Item.ItemType == GridItemType.FilteringItem)
        {
            // Leave the date picker empty when no filter value is set, otherwise it would show today.
            RadDatePicker dt = (RadDatePicker)e.Item.FindControl("ocdtWeekStart");
            dt.DateInput.DateFormat = DateTimeConst.MediumDateFormat;
            // Reading the column's CurrentFilterValue puts the active filter date back into the
            // picker each time the filter row is rebuilt.
            string o = ((RadGrid)sender).MasterTableView.GetColumn("weekStarting").CurrentFilterValue;
            if (string.IsNullOrEmpty(o)) return;
            dt.SelectedDate = Convert.ToDateTime(o);
        }
        if (e.Item.ItemType == GridItemType.AlternatingItem || e.Item.ItemType == GridItemType.Item)
        {
            // DataItem is set only while rows are bound from data, so rows rebuilt from ViewState
            // skip this. The New! label appears only when isNew equals 1.
            if (e.Item.DataItem != null && (Convert.ToInt32(DataBinder.Eval(e.Item.DataItem, "isNew")) == 1))
            {
                Label newText = (Label)e.Item.FindControl("lblNew");
                newText.Text = ocr["&nbsp;New!"];
                newText.Visible = true;
            }
        }

    }

    protected void OnInboxOutboxSorting(Object sender, GridSortCommandEventArgs e)
    {
        // Sort expressions not listed here leave teSortBy at its per-request default, Date.
        switch (e.SortExpression.ToLower())
        {
            case "status": teSortBy = TESortType.Status; break;
            case "lastname": teSortBy = TESortType.Name; break;
            case "weekstarting": teSortBy = TESortType.Date; break;
            case "totalvalue": teSortBy = TESortType.Amount; break;
            case "groupname": teSortBy = TESortType.Org; break;
        }

        // Clicking the stored column again flips the stored direction, while a different column
        // keeps sortDir at its request default, Descending. Example: with Date/Descending stored,
        // clicking weekstarting gives Date/Ascending and clicking status gives Status/Descending.
        if (teSortBy == BoxState.TESortBy)
        {
            sortDir = (BoxState.SortDirection == OCSortDirection.Ascending) ? OCSortDirection.Descending : OCSortDirection.Ascending;
        }
        // Save sort by and direction into BoxState
        BoxState.TESortBy = teSortBy;
        BoxState.SortDirection = sortDir;

        return;
    }

    // This function is for updating the required table - time or expense
    // isRestore = true, restore an archived item by setting Archived Flag to False,
    // otherwise, archive the checked items.
    public int ArchiveItems(bool isRestore)
    {
        // Returns -1 unless at least one ArchiveItem call returns 0, in which case it returns 0.
        // Example: three rows with results 1, 0, 1 return 0.
        int retval = -1;

        CommonDB cdb = new CommonDB();

        foreach (GridItem gi in inboxoutboxGrid.Items)
        {

            CheckBox cb = (CheckBox)gi.FindControl("chkSelectItem");
            if (cb.Checked)
            {
                Label lblStatus = (Label)(gi.FindControl("lblStatus"));
                // The comparison is against the label's exact rendered text.
                if (lblStatus.Text.Equals("Submitted") || lblStatus.Text.Equals("Pending"))
                {// If the timesheet is in workflow, skip
                    continue;
                }
                HtmlInputHidden hdnId = (HtmlInputHidden)gi.FindControl("hdnId");
                // The id comes from the row's hidden field, so this does not depend on _dataSet
                // being loaded in this request.
                int id = Convert.ToInt32(hdnId.Value);
                // isRestore is passed through unchanged. The acting user is the session user, not
                // the UserId field.
                int rtn = cdb.ArchiveItem(id, this.AppType, isRestore, SessionSettings.UserId);
                if (rtn == 0)   // Archive Successful
                    retval = rtn;
            }
        }

        return retval;
    }

    /// <summary>
    /// Adds every checked row to totalChecked, without resetting it first, but deletes only rows
    /// whose status label equals the saved status. It returns how many delete calls were made.
    /// Example: three checked rows with one saved add 3 to totalChecked and return 1.
    /// </summary>
    public int DeleteItems(ref int totalChecked)
    {

        int rowsAffected = 0;
        TimesheetDB tdb = new TimesheetDB();
        foreach (GridItem gi in inboxoutboxGrid.Items)
        {
            CheckBox cb = (CheckBox)gi.FindControl("chkSelectItem");
            Label lblStatus = (Label)(gi.FindControl("lblStatus"));
            if (cb.Checked)
            {
                totalChecked++;
                if (lblStatus.Text == Constants.WorkflowStatusSaved)
                {
                    int id = Convert.ToInt32(((HtmlInputHidden)gi.FindControl("hdnId")).Value);
                    rowsAffected++;
                    if (AppType == ApplicationType.Timesheet)
                    {
                        tdb.DeleteTimesheet(id, SessionSettings.UserId, SessionSettings.IsAdmin);
                    }
                    else
                    {
                        new ExpenseDB().DeleteExpense(id, SessionSettings.UserId, SessionSettings.IsAdmin);
                    }
                }
            }
        }
        return rowsAffected;
	}

    /// <summary>
    /// Approves checked rows whose status label contains Submitted and returns how many were
    /// processed. For each row it loads the item, adds a bulk-approve comment, finds the workflow
    /// definition and stage actions, logs an Approved activity, then advances the workflow. An
    /// exception from the comment insert stops the loop, leaving earlier rows already approved.
    /// </summary>
    public int ApproveItems()
    {
        int retVal = 0;
        foreach (GridItem gi in inboxoutboxGrid.Items)
        {
            CheckBox cb = (CheckBox)gi.FindControl("chkSelectItem");
            Label lbl = (Label)(gi.FindControl("lblStatus"));
            if (cb.Checked)
            {
                if (lbl.Text.Contains("Submitted"))
                {
                    int id = Convert.ToInt32(((HtmlInputHidden)gi.FindControl("hdnId")).Value);
                    // hdnSid holds the row's current workflow stage, which selects the allowed
                    // actions.
                    int stageId = Convert.ToInt32(((HtmlInputHidden)gi.FindControl("hdnSid")).Value);
                    ConfigureInfo ci = SessionSettings.GetConfigureInfo();

                    if (AppType == ApplicationType.Timesheet)
                    {
                        TimesheetDB tdb = new TimesheetDB();
                        TimesheetInfo ti = tdb.GetTimesheetInfo(id, null, true);
                        // Insert comment info for workflow approval
                        SetCommentsBulkApprove(ti, ci, tdb);

                        WorkflowDB wfdb = new WorkflowDB();
                        WorkflowDefinitionInfo wfdi = wfdb.GetWorkflowDefinitionInfo(ti.GroupId, ti.UserId, (int)ApplicationType.Timesheet);
                        // If no definition exists for the item's group and user, this falls back
                        // to the Position workflow with NotAvailable as the definition id.
                        WorkflowType wfType = (wfdi == null) ? WorkflowType.Position : wfdi.WorkflowType;
                        int wfdefId = (wfdi == null) ? Constants.NotAvailable : wfdi.WorkflowDefinitionId;

                        ArrayList actions = wfdb.GetWorkflowActions((int)ApplicationType.Timesheet, stageId, wfType, id, wfdefId);
                        WorkflowActions ats = new WorkflowActions(actions);

                        // RouteToUserId is the user the Approved action routes to at this stage.
                        // The same id supplies the name stored as the activity's final value.
                        WorkflowInfo wfi = new WorkflowInfo
                        {
                            UserId = ci.UserId,
                            ApplicationId = (int)ApplicationType.Timesheet,
                            ObjectId = id,
                            ActionId = (int)WorkflowAction.Approved,
                            WorkflowTypeId = ti.WorkflowTypeId,
                            WorkflowDefinitionId = wfdefId,
                            RouteToUserId = ats.GetRouteToUserId(WorkflowAction.Approved),
                            StageId = stageId,
                            ItemUserId = ti.UserId,
                            WeekStartingDate = ti.FromDate,
                            PeriodEndDate = ti.ToDate
                        };

                        ActivityTrackerInfo info = new ActivityTrackerInfo
                        {
                            ParentObjectTypeId = Constants.NotAvailable,
                            ObjectTypeId = (int)ActivityType.Timesheet,
                            ParentObjectId = Constants.NotAvailable,
                            ObjectId = ti.TimesheetId,
                            AttributeName = string.Empty,
                            AttributeId = Constants.NotAvailable,
                            Action = "Approved",
                            Initialvalue = string.Empty,
                            Finalvalue = new UserDB().GetFullName(wfi.RouteToUserId, null),
                            Date = DateTime.Now,
                            UserId = ci.UserId,
                            GroupId = ci.GroupId
                        };
                        ActivityStreamDB adb = new ActivityStreamDB();
                        // History is written before the workflow update, so if the update throws,
                        // the activity entry remains.
                        adb.InsertHistory(info);

                        // Timesheets pass their total duration and expenses pass their total
                        // amount as the value for the workflow update.
                        wfdb.UpdateUserWorkflow(wfi, ci, ti.GetTimeDurationTotal(), string.Empty);
                        retVal++;
                    }
                    else if ((AppType == ApplicationType.Expense))
                    {
                        ExpenseDB edb = new ExpenseDB();
                        ExpenseInfo ei = edb.GetExpenseInfo(id, null, true);
                        SetCommentsBulkApprove(ei, ci, edb);
                        WorkflowDB wfdb = new WorkflowDB();
                        WorkflowDefinitionInfo wfdi = wfdb.GetWorkflowDefinitionInfo(ei.GroupId, ei.UserId, (int)ApplicationType.Expense);
                        WorkflowType wfType = (wfdi == null) ? WorkflowType.Position : wfdi.WorkflowType;
                        int wfdefId = (wfdi == null) ? Constants.NotAvailable : wfdi.WorkflowDefinitionId;

                        ArrayList actions = wfdb.GetWorkflowActions((int)ApplicationType.Expense, stageId, wfType, id, wfdefId);
                        WorkflowActions ats = new WorkflowActions(actions);

                        WorkflowInfo wfi = new WorkflowInfo
                        {
                            UserId = ci.UserId,
                            ApplicationId = (int)ApplicationType.Expense,
                            ObjectId = id,
                            ActionId = (int)WorkflowAction.Approved,
                            WorkflowTypeId = ei.WorkflowTypeId,
                            WorkflowDefinitionId = wfdefId,
                            RouteToUserId = ats.GetRouteToUserId(WorkflowAction.Approved),
                            StageId = stageId,
                            ItemUserId = ei.UserId,
                            WeekStartingDate = ei.FromDate,
                            PeriodEndDate = ei.ToDate
                        };

                        ActivityTrackerInfo info = new ActivityTrackerInfo
                        {
                            ParentObjectTypeId = Constants.NotAvailable,
                            ObjectTypeId = (int)ActivityType.Expense,
                            ParentObjectId = Constants.NotAvailable,
                            ObjectId = ei.ExpenseId,
                            AttributeName = string.Empty,
                            AttributeId = Constants.NotAvailable,
                            Action = "Approved",
                            Initialvalue = string.Empty,
                            Finalvalue = new UserDB().GetFullName(wfi.RouteToUserId, null),
                            Date = DateTime.Now,
                            UserId = ci.UserId,
                            GroupId = ci.GroupId
                        };
                        ActivityStreamDB adb = new ActivityStreamDB();
                        adb.InsertHistory(info);

                        wfdb.UpdateUserWorkflow(wfi, ci, ei.GetAmountTotal(), string.Empty);
                        retVal++;
                    }
                }
            }
        }

        return retVal;
    }
    #endregion

    /// <summary>
    /// Adds a bulk-approve comment whose CommentId is one more than the last comment in the item's
    /// list, not the largest: ids 3, 4, 7 give 8, and a null or empty list gives 1. info and db
    /// must match AppType: Timesheet needs TimesheetInfo and TimesheetDB, anything else needs
    /// ExpenseInfo and ExpenseDB, or the casts throw. A nonzero insert result throws with a
    /// localized message.
    /// </summary>
    private void SetCommentsBulkApprove(object info, ConfigureInfo session, object db)
    {
        int id = 0;

        if (AppType == ApplicationType.Timesheet)
        {
			TimesheetInfo ti = (TimesheetInfo)info;
			TimesheetDB tdb = (TimesheetDB) db;

			// Get last commentId from the object
			TimesheetCommentInfo tci;
			List<TimesheetCommentInfo> l = ti.TimesheetComments;
			
			if (l != null)
			{
				int c = l.Count;
				id = (c == 0) ? 0 : l[c - 1].CommentId;
			}
			// apply info values
			tci = new TimesheetCommentInfo
			{
				Comment = ocr["Timesheet Bulk Approved."], 
				CommentId = id+1, 
				TimesheetId = ti.TimesheetId 
			};
			// insert info
			if(tdb.InsertTimesheetCommentInfo(tci, session.UserId, null) != 0)
				 throw new Exception(ocr["Insert Timesheet Comment Info failed"]);
        }
        else
        {
			ExpenseInfo ei = (ExpenseInfo) info;
			ExpenseDB tdb = (ExpenseDB) db;
			
			ExpenseCommentInfo tci;
			List<ExpenseCommentInfo> l = ei.ExpenseComments;

			if (l != null)
			{
				int c = l.Count;
				id = (c == 0) ? 0 : l[c - 1].CommentId;
			}
		
			tci = new ExpenseCommentInfo 
			{
				Comment = ocr["Expense Bulk Approved."], 
				CommentId = id+1, 
				ExpenseId = ei.ExpenseId 
			};
			
			if(tdb.InsertExpenseCommentInfo(tci, session.UserId) != 0)
				 throw new Exception(ocr["Insert Expense Comment Info failed"]);
		}
	}

    //this handles the show all button
    //and resets the grid back to the original state
    protected void btnShowAll_Click(object sender, EventArgs e)
    {
        this.inboxoutboxGrid.MasterTableView.FilterExpression = string.Empty;
        // Each bound or template column keeps its own CurrentFilterValue, which the filter row
        // displays, so each one is cleared along with the expression.
        foreach (GridColumn column in this.inboxoutboxGrid.MasterTableView.RenderColumns)
        {
            if (column is GridBoundColumn)
            {
                GridBoundColumn boundColumn = column as GridBoundColumn;
                boundColumn.CurrentFilterValue = string.Empty;
            }
            else if (column is GridTemplateColumn)
            {
                GridTemplateColumn templateColumn = column as GridTemplateColumn;
                templateColumn.CurrentFilterValue = string.Empty;
            }
        }
        // give the filterExpression string.Empty
        this.inboxoutboxGrid.MasterTableView.FilterExpression = string.Empty;
        // Rebind raises NeedDataSource, which supplies _dataSet.
        this.inboxoutboxGrid.MasterTableView.Rebind();
    }

    protected void inboxoutboxGrid_PageIndexChanged(object source, GridPageChangedEventArgs e)
    {
        ((OCGrid)source).CurrentPageIndex = e.NewPageIndex;
        // Rebind asks NeedDataSource for data again. _dataSet is null unless LoadGrid ran earlier
        // in this request.
        this.inboxoutboxGrid.Rebind();
    }

    private void inboxoutboxGrid_NeedDataSource(object sender, GridNeedDataSourceEventArgs e)
    {
        // Supplies the whole DataSet kept by LoadGrid rather than the view of table 0.
        this.inboxoutboxGrid.DataSource = _dataSet;
    }

    #region << Web Form Designer generated code >>
    override protected void OnInit(EventArgs e)
    {
        // InitializeComponent must run before base.OnInit, which raises Init, so that Page_Init is
        // attached in time.
        InitializeComponent();
        base.OnInit(e);
    }

    private void InitializeComponent()
    {
        this.Init += new System.EventHandler(this.Page_Init);
        this.Load += new System.EventHandler(this.Page_Load);
        this.PreRender += new System.EventHandler(this.Page_PreRender);
        this.inboxoutboxGrid.SortCommand += new GridSortCommandEventHandler(this.OnInboxOutboxSorting);
        this.inboxoutboxGrid.ItemCreated += new GridItemEventHandler(this.OnInboxOutboxItemCreated);
        this.inboxoutboxGrid.PageIndexChanged += new GridPageChangedEventHandler(this.inboxoutboxGrid_PageIndexChanged);
        this.inboxoutboxGrid.NeedDataSource += new GridNeedDataSourceEventHandler(this.inboxoutboxGrid_NeedDataSource);
    }
    #endregion

}

/// <summary>
/// Keeps the inbox sort column and direction in its own ViewState so they survive postbacks.
/// SetOnce records whether anything has written them yet.
/// </summary>
public class IOBoxState : System.Web.UI.UserControl
{
    public bool SetOnce { get; private set; }

    protected void Page_Init(Object sender, EventArgs e)
    {
    }

    protected void Page_Load(Object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            SetOnce = false;
            // The 1st time when the workspace is loaded
            // uses this viewstate to determine whether
            // apply DEFAULT filter or sorting while loading
            ViewState["setOnce"] = SetOnce;
        }
        else
        {
            // On postback, SetOnce is read back from the ViewState entry written by the first
            // request or by a setter.
            SetOnce = (bool)ViewState["setOnce"];
        }
    }

    public TESortType TESortBy
    {
        get
        {
            // A missing entry converts from null to 0, so the getter returns the enum's 0 value
            // until something is stored.
            return (TESortType)Convert.ToInt32(ViewState["teSortBy"]);
        }
        set
        {
            // Writing either property marks SetOnce in both the field and ViewState.
            ViewState["setOnce"] = SetOnce = true;
            ViewState["teSortBy"] = Convert.ToInt32(value);
        }
    }
    public OCSortDirection SortDirection
    {
        get
        {
            return (OCSortDirection)Convert.ToInt32(ViewState["sortDir"]);
        }
        set
        {
            ViewState["setOnce"] = SetOnce = true;
            ViewState["sortDir"] = Convert.ToInt32(value);
        }
    }
    #region << Web Form Designer generated code >>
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
        this.Init += new System.EventHandler(this.Page_Init);
        this.Load += new System.EventHandler(this.Page_Load);
    }
    #endregion        
}
}
