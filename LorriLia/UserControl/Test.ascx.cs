/*
 * Lets a group edit its list of timesheet service items in a repeater, where each row holds a
 * code, a name, a billable option and a multi-select combobox of client:project pairs. Page_Init
 * runs the URL security check and loads the client/project dataset. Page_PreRender then binds the
 * repeater, using the database on the first request and the ViewState list on postbacks. Each
 * command handler copies the posted row values back into the list with restoreTaskList, changes
 * the list and writes it to ViewState before PreRender binds it. Save sends the list to
 * TimesheetDB and reloads it. A wizard query-string flag switches the navigation buttons and the
 * starting row count.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using Telerik.Web.UI;

using Component = LorriLia.Component;
using Constants = LorriLia.Utils.Constants;
using OCString = LorriLia.Utils.OCString;

namespace LorriLia.UserControl
{
    public partial class Test : System.Web.UI.UserControl
    {
        #region Fields

        /// <summary>
        /// Prefix joined with rCount by getHiddenId to build a per-row element id.
        /// </summary>
        protected string hdnPrefix = "tbHdn";
        /// <summary>
        /// Prefix joined with rCount by getProjectTextId; that call also advances rCount.
        /// </summary>
        protected string textBoxPrefix = "tbPrj";
        protected LorriLia.Utils.OCResources ocr;
        private DBLayer.TE.TimesheetDB tdb = null;
        private System.Collections.ArrayList taskList = null;
        private BusinessLayer.TE.Timesheet.TimesheetTaskInfo ttsi = null;
        /// <summary>
        /// Minimum number of rows LoadData shows: 10, or 5 in wizard mode. It is kept in ViewState
        /// between postbacks.
        /// </summary>
        protected int numRows = 10;
        /// <summary>
        /// Row counter shared by getHiddenId and getProjectTextId. Only getProjectTextId increments
        /// it, so markup must call getHiddenId first in each row for both ids to carry the same
        /// index.
        /// </summary>
        protected int rCount = 0;
        /// <summary>
        /// Becomes true only after InsertTimesheetTasks returns in Save; btnSaveContinue_Command
        /// reads it to decide whether to navigate.
        /// </summary>
        private bool isSaved = false;

        /// <summary>
        /// Reloaded on every request in Page_Init. Rows of Tables[0] supply the "id"
        /// ("account:project") and "screenName" columns for the comboboxes and SetProjectName.
        /// </summary>
        protected System.Data.DataSet dsClientProject;
        protected StringBuilder selects;

        protected Notify notifyMsg;
        protected HtmlGenericControl lblMsg;
        protected Localize loc5; // services item
        protected Localize loc6; // set
        protected Localize loc7; //billable/nonbillable
        protected Localize loc9; // allow users t odelete/add extra rows.
        protected Localize Localize1; // Projects   
        protected Repeater rptTT;
        protected LinkButton btnAddOneMoreRow;
        protected Component.Web.UI.OcButton btnPrevious;
        protected Component.Web.UI.OcButton btnFinished;
        protected Component.Web.UI.OcButton btnSaveContinue;
        protected HyperLink hypCancel;
        protected Component.Web.UI.OCCombobox ddlItems;
        #endregion Fields

        #region Methods

        /// <summary>
        /// Wizard mode is applied here, before LoadData reads numRows during PreRender.
        /// </summary>
        protected void Page_Init(object sender, EventArgs e)
        {
            // Convert.ToBoolean throws FormatException for any value other than true/false text,
            // so a malformed flag fails the request.
            if (Request.QueryString["isWizard"] != null && Convert.ToBoolean(Request.QueryString["isWizard"]))
            {
                this.btnFinished.Visible = false;
                this.hypCancel.Visible = false;
                this.btnPrevious.Visible = true;

                numRows = 5;
            }

            ocr = new Utils.OCResources();
            try
            {
                DBLayer.Security.SecurityObjectDB securityObjectDB = new DBLayer.Security.SecurityObjectDB();
                // The security check runs before any data is loaded; an exception from it stops
                // initialisation.
                securityObjectDB.CheckUrlSecurity(BusinessLayer.BusinessConstants.ObjectType.TEWIZARD, Utils.SessionSettings.GetConfigureInfo(), -1, -1, true);
            }
            catch (Exception excep)
            {
                throw excep;
            }

            tdb = new DBLayer.TE.TimesheetDB();
            hypCancel.NavigateUrl = ocr.AppPath("te/timesheet/inoutbox.aspx");
            // Load client and projects dataset once for future use
            dsClientProject = new DBLayer.Projects.ProjectDB().GetClientAndProjectList(Utils.SessionSettings.GroupId);
            hypCancel.Attributes.Add("style", "padding-left:10px; vertical-align: bottom");
        }

        /// <summary>
        /// Sizes the combobox and its dropdown to the widest item text, never below 155. Example:
        /// item widths 120 and 210 give 210; widths all under 155 give 155.
        /// </summary>
        protected void ddlItems_DataBound(object sender, EventArgs e)
        {
            RadComboBox rcb = (RadComboBox)sender;
            int maxwidth = 155;
            foreach (RadComboBoxItem item in rcb.Items)
            {
                int width = 0;
                width = Utils.OCString.GetTextWidth(item.Text);
                if (width > maxwidth)
                {
                    maxwidth = width;
                }
            }

            rcb.DropDownWidth = new Unit(maxwidth);
            rcb.Width = new Unit(maxwidth);
        }

        /// <summary>
        /// Appends five blank rows, each defaulting to billable, after first copying the user's
        /// edits out of the repeater. Without that copy, PreRender would rebind from the old
        /// ViewState list and the edits would be lost.
        /// </summary>
        protected void OnAddOneMoreRowCommand(Object source, CommandEventArgs e)
        {
            // The list was stored in ViewState by LoadData or an earlier handler.
            taskList = (ArrayList)ViewState["taskList"];
            // Need to read updated values from the repeater control before adding additional row
            restoreTaskList(ref taskList);
            // Add five more Timesheet Task rows
            for (int i = 0; i < 5; ++i)
            {
                ttsi = new BusinessLayer.TE.Timesheet.TimesheetTaskInfo();
                ttsi.IsBillable = "Y";
                // New rows go at the end, so existing repeater items still line up with their list
                // indexes.
                taskList.Add(ttsi);
            }

            ViewState["taskList"] = taskList;
            // numRows in ViewState grows by one per click, while the list grows by five.
            numRows = Convert.ToInt32(ViewState["numRows"]);
            ViewState["numRows"] = ++numRows;
        }

        /// <summary>
        /// Saves only when page validation passes. Header, footer and line count come from the
        /// group's timesheet profile, and the edited rows come from restoreTaskList. A validation
        /// exception shows its message and returns without saving, which leaves isSaved false.
        /// </summary>
        protected void Save()
        {
            if (this.Page.IsValid)
            {
                taskList = (ArrayList)ViewState["taskList"];
                numRows = Convert.ToInt32(ViewState["numRows"]);
                BusinessLayer.TE.Timesheet.GroupTimesheetTaskInfo gStsi = new BusinessLayer.TE.Timesheet.GroupTimesheetTaskInfo();
                BusinessLayer.Framework.Profile.TimesheetGroupProfile stsiProfile = new DBLayer.Framework.ProfileDB().GetTimesheetGroupProfile(Utils.SessionSettings.GroupId);
                gStsi.GroupId = Utils.SessionSettings.GroupId;
                gStsi.HeaderText = stsiProfile.TimesheetHeader;
                gStsi.FooterText = stsiProfile.TimesheetFooter;
                gStsi.NumLines = stsiProfile.NumberOfRows;
                try
                {
                    // before saving, read changed values from repeater controls
                    restoreTaskList(ref taskList);
                }
                catch (Exception exc)
                {
                    notifyMsg.IsError = this.Visible;
                    notifyMsg.Text = exc.Message;
                    return;
                }

                // The list replaced by restoreTaskList, in repeater order, becomes the saved task
                // set.
                gStsi.TimesheetTasks = taskList;
                tdb.InsertTimesheetTasks(Utils.SessionSettings.GroupId, gStsi);
                isSaved = true;

                notifyMsg.Visible = true;
                notifyMsg.IsError = false;
                notifyMsg.Text = "The current values are saved";
                // Reloads from the database and rewrites ViewState, so PreRender binds the stored
                // rows with their task ids, padded to numRows.
                LoadData();
            }
        }

        /// <summary>
        /// The Finish button saves and stays on the same page.
        /// </summary>
        protected void OnFinishedCommand(object source, CommandEventArgs e)
        {
            Save();
        }

        /// <summary>
        /// Saves, then moves on only if the save completed.
        /// </summary>
        private void btnSaveContinue_Command(object sender, CommandEventArgs e)
        {
            Save();

            // Stays on the page when the save did not complete, so the message can be seen.
            if (!isSaved)
            {
                return;
            }

            if (Request.QueryString["isWizard"] != null && Convert.ToBoolean(Request.QueryString["isWizard"]))
            {
                // In wizard mode the next step is the "BasicProfile" tab in the hosting page
                // instead of a redirect.
                GoToNextOrPreviousTab("BasicProfile");
            }
            else
            {
                // Response.Redirect ends the current response, so nothing after it runs.
                Response.Redirect(ocr.AppPath("te/timesheet/admin/editfields.aspx"));
            }
        }

        /// <summary>
        /// Builds a new task list from the posted repeater rows and replaces the caller's list
        /// through ref. Repeater item j is paired with taskList[j], so the list must be in the same
        /// order as the bound rows and at least as long. That holds because the repeater was bound
        /// from this same ViewState list. Throws when a code or name contains ~ or '.
        /// </summary>
        private void restoreTaskList(ref ArrayList taskList)
        {
            string[] selectedValues;
            StringBuilder accountids = new StringBuilder();
            StringBuilder projectids = new StringBuilder();
            ArrayList finalTaskList = new ArrayList();

            for (int j = 0; j < rptTT.Items.Count; j++)
            {
                string acctID = string.Empty;
                string projID = string.Empty;
                string tcode = string.Empty;
                string tname = string.Empty;
                RepeaterItem item = rptTT.Items[j];
                // The existing object is updated in place, which keeps fields such as TaskId for
                // saved rows.
                ttsi = (BusinessLayer.TE.Timesheet.TimesheetTaskInfo) taskList[j];

                TextBox txtTaskCode = (TextBox) item.FindControl("txtTaskCode");
                TextBox txtTaskName = (TextBox) item.FindControl("txtTaskName");  
                Component.Web.UI.OCCombobox ocCombobox = (Component.Web.UI.OCCombobox) item.FindControl("ddlItems");
                // Returns the sentinel text "No items selected" when nothing is checked. That text
                // contains no ':', so the parsing below skips it and both ids fall back to
                // NotAvailable.
                string ss = ShowCheckedItems(ocCombobox);
                if (txtTaskCode != null)
                {
                    tcode = txtTaskCode.Text;
                }

                if (txtTaskName != null)
                {
                    tname = txtTaskName.Text;
                }

                if (tname.Contains("~") || tcode.Contains("~") || tname.Contains("'") ||
                    tcode.Contains("'"))
                {
                    // Callers catch this and show the localized message.
                    throw (new Exception(ocr["Service Item should not contain tilde(~) or single quote(') characters."]));
                }

                DropDownList billableOptionList = (DropDownList) item.FindControl("ddlBillableItems");

                // Check for empty values before getting the account id and project id
                if (tcode.Trim().Equals(String.Empty) && tname.Trim().Equals(String.Empty))
                {
                    ttsi.TaskId = -1;
                    ttsi.TaskCode = tcode;
                    ttsi.TaskName = tname;
                    if (billableOptionList != null)
                    {
                        // Dropdown index 1 or 2 means billable and index 0 means not billable;
                        // ItemDataBound uses the same mapping.
                        ttsi.IsBillable = (billableOptionList.SelectedIndex == 1 ||
                            billableOptionList.SelectedIndex == 2) ? "Y" : "N";
                    }
                    else
                    {
                        ttsi.IsBillable = string.Empty;
                    }

                    ttsi.AllowBillableModify = string.Empty;
                    ttsi.AccountId = Constants.NotAvailable;
                    ttsi.ProjectId = Constants.NotAvailable;
                    finalTaskList.Add(ttsi);
                }
                else
                {
                    ttsi.TaskCode = tcode;
                    ttsi.TaskName = tname;
                    if (billableOptionList != null)
                    {
                        ttsi.IsBillable = (billableOptionList.SelectedIndex == 1 ||
                                           billableOptionList.SelectedIndex == 2) ? "Y" : "N";
                        // Only index 2 also lets users change the billable flag.
                        ttsi.AllowBillableModify = (billableOptionList.SelectedIndex == 2)
                            ? "Y"
                            : "N";
                    }

                    if (!string.IsNullOrEmpty(ss))
                    {
                        // When taskAndProject id is Zero, it means Any type of Account and Project Ids
                        string[] arr = ss.Split(new char[] {','});
                        // The builders are declared outside the row loop, so they are emptied here
                        // for each row.
                        accountids.Length = 0;
                        projectids.Length = 0;
                        foreach (string s in arr)
                        {
                            // Each checked value has the form "account:project", and "0" on either
                            // side means any.
                            selectedValues = s.Split(":".ToCharArray());
                            if (selectedValues.Length < 2)
                            {
                                continue;
                            }

                            acctID = selectedValues[0];
                            projID = selectedValues[1];
                            // Example: checks "12:34" and "12:0" give account text "12,12" and
                            // project text "34,NotAvailable".
                            accountids.Append((acctID == "0") ? Constants.NotAvailable + "," : acctID + ",");
                            projectids.Append((projID == "0") ? Constants.NotAvailable + "," : projID + ",");
                        }

                        string accountIds = accountids.ToString().TrimEnd(new char[] {','});
                        string projectIds = projectids.ToString().TrimEnd(new char[] {','});
                        // An id is set only when exactly one value results; several values or none
                        // give NotAvailable. With "12,12" the account stays NotAvailable even
                        // though both entries match. Non-numeric text makes Convert.ToInt32 throw.
                        ttsi.AccountId = (accountIds.Length > 0 && accountIds.IndexOf(',') < 0) ? Convert.ToInt32(accountIds) : Constants.NotAvailable;
                        ttsi.ProjectId = (projectIds.Length > 0 && projectIds.IndexOf(',') < 0) ? Convert.ToInt32(projectIds) : Constants.NotAvailable;
                    }
                    else
                    {
                        ttsi.AccountId = Constants.NotAvailable;
                        ttsi.ProjectId = Constants.NotAvailable;
                    }

                    finalTaskList.Add(ttsi);
                }
            }
            // Repeater rows that were never bound are not in the result, and list entries beyond
            // the repeater count are dropped.
            taskList = finalTaskList;
        }

        /// <summary>
        /// PreRender runs after the command handlers, so it binds whatever list those handlers last
        /// stored in ViewState.
        /// </summary>
        protected void Page_PreRender(object sender, EventArgs e)
        {
            if (!this.IsPostBack)
            {
                LoadData();
            }
            else
            {
                taskList = (ArrayList)ViewState["taskList"];
                numRows = Convert.ToInt32(ViewState["numRows"]);
            }
            // Binding raises ItemDataBound for each row; on postbacks the rows' controls have
            // already been recreated from ViewState.
            rptTT.DataSource = taskList;
            rptTT.DataBind();
        }

        /// <summary>
        /// Loads the group's active tasks and pads them with blank billable rows up to numRows.
        /// Example: 3 stored tasks with numRows 10 get 7 blank rows; 12 stored tasks get none. When
        /// the database returns null, the list is numRows blank rows. Both the list and numRows go
        /// into ViewState, so TimesheetTaskInfo must be serializable.
        /// </summary>
        private void LoadData()
        {    
            BusinessLayer.TE.Timesheet.GroupTimesheetTaskInfo gStsi = tdb.GetActiveTimesheetTasksInfo(Utils.SessionSettings.GroupId);
            if (gStsi != null)
            {
                taskList = gStsi.TimesheetTasks;
                if (taskList.Count < numRows)
                {
                    for (int i = taskList.Count; i < numRows; ++i)
                    {
                        ttsi = new BusinessLayer.TE.Timesheet.TimesheetTaskInfo();
                        ttsi.IsBillable = "Y";
                        taskList.Add(ttsi);
                    }
                }
            }
            else
            {
                taskList = new ArrayList();
                for (int i = 0; i < numRows; ++i)
                {
                    ttsi = new BusinessLayer.TE.Timesheet.TimesheetTaskInfo();
                    ttsi.IsBillable = "Y";
                    taskList.Add(ttsi);
                }
            }
            ViewState["taskList"] = taskList;
            ViewState["numRows"] = numRows;
        }

        /// <summary>
        /// Binding helper; true only for the exact text "Y".
        /// </summary>
        protected bool IsTaskBillable(Object o)
        {
            return o.ToString() == "Y";
        }

        /// <summary>
        /// Binding helper with the same exact "Y" test, applied to the modify flag.
        /// </summary>
        protected bool IsAllowBillableModify(Object o)
        {
            return o.ToString() == "Y";
        }

        /// <summary>
        /// True when the row has any code or name text or is unsaved (id ≤ 0). Example: a stored
        /// task with id 5 and empty code and name gives false.
        /// </summary>
        protected bool IsEnabled(Object tCode, Object tName, Object tId)
        {
            return (((string) tCode).Length + ((string) tName).Length > 0) || Convert.ToInt32(tId) <= 0;
        }

        /// <summary>
        /// Maps an account/project pair to its display name. Both "-1" gives the localized "-- All
        /// --". Otherwise it builds the "account:project" key, with project -1 becoming 0, and
        /// scans the dataset. The last matching row wins, and no match gives an empty string.
        /// Example: account 7, project -1 looks up "7:0".
        /// </summary>
        protected string SetProjectName(Object acctId, Object projId)
        {
            string projectName = string.Empty;
            if (acctId.ToString() == "-1" && projId.ToString() == "-1")
            {
                projectName = ocr["-- All --"];
            }
            else
            {
                string projectId = acctId + ":" + (projId.ToString().Equals("-1") ? "0" : projId);
                foreach (DataRow drow in dsClientProject.Tables[0].Rows)
                {
                    if (projectId.Equals(drow["id"].ToString())) projectName = drow["screenName"].ToString();
                }
            }

            return projectName;
        }

        /// <summary>
        /// Builds the same key as SetProjectName, except both "-1" gives "0:0", the
        /// any-account/any-project value.
        /// </summary>
        protected string SetProjectId(Object acctId, Object projId)
        {
            string projectId = string.Empty;
            if (acctId.ToString() == "-1" && projId.ToString() == "-1")
            {
                projectId = "0:0";
            }
            else
            {
                projectId = acctId + ":" + (projId.ToString().Equals("-1") ? "0" : projId);
            }

            return projectId;
        }

        protected string getHiddenId()
        {
            return hdnPrefix + "_" + rCount;
        }

        protected string getProjectTextId()
        {
            // The post-increment returns the current index and moves on to the next row.
            return textBoxPrefix + "_" + rCount++;
        }

        /// <summary>
        /// Joins the checked item values with commas, e.g. "3:5,3:0".
        /// </summary>
        private string ShowCheckedItems(RadComboBox comboBox)
        {
            StringBuilder sb = new StringBuilder();
            IList<RadComboBoxItem> items = comboBox.CheckedItems;
            if (items.Count == 0)
            {
                return "No items selected";
            }

            foreach (RadComboBoxItem radItem in items)
                sb.Append((radItem.Value) + ",");
            return sb.ToString().TrimEnd(new char[] {','});
        }

        /// <summary>
        /// Runs for every row on every request, including rows recreated from ViewState on
        /// postback. Because of that, the delete handler and combobox items are attached here,
        /// which lets postback events from those rows reach btnDelete_Command.
        /// </summary>
        protected void rptTT_ItemCreated(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                LinkButton deletebutton = e.Item.FindControl("btnDelete") as LinkButton;
                // The client-side confirm returns false on cancel, which stops the postback.
                deletebutton.Attributes.Add("onclick", "javascript:{val=window.confirm('" + ocr["This operation will delete the Service Item. Proceed with Delete?"] + "');if (!val)return false;}");
                if (deletebutton != null)
                {
                    deletebutton.Command += new CommandEventHandler(btnDelete_Command);
                    deletebutton.Text = "<i class=\"icon-oc-blank link-button-icon\"></i>";
                }

                Component.Web.UI.OCCombobox comboBox = e.Item.FindControl("ddlItems") as Component.Web.UI.OCCombobox;
                // Each row's combobox gets its own copy of the table as its data source.
                DataTable tableCopy = dsClientProject.Tables[0].Copy();
                comboBox.DataValueField = "id";
                comboBox.DataTextField = "screenName";
                comboBox.DataSource = tableCopy;
                comboBox.DataBind();
                comboBox.Text = "All";
            }
        }

        /// <summary>
        /// Shows the delete icon only on saved rows (id &gt; 0) that have a code or name, and
        /// passes the task id as the command argument. On the first request it checks every
        /// combobox item when both ids are NotAvailable, or otherwise the single matching
        /// "account:project" item. On postbacks it leaves the combobox selection alone. Billable
        /// index 2 means billable and modifiable, 1 means billable only, and other rows keep the
        /// default index.
        /// </summary>
        protected void rptTT_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                BusinessLayer.TE.Timesheet.TimesheetTaskInfo tTaskInfo = (BusinessLayer.TE.Timesheet.TimesheetTaskInfo)e.Item.DataItem;
                LinkButton deletebutton = e.Item.FindControl("btnDelete") as LinkButton;
                if (deletebutton != null)
                {
                    deletebutton.CommandArgument = tTaskInfo.TaskId.ToString() ;
                    if (tTaskInfo.TaskId > 0 && (tTaskInfo.TaskCode.Trim().Length > 0 || tTaskInfo.TaskName.Trim().Length > 0))
                    {
                        deletebutton.Text = "<i class=\"icon-oc-delete link-button-icon\"></i>";
                    }
                    else
                    {
                        deletebutton.Text = "<i class=\"icon-oc-blank link-button-icon\"></i>";
                    }
                }

                DropDownList billableList = e.Item.FindControl("ddlBillableItems") as DropDownList;
                Component.Web.UI.OCCombobox ddLists = e.Item.FindControl("ddlItems") as Component.Web.UI.OCCombobox;
                if (!IsPostBack)
                {
                    if (tTaskInfo.AccountId == Constants.NotAvailable && tTaskInfo.ProjectId == Constants.NotAvailable)
                    {
                        foreach(RadComboBoxItem item in ddLists.Items)
                        {
                            item.Selected = true;
                        }
                    }
                    else
                    {
                        var item = ddLists.Items.FindItemByValue(tTaskInfo.AccountId.ToString() + ":" + tTaskInfo.ProjectId.ToString());
                        if (item != null)
                        {
                            item.Selected = true;
                        }
                    }
                }

                if (tTaskInfo.IsBillable == "Y" && tTaskInfo.AllowBillableModify == "Y")
                {
                    billableList.SelectedIndex = 2;
                }
                else if (tTaskInfo.IsBillable == "Y")
                {
                    billableList.SelectedIndex = 1;
                }
            }
        }

        /// <summary>
        /// Does nothing for blank rows (id ≤ 0). Otherwise it copies the user's edits, removes the
        /// first row with that id and stores the list. Only the ViewState list changes here; the
        /// database is written by Save.
        /// </summary>
        protected void btnDelete_Command(Object sender, CommandEventArgs e)
        {
            int taskId = Convert.ToInt32(e.CommandArgument);
            taskList = (ArrayList)ViewState["taskList"];
            if (taskId > 0)
            {
                try
                {
                    restoreTaskList(ref taskList);
                }
                catch (Exception exc)
                {
                    notifyMsg.IsError = this.Visible;
                    notifyMsg.Text = exc.Message;
                    return;
                }

                for (int iRow = 0; iRow < taskList.Count; iRow++)
                {
                    BusinessLayer.TE.Timesheet.TimesheetTaskInfo tTaskInfo = (BusinessLayer.TE.Timesheet.TimesheetTaskInfo)taskList[iRow];
                    if (tTaskInfo.TaskId == taskId)
                    {
                        taskList.RemoveAt(iRow);
                        break;
                    }
                }

                ViewState["taskList"] = taskList;
            }
        }

        #region Web Form Designer generated code

        /// <summary>
        /// The Previous button steps back to the "Projects" tab.
        /// </summary>
        protected void btnPrevious_Command(object sender, CommandEventArgs e)
        {
            GoToNextOrPreviousTab("Projects");
        }

        /// <summary>
        /// Selects the tab with the given value in the page's RadTabStrip1, then shows the matching
        /// page view.
        /// </summary>
        private void GoToNextOrPreviousTab(string tabValue)
        {
            RadTabStrip radTabStrip = (RadTabStrip)this.Page.FindControl("RadTabStrip1");
            RadTab nextTab = radTabStrip.FindTabByValue(tabValue);
            nextTab.Selected = true;

            GoToNextPageView(tabValue);
        }

        /// <summary>
        /// Selects the page view whose ID equals the tab value, first adding an empty view with
        /// that ID if none exists.
        /// </summary>
        private void GoToNextPageView(string tabValue)
        {
            RadMultiPage multiPage = (RadMultiPage)this.Page.FindControl("RadMultiPage1");
            RadPageView pageView = multiPage.FindPageViewByID(tabValue);
            if (pageView == null)
            {
                pageView = new RadPageView();
                pageView.ID = tabValue;
                multiPage.PageViews.Add(pageView);
            }
            pageView.Selected = true;
        }

        /// <summary>
        /// InitializeComponent runs before base.OnInit so that Page_Init is attached before the
        /// Init event is raised.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Wires the button, lifecycle and repeater handlers; Page_Init and Page_PreRender are
        /// attached as control events here.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnAddOneMoreRow.Command +=
                new System.Web.UI.WebControls.CommandEventHandler(this.OnAddOneMoreRowCommand);

            this.btnFinished.Command += new CommandEventHandler(OnFinishedCommand);
            this.btnSaveContinue.Command += new CommandEventHandler(this.btnSaveContinue_Command);
            this.Init += new System.EventHandler(Page_Init);

            this.PreRender += new System.EventHandler(this.Page_PreRender);

            this.rptTT.ItemDataBound += new RepeaterItemEventHandler(this.rptTT_ItemDataBound);

            this.rptTT.ItemCreated += new RepeaterItemEventHandler(this.rptTT_ItemCreated);


            this.btnPrevious.Command += new System.Web.UI.WebControls.CommandEventHandler(this.btnPrevious_Command);
        }

        #endregion

        #endregion Methods
    }
}
