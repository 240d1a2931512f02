/*
 * Renders a filterable, sortable, paged grid of the current group's tasks and lets the user
 * complete or delete them one at a time or in bulk. OnInit wires the lifecycle and grid handlers.
 * Page_Init sets up the grid and the icon legend, and Page_Load loads the user list, the lookup
 * tables and the starred items. On the first request Page_Load also restores the filter combo and
 * checkboxes from TaskUserProfile. PreRender calls LoadData, which fetches the tasks, thins out
 * recurring series, binds the grid, and then either saves the filter, paging and sort state to the
 * profile on a postback or restores the saved sort on a first request. Grid item events decorate
 * each row and the filter row from that same profile and lookup data.
 */
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.BusinessLayer.Desktop.Tasks;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;
using LorriLia.DBLayer;
using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer.Framework;
using LorriLia.General.Task;
using LorriLia.UserControl;
using LorriLia.Utils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using Newtonsoft.Json;
using LorriLia.BusinessLayer.Account;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.General.Task
{
    using Task = LorriLia.BusinessLayer.Desktop.Tasks.Task;

    public class TaskGrid : System.Web.UI.UserControl
    {
        // Public variables and properties
        public GroupSelection selectedGroup = GroupSelection.unchecked_item;            //Specifies from which group this user wants to see the Tasks
        /// <summary>
        /// OType and OId are passed unchanged to TaskDB.GetTasks to narrow the task list to one
        /// owning object; both default to "not available".
        /// </summary>
        public LorriLia.BusinessLayer.BusinessConstants.ObjectType OType = LorriLia.BusinessLayer.BusinessConstants.ObjectType.NotAvailable; //Tasks to be filtered from a MIlestone or project 
        public int OId = Constants.NotAvailable;
        public bool IsMetaControl = true;
        /// <summary>
        /// Base URL of the edit page; Page_Load appends a task_id query parameter to it, and
        /// GetEditLink puts the id after it.
        /// </summary>
        public string EditTaskUrl = "";
        public int PageSize = 10;

        //if set, print mode
        public bool IsPrint = false;
        public string ResponseUrl = string.Empty;
        protected StarInfo StarInfo;
        protected OCResources ocr;
        /// <summary>
        /// Filled by LoadData from TaskDB.GetTasks and read by ProcessTasks in the same request.
        /// </summary>
        protected TaskInfo[] tiArray = null;
        /// <summary>
        /// Lookup tables used by this control: TaskFilter for the filter combo, TaskStatus and
        /// TaskPriority for the grid's filter-row combos.
        /// </summary>
        public System.Data.DataSet dsTaskStatics;
        /// <summary>
        /// Read in Page_Load and in the grid events without a null check, so the host must assign
        /// it before Load; LoadData writes it back on postbacks.
        /// </summary>
        public TaskUserProfile TaskUserProfile;
        protected ActivitiesStream activityStream;
        public NewImportButton btnList;
        int orgId;

        protected OcButton btnDelete;
        protected OcButton btnTask;
        protected OCGrid grdTasks;
        protected OcButton btnComplete;
        protected Notify notifyMsg;
        protected ZenreNoResource ZenreNoResource1;
        protected HtmlGenericControl tblTaskFilter;
        protected OCCombobox ddlFilter;
        protected CheckBox chkMyTask;
        protected CheckBox chkMyAssigned;
        protected RadCodeBlock radCodeBlock;
        protected RadButton btnShowAll;
        protected Localize loc5;
        protected HtmlGenericControl imgLock;
        protected HtmlGenericControl imgRepeat;
        protected HtmlGenericControl imgSubTask;
        protected HtmlTableRow trTaskActions;
        protected HtmlTableCell rwCompleteButton;
        protected RadWindow radPreviewWindow;


        #region override
        private void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();


            // This grid page size overrides the PageSize field, which the grid never reads.
            grdTasks.PageSize = 30;             //change the grid datat page size here

            imgRepeat.InnerHtml = "<i class=\"icon-oc-recurring ImgIcon\"></i>- " + "Repeating" + "&nbsp";
            imgLock.InnerHtml = "<i class=\"icon-oc-lock ImgIcon\"></i>- " + "Private" + "&nbsp";
            imgSubTask.InnerHtml = "<i class=\"icon-oc-flow\"></i>- " + "SubTask" + "&nbsp";


            GridDateTimeColumn colDueDate = (GridDateTimeColumn)grdTasks.Columns.FindByUniqueName("DueDate");
            // Formats the bound DueDate cell with the culture's short date;
            // AddLabelAndStyleToDueDate later copies that formatted text into a styled label.
            colDueDate.DataFormatString = "{0:" + CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + "}";

            // The add button is shown only to users with the create-task right.
            btnList.Visible = SessionSettings.IsAllowed(AccessFunction.AddCreateTask);
            btnDelete.SetConfirmAlert("This operation will delete the Task. Proceed with Delete?");
        }
        /// <summary>
        /// Active users of the group plus a blank first entry; it is the data source for the owner
        /// and assigned-to filter combos.
        /// </summary>
        private List<UserInfo> userInfoList;
        private void Page_Load(object sender, EventArgs e)
        {

            userInfoList = new DBLayer.Account.UserDB().GetUsersByGroup(SortByName.First_asc, SessionSettings.GroupId, UserType.Active, null);
            // The blank entry at index 0, with UserId -1, gives the filter combos an empty choice
            // that matches "no filter".
            userInfoList.Insert(0, new UserInfo
            {
                FirstName = "",
                LastName = "",
                UserId = -1
            });

            Page.Form.Attributes.Add("onclick", "HideToolTip();");
            dsTaskStatics = TaskDB.GetTaskStatics(SessionSettings.GroupId);

            // Prepares the URL for appending an id. For example, "Edit.aspx" becomes
            // "Edit.aspx?task_id=" and "Edit.aspx?m=1" becomes "Edit.aspx?m=1&task_id=".
            EditTaskUrl = EditTaskUrl.IndexOf("?") == -1 ? EditTaskUrl + "?task_id=" : EditTaskUrl + "&task_id=";
            // Filter and checkbox values are restored from the profile only on the first request;
            // on postbacks they keep whatever the user posted.
            if (!Page.IsPostBack)
            {
                ddlFilter.DataSource = dsTaskStatics.Tables["TaskFilter"].DefaultView;
                ddlFilter.DataTextField = "name";
                ddlFilter.DataValueField = "id";
                ddlFilter.DataBind();
                ddlFilter.SelectedValue = (TaskUserProfile.LastVisitedFilter == Constants.NotAvailable) ? "0" : TaskUserProfile.LastVisitedFilter.ToString(); // if not available, then set to all
                chkMyAssigned.Checked = TaskUserProfile.ShowAssignedToMe;
                chkMyTask.Checked = TaskUserProfile.ShowOwnedByMe;

            }

            ActivityStreamDB activityStreamDb = new ActivityStreamDB();
            // Starred state for tasks in this group, looked up per row in SetStarFavorite.
            StarInfo = activityStreamDb.GetStarredDetails(true, SessionSettings.UserId, SessionSettings.GroupId,
                        Constants.NotAvailable, (int)MetaConstants.MetaEntity.MetaEntityTask, -1);

            //Set the visibility of columns different in Print
            if (IsPrint)
            {
                tblTaskFilter.Visible = false;
                trTaskActions.Visible = false;
                grdTasks.Columns[1].Visible = false;
            }

            btnList.AddNavigateUrl = ocr.AppPath(string.Format("Desktop/Task/newTask.aspx?orgid={0}&isNew=", orgId.ToString()));
            btnList.ImportNavigateUrl = ocr.AppPath(string.Format("Desktop/Task/ImportExport.aspx?orgid={0}&isNew=",orgId.ToString()));
        }
        private void Page_PreRender(object sender, EventArgs e)
        {            
            // Sets the application type before LoadData binds the grid.
            activityStream.ApplicationType = (int)LorriLia.BusinessLayer.BusinessConstants.ObjectType.Task;
            LoadData();
            btnList.ImportButtonVisible = false;
            btnList.ImportButtonTooltip = "Import all the Tasks";
            btnList.AddButtonTooltip = "Create a New Task";
        }
        #endregion

        #region Helper Methods

        private string GetGridColumnValue(string columnName)
        {
            return grdTasks.MasterTableView.GetColumn(columnName).CurrentFilterValue;
        }

        private void LoadData()
        {
            // The filter item whose text is "Private" also switches the group selection passed to
            // GetTasks.
            if (ddlFilter.SelectedItem.Text == "Private")
            {
                selectedGroup = GroupSelection.private_item;
            }
            tiArray = new TaskDB().GetTasks((Task.TaskFilter)Convert.ToInt32(ddlFilter.SelectedValue), selectedGroup, OType,
                                            OId, chkMyTask.Checked, chkMyAssigned.Checked, false, true, Constants.NotAvailable, SessionSettings.GetConfigureInfo());

            // ProcessTasks sorts by due date and drops some recurring occurrences, so the grid
            // shows fewer rows than GetTasks returned.
            List<TaskInfo> temptaskinfoList = ProcessTasks();
            grdTasks.DataSource = temptaskinfoList;
            grdTasks.DataBind();
            

            string sortField = string.Empty,
                    sortOrder = string.Empty;

            // On a postback the user's current filter, paging and sort choices are saved so the
            // next first visit can restore them.
            if (IsPostBack)
            {

                TaskUserProfile.LastVisitedFilter = Convert.ToInt32(ddlFilter.SelectedValue);
                TaskUserProfile.ShowAssignedToMe = chkMyAssigned.Checked;
                TaskUserProfile.ShowOwnedByMe = chkMyTask.Checked;
                TaskUserProfile.Subject = GetGridColumnValue("Subject");


                // An empty DueDate filter is stored as default(DateTime).
                TaskUserProfile.DueDate = GetGridColumnValue("DueDate") != string.Empty ? Convert.ToDateTime(GetGridColumnValue("DueDate")) : default(DateTime);
                TaskUserProfile.Status = GetGridColumnValue("TaskStatusName");
                TaskUserProfile.Priority = GetGridColumnValue("TaskPriorityName");
                TaskUserProfile.AssignedTo = GetGridColumnValue("TaskAssignments");
                TaskUserProfile.Owner = GetGridColumnValue("TaskOwnerName");
                TaskUserProfile.ModificationTime = GetGridColumnValue("ModifiedByTimestamp");
                TaskUserProfile.PageNumber = grdTasks.MasterTableView.CurrentPageIndex;

                GetSortInfo(ref sortField, ref sortOrder);
                TaskUserProfile.ListSortByField = sortField;
                TaskUserProfile.ListSortOrder = sortOrder;


                new ProfileDB().SetTaskUserProfile(SessionSettings.UserId, SessionSettings.GroupId, TaskUserProfile);
            }
            else
            {
                // On a first request the sort saved in the profile is restored. Any order other
                // than "asc", compared case-insensitively and including an empty one, becomes
                // descending.
                sortField = TaskUserProfile.ListSortByField;
                sortOrder = TaskUserProfile.ListSortOrder;


                grdTasks.MasterTableView.SortExpressions.Clear();
                if (!string.IsNullOrEmpty(sortField))
                {
                    grdTasks.MasterTableView.SortExpressions.AddSortExpression(new GridSortExpression
                    {
                        FieldName = sortField,
                        SortOrder = sortOrder.ToLower() == "asc" ? GridSortOrder.Ascending : GridSortOrder.Descending
                    });
                }

                grdTasks.Rebind(); //we rebind so that the filter settings to work
            }
            // With no rows, both bulk buttons are hidden. Otherwise Complete is hidden only while
            // the Completed filter is active.
            if (temptaskinfoList.Count == 0)
            {
                btnComplete.Visible = false;
                btnDelete.Visible = false;
            }
            else
            {
                btnDelete.Visible = true;
                btnComplete.Visible = ddlFilter.SelectedValue != ((int)Task.TaskFilter.Completed).ToString();
            }
        }

        /// <summary>
        /// Both outputs are reset to empty first, so an unsorted grid yields two empty strings.
        /// </summary>
        private void GetSortInfo(ref string sortField, ref string sortOrder)
        {
            sortField = string.Empty;
            sortOrder = string.Empty;
            string sortString = grdTasks.MasterTableView.SortExpressions.GetSortString();
            if (!string.IsNullOrEmpty(sortString))
            {
                // Only the first sort expression is kept. For example, "DueDate DESC, Subject ASC"
                // gives the field "DueDate" and the order "DESC", and "Subject" alone gives the
                // field "Subject" with an empty order.
                string[] sortParts = sortString.Split(',')[0].Trim().Split(' ');
                sortField = sortParts[0];
                sortOrder = sortParts.Length > 1 ? sortParts[1] : string.Empty;
            }
        }
        /// <summary>
        /// This methos doing filter on basis of tasktype and as well as on the basis of repeatition
        /// </summary>
       
        private List<TaskInfo> ProcessTasks()
        {
            List<TaskInfo> tskInfo = new List<TaskInfo>();
            
            // Ordering by due date ascending matters, because ProcessRecurringTask counts the
            // occurrences of a series that have already been kept.
            List<TaskInfo> temptaskInfoList = tiArray.OrderBy(taskInfo => taskInfo.DueDate).ToList();

            foreach (TaskInfo taskInfo in temptaskInfoList)
            {

                // Tasks with a positive RepeatingSequenceId belong to a recurring series and may
                // be dropped; every other task is kept.
                if (taskInfo.RepeatingSequenceId > 0)
                {
                    ProcessRecurringTask(taskInfo, tskInfo);
                }
                else
                {
                    ProcessAssignedToField(taskInfo);
                    tskInfo.Add(taskInfo);
                }
            }

            return tskInfo;
        }

        private void ProcessAssignedToField(TaskInfo taskInfo)
        {
            // Tasks with no assignments keep their empty value, which GetAssigned renders as empty
            // text.
            if (!string.IsNullOrEmpty(taskInfo.TaskAssignments))
            {
                string processedTaskAssignment = SetAssignedTo(taskInfo);
                taskInfo.TaskAssignments = processedTaskAssignment;
            }
        }

        private void ProcessRecurringTask(TaskInfo taskInfo, List<TaskInfo> tempTaskInfoList)
        {

            // Under the Completed combo filter, or when the grid's filter expression contains
            // "Completed", only occurrences with status category id 4 are kept.
            if (Convert.ToInt32(ddlFilter.SelectedValue) == ((int)Task.TaskFilter.Completed) || grdTasks.MasterTableView.FilterExpression.Contains("Completed"))
            {
                if (taskInfo.StatusCategoryId == 4)
                {
                    ProcessAssignedToField(taskInfo);
                    tempTaskInfoList.Add(taskInfo);
                }
            }
            else if (taskInfo.StatusCategoryId == (int)Task.TaskStatusCategory.Closed && taskInfo.DueDate < DateTime.Today)
            {
                ProcessAssignedToField(taskInfo);
                tempTaskInfoList.Add(taskInfo);
            }
            else if (taskInfo.DueDate >= DateTime.Today)
            {
                // Counts the already-kept tasks of the same series, but only when this occurrence
                // starts or is due after today. An occurrence due today that started already keeps
                // the count at 0 and is always kept.
                int differenceTask = 0;
                foreach (TaskInfo taskInfotemp in tempTaskInfoList)
                {
                    if (taskInfo.RepeatingSequenceId == taskInfotemp.RepeatingSequenceId)
                    {
                        if (taskInfo.DueDate > DateTime.Today || taskInfo.StartDate > DateTime.Today)
                            differenceTask++;
                    }
                }
                // Keeps an occurrence only while at most one kept task shares its series. For
                // example, a series due tomorrow, next week and in two weeks gives counts 0, 1 and
                // 2, so only the first two are shown.
                if (differenceTask <= 1)
                {
                    ProcessAssignedToField(taskInfo);
                    tempTaskInfoList.Add(taskInfo);
                }

            }
        }

        #endregion

        #region Eventhandler

        //Gets the preview Link.
        protected string GetPreviewLink(object obj)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("javascript:{previewPopup('");
            // Builds a client call that opens the preview page for the task id, after AddSignature
            // has processed the relative URL.
            sb.Append(ocr.AppPath(OCResources.AddSignature(string.Format("General/task/taskPreview.aspx?task_id={0}", obj), false)));
            sb.Append("', 475, 775);}");
            return sb.ToString();
        }

        protected string PrintNew(object o)
        {
            return string.Empty;
        }

        //Gets the edit Link
        protected string GetEditLink(object o)
        {
            // The id is written twice. For example, with EditTaskUrl "Edit.aspx?task_id=" and id
            // 42 the link is "Edit.aspx?task_id=42&pkey=42", which AddSignature then processes.
            return OCResources.AddSignature(string.Format("{0}{1}&pkey={2}", EditTaskUrl, o, o), false); //Hence Pkey
        }

        //Gets the Task subject with number prepending it
        protected string GetTaskSubjectWithNumber(object subject, object taskNumber)
        {
            // Both parts are HTML-encoded. For example, number 12 with subject "A<b>" gives "12.
            // A&lt;b&gt;".
            return string.Format("{0}. {1}", HttpUtility.HtmlEncode(Convert.ToString(taskNumber)), HttpUtility.HtmlEncode(Convert.ToString(subject)));
        }

        protected string GetPrivateIcon()
        {
            return "<i class=\"icon-oc-lock ImgIcon\"></i>";
        }

        /// <summary>
        /// Add a graphic dipicts this is a repeat task
        /// </summary>
        protected string GetRepeatIcon()
        {
            return "<i class=\"icon-oc-recurring ImgIcon\"></i>";
        }
        protected bool GetVisibility(object SubTasksCount)
        {
            int count = Convert.ToInt32(SubTasksCount);
            if (count > 0)
            {
                return true;
            }
            else
                return false;
        }
        protected string GetSubTasksIcon(object SubTasksCount)
        {
            int count = Convert.ToInt32(SubTasksCount);
            if (count > 0)
            {
                // For example, a count of 3 gives the flow icon followed by "3"; a count of 0 or
                // less gives an empty string.
                return "<i class=\"icon-oc-flow ImgIcon\"></i>" + count.ToString();
            }
            else
                return "";

        }

        protected bool IsRepeat(object o)
        {
            return Convert.ToInt32(o) > 0;
        }

        protected string GetTaskPriority(object priorityId, object priorityName)
        {
            // priorityId must be a boxed int, because the direct cast fails on any other type.
            Task.TaskPriority priority = (Task.TaskPriority)(int)priorityId;
            string priorityUrl = Task.TaskPriorityImageUrl(priority);
            return string.Format("<img src=\"{0}\">&nbsp;{1}", priorityUrl, HttpUtility.HtmlEncode(Convert.ToString(priorityName)));
        }

        /// <summary>
        /// Returns a CSS class for the due date. Closed tasks with a due date get "status-green".
        /// Open tasks due before today get "status-red". All other cases, including a missing date,
        /// get an empty class.
        /// </summary>
        protected string GetTaskColor(object objDueDate, object StatusCategoryId)
        {
            DateTime dueDate = Convert.ToDateTime(objDueDate);
            int statusCategoryId = (int)StatusCategoryId;
            string tasktStatus = Task.GetTaskStatusCategoryName((Task.TaskStatusCategory)statusCategoryId);
            bool complete = tasktStatus == Task.GetTaskStatusCategoryName(Task.TaskStatusCategory.Closed);
            if(complete)
            {
                return complete && dueDate == DateTime.MinValue ? string.Empty : "status-green";

            }
            else
            {
                return !complete && (dueDate >= DateTime.Today || dueDate == DateTime.MinValue) ? string.Empty : "status-red";

            }
        }

        protected string GetDueDate(object o)
        {
            DateTime date = Convert.ToDateTime(o);
            // DateTime.MinValue marks a missing due date and shows as empty text.
            return date == DateTime.MinValue ? string.Empty : date.ToString(DateTimeConst.MediumDateFormat);
        }

        /// <summary>
        /// Only moves the grid to the new page; grdTasks_PageIndexChanging is also attached to the
        /// same event.
        /// </summary>
        protected void NewTaskPage(object sender, GridPageChangedEventArgs e)
        {
            ((OCGrid)sender).CurrentPageIndex = e.NewPageIndex;     //set     

         
        }
        protected void grdTasks_ItemCreated(object sender, GridItemEventArgs e)
        {
            var gridItem = e.Item as GridDataItem;
            if (gridItem != null)
            {
                // Starts each row's icon panel at 20% opacity; the client hover handlers on the
                // row change it.
                using (Panel iconsPanel = gridItem.FindControl("iconsPanel") as Panel)
                {
                    iconsPanel.Style.Add("opacity", "0.2");
                    iconsPanel.Style.Add("filter", "alpha(opacity=20)");
                }
                gridItem.Attributes["onmouseover"] = "highlightIcon(this, \"iconsPanel\")";
                gridItem.Attributes["onmouseout"] = "dimIcon(this, \"iconsPanel\")";

            }
            // The filter row takes the Subject filter and the combo selections from the saved
            // profile, so the filters shown match the ones that were saved.
            if (e.Item.ItemType == GridItemType.FilteringItem)
            {
                if (dsTaskStatics != null)
                {
                    if (!dsTaskStatics.IsEmpty())
                    {
                        GridColumn objColSubject = grdTasks.MasterTableView.GetColumnSafe("Subject");
                        objColSubject.CurrentFilterFunction = GridKnownFunction.Contains;
                        objColSubject.CurrentFilterValue = TaskUserProfile.Subject;

                        SetComboTaskStatus(e);
                        SetComboTaskPriority(e);
                        SetComboAssignedTo(e);
                        SetComboTaskOwner(e);


                    }
                }

            }
            if (e.Item.ItemType == GridItemType.Item || e.Item.ItemType == GridItemType.AlternatingItem)
            {
                // Each data row's remove link runs grdTasks_ItemCommand after a client
                // confirmation.
                LinkButton btnRemove = (LinkButton)e.Item.FindControl("btnRemove");
                btnRemove.Command += grdTasks_ItemCommand;
                btnRemove.Attributes.Add("onclick", OCConvert.ToJavascriptConfirmString(ocr["This operation will delete the Task. Proceed with Delete?"]));
            }
        }

        private void SetComboTaskOwner(GridItemEventArgs e)
        {
            RadComboBox objComboTaskOwner = (RadComboBox)e.Item.FindControl("ocComboTaskOwner");
            // Text and value are both the full name, so the saved profile value and the grid
            // filter compare names, not ids.
            objComboTaskOwner.DataSource= userInfoList;
            objComboTaskOwner.DataTextField = "FullName";
            objComboTaskOwner.DataValueField = "FullName";
            objComboTaskOwner.SelectedValue = TaskUserProfile.Owner;
        }

        private void SetComboAssignedTo(GridItemEventArgs e)
        {
            RadComboBox objComboTaskAssignedTo = (RadComboBox)e.Item.FindControl("ocComboTaskAssignedTo");

            objComboTaskAssignedTo.DataSource = userInfoList;
            objComboTaskAssignedTo.DataTextField = "FullName";
            objComboTaskAssignedTo.DataValueField = "FullName";
            objComboTaskAssignedTo.SelectedValue = TaskUserProfile.AssignedTo;
        }

        private void SetComboTaskPriority(GridItemEventArgs e)
        {
            RadComboBox objComboTaskPriority = (RadComboBox)e.Item.FindControl("ocComboTaskPriority");
            objComboTaskPriority.DataSource = dsTaskStatics.Tables["TaskPriority"];
            objComboTaskPriority.SelectedValue = TaskUserProfile.Priority;
        }

        private void SetComboTaskStatus(GridItemEventArgs e)
        {
            RadComboBox objComboTaskStatus = (RadComboBox)e.Item.FindControl("ocComboTaskStatus");
            objComboTaskStatus.DataSource = dsTaskStatics.Tables["TaskStatus"];
            objComboTaskStatus.SelectedValue = TaskUserProfile.Status;
        }

        protected void grdTasks_PageIndexChanging(object sender, GridPageChangedEventArgs e)
        {
            ((OCGrid)sender).CurrentPageIndex = e.NewPageIndex;     //set     
            // Loads and binds the new page here; PreRender then calls LoadData once more.
            LoadData(); //get data
        }
        protected string GetTaskOwner(object o)
        {
            return HttpUtility.HtmlEncode((string)o);
        }
        protected string GetAssigned(object o)
        {
            if (o.ToString() == string.Empty) return string.Empty;

            // The value is the JSON list written by SetAssignedTo. For example, ["A","B"] is shown
            // as "A<br/>B", with each name HTML-encoded.
            List<string> str = JsonConvert.DeserializeObject<List<string>>(o.ToString());
            string name = string.Empty;
            foreach (string taskinfo in str)
            {
                string encodedName = HttpUtility.HtmlEncode(taskinfo);
                name = name == string.Empty ? encodedName : name + "<br/>" + encodedName;
            }
            return name;
        }
        protected string SetAssignedTo(TaskInfo taskInfo)
        {
            // Serializes the assigned users' full names as a JSON array and stores it in
            // TaskAssignments for GetAssigned to render.
            var list = taskInfo.AssignedUsers.Select(o => o.FullName).ToList();
            return (JsonConvert.SerializeObject(list));
        }

        protected string GetImageIcon(object imageType)
        {
            string htmlString = string.Empty;
            // Any image type other than "view" or "edit" gives an empty string.
            switch (imageType.ToString())
            {
                case "view":
                    htmlString = "<i class=\"icon-oc-view HyperLinkIcon\"></i>";
                    break;
                case "edit":
                    htmlString = "<i class=\"icon-oc-edit HyperLinkIcon\"></i>";
                    break;
            }
            return htmlString;
        }

        protected void grdTasks_ItemCommand(object sender, CommandEventArgs e)
        {
            List<int> taskIntList = new List<int>();
            switch (e.CommandName)
            {
                case "Complete":
                    int taskId = Convert.ToInt32(e.CommandArgument);
                    taskIntList.Add(taskId);
                    // The status change is not redirected; the LoadData call in PreRender rebinds
                    // the grid with the new status.
                    new TaskDB().ChangeTaskStatus(Task.TaskStatusCategory.Closed, taskIntList, SessionSettings.UserId);
                    return;
                case "Delete":
                    // The argument comes from GetDeleteCommandArgument as "taskId~recurringId".
                    // For example, "42~7" means task 42 in series 7.
                    int tId = Convert.ToInt32(e.CommandArgument.ToString().Split('~')[0]);
                    taskIntList.Add(tId);
                    int recurringId = Convert.ToInt32(e.CommandArgument.ToString().Split('~')[1]);
                    // A task that is not in a series is deleted at once and the current URL is
                    // reloaded; a recurring task goes to a confirmation page instead.
                    if (recurringId == Constants.NotAvailable)
                    {
                        new TaskDB().DeleteTask(taskIntList, DBConstants.ProcessWhichEvent.CurrentEvent, false, SessionSettings.UserId, SessionSettings.GroupId, SessionSettings.IsAdmin);
                        // Passing true ends the response, so nothing after this line runs in this
                        // request.
                        Page.Response.Redirect(Page.Request.Url.ToString(), true);
                    }
                    else
                        Response.Redirect(ocr.AppPath(string.Format("Desktop/task/confirmdeleterecurringtask.aspx?id={0}&responseUrl=", tId)));
                    return;
            }
        }

        protected string GetDeleteCommandArgument(object taskId, object recurringId)
        {
            return string.Format("{0}~{1}", taskId, recurringId);
        }
        

        protected void btnTask_Click(object sender, EventArgs e)
        {
            Response.Redirect(ocr.AppPath("Desktop/task/newtask.aspx"));
        }

        protected void btnShowAll_Click(object sender, EventArgs e)
        {
            // Clears the grid-wide filter expression and each bound or template column's filter
            // value, then rebinds without filters.
            grdTasks.MasterTableView.FilterExpression = string.Empty;
            foreach (GridColumn column in grdTasks.MasterTableView.RenderColumns)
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

            grdTasks.MasterTableView.FilterExpression = string.Empty;
            grdTasks.MasterTableView.Rebind();
        }

        protected void btn_Command(object sender, CommandEventArgs e)
        {
            GridItem item;
            CheckBox chkTask;
            bool taskSelected = false;
            List<int> taskIdList = new List<int>();
            // Walks the grid's current rows and collects the ids of the checked rows from their
            // lblId labels.
            for (int rowCount = 0; rowCount < grdTasks.Items.Count; rowCount++)
            {
                item = grdTasks.Items[rowCount];
                chkTask = (CheckBox)item.FindControl("chkTask");

                if (chkTask.Checked)
                {
                    taskSelected = true;

                    Label lblTaskId = (Label)item.FindControl("lblId");
                    if (lblTaskId != null)
                    {
                        taskIdList.Add(Convert.ToInt32(lblTaskId.Text));
                    }
                }
            }

            if (e.CommandName.Equals("Complete"))
            {
                // Without a selection, an error is shown and nothing is changed.
                if (taskSelected)
                    new TaskDB().ChangeTaskStatus(Task.TaskStatusCategory.Closed, taskIdList, SessionSettings.UserId);
                else
                {
                    notifyMsg.Text = "Please select an item to complete";
                    notifyMsg.Visible = true;
                    notifyMsg.IsError = true;
                }
            }
            else if (e.CommandName.Equals("Delete"))
            {
                if (taskSelected)
                {
                    new TaskDB().DeleteTask(taskIdList, DBConstants.ProcessWhichEvent.CurrentEvent, false,
                                            SessionSettings.UserId, SessionSettings.GroupId, SessionSettings.IsAdmin);
                    // Reloads the current URL after the delete; the true argument ends this
                    // response.
                    Page.Response.Redirect(Page.Request.Url.ToString(), true);
                }
                else
                {
                    notifyMsg.Text = "Please select an item to delete";
                    notifyMsg.Visible = true;
                    notifyMsg.IsError = true;
                }
            }
        }


        protected void grdTasks_ItemDataBound(object sender, GridItemEventArgs e)
        {
            if (e.Item.ItemType == GridItemType.Item || e.Item.ItemType == GridItemType.AlternatingItem)
            {
                // DataItem is a TaskInfo, because LoadData binds a List<TaskInfo>.
                TaskInfo taskItem = (TaskInfo)e.Item.DataItem;
                SetRepeatInfoTooltip(e, taskItem);
                AddLabelAndStyleToDueDate(e, taskItem);
                SetStarFavorite(e, taskItem);
            }
        }

        static void SetRepeatInfoTooltip(GridItemEventArgs e, TaskInfo taskItem)
        {
            OCToolTip objLabel = (OCToolTip)e.Item.FindControl("octtErrorMsg");
            if (objLabel != null) objLabel.Text = taskItem.RepeatInfotext;
        }

        void SetStarFavorite(GridItemEventArgs e, TaskInfo taskItem)
        {
            StarFavourite objStarFavourite = (StarFavourite)e.Item.FindControl("starFavourite");
            // StarInfo was loaded in Page_Load.
            objStarFavourite.IsObjectStarred = StarInfo.IsObjectStarred(taskItem.TaskId);
            objStarFavourite.ObjectId = taskItem.TaskId;
            objStarFavourite.ObjectTypeId = (int)MetaConstants.GetObjectTypeFromEntity(MetaConstants.MetaEntity.MetaEntityTask);
        }

        void AddLabelAndStyleToDueDate(GridItemEventArgs e, TaskInfo taskItem)
        {
            GridDataItem item = e.Item as GridDataItem;
            // cell.Text already holds the date formatted with the short date pattern set in
            // Page_Init. The label replaces it with an empty text for a missing date and adds the
            // colour class.
            TableCell cell = item["DueDate"];
            cell.CssClass = "center";
            Label lbl = new Label
            {
                Text = taskItem.DueDate == DateTime.MinValue ? string.Empty : cell.Text,
                CssClass = "f-small " + GetTaskColor(taskItem.DueDate, taskItem.StatusCategoryId)
            };
            cell.Controls.Add(lbl);
        }

        #endregion

        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {
            // InitializeComponent runs before base.OnInit raises Init, so Page_Init is attached in
            // time to handle that event.
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Two handlers are attached to PageIndexChanged: NewTaskPage first, then
        /// grdTasks_PageIndexChanging. Bulk Complete and Delete share btn_Command, which tells them
        /// apart by CommandName.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
            this.PreRender += new System.EventHandler(this.Page_PreRender);
            this.grdTasks.PageIndexChanged += new GridPageChangedEventHandler(this.NewTaskPage);
            this.grdTasks.ItemDataBound += new GridItemEventHandler(this.grdTasks_ItemDataBound);
            this.grdTasks.ItemCreated += new GridItemEventHandler(grdTasks_ItemCreated);

            this.btnComplete.Command += new CommandEventHandler(this.btn_Command);
            this.btnDelete.Command += new CommandEventHandler(this.btn_Command);
            this.grdTasks.PageIndexChanged += new GridPageChangedEventHandler(this.grdTasks_PageIndexChanging);

        }
        #endregion
    }
}
