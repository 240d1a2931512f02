/*
 * Runs the task edit page. Init reads the task id (task_id, or pkey if that is absent), the view
 * mode and the navigation parameters from the query string. It then sets up the cancel and back
 * links and the regarding control, and hides fields that the group's task settings mark invisible.
 * Load fetches the task, marks mandatory labels, fills the combos, assignees, owner, tags and
 * permissions, and registers edittask.js with the client ids and starting values that script
 * reads. Static web methods update one field and mail a changed owner and newly added assignees.
 * PreRender saves changed reminders on postback.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Web.Services;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Desktop.Tasks;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.Security;
using LorriLia.BusinessLayer.Template;
using LorriLia.Component.Web.UI;
using LorriLia.Component.Web.Utils;
using LorriLia.DBLayer;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Template;
using LorriLia.General;
using LorriLia.General.Relation;
using LorriLia.Utils;
using Telerik.Web.UI;
using OCHtmlProperties = LorriLia.Component.Web.Utils.OCHtmlProperties;
using TagInfo = LorriLia.BusinessLayer.Framework.TagInfo;

namespace LorriLia.Desktop.Task
{
    public class EditTask : OCPage
    {
        /// <summary>
        /// Static, so one resource helper is shared by every request; it resolves application paths
        /// and looks up localized strings such as "None".
        /// </summary>
        private static OCResources ocr = new OCResources ();
        /// <summary>
        /// Built once per instance with the tokens ?1? and ?2? left in place for objectId and
        /// projectId; it reaches the client unchanged as varPopupUrl.
        /// </summary>
        public string popUpURL = string.Format("SpentTime.aspx?objectId=?1?&projectId=?2?&from={0}&objectTypeId={1}", "clockEdit", (int)LorriLia.BusinessLayer.BusinessConstants.ObjectType.Task);
        public List<LorriLia.BusinessLayer.TE.ParentChildInfo> pcString = null;
        protected string vDirPath = AppSettings.VDirPath;
        private TaskDB taskInfoDb = new TaskDB();
        protected OCRegarding regardingCtrl;
        public bool ReadOnly = false;
        protected int ObjectId;
        /// <summary>
        /// These three are filled only on the first request, in PopulateData. On postbacks they
        /// keep these starting values (empty and -1) when RegisterClientScript sends them to the
        /// client.
        /// </summary>
        protected string TaskExistingAssignees = string.Empty;
        protected int TaskExistingUserId = -1;
        protected int TaskExistingOwnerId = -1;
        protected int ObjectTypeId = Convert.ToInt32(LorriLia.BusinessLayer.BusinessConstants.ObjectType.Task);
        /// <summary>
        /// Static, so a single value is shared by all requests and page instances.
        /// </summary>
        public static TimeSpan totalTime;
        /// <summary>
        /// Starts empty. Page_Load therefore turns it into "?task_id=", because an empty string has
        /// no '?'.
        /// </summary>
        public string EditTaskUrl = "";
        public int TaskId;

        public TaskInfo taskInfo;

        #region Page_Init

        /// <summary>
        /// Order matters here. metaQueryString must exist before SetCancelUrl and
        /// SetRegardingControl read it, and TaskId must be settled before ObjectId and the
        /// regarding control copy it.
        /// </summary>
        private void Page_Init(object sender, EventArgs e)
        {
            // A missing or empty "show" parameter is treated as "summary". That value then drives
            // the visibility rules at the end of this method.
            show = string.IsNullOrEmpty(Request.QueryString["show"]) ? "summary" : Request.QueryString["show"];
            metaQueryString = new LorriLia.BusinessLayer.Metabase.MetaQueryString(this, SessionSettings.GroupId);
            TaskId = Request.GetQueryInt("task_id", -1);
            isNotFromTask = Request.GetQueryBool("isNotFromTask", false);
            notIsFromTask = Request.GetQueryBool("notIsFromTask", false);
            // -1 is the "not given" value from GetQueryInt, so pkey is read only when task_id is
            // absent or unreadable.
            if (TaskId == -1)
            {
                TaskId = Request.GetQueryInt("pkey", -1);
            }
            ObjectId = TaskId;
            int mid = Request.GetQueryInt("mid", -1);
            SetCancelUrl(mid);
            SetRegardingControl(mid);
            notifyMsg.Visible = false;
            Body.Attributes.Add("class", "DropZone1");
            LoadTaskProperties();
            // On callbacks the assignee box starts with an empty data source. Its entries are
            // supplied by RacbAssignee_DataSourceSelect when the box asks for data.
            if (IsCallback)
            {
                racbAssignee.DataSource = "";
            }
            // Both the children list and the tag links share the same MetaQueryString, so they
            // describe the same parent record.
            children.Mqs = tagLinks.Mqs = metaQueryString;
            children.FormName = "crmForm";
            children.ApplicationId =20;
            children.ParentObject = LorriLia.BusinessLayer.Metabase.MetaConstants.GetObjectTypeFromEntity(metaQueryString.Me);
            menuup.Show(2);
            menuup.Select(2);
            // Example: show=summary hides the children table but keeps the action buttons and
            // details. show=all hides only the action buttons. Any other value also hides the task
            // details.
            if (show == "summary")
            {
                children.Visible = false;
                tblChildren.Visible = false;
            }


            if (show != "summary")
            {
                divActionButtons.Visible = false;
            }

            if (show != "summary" && show != "all")
            {
                divTaskDetails.Visible = false;
            }
        }

        /// <summary>
        /// Only the dialog variant (isNotFromTask) reacts. It registers a startup script that calls
        /// CloseRadWindow on the client; in every other mode the click does nothing on the server.
        /// </summary>
        protected void BtnCancel_Click(object sender, EventArgs e)
        {
            // Close the Dialog Window
            if (isNotFromTask)
            {
                const string closeRadWindow = "<script type='text/javascript'>CloseRadWindow();</script>";
                ClientScript.RegisterStartupScript(GetType(), "CloseRadWindow", closeRadWindow);
            }
        }

        /// <summary>
        /// Chooses the target shared by hypCancel and btnBack in three stages. First a base choice:
        /// the meta response URL when mid is positive, otherwise the project page for a positive
        /// pid, otherwise the task list. Then a returnUrl that passes IsLocalUrl replaces it.
        /// Failing that, an empty result falls back to the task list.
        /// </summary>
        private void SetCancelUrl(int mid)
        {
            if (mid > 0)
            {
                // Rebuilds the meta query string from the current request and group before its
                // ResponseUrl is read.
                metaQueryString = new LorriLia.BusinessLayer.Metabase.MetaQueryString(this, SessionSettings.GroupId);
                string url;
                hypCancel.NavigateUrl = url = btnBack.NavigateUrl = metaQueryString.ResponseUrl;
            }
            else
            {
                int projectId = Request.GetQueryInt("pid", -1);
                string url;
                // Example: pid=42 with no mid gives the app path of
                // "projects/viewProject.aspx?pid=42"; pid missing (-1) gives the task list.
                hypCancel.NavigateUrl = url = btnBack.NavigateUrl = projectId > 0 ?
                    ocr.AppPath(string.Format("projects/viewProject.aspx?pid={0}", projectId)) :
                    ocr.AppPath("Desktop/task/tasklist.aspx");
            }
            // returnUrl is applied only when IsLocalUrl accepts it, so it overrides the target
            // chosen above only for http(s) URLs on the request's own host.
            if (!string.IsNullOrEmpty(Request.QueryString["returnUrl"]) && IsLocalUrl(Request.QueryString["returnUrl"]))
            {
                string url;
                hypCancel.NavigateUrl = url = btnBack.NavigateUrl = Request.QueryString["returnUrl"]; 
            }
            else if (string.IsNullOrEmpty(hypCancel.NavigateUrl))
            {
                string url;
                hypCancel.NavigateUrl = url = btnBack.NavigateUrl = ocr.AppPath("Desktop/task/tasklist.aspx");
            }
        }

        /// <summary>
        /// Returns true only for a URL that resolves to http or https on the same host as the
        /// current request.
        /// </summary>
        private bool IsLocalUrl(string url)
        {
            // Resolved against the request, since Mono reads a rooted path such as "/a.aspx" as an
            // absolute file url.
            Uri uri;
            if (url.Any(char.IsControl) || url.StartsWith("//") || url.StartsWith("/\\") || url.StartsWith("\\") || !Uri.TryCreate(Request.Url, url, out uri))
            {
                return false;
            }
            // The host comparison ignores case, so "HOST" and "host" match; the port is not
            // compared.
            return (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps) &&
                   string.Equals(uri.Host, Request.Url.Host, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Binds the regarding control to this task. If the page was opened from another entity
        /// (mid is not the Task entity), the parent from the meta query string is fixed and the
        /// control is made read-only.
        /// </summary>
        private void SetRegardingControl(int mid)
        {
            regardingCtrl.ChildObjectId = TaskId;
            regardingCtrl.CurrentObjectType = LorriLia.BusinessLayer.BusinessConstants.ObjectType.DesktopTask;
            regardingCtrl.ChildObjectType = Convert.ToInt32(LorriLia.BusinessLayer.BusinessConstants.ObjectType.Task);
            // Loaded before SetWidths and before the parent fields are set; the parent settings
            // that follow only apply when mid names another entity.
            regardingCtrl.LoadRelationControl();
            regardingCtrl.SetWidths(125, 240);
            if (mid != (int)LorriLia.BusinessLayer.Metabase.MetaConstants.MetaEntity.Task)
            {
                regardingCtrl.ParentObjectType = LorriLia.BusinessLayer.Metabase.MetaConstants.GetObjectTypeFromEntity(metaQueryString.Me);
                regardingCtrl.ParentObjectId = metaQueryString.PrimaryKey;
                regardingCtrl.IsReadOnly = true;
                regardingCtrl.AppId =Convert.ToInt32(BusinessConstants.ObjectType.Task);
            }
        }
        #endregion

        #region Page_Load

        /// <summary>
        /// Runs on every request, including postbacks. Each step reloads data from the database and
        /// rebuilds the client script block.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            activityStream.ApplicationType =1;
            activityStream.ObjectId = metaQueryString.PrimaryKey;

            LorriLia.DBLayer.Metabase.MetaDB mdb = new LorriLia.DBLayer.Metabase.MetaDB();
            // The child object types found for this meta entity are shared by the children list
            // and the tag links. When there are none, tag links are disabled.
            children.ObjectTypes = mdb.GetMetaChildObjects(metaQueryString.Me, metaQueryString.ExternalId, SessionSettings.GetConfigureInfo());
            tagLinks.ObjectTypes = children.ObjectTypes;

            children.Show = show;
            if (!(children.ObjectTypes.Count > 0))
            {
                tagLinks.IsForceDisable = true;
            }


            // Fetched here because SetFieldLabelsInUi and the later steps use it; PopulateData
            // then reloads the same task.
            taskInfo = taskInfoDb.GetTaskInfo(TaskId, SessionSettings.UserId, SessionSettings.IsAdmin, null);

            SetFieldLabelsInUi();

            hdnTaskId.Value = TaskId.ToString();
            // PopulateData must run before RegisterClientScript, because it sets the TaskExisting
            // values that script sends. LoadUsers must run before it too, because it counts
            // ServerAssigneeCount.
            PopulateData();
            LoadUsers();
            string helpUrl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("tasks.using_tasks.html#tasks.using_tasks.accessing_tasks");
            SetFramework(true, (int)BusinessLayer.Framework.Constants.ApplicationType.Tasks, menuup.GetMenuItem(1).Text, helpUrl, "");
            btnDelete.SetConfirmAlert("Are you sure you want to delete the task?");
            RegisterClientScript();
            // Appends the task_id parameter with "?" or "&" depending on whether a query string
            // exists. Example: "" gives "?task_id=", and "a.aspx?x=1" gives "a.aspx?x=1&task_id=".
            EditTaskUrl = EditTaskUrl.IndexOf("?", StringComparison.Ordinal) == -1
                ? EditTaskUrl + "?task_id="
                : EditTaskUrl + "&task_id=";

            SetStar();
        }

        /// <summary>
        /// Reads the user's starred state for this task and passes it, along with the task id and
        /// the object type for the Task entity, to the star control.
        /// </summary>
        private void SetStar()
        {
            var queryString = new ActivityStreamDB();
            StarInfo = queryString.GetStarredDetails(true, SessionSettings.UserId, SessionSettings.GroupId, TaskId,
                Convert.ToInt32(MetaConstants.MetaEntity.Task), -1);


            starForDetails.IsObjectStarred = StarInfo.IsObjectStarred(TaskId);
            starForDetails.ObjectId = TaskId;
            starForDetails.ObjectTypeId =
                Convert.ToInt32(
                    LorriLia.BusinessLayer.Metabase.MetaConstants.GetObjectTypeFromEntity(MetaConstants.MetaEntity.Task));
        }
        #endregion

        /// <summary>
        /// Caches the whole group's user list in ViewState under "userInfoList". The database is
        /// queried on the first access, and the cached list then travels with the page across
        /// postbacks.
        /// </summary>
        private List<UserInfo> UserInfos
        {
            get
            {
                if (ViewState["userInfoList"] == null)
                {
                    ViewState["userInfoList"] =
                        new UserDB().GetUsersByGroup(SortByName.FirstName, SessionSettings.GroupId,
                                               UserType.All);
                }

                return (List<UserInfo>)ViewState["userInfoList"];
            }
        }

        /// <summary>
        /// The sentinel filter "ShowAllRecords" returns every user. Any other filter keeps users
        /// whose FullName contains it anywhere, ignoring case. Example: "an" matches a full name
        /// that contains "AN" or "an".
        /// </summary>
        private void RacbAssignee_DataSourceSelect(object sender, AutoCompleteBoxDataSourceSelectEventArgs e)
        {
            if (e.FilterString == "ShowAllRecords")
            {
                racbAssignee.DataSource = UserInfos;
            }
            else
            {
                IEnumerable<UserInfo> filteredUserInfos = UserInfos.Where(x => x.FullName.IndexOf(e.FilterString, StringComparison.OrdinalIgnoreCase) >= 0);
                racbAssignee.DataSource = filteredUserInfos;
            }
        }

        /// <summary>
        /// Reads the group's task field settings from JSON and marks each label that the settings
        /// flag as mandatory.
        /// </summary>
        private void SetFieldLabelsInUi()
        {
            var dbTaskInfo = taskInfoDb.GetTaskPropertiesByGroupId(SessionSettings.GroupId);
            TaskFields objectInfo = TaskFields.FromJson(dbTaskInfo.Properties);
            SetAssignedToFieldLabel(objectInfo);
            SetDescriptionFieldLabel(objectInfo);
            SetStartDateFieldLabel(objectInfo);
            SetStatusFieldLabel(objectInfo);
            SetTaskTypeFieldLabel(objectInfo);
            SetPriorityFieldLabel(objectInfo);
        }

        /// <summary>
        /// A mandatory field gets the "required" styling classes and a leading asterisk. Example:
        /// "Priority" becomes "*Priority". Otherwise only the plain text is set.
        /// </summary>
        private void SetFieldLabel(FieldProperties field, HtmlGenericControl control, string fieldLabel)
        {
            if (field.Mandatory)
            {
                control.Attributes.Add("class", "required p-b-4 f-small o-90");
                control.InnerText = "*" + fieldLabel;
            }
            else
            {
                control.InnerText = fieldLabel;
            }
        }

        private void SetPriorityFieldLabel(TaskFields objectInfo)
        {
            SetFieldLabel(objectInfo.Priority, divPriority, "Priority");
        } 

        private void SetTaskTypeFieldLabel(TaskFields objectInfo)
        {
            SetFieldLabel(objectInfo.TaskType, divTaskType, "Task Type");
        }

        /// <summary>
        /// Status uses a server Label for its text rather than the div's InnerText, and adds only
        /// the "required" class; Description does the same.
        /// </summary>
        private void SetStatusFieldLabel(TaskFields objectInfo)
        {
            if (objectInfo.Status.Mandatory)
            {
                divStatus.Attributes.Add("class", "required");
                lblStatusText.Text = "*Status";
            }
            else
            {
                lblStatusText.Text = "Status";
            }
        }

        private void SetStartDateFieldLabel(TaskFields objectInfo)
        {
            SetFieldLabel(objectInfo.StartDate, divStartDate, "Start Date");
        }

        private void SetDescriptionFieldLabel(TaskFields objectInfo)
        {
            if (objectInfo.Description.Mandatory)
            {
                divDesc.Attributes.Add("class", "required");
                lbldesc.Text = "*Description";
            }
            else
            {
                lbldesc.Text = "Description";
            }
        }

        private void SetAssignedToFieldLabel(TaskFields objectInfo)
        {
            SetFieldLabel(objectInfo.AssignedTo, divAssignee, "Assignee(s)");
        }

        /// <summary>
        /// Counts the assignee entries actually loaded into the box, skipping ids not in the
        /// group's user list. RegisterClientScript sends it to the client as
        /// varServerAssigneeCount.
        /// </summary>
        private int ServerAssigneeCount;

        #region LoadUsers

        /// <summary>
        /// Turns the comma-separated user ids in TaskAssignments into entries in the assignee box.
        /// An empty list shows the italic "None" label instead.
        /// </summary>
        private void LoadUsers()
        {
            //load assignement

            racbAssignee.Entries.Clear();
            if (string.IsNullOrEmpty(taskInfo.TaskAssignments))
            {
                lblRacbAssignee.Text = None;
            }
            else
            {
                // Each piece is trimmed and must parse as an integer. Example: "3, 7" gives ids 3
                // and 7, and an id missing from UserInfos is skipped without an entry.
                string[] taskAssignments = taskInfo.TaskAssignments.Split(',');
                foreach (string taskAssignment in taskAssignments)
                {
                    UserInfo info = UserInfos.Find(uInfo => uInfo.UserId == Convert.ToInt32(taskAssignment.Trim()));
                    if (info == null)
                    {
                        continue;
                    }
                    AutoCompleteBoxEntry assignment = new AutoCompleteBoxEntry(info.FullName, info.UserId.ToString());

                    // LoadValue fills both the editable box and its read-only label, so the value
                    // shows in either mode.
                    OCHtmlProperties.LoadValue(racbAssignee, lblRacbAssignee, assignment, "");

                    ServerAssigneeCount++;

                }
            }
        }
        #endregion

        #region PopulateData

        /// <summary>
        /// Reloads the task. Form values, combos, owner and reminders are filled only on the first
        /// request, so values posted back by the user are not overwritten. The repeat icon, tags
        /// and permissions are refreshed on every request.
        /// </summary>
        private void PopulateData()
        {
            taskInfo = taskInfoDb.GetTaskInfo(TaskId, SessionSettings.UserId, SessionSettings.IsAdmin, null);
            if (!IsPostBack)
            {
                // Snapshots of the assignees, creator and owner as loaded. The client receives
                // them so the mail method can compare them later with the saved task.
                TaskExistingAssignees = taskInfo.TaskAssignments;
                TaskExistingUserId = taskInfo.CreatedByUserId;
                TaskExistingOwnerId = taskInfo.TaskOwnerId;
                LoadScreenValues();
                FillTaskTypes(taskInfo.TaskTypeId);
                FillTaskStatus(taskInfo.StatusId);
                FillTaskPriority(taskInfo.PriorityId);
                LoadOwnerDropDown();
                reminderSelection.SetWhenToRemind(taskInfo.WhenToRemind);
                reminderSelection.SetWhoToRemind(taskInfo.WhoToRemind);
            }

            // A positive RepeatingSequenceId marks a recurring task. It shows the repeat icon, and
            // its tooltip shows "Recurs" above the task's Recurrence text.
            divRepeatIcon.Visible = taskInfo.RepeatingSequenceId > 0;
            if (taskInfo.RepeatingSequenceId > 0)
            {
                OCToolTip1.Text =
                    string.Format(
                        "<div class='heading'>Recurs</div><hr/>" +
                        "<div>{0}</div>",
                        taskInfo.Recurrence);
            }
            LoadTags();
            LoadPermissions();
        }

        /// <summary>
        /// Binds every group user by FullName and UserId, then puts a "-- Select Member --" item at
        /// index 0 whose value is the NotAvailable constant. The current owner is selected only if
        /// their id is in the list.
        /// </summary>
        private void LoadOwnerDropDown()
        {
            cmbOwner.DataSource = UserInfos;
            cmbOwner.DataTextField = "FullName";
            cmbOwner.DataValueField = "UserId";
            cmbOwner.DataBind();
            cmbOwner.Items.Insert(0, new OCComboBoxItem(ocr["-- Select Member --"], Utils.Constants.NotAvailable.ToString()));
            RadComboBoxItem item = cmbOwner.FindItemByValue(taskInfo.TaskOwnerId.ToString());
            if (item != null)
            {
                OCHtmlProperties.LoadValue(cmbOwner, lblCmbOwner, item.Value, item.Text);
            }

        } 
        #endregion

        #region LoadPermissions

        /// <summary>
        /// True when the session may use SharingSecurity for records owned by ownerId.
        /// </summary>
        private bool IsShowPermissionAllowed(int ownerId)
        {
            return SessionSettings.IsAllowed(ownerId, AccessFunction.SharingSecurity);
        }
        /// <summary>
        /// Returns true when the user lacks FullControl or the task does not grant delete access;
        /// LoadPermissions hides btnDelete in that case.
        /// </summary>
        private bool IsDeleteAllowed()
        {
            return (!SessionSettings.IsAllowed(AccessFunction.FullControl) ||
                    !taskInfo.AccessDelete);
        }
        /// <summary>
        /// Sets which links and buttons are visible for the current user and page mode. Later steps
        /// override earlier ones: read-only rights, then the dialog mode (isNotFromTask), then
        /// notIsFromTask.
        /// </summary>
        private void LoadPermissions()
        {
            divDetailLnkBtn.Visible = false;
            lnkCancel.Visible = false;
            hypCancel.Visible = true;
            // Saved so BtnDelete_Click, which runs on a later postback, can choose between plain
            // delete and the recurring-delete page.
            ViewState["repeatingSequenceId"] = taskInfo.RepeatingSequenceId;
            hypPermission.Text = "Permissions";
            // The subject goes into the permissions URL in base 32, with a null subject treated as
            // empty.
            hypPermission.NavigateUrl = SecurityObject.GetNavigateUrl(taskInfo.TaskId,
                taskInfo.TaskOwnerId, taskInfo.TaskOwnerName,
                (int)LorriLia.BusinessLayer.BusinessConstants.ObjectType.Task,
                BaseConversion.ToBase32String(taskInfo.Subject ?? string.Empty), false);
            // The permissions link shows only for group tasks whose owner the session may manage
            // sharing for.
            hypPermission.Visible = taskInfo.IsGroupTask && IsShowPermissionAllowed(taskInfo.TaskOwnerId);
            if (IsDeleteAllowed())
                btnDelete.Visible = false;
            // Without ViewFullUserList the assignee list can be seen but not changed.
            if (!SessionSettings.IsAllowed(AccessFunction.ViewFullUserList))
            {
                OCHtmlProperties.ReadOnly(racbAssignee, lblRacbAssignee);
            }
            if (IsReadOnly)
            {
                SetToReadOnly();
            }
            // Dialog mode makes everything read-only and strips navigation, subtasks, children,
            // star and activity. It shows the detail link and the postback cancel link in place of
            // the hyperlink cancel.
            if (isNotFromTask)
            {
                SetToReadOnly();
                divLinks.Visible = false;
                divActionButtons.Visible = false;
                divSubtasks.Visible = false;
                tblChildren.Visible = false;
                divSync1.Visible = false;
                menuup.Visible = false;
                spnStar.Visible = false;
                btnBack.Visible = false;
                activityStream.Visible = false;
                divDetailLnkBtn.Visible = true;
                lnkBtnDetail1.Visible = true;
                lnkCancel.Visible = true;
                hypCancel.Visible = false;

            }
            if (notIsFromTask)
            {
                btnBack.Visible = false;
                hypCancel.Visible = false;
            }
        }

        /// <summary>
        /// Builds a signed link to this page in full view (notIsFromTask=true, mid for the Task
        /// entity, eid set to the group id, empty show). It writes that link into hdnTaskId,
        /// replacing the task id held there, and registers onTaskWindowClose to run on the client.
        /// </summary>
        protected void itemClicked(object sender, EventArgs e)
        {
            string queryString = "Desktop/task/EditTask.aspx?task_id={0}&pkey={1}&notIsFromTask={2}&mid={3}&eid={4}&show=";
            string returnUrl = ocr.AppPath(OCResources.AddSignature(string.Format(queryString, TaskId, TaskId, true,
                       (int)LorriLia.BusinessLayer.Metabase.MetaConstants.MetaEntity.Task,
                SessionSettings.GroupId), false));
            hdnTaskId.Value = returnUrl;
            const string closeRadWindow = "<script type='text/javascript'>onTaskWindowClose();</script>";
            ClientScript.RegisterStartupScript(GetType(),"close", closeRadWindow);
        }
        /// <summary>
        /// Read-only when the session lacks FullControl for the task owner or the task does not
        /// grant write access.
        /// </summary>
        private bool IsReadOnly
        {
            
            get => !SessionSettings.IsAllowed(taskInfo.TaskOwnerId, AccessFunction.FullControl) || !taskInfo.AccessWrite;
        }

        /// <summary>
        /// Page.Controls holds only the page's direct children. Each field's editor and label pair
        /// is therefore also made read-only one by one, and the regarding control and reminder
        /// selector get their own read-only switches.
        /// </summary>
        private void SetToReadOnly()
        {
            foreach (System.Web.UI.Control currentControl in Controls)
            {
                OCHtmlProperties.ReadOnly(currentControl);
            }

            OCHtmlProperties.ReadOnly(rcbDue, lblRcbDue);
            OCHtmlProperties.ReadOnly(rcbStart, lblRcbStart);
            OCHtmlProperties.ReadOnly(rcbStatus, lblRcbStatus);
            OCHtmlProperties.ReadOnly(rcbType, lblRcbType);
            OCHtmlProperties.ReadOnly(rcbPriority, lblRcbPriority);
            OCHtmlProperties.ReadOnly(chkPrivate, lblChkPrivate);
            OCHtmlProperties.ReadOnly(racTags, lblRacTags);
            OCHtmlProperties.ReadOnly(cmbOwner, lblCmbOwner);
            OCHtmlProperties.ReadOnly(tbDescription, lblTbDescription);
            OCHtmlProperties.ReadOnly(txtTitle, lblTxtTitle);
            OCHtmlProperties.ReadOnly(racbAssignee, lblRacbAssignee);

            regardingCtrl.divBtns.Visible = false;
            regardingCtrl.IsReadOnly = true;
            reminderSelection.SetToReadOnly(true);
        }
        #endregion

        #region LoadTaskProperties

        /// <summary>
        /// Runs during Init. It hides the priority, type, description and start-date blocks that
        /// the group's field settings mark invisible. If the group has no stored settings, every
        /// block stays visible.
        /// </summary>
        private void LoadTaskProperties()
        {
            var dbTaskInfo = taskInfoDb.GetTaskPropertiesByGroupId(SessionSettings.GroupId);
            if (dbTaskInfo == null)
                return;
            TaskFields objectInfo = TaskFields.FromJson(dbTaskInfo.Properties);

            divOuterPriority.Visible = objectInfo.Priority.Visible;

            divOuterTaskType.Visible = objectInfo.TaskType.Visible;

            divDescription.Visible = objectInfo.Description.Visible;

            startDateDiv.Visible = objectInfo.StartDate.Visible;

        }

        private void FillTaskPriority(int selectedValue)
        {
            DataSet dsStatics = TaskDB.GetTaskStatics(SessionSettings.GroupId);
            LoadPriorities(dsStatics, selectedValue);
        }

        /// <summary>
        /// Rebuilds the priority items from the "TaskPriority" table, giving each an icon chosen by
        /// casting its int id to the TaskPriority enum. The task's value is selected only if an
        /// item has that id; otherwise the label reads None.
        /// </summary>
        private void LoadPriorities(DataSet dsStatics, int selectedValue)
        {
            rcbPriority.Items.Clear();
            foreach (DataRow row in dsStatics.Tables["TaskPriority"].Rows)
            {
                OCComboBoxItem item = new OCComboBoxItem(row["name"].ToString(), row["id"].ToString()) {ImageUrl = LorriLia.BusinessLayer.Desktop.Tasks.Task.TaskPriorityImageUrl((LorriLia.BusinessLayer.Desktop.Tasks.Task.TaskPriority) (int)row["id"])};
                rcbPriority.Items.Add(item);
            }
            var priority = rcbPriority.FindItemByValue(selectedValue.ToString());
            if (priority != null)
            {
                OCHtmlProperties.LoadValue(rcbPriority, lblRcbPriority, selectedValue.ToString(), priority.Text);
            }
            else
            {
                lblRcbPriority.Text = None;
            }
        }

        /// <summary>
        /// Binds the group's status values by Value and Id. A negative selectedId means no stored
        /// status, so the group's default status is used instead.
        /// </summary>
        private void FillTaskStatus(int selectedId)
        {
            var statusListType = taskInfoDb.GetTaskStatusValues(SessionSettings.GroupId);
            rcbStatus.Items.Clear();
            rcbStatus.DataSource = statusListType;
            rcbStatus.DataTextField = "Value";
            rcbStatus.DataValueField = "Id";
            
            // Example: statuses with Ids 4 and 7, where only 7 is default, and selectedId -1 give
            // "7". With no default the id is "-1", which normally matches no item, so the label
            // shows None.
            string id = selectedId < 0 ? Convert.ToString(GetTaskStatusesDefaultValue(statusListType)) : Convert.ToString(selectedId);
            rcbStatus.DataBind();

            RadComboBoxItem status = rcbStatus.FindItemByValue(id);
            if (status != null)
            {
                OCHtmlProperties.LoadValue(rcbStatus, lblRcbStatus, id, status.Text);
            }
            else
            {
                lblRcbStatus.Text = None;
            }
        }

        /// <summary>
        /// Returns the Id of the first status flagged IsDefault in list order, or -1 when none is
        /// flagged or the list is empty.
        /// </summary>
        private int GetTaskStatusesDefaultValue(List<StatusType> statusListTypes)
        {
            int defaultId = -1;
            foreach (var statusListType in from statusListType in statusListTypes where statusListType.IsDefault select statusListType)
            {
                defaultId = statusListType.Id;
                break;
            }
            return defaultId;
        }

        /// <summary>
        /// Binds the "TaskType" table by name and id. A negative selectedId is looked up as "-1",
        /// and the label shows None when no item has that value.
        /// </summary>
        private void FillTaskTypes(int selectedId)
        {
            DataSet dsStatics = TaskDB.GetTaskStatics(SessionSettings.GroupId);
            rcbType.Items.Clear();
            rcbType.DataSource = dsStatics.Tables["TaskType"];
            rcbType.DataTextField = "name";
            rcbType.DataValueField = "id";
            string id = selectedId < 0 ? "-1" : Convert.ToString(selectedId);
            rcbType.DataBind();

            RadComboBoxItem item = rcbType.FindItemByValue(id);
            if (item != null)
            {
                OCHtmlProperties.LoadValue(rcbType, lblRcbType, id, item.Text);
            }
            else
            {
                lblRcbType.Text = None;
            }
        }
        #endregion

        #region LoadTags
        /// <summary>
        /// Binds every tag defined for the Task application as suggestions, then adds the tags
        /// linked to this task as entries. The entries are cleared first, so repeated loads on
        /// postback do not duplicate them.
        /// </summary>
        private void LoadTags()
        {
            int applicationId = Convert.ToInt32(BusinessConstants.ObjectType.Task);
            racTags.DataSource = taskInfoDb.GetApplicationTagList(SessionSettings.GroupId,applicationId);
            racTags.DataTextField = "TagName";
            racTags.DataValueField = "TagId";
            racTags.DataBind();

            DataTable tags = taskInfoDb.GetLinkedTagList(applicationId, TaskId);
            racTags.Entries.Clear();
            foreach (DataRow row in tags.Rows)
            {
                var tagEntry = new AutoCompleteBoxEntry(row["tagName"].ToString(), row["tagId"].ToString());
                OCHtmlProperties.LoadValue(racTags, lblRacTags, tagEntry, "");


            }
            if (tags.Rows.Count == 0)
            {
                lblRacTags.Text = None;
            }
        } 
        #endregion

        #region LoadScreenValues

        /// <summary>
        /// Fills the number, title, dates, description and private flag, each into its editor and
        /// read-only label. DateTime.MinValue means a date was never set, so its label shows None.
        /// </summary>
        private void LoadScreenValues()
        {
            if (taskInfo != null)
            {
                // Example: TaskNumber 12 is shown as "#12: " ahead of the title.
                lblnumber.Text = string.Format("#{0}: ", taskInfo.TaskNumber);
                OCHtmlProperties.LoadValue(txtTitle, lblTxtTitle, taskInfo.Subject, "");
                if (taskInfo.StartDate != DateTime.MinValue)
                {
                    OCHtmlProperties.LoadValue(rcbStart, lblRcbStart, taskInfo.StartDate, "");
                }
                else
                {
                    lblRcbStart.Text = None;
                }

                if (taskInfo.DueDate != DateTime.MinValue)
                {
                    OCHtmlProperties.LoadValue(rcbDue, lblRcbDue, taskInfo.DueDate, "");
                }
                else
                {
                    lblRcbDue.Text = None;
                } OCHtmlProperties.LoadValue(tbDescription, lblTbDescription, taskInfo.Description.Replace("^~", "'"), "");

                OCHtmlProperties.LoadValue(chkPrivate, lblChkPrivate, taskInfo.IsPrivate, "");
            }
        } 
        #endregion

        #region WebMethods

        /// <summary>
        /// Page method called from client script to change one field. fieldId is passed through to
        /// the database layer, and the change is recorded under the session user rather than any id
        /// sent by the client.
        /// </summary>
        [WebMethod]
        public static void UpdateTaskFields(int taskId, int fieldId, string value)
        {
            new TaskDB().UpdateTaskSingleField(taskId, fieldId, value, SessionSettings.UserId);
        }

        /// <summary>
        /// Reloads the saved task using the session's user, group and admin flag. It then mails
        /// using the assignee list and owner id the client captured when the page was first loaded.
        /// </summary>
        [WebMethod]
        public static void ValidateAndSendEmailstoUsers(int taskId, int existingUid, string existingAssignees,
            int existingOwnerId, int sessionUid, int sessionGroupId, string sessionIsAdmin)
        {
           
            int lTaskId = taskId;
            string lExistingAssignees = existingAssignees;
            int lExistingOwnerId = existingOwnerId;
            int currentUid = SessionSettings.UserId;
            int currentGroupId = SessionSettings.GroupId;
            bool isAdmin = SessionSettings.IsAdmin;
            TaskInfo taskInfo=new TaskDB().GetTaskInfo(lTaskId, currentUid, isAdmin, null);
            SendEmailtoAssigneeAndOwner(taskInfo,
                                        lExistingAssignees,
                                        lExistingOwnerId,
                                        currentUid,
                                        currentGroupId);
            
        }
        #endregion

        #region SendEamil

        /// <summary>
        /// Mails the task's current owner only when the owner id differs from the one captured at
        /// page load. The sender is the session user.
        /// </summary>
        private static void SendEmailToOwner(TaskInfo taskInfo, int existingTaskOwnerId, int sessionUid, int groupId)
        {
            Hashtable fromUserInfo = GetUserInfo(sessionUid, groupId);

            var templateDB = new TemplateDB();
            try
            {
                Hashtable taskOwnerInfo = GetUserInfo(taskInfo.TaskOwnerId, groupId);
                if (existingTaskOwnerId != taskInfo.TaskOwnerId)
                {
                        templateDB.SendGenericSystemEmail(TemplateNameId.TaskAssignedToYou, sessionUid, groupId, "task",
                        taskInfo.Subject, taskInfo.Description,
                        GetTaskEmailBody(taskInfo), taskOwnerInfo["name"].ToString(),
                        taskOwnerInfo["email"].ToString(),
                        string.Empty, fromUserInfo["name"].ToString(), fromUserInfo["email"].ToString());
                }
            }
            finally
            {
                // Runs even when sending throws, so the SMTP connection opened by this TemplateDB
                // is always released.
                templateDB.DisconnectSMTP();
            }
        }

        /// <summary>
        /// Mails each newly added assignee, except the session user, with the AssignedTask
        /// template.
        /// </summary>
        private static void SendEmailtoAssignee(TaskInfo taskInfo, string existingAssignments, int sessionUid, int groupId)
        {
           Hashtable fromUserInfo = GetUserInfo(sessionUid, groupId);

            var templateDB = new TemplateDB();
            try
            {
                string[] taskAssignees = taskInfo.TaskAssignments.Split(',');
                string[] existingAssignees = existingAssignments.Split(',');
                // Uses multiset difference, so an id appearing more often now than before also
                // counts as new.
                string[] uidsToSent = GetUidsToSent(taskAssignees, existingAssignees);
                if (taskAssignees.Length == 0) return;
                foreach (string uidString in uidsToSent)
                {
                    // Splitting an empty string gives one empty piece, which is skipped rather
                    // than parsed.
                    if (uidString == string.Empty)
                    {
                        continue;
                    }
                    int uid = Convert.ToInt32(uidString);
                    if (uid == SessionSettings.UserId)
                    {
                        continue;
                    }
                    Hashtable assigneeInfo = GetUserInfo(uid, SessionSettings.GroupId);
                    templateDB.SendGenericSystemEmail(TemplateNameId.AssignedTask, SessionSettings.UserId, SessionSettings.GroupId, "task", 
                        taskInfo.Subject, taskInfo.Description,
                        GetTaskEmailBody(taskInfo), assigneeInfo["name"].ToString(), assigneeInfo["email"].ToString(), 
                        string.Empty, fromUserInfo["name"].ToString(), fromUserInfo["email"].ToString());
                }
            }
            finally
            {
                templateDB.DisconnectSMTP();
            }
        }

        /// <summary>
        /// The owner mail goes first, then the assignee mails; each uses its own TemplateDB and
        /// SMTP connection.
        /// </summary>
        private static void SendEmailtoAssigneeAndOwner(TaskInfo taskInfo, string existingAssignments, int existingTaskOwnerId, int sessionUid, int groupId)
        {
            SendEmailToOwner(taskInfo, existingTaskOwnerId, sessionUid, groupId);
            SendEmailtoAssignee(taskInfo, existingAssignments, sessionUid, groupId);

        }

        /// <summary>
        /// Returns string of uids of the users who are newly added as assignee.
        /// </summary>
        /// <param name="taskAssignees"></param>
        /// <param name="existingAssignees"></param>
        /// <returns></returns>
        private static string[] GetUidsToSent(string[] taskAssignees, string[] existingAssignees)
        {
            var except = from p in
                            existingAssignees.GroupBy(x => x).SelectMany(
                                g => g.Select((e, i) => new { Index = i, Value = e }))
                         select p;

            var resultantUids = from p in
                                   taskAssignees.GroupBy(x => x).SelectMany(
                                       g => g.Select((e, i) => new { Index = i, Value = e }))
                                select p;

            return resultantUids.Except(except).Select(x => x.Value).ToArray();
        }
        #endregion

        #region RacTags_EntryAdded/Removed

        /// <summary>
        /// A new free-text tag arrives with an empty value and is stored with the NotAvailable id;
        /// a chosen tag passes its numeric id. Either way it is linked to this task.
        /// </summary>
        private void RacTags_EntryAdded(object sender, AutoCompleteEntryEventArgs e)
        {
            TagInfo tagInfo = new TagInfo()
                                  {
                                      TagId = e.Entry.Value == string.Empty ? Utils.Constants.NotAvailable : Convert.ToInt32(e.Entry.Value),
                                      TagName = e.Entry.Text
                                  };
            taskInfoDb.InsTagInfo(tagInfo, (int)BusinessConstants.ObjectType.Task, TaskId, SessionSettings.GroupId);
        }

        /// <summary>
        /// Unlinks the tag from this task; the entry's value must be a numeric tag id.
        /// </summary>
        private void RacTags_EntryRemoved(object sender, AutoCompleteEntryEventArgs e)
        {
            taskInfoDb.DeleteTagObjectLink((int)BusinessConstants.ObjectType.Task, TaskId, Convert.ToInt32(e.Entry.Value));
        }
        #endregion

        /// <summary>
        /// Builds the HTML table rows used in task mails. A MinValue start or due date prints the
        /// localized "None".
        /// </summary>
        private static string GetTaskEmailBody(TaskInfo taskInfo)
        {
            string startDate = Convert.ToDateTime(taskInfo.StartDate) == DateTime.MinValue
                                   ? ocr["None"]
                                   : OCConvert.ToShortDateString(taskInfo.StartDate);

            string dueDate = Convert.ToDateTime(taskInfo.DueDate) == DateTime.MinValue
                                 ? ocr["None"]
                                 : OCConvert.ToShortDateString(taskInfo.DueDate);
             
            string assigneeNames = GetAssignmentUserNames(taskInfo.TaskAssignments, taskInfo.GroupId);
            const string fonstyle = @"vertical-align:top; color:gray; text-align:right; padding-top:10px;";
            const string lblstyle = @"padding-top:10px";
            // Each row uses fonstyle for the gray, right-aligned caption cell and lblstyle for the
            // value cell. That is why the two styles alternate through the argument list.
            string htmlBody = string.Format(
                @"
                     <tr>
                        <td style='{0}'> Task Id: </td>
                        <td style='{1}'>{2}</td>
                     </tr>
                     <tr>
                        <td style='{3}'> Task Type: </td>
                        <td style='{4}'>{5}</td>
                    </tr>
                    <tr>
                        <td style='{6}'> Start Date: </td>
                        <td style='{7}'>{8}</td>
                    </tr>
                    <tr>
                        <td style='{9}'> Due Date: </td>
                        <td style='{10}'>{11}</td>
                    </tr>
                    <tr>
                        <td style='{12}'> Priority: </td>
                        <td style='{13}'>{14}</td>
                    </tr>
                    <tr>
                        <td style='{15}'>Assigned To: </td>
                        <td style='{16}'>{17}</td>
                    </tr>",
                fonstyle, lblstyle, taskInfo.TaskNumber,
                fonstyle, lblstyle, taskInfo.TaskTypeName,
                fonstyle, lblstyle, startDate,
                fonstyle, lblstyle, dueDate,
                fonstyle, lblstyle, taskInfo.TaskPriorityName,
                fonstyle, lblstyle, assigneeNames );

            return htmlBody;
        }

        /// <summary>
        /// Despite its name, it joins the assignees' email addresses, not their names, separated by
        /// ", ". Empty pieces from the comma split are skipped.
        /// </summary>
        private static string GetAssignmentUserNames(string taskAssignments, int groupId)
        {
            string[] taskAssignees = taskAssignments.Split(',');
            var assigneeNames = new StringBuilder();
            foreach (string uidString in taskAssignees)
            {
                if (uidString == string.Empty)
                {
                    continue;
                }
                Hashtable assigneeInfo = GetUserInfo(Convert.ToInt32(uidString), groupId);
                if (assigneeNames.Length > 0)
                {
                    assigneeNames.Append(", ");
                }
                assigneeNames.Append(assigneeInfo["email"]);
            }
            return assigneeNames.ToString();
        }

        /// <summary>
        /// Returns a Hashtable with "name", formatted from the last and first names, and "email"
        /// for one user in the given group.
        /// </summary>
        private static Hashtable GetUserInfo(int userId, int groupId)
        {
            Hashtable userinfo = new Hashtable();
            UserInfo userInfoFromDb = new UserInfoDB().GetUserInfo(userId, groupId);
            userinfo["name"] = OCConvert.ToFullName(userInfoFromDb.LastName, userInfoFromDb.FirstName);
            userinfo["email"] = userInfoFromDb.EmailAddress;
            return userinfo;
        }

        #region EditTask_PreRender

        /// <summary>
        /// On postback, a changed reminder replaces the task's reminders: the old ones are deleted,
        /// then one is inserted with the new timing and recipients. On the first request the
        /// regarding control takes the task's parent.
        /// </summary>
        private void EditTask_PreRender(object sender, EventArgs e)
        {
            if (IsPostBack)
            {
                if (reminderSelection.IsWhenToRemindChanged || reminderSelection.WhoToRemindChanged)
                {
                    new ReminderDB().DelReminderFromApplications(LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Task, taskInfo.TaskId);
                    taskInfo.WhenToRemind = reminderSelection.WhenToRemind();
                    taskInfo.WhoToRemind = reminderSelection.WhoToRemind();
                    // A WhenToRemind of "0" counts as no reminder even when the selector reports
                    // one as chosen.
                    taskInfo.IsReminderSelected = reminderSelection.IsReminderSelected && taskInfo.WhenToRemind != "0";
                    taskInfo.RemindAtDatetime = reminderSelection.WhenToRemindTimeSpan;
                    taskInfoDb.InsertTaskReminder(taskInfo, SessionSettings.UserId, SessionSettings.UserTzInfo, SessionSettings.ServerTzInfo);
                }
            }
            else
            {
                regardingCtrl.ParentObjectType = (BusinessConstants.ObjectType)taskInfo.ParentObjectType;
                regardingCtrl.ParentObjectId = taskInfo.ParentObjectId;
                // The regarding section is hidden only when the user cannot edit and the task has
                // no parent, so it would be empty and unchangeable.
                if (IsReadOnly && taskInfo.ParentObjectId == Utils.Constants.NotAvailable)
                {
                    divRegarding.Visible = false;
                }
            }
        }
        #endregion

        #region BtnDelete_Click
        /// <summary>
        /// A non-recurring task (sequence id NotAvailable) is deleted as a single event and the
        /// user goes to the task list. A recurring task is sent to the confirmation page with its
        /// id. Exceptions are shown in notifyMsg.
        /// </summary>
        private void BtnDelete_Click(object sender, EventArgs e)
        {
            string taskListUrl = ocr.AppPath(@"desktop/task/tasklist.aspx");
            try
            {
                int repeatingSequenceId = Convert.ToInt32(ViewState["repeatingSequenceId"]);
                if (repeatingSequenceId == Utils.Constants.NotAvailable)
                {
                    new TaskDB().DeleteTask(TaskId, DBConstants.ProcessWhichEvent.DeleteThisEvent, false, SessionSettings.UserId, SessionSettings.GroupId, SessionSettings.IsAdmin);
                    Response.Redirect(taskListUrl);
                }
                else
                {
                    string recurringDeletePageUlr = ocr.AppPath(@"Desktop/task/confirmdeleterecurringtask.aspx");
                    Response.Redirect(string.Format("{0}?id={1}&responseUrl=responseUrl", recurringDeletePageUlr, TaskId));
                }
            }
            catch (Exception e1)
            {
                notifyMsg.Text = "Error: " + e1.Message;
                notifyMsg.Visible = true;
            }
        } 
        #endregion

        #region GetMandatoryFieldsString
        /// <summary>
        /// Lists mandatory fields by name, each followed by a comma. Example: only Description and
        /// Status mandatory gives "Description,Status,"; none gives "".
        /// </summary>
        private string GetMandatoryFieldsString()
        {
            StringBuilder mandatoryAttr = new StringBuilder();
            var dbTaskInfo = new TaskDB().GetTaskPropertiesByGroupId(SessionSettings.GroupId);
            TaskFields objectInfo = TaskFields.FromJson(dbTaskInfo.Properties);
            if (objectInfo.AssignedTo.Mandatory)
            {
                mandatoryAttr.Append("AssignedTo,");
            }
            if (objectInfo.Description.Mandatory)
            {
                mandatoryAttr.Append("Description,");
            }
            if (objectInfo.StartDate.Mandatory)
            {
                mandatoryAttr.Append("StartDate,");
            }
            if (objectInfo.TaskType.Mandatory)
            {
                mandatoryAttr.Append("TaskType,");
            }
            if (objectInfo.Priority.Mandatory)
            {
                mandatoryAttr.Append("Priority,");
            }
            if (objectInfo.Status.Mandatory)
            {
                mandatoryAttr.Append("Status,");
            }
            return mandatoryAttr.ToString();

        }
        #endregion

        #region RegiterClientScript

        /// <summary>
        /// Passes server values to edittask.js as named variables. Strings and client ids are
        /// wrapped in single quotes, numbers go in as they are, and the admin flag is lowercased to
        /// "true" or "false" to form a JavaScript boolean.
        /// </summary>
        private void RegisterClientScript()
        {
            string keyName = "EditTask_js";
            string scriptPath = @"~/desktop/task/edittask.js";

            var data = new Hashtable();
            data["varMandatoryFieldString"] = "'" + GetMandatoryFieldsString() + "'";
            data["varHdnTaskIdClientId"] = "'" + hdnTaskId.ClientID + "'";
            data["varRcbStartClientId"] = "'" + rcbStart.ClientID + "'";
            data["varRcbDueClientId"] = "'" + rcbDue.ClientID + "'";
            data["varLblStatusClientId"] = "'" + lblErrorStatusText.ClientID + "'";
            data["varLblTaskTypeClientId"] = "'" + lblErrorTaskType.ClientID + "'";
            data["varLblPriorityClientId"] = "'" + lblErrorPriority.ClientID + "'";
            data["varRegardingCtrlHiddenFieldId"] = "'" + regardingCtrl.HiddenFieldId + "'";
            data["varRadTrackTimeClientId"] = "'" + radTrackTime.ClientID + "'";
            data["varPopupUrl"] = "'" + popUpURL + "'";
            // Must be read after LoadUsers has counted the assignees in this request.
            data["varServerAssigneeCount"] = ServerAssigneeCount;
            data["varTxtTitleClientId"] = "'" + txtTitle.ClientID + "'";
            data["vartbDescriptionClientId"] = "'" + tbDescription.ClientID + "'";
            data["varVDirPath"] = "'" + vDirPath + "'";
            data["varTaskExistingAssignees"] = "'" + TaskExistingAssignees + "'";
            data["varTaskExistingUserId"] = TaskExistingUserId;
            data["varTaskExistingOwnerId"] = TaskExistingOwnerId;
            data["varSessionUserId"] = SessionSettings.UserId;
            data["varSessionGroupId"] = SessionSettings.GroupId;
            data["varIsAdmin"] = SessionSettings.IsAdmin.ToString().ToLower();
            OCHtmlControls.RegisterClientScript(Page, data, keyName, scriptPath);
        }
        #endregion
        /// <summary>
        /// Restores the type, status and priority combos to the task's stored values.
        /// </summary>
        private void BtnReset_Click(object sender, EventArgs e)
        {
            FillTaskTypes(taskInfo.TaskTypeId);
            FillTaskStatus(taskInfo.StatusId);
            FillTaskPriority(taskInfo.PriorityId);
            OCResources.AddSignature(EditTaskUrl + sender, false);
        }


        /// <summary>
        /// These protected fields are bound to the page's markup controls with the same IDs.
        /// </summary>
        protected Menus menuup;
        protected UserControl.Notify notifyMsg;
        protected HyperLink hypPermission;
        protected OCScriptManager radScriptManager;
        protected OCAjaxManager RadAjaxManager1;
        protected OCAjaxLoadingPanel RadAjaxLoadingPanel1;
        protected OCNotification toast;
        protected OCToolTip OCToolTip1;
        protected RadComboBox rcbPriority;
        protected RadComboBox cmbOwner;
        protected OcButton btnSendEmail;
        protected OCScriptBlock OcScriptBlock1;
        
        protected UserControl.reminders reminderSelection;
        protected OcButton btnRemove;

        #region Attributes
        private const int FetchMinWorkItems = 5;
        private const int FetMaxWorkItems = 500;
        private MetaQueryString metaQueryString;
        protected StarFavourite starForDetails;
        protected StarInfo StarInfo;
        /// <summary>
        /// Italic HTML shown in read-only labels when a field has no value.
        /// </summary>
        private const string None = "<i>None</i>";
        protected UserControl.ChoiceBar tagLinks;
        protected LorriLia.General.Metabase.Children children;
        private string show;
        protected ActivitiesStream activityStream;
        private bool isNotFromTask;
        private bool notIsFromTask;

        #endregion

        #region control generated code

        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected CustomControl.ZenreNoResource ZenreNoResource1;
	    protected Telerik.Web.UI.RadScriptBlock RadScriptBlock1;
	    protected Telerik.Web.UI.RadFormDecorator FormDecorator1;
	    protected System.Web.UI.HtmlControls.HtmlGenericControl divDetailLnkBtn;
        protected System.Web.UI.WebControls.LinkButton lnkBtnDetail;
        protected System.Web.UI.HtmlControls.HtmlGenericControl divTitle;
        protected Telerik.Web.UI.RadButton btnBack;
        protected System.Web.UI.HtmlControls.HtmlGenericControl spnStar;
        protected System.Web.UI.WebControls.HiddenField hdnTaskId;
        protected System.Web.UI.WebControls.Label lblnumber;
        protected Telerik.Web.UI.RadTextBox txtTitle;
        protected System.Web.UI.WebControls.Label lblTxtTitle;
        protected System.Web.UI.HtmlControls.HtmlGenericControl divLinks;
        protected System.Web.UI.HtmlControls.HtmlGenericControl divActionButtons;
        protected OcButton btnReset;
        protected OcButton btnDelete;
        protected System.Web.UI.HtmlControls.HtmlGenericControl divTaskDetails;
        protected System.Web.UI.HtmlControls.HtmlGenericControl divStatus;
        protected System.Web.UI.WebControls.Label lblStatusText;
        protected Telerik.Web.UI.RadComboBox rcbStatus;
        protected System.Web.UI.WebControls.Label lblRcbStatus;
        protected System.Web.UI.WebControls.Label lblErrorStatusText;
        protected System.Web.UI.HtmlControls.HtmlGenericControl divTaskPrivate;
        protected System.Web.UI.WebControls.Localize Localize2;
        protected Telerik.Web.UI.RadCheckBox chkPrivate;
        protected System.Web.UI.WebControls.Label lblChkPrivate;
        protected System.Web.UI.HtmlControls.HtmlGenericControl startDateDiv;
        protected System.Web.UI.HtmlControls.HtmlGenericControl divStartDate;
        protected System.Web.UI.WebControls.Label lblStartDate;
        protected Telerik.Web.UI.RadDatePicker rcbStart;
        protected System.Web.UI.WebControls.Label lblRcbStart;
        protected System.Web.UI.WebControls.HyperLink divRepeatIcon;
        protected Telerik.Web.UI.RadDatePicker rcbDue;
        protected System.Web.UI.WebControls.Label lblRcbDue;
        protected System.Web.UI.HtmlControls.HtmlGenericControl divDescription;
        protected System.Web.UI.HtmlControls.HtmlGenericControl divDesc;
        protected System.Web.UI.WebControls.Label lbldesc;
        protected Telerik.Web.UI.RadTextBox tbDescription;
        protected System.Web.UI.WebControls.Label lblTbDescription;
        protected System.Web.UI.HtmlControls.HtmlGenericControl divAssignee;
        protected System.Web.UI.WebControls.Label lblAssignee;
        protected Telerik.Web.UI.RadAutoCompleteBox racbAssignee;

        protected System.Web.UI.WebControls.Label lblRacbAssignee;
        protected System.Web.UI.HtmlControls.HtmlGenericControl divOuterTaskType;
        protected System.Web.UI.HtmlControls.HtmlGenericControl divTaskType;
        protected System.Web.UI.WebControls.Label lblErrorTaskType;
        protected Telerik.Web.UI.RadComboBox rcbType;
        protected System.Web.UI.WebControls.Label lblRcbType;
        protected System.Web.UI.HtmlControls.HtmlGenericControl divOuterPriority;
        protected System.Web.UI.HtmlControls.HtmlGenericControl divPriority;
        protected System.Web.UI.WebControls.Label lblErrorPriority;
        protected System.Web.UI.WebControls.Label lblRcbPriority;
        protected System.Web.UI.HtmlControls.HtmlGenericControl trReminders;
        protected Telerik.Web.UI.RadAutoCompleteBox racTags;
        protected System.Web.UI.WebControls.Label lblRacTags;
        protected System.Web.UI.HtmlControls.HtmlGenericControl divRegarding;
        protected Telerik.Web.UI.RadToolTip tooltip;
        protected System.Web.UI.WebControls.HiddenField hdnOwnerId;
        protected System.Web.UI.WebControls.Label lblCmbOwner;
        protected System.Web.UI.HtmlControls.HtmlGenericControl divSync1;
        protected System.Web.UI.WebControls.LinkButton lnkBtnDetail1;
        protected System.Web.UI.WebControls.LinkButton lnkCancel;
        protected System.Web.UI.WebControls.HyperLink hypCancel;
        protected System.Web.UI.HtmlControls.HtmlGenericControl divSubtasks;
        protected System.Web.UI.UserControl subtasks;
        protected System.Web.UI.HtmlControls.HtmlGenericControl tblChildren;
        protected Telerik.Web.UI.RadWindow radTrackTime;
        #endregion


        #region web form designer generated code
        /// <summary>
        /// Handlers are attached before base.OnInit raises the Init event, so Page_Init is already
        /// subscribed when Init fires.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Init += new System.EventHandler(this.Page_Init);
            Load += new System.EventHandler(this.Page_Load);
            PreRender += new System.EventHandler(EditTask_PreRender);
            racTags.EntryAdded += new AutoCompleteEntryEventHandler(RacTags_EntryAdded);
            racTags.EntryRemoved += new AutoCompleteEntryEventHandler(RacTags_EntryRemoved);
            this.btnDelete.Click += new EventHandler(BtnDelete_Click);
            this.btnReset.Click += new EventHandler(BtnReset_Click);
            this.racbAssignee.DataSourceSelect += new AutoCompleteBoxDataSourceSelectEventHandler(RacbAssignee_DataSourceSelect);
        }
        #endregion
    }
}
