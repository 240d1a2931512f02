/*
 * Lets an administrator edit a group's list of service items: timesheet tasks that each have a
 * code, a name, a billable choice and a client:project link. The list and the row count are kept
 * in ViewState between postbacks. LoadData fills the list from the database and pads it with blank
 * billable rows, and Page_PreRender binds it to the repeater on every request. Before any add,
 * delete or save, restoreTaskList copies the posted row controls back onto the list by position.
 * In wizard mode (isWizard in the query) the control shows 5 rows and moves between the host
 * page's tabs instead of redirecting.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.BusinessLayer.TE.Timesheet;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Projects;
using LorriLia.DBLayer.TE;
using LorriLia.UserControl;
using LorriLia.Utils;
using Telerik.Web.UI;

namespace LorriLia.TE.Timesheet.Admin
{
    public class ServiceItems1 : System.Web.UI.UserControl
    {
        protected OCResources ocr;
        /// <summary>
        /// Reloaded in Page_Init on every request; SetProjectName looks names up in its first table
        /// by an "account:project" id.
        /// </summary>
        protected DataSet dsClientProject = null;
        protected StringBuilder selects;
        protected OCCombobox ddlItems;
        protected Notify notifyMsg;
        protected OcButton btnBack;
        protected OcButton btnPrevious;
        protected OcButton btnSaveContinue;
        protected OcButton btnTopFinished;
        protected System.Web.UI.UserControl Error1;
        protected System.Web.UI.HtmlControls.HtmlGenericControl lblMsg;
        protected System.Web.UI.HtmlControls.HtmlGenericControl lblMsg1;
        protected Repeater rptTT;
        protected LinkButton imgBtnAddMoreRows;
        protected OcButton btnFinished;
        protected HyperLink hypCancel;
        /// <summary>
        /// Each row's hidden field is named tbHdn_{row index}, and restoreTaskList reads the posted
        /// value back from Request.Form under that same name.
        /// </summary>
        protected string hdnPrefix = "tbHdn";
        protected string textBoxPrefix = "tbPrj";
        #region Declaration
        private TimesheetDB timesheetDb = null;
        private ArrayList taskList = null;
        private TimesheetTaskInfo timesheetTaskInfo = null;
        /// <summary>
        /// Rows shown on first load: 10 normally, 5 in wizard mode. It is then carried in
        /// ViewState["numRows"], and LoadData pads the list up to this count.
        /// </summary>
        protected int numRows = 10;
        /// <summary>
        /// Row counter shared by getHiddenId and getProjectTextId; only getProjectTextId advances
        /// it, so in each row getHiddenId must be called first for both ids to get the same index.
        /// </summary>
        protected int rCount = 0;
        /// <summary>
        /// Set only after a successful database insert in Save; btnSaveContinue_Command checks it
        /// to decide whether to navigate.
        /// </summary>
        private bool isSaved = false;
        #endregion

        #region Event Handler
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // The event wiring in InitializeComponent must come before base.OnInit raises Init, so
            // that Page_Init runs.
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.btnFinished.Command += new System.Web.UI.WebControls.CommandEventHandler(this.OnFinishedCommand);
            this.btnTopFinished.Command += new System.Web.UI.WebControls.CommandEventHandler(this.OnFinishedCommand);
            this.btnSaveContinue.Command += new System.Web.UI.WebControls.CommandEventHandler(this.btnSaveContinue_Command);
            this.Init += new System.EventHandler(this.Page_Init);
            this.PreRender += new EventHandler(Page_PreRender);
            this.rptTT.ItemDataBound += new RepeaterItemEventHandler(rptTT_ItemDataBound);
            this.rptTT.ItemCreated += new RepeaterItemEventHandler(rptTT_ItemCreated);
            this.btnPrevious.Command += new System.Web.UI.WebControls.CommandEventHandler(this.btnPrevious_Command);
            this.ddlItems.DataBound += new System.EventHandler(this.ddlItems_DataBound);
            this.imgBtnAddMoreRows.Click += new EventHandler(ImgBtnAddMoreRows_Click);
        }

        /// <summary>
        /// The isWizard value has to parse as a Boolean ("true"/"false"); any other non-null value
        /// makes Convert.ToBoolean throw.
        /// </summary>
        protected void Page_Init(object sender, System.EventArgs e)
        {
            if (Request.QueryString["isWizard"] != null && Convert.ToBoolean(Request.QueryString["isWizard"]))
            {
                btnFinished.Visible = false;
                btnTopFinished.Visible = false;
                btnBack.Visible = false;
                hypCancel.Visible = false;
                btnPrevious.Visible = true;
                numRows = 5;
            }
            ocr = new OCResources();
            // The administration security check runs before any data is loaded; a failure is
            // rethrown as a new exception that carries only the message.
            try
            {
                LorriLia.DBLayer.Security.SecurityObjectDB securityObject = new LorriLia.DBLayer.Security.SecurityObjectDB();
                securityObject.CheckUrlSecurity(LorriLia.BusinessLayer.BusinessConstants.ObjectType.ADMINISTRATION, SessionSettings.GetConfigureInfo(), -1, -1, true);
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }

            timesheetDb = new TimesheetDB();
            btnBack.NavigateUrl = hypCancel.NavigateUrl = ocr.AppPath("te/timesheet/inoutbox.aspx");
            //Filling Client and Project
            dsClientProject = new LorriLia.DBLayer.Projects.ProjectDB().GetClientAndProjectList(SessionSettings.GroupId);
            // The "-- All --" row is inserted into a copy, so dsClientProject.Tables[0] stays
            // without it; SetProjectName handles "All" itself through the -1/-1 case.
            DataTable dtClientProject = dsClientProject.Tables[0].Copy();
            DataRow drClientProject = dtClientProject.NewRow();
            // "0:0" is the combobox value for All, the same value SetProjectId produces for
            // account -1 and project -1.
            drClientProject["id"] = "0:0";
            drClientProject["screenName"] = ocr["-- All --"];
            dtClientProject.Rows.InsertAt(drClientProject, 0);
            ddlItems.DataValueField = "id";
            ddlItems.DataTextField = "screenName";
            ddlItems.DataSource = dtClientProject;
            ddlItems.DataBind();
        }
        /// <summary>
        /// Sizes both the box and its drop-down to the widest item text, never below 155; for
        /// example, items measuring 120 and 210 give a width of 210.
        /// </summary>
        protected void ddlItems_DataBound(object sender, System.EventArgs e)
        {
            RadComboBox ddlItems = (RadComboBox)sender;
            int longestWidth = 155;
            foreach (RadComboBoxItem item in ddlItems.Items)
            {
                int width = OCString.GetTextWidth(item.Text);
                if (width > longestWidth)
                    longestWidth = width;
            }
            ddlItems.DropDownWidth = new Unit(longestWidth);
            ddlItems.Width = new Unit(longestWidth);
        }

        /// <summary>
        /// The posted edits are restored first so typed values survive the list being replaced. If
        /// a row has illegal characters, the message is shown and no rows are added.
        /// </summary>
        protected void ImgBtnAddMoreRows_Click(object sender, System.EventArgs e)
        {
            taskList = (ArrayList)ViewState["taskList"];
            try
            {
                restoreTaskList(ref taskList);
            }
            catch (Exception ex)
            {
                notifyMsg.IsError = Visible;
                notifyMsg.Text = ex.Message;
                return;
            }
            // Adds 5 blank rows that default to billable; the new list is bound in Page_PreRender.
            for (int i = 0; i < 5; i++)
            {
                timesheetTaskInfo = new TimesheetTaskInfo();
                timesheetTaskInfo.IsBillable = "Y";
                taskList.Add(timesheetTaskInfo);
            }
            ViewState["taskList"] = taskList;
            numRows = Convert.ToInt32(ViewState["numRows"]);
            ViewState["numRows"] = ++numRows;
        }
        #endregion

        #region Helper methods
        /// <summary>
        /// Runs only when the page validators pass. The group profile's header, footer and line
        /// count go into the same object as the task list that is inserted.
        /// </summary>
        protected void Save()
        {
            if (Page.IsValid)
            {
                taskList = (ArrayList)ViewState["taskList"];
                numRows = Convert.ToInt32(ViewState["numRows"]);
                GroupTimesheetTaskInfo gtiObj = new GroupTimesheetTaskInfo();
                LorriLia.BusinessLayer.Framework.Profile.TimesheetGroupProfile profile = new ProfileDB().GetTimesheetGroupProfile(SessionSettings.GroupId);
                gtiObj.GroupId = SessionSettings.GroupId;
                gtiObj.HeaderText = profile.TimesheetHeader;
                gtiObj.FooterText = profile.TimesheetFooter;
                gtiObj.NumLines = profile.NumberOfRows;
                try
                {
                    // On illegal characters the method returns before the insert, so isSaved stays
                    // false and Save & Continue stays on the page.
                    restoreTaskList(ref taskList);
                }
                catch (Exception e)
                {
                    notifyMsg.IsError = Visible;
                    notifyMsg.Text = e.Message;
                    return;
                }
                gtiObj.TimesheetTasks = taskList;
                timesheetDb.InsertTimesheetTasks(SessionSettings.GroupId, gtiObj);
                isSaved = true;
                notifyMsg.Visible = true;
                notifyMsg.IsError = false;
                notifyMsg.Text = "The current values are saved";
                //and show the current info
                LoadData();
            }
        }
        #endregion

        #region Back save event handler: reload profile screen
        /// <summary>
        /// Both the top and bottom Finished buttons call this and only save; they do not navigate.
        /// </summary>
        protected void OnFinishedCommand(object source, System.Web.UI.WebControls.CommandEventArgs e)
        {
            Save();
        }

        private void btnSaveContinue_Command(object sender, CommandEventArgs e)
        {
            Save();
            // Stays on the page when the save did not complete, so the message can be seen; in
            // wizard mode the next step is the Options tab, otherwise the fields page.
            if (!isSaved)
            {
                return;
            }

            if (Request.QueryString["isWizard"] != null && Convert.ToBoolean(Request.QueryString["isWizard"]))
            {
                // In the host wizard the tab value "BasicProfile" is the page view that
                // WelcomeWizard labels "5. Options".
                GoToNextOrPreviousTab("BasicProfile");
            }
            else
            {
                Response.Redirect(ocr.AppPath("te/timesheet/admin/editfields.aspx"));
            }
        }
        #endregion

        #region restore item value from controls into List<TimesheetTaskInfo>
        /// <summary>
        /// restore item value from controls into List<TimesheetTaskInfo>
        /// </summary>
        private void restoreTaskList(ref ArrayList taskList)
        {
            // Repeater row i is matched to taskList[i], so the list must be the one bound at the
            // last PreRender. A shorter list makes the index throw.
            ArrayList newList = new ArrayList();
            for (int i = 0; i < rptTT.Items.Count; i++)
            {
                RepeaterItem ri = rptTT.Items[i];
                // If a text box is missing, its value is read as empty.
                string tCode = ((TextBox)ri.FindControl("txtTaskCode"))?.Text ?? string.Empty;
                string tName = ((TextBox)ri.FindControl("txtTaskName"))?.Text ?? string.Empty;
                // Throws on the first bad row. The caller's reference is swapped only at the end,
                // so it keeps the old list, but rows before the bad one have already been updated
                // in place.
                AbortIfTaskContainsIllegalCharacters(tCode, tName);

                // Get SelectedValue in Service Items source page
                RadComboBox ddlBillableItem = (RadComboBox)ri.FindControl("ddlBillableItems");

                timesheetTaskInfo = (TimesheetTaskInfo)taskList[i];
                // Blank rows keep their place in the list, marked with TaskId -1, so the insert
                // step treats them as deletions.
                if (IsTaskEmpty(tCode, tName))
                {
                    //Delete this task
                    timesheetTaskInfo.TaskId = -1;
                    newList.Add(timesheetTaskInfo);
                }
                else
                {
                    // This client ID is saved by Client-Project control
                    string hdnId = string.Format("{0}_{1}", hdnPrefix, i);
                    // Cleared first, so a row without a billable combobox is saved with empty
                    // strings instead of stale values.
                    timesheetTaskInfo.IsBillable = string.Empty;
                    timesheetTaskInfo.AllowBillableModify = string.Empty;
                    timesheetTaskInfo.TaskCode = tCode;
                    timesheetTaskInfo.TaskName = tName;

                    #region Set SaveBillable For RadComboBox
                    //For Set Billable
                    if (ddlBillableItem != null)
                    {
                        // Check selected items
                        timesheetTaskInfo.IsBillable = ((ddlBillableItem.SelectedIndex == 1) || (ddlBillableItem.SelectedIndex == 2)) ? "Y" : "N";
                        // Maps the combobox index to the two flags: 0 gives N/N, 1 gives Y/N, 2
                        // gives Y/Y. rptTT_ItemDataBound applies the reverse mapping.
                        timesheetTaskInfo.AllowBillableModify = ddlBillableItem.SelectedIndex == 2 ? "Y" : "N";
                    }
                    #endregion

                    #region Set Project Id
                    // When no hidden field is posted for this row, both ids stay NotAvailable.
                    timesheetTaskInfo.AccountId = LorriLia.Utils.Constants.NotAvailable;
                    timesheetTaskInfo.ProjectId = LorriLia.Utils.Constants.NotAvailable;
                    if (Request.Form[hdnId] != null)
                    {
                        // The posted value has the form "account:project", and "0" on either side
                        // maps to NotAvailable. For example, "12:0" gives account 12 and no
                        // project, and "0:0" (All) gives neither. A value with no colon makes
                        // ids[1] throw.
                        string[] ids = Request.Form[hdnId].Split(":".ToCharArray());
                        string actId = string.Empty;
                        actId = ids[0];
                        string prjId = string.Empty;
                        prjId = ids[1];
                        timesheetTaskInfo.AccountId = actId == "0" ? LorriLia.Utils.Constants.NotAvailable : Convert.ToInt32(actId);
                        timesheetTaskInfo.ProjectId = prjId == "0" ? LorriLia.Utils.Constants.NotAvailable : Convert.ToInt32(prjId);
                    }
                    #endregion
                    newList.Add(timesheetTaskInfo);
                }
            }
            // Replaces the caller's list, so the rebuilt list is what later goes to ViewState or
            // the database.
            taskList = newList;
        }

        /// <summary>
        /// A row is empty only when both code and name are empty or whitespace; a code alone keeps
        /// the task.
        /// </summary>
        private static bool IsTaskEmpty(string taskCode, string taskName)
        {
            return taskCode.Trim().Equals(string.Empty) && taskName.Trim().Equals(string.Empty);
        }

        /// <summary>
        /// Checks if the task code or task name contains illegal characters like tilde or single-quote
        /// If so, it throws an exception.
        /// </summary>
        private void AbortIfTaskContainsIllegalCharacters(string taskCode, string taskName)
        {
            if (taskName.Contains("~") ||
                taskCode.Contains("~") ||
                taskName.Contains("'") ||
                taskCode.Contains("'"))
            {
                // The text goes through ocr for translation; the callers catch the exception and
                // show it in notifyMsg.
                throw new Exception(ocr["Service Item should not contain tilde(~) or single quote(') characters."]);
            }
        }
        #endregion

        #region Pre-Render
        /// <summary>
        /// Runs after the postback event handlers, so the binding shows the list as changed by add,
        /// delete or save. On first load the data comes from the database, otherwise from
        /// ViewState.
        /// </summary>
        protected void Page_PreRender(object sender, EventArgs e)
        {
            //load data
            if (!IsPostBack)
            {
                LoadData();
            }
            else
            {
                taskList = (ArrayList)ViewState["taskList"];
                numRows = Convert.ToInt32(ViewState["numRows"]);
            }

            rptTT.DataSource = taskList;
            rptTT.DataBind();
        }

        /// <summary>
        /// A null result means the group has no tasks yet. Otherwise the stored tasks are padded
        /// with billable blank rows; for example, 3 tasks with numRows 10 gain 7 blanks, while 12
        /// tasks gain none.
        /// </summary>
        private void LoadData()
        {
            GroupTimesheetTaskInfo gtiObj = timesheetDb.GetActiveTimesheetTasksInfo(SessionSettings.GroupId);
            if (gtiObj != null)
            {
                taskList = gtiObj.TimesheetTasks;
                if (taskList.Count < numRows)
                {
                    for (int i = taskList.Count; i < numRows; i++)
                    {
                        timesheetTaskInfo = new TimesheetTaskInfo();
                        timesheetTaskInfo.IsBillable = "Y";
                        taskList.Add(timesheetTaskInfo);
                    }
                }
            }
            else
            {
                //Initial, no task exist for this group
                taskList = new ArrayList();
                for (int i = 0; i < numRows; i++)
                {
                    timesheetTaskInfo = new TimesheetTaskInfo();
                    timesheetTaskInfo.IsBillable = "Y";
                    taskList.Add(timesheetTaskInfo);
                }
            }
            // Both values go into ViewState because every postback handler reads the list and row
            // count back from it, not from the database.
            ViewState["taskList"] = taskList;
            ViewState["numRows"] = numRows;
        }
        /// <summary>
        /// True only for the exact string "Y"; any other value, including empty, counts as false.
        /// </summary>
        protected bool IsTaskBillable(object o)
        {
            return o.ToString() == "Y";
        }
        protected bool IsAllowBillableModify(object o)
        {
            return o.ToString() == "Y";
        }
        /// <summary>
        /// True when the row has any code or name text or its TaskId is 0 or less. For example, a
        /// blank new row gives true, while a stored task with id 7 and empty code and name gives
        /// false.
        /// </summary>
        protected bool IsEnabled(object tCode, object tName, object tId)
        {
            return ((string)tCode).Length + ((string)tName).Length > 0 || Convert.ToInt32(tId) <= 0;
        }
        #endregion

        #region Helper for Client-Project Combobox

        /// <summary>
        /// Based on the width set in ddlItems_DataBound, less 6 pixels; for example, 155 gives
        /// "149px".
        /// </summary>
        protected string GetWidth()
        {
            int width = Convert.ToInt32(ddlItems.Width.Value.ToString());
            width = width - 6;
            return width.ToString() + "px";
        }

        /// <summary>
        /// Account -1 with project -1 shows "-- All --". A project of -1 becomes 0 to match the
        /// list's id format, so (12, -1) looks up "12:0". An id that is not found gives an empty
        /// name.
        /// </summary>
        protected string SetProjectName(object acctId, object projId)
        {
            if (acctId.ToString() == "-1" && projId.ToString() == "-1")
            {
                return ocr["-- All --"];
            }
            projId = projId.ToString().Equals("-1") ? "0" : projId;
            string projClient = string.Format("{0}:{1}", acctId, projId);
            DataRow[] rows = dsClientProject.Tables[0].Select("id='" + projClient + "'");
            if (rows.Length > 0)
            {
                return rows[0]["screenName"].ToString();
            }
            return string.Empty;
        }

        /// <summary>
        /// Builds the value for the row's hidden field in the same format restoreTaskList parses:
        /// (-1, -1) gives "0:0", (12, -1) gives "12:0", and (12, 5) gives "12:5".
        /// </summary>
        protected string SetProjectId(object acctId, object projId)
        {
            string id = string.Empty;
            if (acctId.ToString() == "-1" && projId.ToString() == "-1")
            {
                id = "0:0";
            }
            else
            {
                id = string.Concat(acctId, ":", projId.ToString().Equals("-1") ? "0" : projId);
            }
            return id;
        }

        protected string getHiddenId()
        {
            return String.Format("{0}_{1}", hdnPrefix, rCount);
        }

        /// <summary>
        /// The post-increment advances the shared counter to the next row only after this row's id
        /// is formed; for example, row 0 yields tbHdn_0 and tbPrj_0, and then rCount becomes 1.
        /// </summary>
        protected string getProjectTextId()
        {
            return String.Format("{0}_{1}", textBoxPrefix, rCount++);
        }
        #endregion

        #region Binding and cleaning controls to items

        /// <summary>
        /// ItemCreated runs both when the rows are bound and when they are rebuilt from ViewState
        /// on postback. Attaching the delete handler here lets the clicked button raise its command
        /// on the postback.
        /// </summary>
        protected void rptTT_ItemCreated(object sender, RepeaterItemEventArgs e)
        {
            //Cleanning controls
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType== ListItemType.AlternatingItem)
            {
                //Delete Button
                LinkButton b = e.Item.FindControl("btnDelete") as LinkButton;
                // The browser asks for confirmation and cancels the postback if the user declines.
                b.Attributes.Add("onclick", "javascript:{val=window.confirm('" + ocr["This operation will delete the Service Item. Proceed with Delete?"] + "');if (!val)return false;}");
                if (b != null)
                {
                    b.Command += new CommandEventHandler(btnDelete_Command);
                    b.Text = "<i class=\"icon-oc-blank ImgIcon\"></i>";
                }
            }

        }
        /// <summary>
        /// The delete icon shows only for stored tasks (TaskId above 0) that have a code or name;
        /// other rows keep the blank icon set in ItemCreated.
        /// </summary>
        protected void rptTT_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            //Binding data
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                TimesheetTaskInfo ttInfo = (TimesheetTaskInfo)e.Item.DataItem;
                //Delete Button
                LinkButton b = e.Item.FindControl("btnDelete") as LinkButton;
                if (b != null)
                {
                    // The TaskId goes into CommandArgument so btnDelete_Command can find the row;
                    // blank rows carry 0 or -1 and are ignored there.
                    b.CommandArgument = ttInfo.TaskId.ToString();
                    if (ttInfo.TaskId > 0 && (ttInfo.TaskCode.Trim().Length > 0 || ttInfo.TaskName.Trim().Length > 0))
                    {
                        b.Text = "<i class=\"icon-oc-delete link-button-icon\"></i>";
                    }
                    else
                    {
                        b.Text = "<i class=\"icon-oc-blank ImgIcon\"></i>";
                    }
                }

                RadComboBox ddlBillable = e.Item.FindControl("ddlBillableItems") as RadComboBox;
                // Reverse of the mapping in restoreTaskList: Y/Y selects index 2 and Y alone
                // selects index 1. Non-billable rows keep the combobox's default selection.
                if (ttInfo.IsBillable == "Y" && ttInfo.AllowBillableModify == "Y")
                {
                    ddlBillable.SelectedIndex = 2;
                }
                else if (ttInfo.IsBillable == "Y")
                {
                    ddlBillable.SelectedIndex = 1;
                }
            }
        }
        /// <summary>
        /// Only ids above 0 are acted on. Edits are restored first, then the first row with that
        /// TaskId is removed from the ViewState list. The database changes only when Save runs
        /// later.
        /// </summary>
        protected void btnDelete_Command(object sender, CommandEventArgs e)
        {
            int id = Convert.ToInt32(e.CommandArgument);
            taskList = (ArrayList)ViewState["taskList"];
            if (id > 0)
            {
                try
                {
                    restoreTaskList(ref taskList);
                }
                catch (Exception ex)
                {
                    notifyMsg.IsError = Visible;
                    notifyMsg.Text = ex.Message;
                    return;
                }
                for (int i = 0; i < taskList.Count; ++i)
                {
                    TimesheetTaskInfo ttInfo = (TimesheetTaskInfo)taskList[i];
                    if (ttInfo.TaskId == id)
                    {
                        taskList.RemoveAt(i);
                        break;
                    }
                }
                ViewState["taskList"] = taskList;
            }
        }
        #endregion

        protected void btnPrevious_Command(object sender, CommandEventArgs e)
        {
            // "Projects" is the page view just before this step in the host wizard.
            GoToNextOrPreviousTab("Projects");
        }

        /// <summary>
        /// Needs a host page with a RadTabStrip1 whose tab values match RadMultiPage1 view IDs, as
        /// WelcomeWizard builds them; outside such a page, FindControl returns null.
        /// </summary>
        private void GoToNextOrPreviousTab(string tabValue)
        {
            var rts = (RadTabStrip)this.Page.FindControl("RadTabStrip1");
            var aTab = rts.FindTabByValue(tabValue);
            aTab.Selected = true;
            GoToNextPageView(tabValue);
        }

        private void GoToNextPageView(string tabValue)
        {
            var rmp = (RadMultiPage)this.Page.FindControl("RadMultiPage1");
            RadPageView aPageView = rmp.FindPageViewByID(tabValue);
            // If the view is not in the multipage yet, it is added under the tab's value so that
            // selecting it has a target.
            if (aPageView == null)
            {
                aPageView = new RadPageView();
                aPageView.ID = tabValue;
                rmp.PageViews.Add(aPageView);
            }
            aPageView.Selected = true;
        }
    }
}
