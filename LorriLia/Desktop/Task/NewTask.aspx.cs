/*
 * Renders and processes the form for creating a single task. Page_Init checks the task-edit
 * permission, sets the date formats, the title and the back link, and reads an optional
 * meta-entity query string into _metaQueryString. Page_Load applies the group's field settings and
 * fills the type and priority lists, but only on the first request. Both save buttons run
 * SaveData, which validates through IsInputValid, inserts the task and mails each assignee; it
 * returns -1 on any failure so the caller can show ErrorMessageString in notifyMsg. After a
 * successful save the user is redirected to the meta return URL, a same-host returnUrl, the task's
 * edit page or the task list.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using LorriLia.Utils;
using LorriLia.General;
using LorriLia.BusinessLayer.Desktop.Tasks;
using LorriLia.DBLayer.Desktop;
using LorriLia.BusinessLayer.Account;
using LorriLia.General.Relation;
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.Component.Web.UI;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.DBLayer.Metabase;
using LorriLia.DBLayer.Template;
using LorriLia.DBLayer.Account;
using LorriLia.BusinessLayer.Template;

namespace LorriLia.Desktop.Task
{
    /// <summary>
    /// Create a Task in Edit Mode
    /// </summary>
    public class NewTask : OCPage
    {
        protected OcButton btnsave;
        protected OcButton btnShowall;
        protected Menus menuup;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected OCDatePicker rcDue;
        protected OCDatePicker rcStart;
        protected LorriLia.UserControl.Recurrence recurrencePattern;
        protected OCRegarding regarding;
        protected LorriLia.UserControl.reminders reminderSelection;
        protected TaskInfo TaskInfo;
        protected OCTextBox txtDescription;
        protected OCTextBox txtTitle;
        protected HtmlForm ocform;
        protected OCScriptManager OCScriptManager1;
        protected OcButton btnBack;
        protected System.Web.UI.WebControls.Label Label1;
        protected OcButton btnTopShowall;
        protected OcButton btnTopsave;
        protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;
        protected HtmlTableCell tdDesc;
        protected HtmlGenericControl spnDesc;
        protected HtmlGenericControl divStartDate;
        protected HtmlGenericControl lblStart;
        protected HtmlGenericControl lblDue;
        protected System.Web.UI.WebControls.RequiredFieldValidator rangeValidator;
        protected HtmlGenericControl divAssign;
        protected HtmlGenericControl lblAssignedto;
        protected OCAutoCompleteBox autoCompleteAssignTo;
        protected HtmlTableCell tdTaskType;
        protected HtmlGenericControl lblTaskType;
        protected RadComboBox rcbType;
        protected HtmlTableCell tdPriority;
        protected HtmlGenericControl lblTaskPriority;
        protected RadComboBox rcbPriority;
        protected HtmlInputHidden hdnRemindersExists;
        protected System.Web.UI.WebControls.Label lblPnlReminders;
        protected System.Web.UI.WebControls.Panel pnlReminders;
        protected System.Web.UI.WebControls.CheckBox chkRecurrence;
        protected System.Web.UI.WebControls.CheckBox chkPrivate;
        protected HtmlTable tblRecurrence;
        protected HtmlInputHidden hdnRecurrenceExists;
        protected System.Web.UI.WebControls.Label lblRecurrence;
        protected System.Web.UI.WebControls.LinkButton btncancel;

        /// <summary>
        /// Static, so one instance is shared by every request to this page and by the static
        /// helpers below; Page_Init replaces it on each request.
        /// </summary>
        public static OCResources ocr = new OCResources();
        /// <summary>
        /// Holds the first problem found by IsInputValid or SaveData; the save handlers show it
        /// whenever SaveData returns a negative id.
        /// </summary>
        public string ErrorMessageString = string.Empty;
        /// <summary>
        /// Id returned by the last SaveData call from Btnsave_Click; Btncancel_Click uses a
        /// positive value to send the user to the new task's edit page.
        /// </summary>
        private int taskId;
        /// <summary>
        /// Set in Page_Init only when the query string carries mid; while non-null it takes
        /// priority over pid and returnUrl for the title and for every navigation target.
        /// </summary>
        private MetaQueryString _metaQueryString;
        /// <summary>
        /// Chooses the back link in this order: the meta entity's response URL, the project view
        /// for pid, a validated returnUrl, and finally the task list.
        /// </summary>
        private string GetBackButtonUrl()
        {
            if (_metaQueryString != null)
            {
                return _metaQueryString.ResponseUrl;
            }

            if (!string.IsNullOrEmpty(Request.QueryString["pid"]))
                return ocr.AppPath(@"projects/viewProject.aspx?pid=") + Request.QueryString["pid"];

            var returnUrl = GetLocalReturnUrl();
            if (!string.IsNullOrEmpty(returnUrl))
                return returnUrl;

            return ocr.AppPath(@"Desktop/task/tasklist.aspx");
        }

        /// <summary>
        /// Returns returnUrl only when it resolves, against the current request URL, to an http or
        /// https address with the same host and port; otherwise it returns null. Backslashes are
        /// turned into slashes before resolving, so a value such as \\other.host resolves as
        /// //other.host and is then rejected by the host check, while /Desktop/task/tasklist.aspx
        /// resolves onto the current host and is accepted.
        /// </summary>
        private string GetLocalReturnUrl()
        {
            var returnUrl = Request.QueryString["returnUrl"];
            // Any control character rejects the value before it is parsed.
            if (string.IsNullOrEmpty(returnUrl) || returnUrl.Any(char.IsControl))
                return null;

            Uri target;
            if (!Uri.TryCreate(Request.Url, returnUrl.Replace('\\', '/'), out target))
                return null;

            if ((target.Scheme != Uri.UriSchemeHttp && target.Scheme != Uri.UriSchemeHttps)
                || !string.Equals(target.Authority, Request.Url.Authority, StringComparison.OrdinalIgnoreCase))
                return null;

            // The raw string is returned, not the resolved Uri, so a relative value stays relative
            // in the redirect.
            return returnUrl;
        }

        /// <summary>
        /// Default title text, which Page_Init overwrites when mid is present; pName is used
        /// exactly as it appears in the query string.
        /// </summary>
        private string GetTitleText()
        {
            if (_metaQueryString != null)
            {
                var name = new MetaDB().GetMetaName(_metaQueryString.Me, _metaQueryString.PrimaryKey);
                return "Task for " + name;
            }

            if (!string.IsNullOrEmpty(Request.QueryString["pid"]))
                return "Task for " + Request.QueryString["pName"];

            return string.Empty;
        }

        private void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            // The permission check runs before any control is filled; ProtectAccess receives the
            // localized denial message.
            OCAccessSecurity.ProtectAccess(AccessFunction.TASKEDIT, ocr["You do not have permission to create or edit task. Please contact your System Administrator"]);

            // Both pickers use the current culture's short date pattern, so typed dates follow the
            // same format as the displayed ones.
            var shortDatePattern = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
            (rcDue).DateInput.DateFormat = shortDatePattern;
            (rcStart).DateInput.DateFormat = shortDatePattern;
            txtTitle.Text = GetTitleText();

            // Builds MetaQueryString from this request and the session group, then replaces the
            // title with the entity type name and the record name.
            if (!string.IsNullOrEmpty(Request.QueryString["mid"]))
            {
                _metaQueryString = new MetaQueryString(this, SessionSettings.GroupId);
                var meName = MetaConstants.GetMetaEntityName(_metaQueryString.Me);
                var name = new MetaDB().GetMetaName(_metaQueryString.Me, _metaQueryString.PrimaryKey);
                txtTitle.Text = "Task for " + meName + ": " + name;
            }

            // Runs after _metaQueryString is set, so the back link can use its response URL.
            btnBack.NavigateUrl = GetBackButtonUrl();
            regarding.CurrentObjectType = ObjectType.TASK;
            regarding.LoadRelationControl();
            // On callbacks the data source of the assignee box is cleared here.
            if (IsCallback)
            {
                autoCompleteAssignTo.DataSource = "";
            }
        }

        private void Page_Load(object sender, EventArgs e)
        {
            menuup.Select(3);
            // Defaults and lists are set only on the first request; on postbacks the controls keep
            // their posted values.
            if (!IsPostBack)
            {
                if (_metaQueryString != null)
                {
                    // When the page is opened from an entity or a project, the regarding link is
                    // fixed and read-only. If both mid and pid are given, the project wins because
                    // it is applied last.
                    SetRegardingControl(MetaConstants.GetObjectTypeFromEntity(_metaQueryString.Me), _metaQueryString.PrimaryKey);
                }

                if (!string.IsNullOrEmpty(Request.QueryString["pid"]))
                {
                    // pid must be an integer string; Convert.ToInt32 throws on anything else.
                    SetRegardingControl(ObjectType.PROJECT, Convert.ToInt32(Request.QueryString["pid"]));
                }

                LoadControls();
                LoadTaskTypes();
                LoadTaskPriorities();
                LoadUsers();
            }
            OCBase.SetBodyStyle(Body);
        }

        /// <summary>
        /// Active users of the session group, sorted by first name. The list is loaded on first
        /// access and kept in ViewState, so later requests filter the stored list without another
        /// query; its size therefore adds to the page's view state.
        /// </summary>
        private List<UserInfo> UserInfos
        {
            get
            {
                if (ViewState["userInfoList"] == null)
                {
                    ViewState["userInfoList"] = new UserDB().GetUsersByGroup(SortByName.FIRSTNAME_ASC,
                            SessionSettings.GroupId, UserType.ACTIVEUSER);
                }

                return (List<UserInfo>)ViewState["userInfoList"];
            }
        }

        private void RacbAssignee_DataSourceSelect(object sender, AutoCompleteBoxDataSourceSelectEventArgs e)
        {
            // ShowAllRecords is a sentinel filter that returns every user unfiltered.
            if (e.FilterString == "ShowAllRecords")
            {
                autoCompleteAssignTo.DataSource = UserInfos;
            }
            else
            {
                // Case-insensitive substring match on FullName, so the filter "ann" matches any
                // name that contains Ann, ann or ANN anywhere.
                var xusers = UserInfos.Where(x => x.FullName.IndexOf(e.FilterString, StringComparison.OrdinalIgnoreCase) >= 0);
                autoCompleteAssignTo.DataSource = xusers;
            }
        }

        /// <summary>
        /// Relates the new task to the given parent and locks the regarding control so the user
        /// cannot change it; SaveData reads the parent back from this control.
        /// </summary>
        private void SetRegardingControl(ObjectType parentType, int parentId)
        {
            regarding.ParentObjectType = parentType;
            regarding.ParentObjectId = parentId;
            regarding.IsReadOnly = true;
        }

        /// <summary>
        /// Binds the group's task types and preselects the default only if it is among the bound
        /// items, so a default of -1 (none flagged) leaves the combo's own selection.
        /// </summary>
        private void LoadTaskTypes()
        {
            var taskTypes = new TaskDB().GetTaskTypeValues(SessionSettings.GroupId);
            rcbType.DataSource = taskTypes;
            rcbType.DataTextField = "Value";
            rcbType.DataValueField = "Id";
            var defaultTaskType = Convert.ToString(GetTaskTypesDefaultValue(taskTypes));
            rcbType.DataBind();
            if (rcbType.FindItemByValue(defaultTaskType) != null)
                rcbType.SelectedValue = defaultTaskType;
        }

        /// <summary>
        /// Returns the id of the last type flagged IsDefault, or -1 when none is flagged; for
        /// example, if types 3 and 7 are both flagged, the result is 7.
        /// </summary>
        private int GetTaskTypesDefaultValue(List<TaskType> taskTypes)
        {
            int defId = -1;
            foreach (var taskType in taskTypes)
                if (taskType.IsDefault) defId = taskType.Id;
            return defId;
        }

        private void LoadTaskPriorities()
        {
            // Rebuilds the priority list from the TaskPriority table of the group's task statics,
            // with name as the text and id as the value; each id is cast to the TaskPriority enum
            // to pick its icon.
            var tDs = TaskDB.GetTaskStatics(SessionSettings.GroupId);
            rcbPriority.Items.Clear();
            foreach (DataRow drow in tDs.Tables["TaskPriority"].Rows)
            {
                var combo = new OCComboBoxItem((string) drow["name"], drow["id"].ToString())
                {
                    ImageUrl = LorriLia.BusinessLayer.Desktop.Tasks.Task.TaskPriorityImageUrl((LorriLia.BusinessLayer.Desktop.Tasks.Task.TaskPriority) (int) drow["id"])
                };

                rcbPriority.Items.Add(combo);
            }

            // Normal is preselected after the items are added.
            rcbPriority.SelectedValue = Convert.ToString((int)LorriLia.BusinessLayer.Desktop.Tasks.Task.TaskPriority.Normal);

        }

        /// <summary>
        /// Applies the group's field settings, stored as JSON. A mandatory field is shown even if
        /// it is marked hidden, and mandatory fields get the required class on their label. The due
        /// date is always labelled required, matching IsInputValid, which always demands it.
        /// </summary>
        private void LoadControls()
        {
            var tdb = new TaskDB();
            TaskFieldPropertiesInfo tmpFldInfo = tdb.GetTaskPropertiesByGroupId(SessionSettings.GroupId);
            TaskFields fld = TaskFields.FromJson(tmpFldInfo.Properties);

            divAssign.Visible = fld.AssignedTo.Visible || fld.AssignedTo.Mandatory;
            tdDesc.Visible = fld.Description.Visible|| fld.Description.Mandatory;

            tdTaskType.Visible = rcbType.Visible = fld.TaskType.Visible || fld.TaskType.Mandatory;
            tdPriority.Visible = rcbPriority.Visible = fld.Priority.Visible || fld.Priority.Mandatory;
            divStartDate.Visible = fld.StartDate.Visible || fld.StartDate.Mandatory;

            lblDue.Attributes.Add("class", "required");

            if (fld.StartDate.Mandatory)
            {
                lblStart.Attributes.Add("class", "required");
                lblStart.InnerText = "* Start Date";
            }
            else
            {
                lblStart.InnerText = "Start Date";
            }

            if (fld.TaskType.Mandatory) lblTaskType.Attributes.Add("class", "required");
            if (fld.Priority.Mandatory) lblTaskPriority.Attributes.Add("class", "required");

            if (fld.Description.Mandatory)
            {
                spnDesc.Attributes.Add("class", "required");
                spnDesc.InnerText = "* Description";
            }
            else
            {
                spnDesc.InnerText = "Description";
            }

            if (fld.AssignedTo.Mandatory) lblAssignedto.Attributes.Add("class", "required");
        }

        private void LoadUsers()
        {
        }

        /// <summary>
        /// Joins the ids of the chosen assignees into a string such as "12, 15".
        /// SendEmailToAssignee and GetAssignmentUserNames split it on the comma, and
        /// Convert.ToInt32 accepts the leading space that remains.
        /// </summary>
        private string GetSelectedUsersIds()
        {
            var ids = new StringBuilder();
            foreach (AutoCompleteBoxEntry entry in autoCompleteAssignTo.Entries)
            {
                if (ids.Length > 0) ids.Append(", ");
                ids.Append(entry.Value);
            }

            return ids.ToString();
        }

        /// <summary>
        /// Also serves as the post-save redirect. It tries, in order, the meta response URL, a
        /// same-host returnUrl, the edit page of a just-saved task (taskId &gt; 0) and the task
        /// list. The edit URL passes the task id as both task_id and pkey, with mid 4 and eid set
        /// to the group id.
        /// </summary>
        private void Btncancel_Click(object sender, EventArgs e)
        {
            if (_metaQueryString != null)
            {
                Response.Redirect(_metaQueryString.ResponseUrl);
            }
            else
            if (GetLocalReturnUrl() != null)
            {
                Response.Redirect(GetLocalReturnUrl());
            }
            else
            if (taskId > 0)
            {
                Response.Redirect(ocr.AppPath(String.Format("desktop/task/EditTask.aspx?mid={0}&eid={1}&show=&task_id={2}&pkey={3}", 4, SessionSettings.GroupId, taskId, taskId)));
            }
            else
            {
                Response.Redirect(ocr.AppPath("Desktop/task/tasklist.aspx"));
            }
        }

        /// <summary>
        /// SaveData returns -1 when validation or the recurrence checks fail; the user then stays
        /// on the form and sees the message.
        /// </summary>
        private void Btnsave_Click(object sender, EventArgs e)
        {
            taskId = SaveData();
            if (taskId < 0)
            {
                notifyMsg.Visible = true;
                notifyMsg.IsError = true;
                notifyMsg.Text = ErrorMessageString;
            }
            else
            {
                // On success it reuses the cancel navigation, which now sees the new taskId.
                Btncancel_Click(sender, e);
            }
        }

        /// <summary>
        /// Saves the task and opens its full edit page. The signed URL is built before the id is
        /// checked, but it is only followed when the id is positive.
        /// </summary>
        private void BtnShowall_Click(object sender, EventArgs e)
        {
            var task_id = SaveData();
            var strTemp = OCResources.AddSignature(ocr.AppPath(String.Format("desktop/task/EditTask.aspx?mid={0}&eid={1}&show=&task_id={2}&pkey={3}", 4, SessionSettings.GroupId, task_id, task_id)), false);
            if (task_id > 0)
            {
                Response.Redirect(strTemp);
            }
            else
            {
                notifyMsg.Visible = true;
                notifyMsg.IsError = true;
                notifyMsg.Text = ErrorMessageString;
            }
        }

        /// <summary>
        /// The checks run in a fixed order and stop at the first failure, leaving its message in
        /// ErrorMessageString. Title and due date are always required; description, start date,
        /// priority, type and assignee are required only when the group marks them mandatory. A
        /// combo value of -1 means nothing was chosen.
        /// </summary>
        private bool IsInputValid()
        {
            var tdb = new TaskDB();
            TaskFieldPropertiesInfo tmpFldInfo = tdb.GetTaskPropertiesByGroupId(SessionSettings.GroupId);
            TaskFields fld = TaskFields.FromJson(tmpFldInfo.Properties);

            if (txtTitle.Text == string.Empty)
            {
                ErrorMessageString = "Please specify the Task title";
                txtTitle.Focus();
                return false;
            }

            // A mandatory description must contain non-whitespace text; the 3500-character limit
            // below counts the untrimmed text.
            if (fld.Description.Mandatory && txtDescription.Text.Trim() == string.Empty)
            {
                ErrorMessageString = "Please fill the Description";
                spnDesc.Focus();
                return false;
            }

            if (rcDue.SelectedDate == null)
            {
                ErrorMessageString = "Please select task Due Date";
                rcDue.Focus();
                return false;
            }

            if (fld.StartDate.Mandatory && rcStart.SelectedDate == null)
            {
                ErrorMessageString = "Please select the Start Date";
                rcStart.Focus();
                return false;
            }


            if (fld.Priority.Mandatory && rcbPriority.SelectedValue == "-1" )
            {
                ErrorMessageString = "Select task priority from the dropdown ";
                rcbPriority.Focus();
                return false;
            }

            if (fld.TaskType.Mandatory && rcbType.SelectedValue == "-1")
            {
                ErrorMessageString = "Select task type from the dropdown ";
                rcbType.Focus();
                return false;
            }

            if (fld.AssignedTo.Mandatory && autoCompleteAssignTo.Text == string.Empty)
            {
                ErrorMessageString = "Please select a Assignee ";
                return false;
            }

            // This compares nullable dates, so with no start date the comparison is false and an
            // optional empty start passes. A due date of 5 March with a start of 10 March fails;
            // equal dates pass.
            if (rcDue.SelectedDate < rcStart.SelectedDate)
            {
                ErrorMessageString = "Start date should be prior to the Due date";
                return false;
            }

            if (txtDescription.Text.Length > 3500)
            {
                ErrorMessageString = "Description length should be with in 3500 characters";
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns the new task id, or -1 when validation or a recurrence check fails, in which
        /// case nothing is inserted and ErrorMessageString says why. An empty start date is stored
        /// as DateTime.MinValue.
        /// </summary>
        private int SaveData()
        {
            var tdb = new TaskDB();

            if (!IsInputValid())
            {
                LoadUsers();
                return -1;
            }

            var info = new TaskInfo
            {
                Subject = txtTitle.Text,
                Description = txtDescription.Text,
                StartDate = rcStart.SelectedDate == null ? DateTime.MinValue : Convert.ToDateTime(rcStart.SelectedDate),
                DueDate = rcDue.SelectedDate == null ? DateTime.MinValue : Convert.ToDateTime(rcDue.SelectedDate),
                PriorityId = Convert.ToInt32(rcbPriority.SelectedValue),
                TaskAssignments = GetSelectedUsersIds(),
                IsPrivate = chkPrivate.Checked,
                ParentObjectType = (int)regarding.ParentObjectType,
                ParentObjectId = regarding.ParentObjectId,
                Recurrence = chkRecurrence.Checked ? recurrencePattern.getRecurrenceInfo() : new RecurrenceInfo(),
                WhenToRemind = reminderSelection.WhenToRemind(),
                WhoToRemind = reminderSelection.WhoToRemind()
            };

            // A recurring task needs an end-by date on or after the due date (compared by date
            // only) and at least one occurrence from TaskDB.GetRecurringDates.
            if (chkRecurrence.Checked)
            {
                // Keeps the recurrence table displayed when the page is shown again with an error.
                tblRecurrence.Style.Add("display", "table");
                if (info.DueDate.Date > info.Recurrence.RangeEndByDate.Date && info.Recurrence.IsRangeEndByDate)
                {
                    ErrorMessageString = ocr["** Recurrence End By Date cannot be less than Due Date"];
                    return -1;
                }

                ArrayList arrayList = TaskDB.GetRecurringDates(info);
                if (arrayList.Count == 0)
                {
                    ErrorMessageString = ocr["** Can not create task, No task occur with the recurrence selected."];
                    return -1;
                }
            }

            // A reminder counts only if one was selected and its timing is not "0".
            info.IsReminderSelected = reminderSelection.IsReminderSelected && info.WhenToRemind != "0";
            info.RemindAtDatetime = reminderSelection.WhenToRemindTimeSpan;
            chkPrivate.Checked = info.IsPrivate;

            // The task type is set only when a value is selected; otherwise TaskTypeId keeps its
            // default.
            if (rcbType.SelectedValue != string.Empty)
                info.TaskTypeId = Convert.ToInt32(rcbType.SelectedValue);

            var configInfo = SessionSettings.GetConfigureInfo();

            var tempDueDate = DateTime.MinValue;
            var task_id = tdb.InsertTask(info, configInfo, ref tempDueDate, false);

            // Notification mail is sent only after the insert, and only when at least one assignee
            // was chosen.
            if (info.TaskAssignments != string.Empty)
                SendEmailToAssignee(info);

            return task_id;
        }

        /// <summary>
        /// Sends one task-notification email per assignee, from the current user, skipping the
        /// current user and id -1. The SMTP connection is closed in the finally block even if a
        /// lookup or a send throws partway through the list.
        /// </summary>
        private void SendEmailToAssignee(TaskInfo info)
        {
            Hashtable uh = GetUserInfo(SessionSettings.UserId, SessionSettings.GroupId);
            var arrs = info.TaskAssignments.Split(',');

            TemplateDB templateDB = new TemplateDB();
            try
            {
                Hashtable ht;
                foreach (string userId in arrs)
                {
                    var userId1 = Convert.ToInt32(userId);
                    if (userId1 == SessionSettings.UserId || userId1 == -1)
                    {
                        continue;
                    }

                    ht = GetUserInfo(userId1, SessionSettings.GroupId);

                    templateDB.SendGenericSystemEmail(TemplateNameId.TASK_NOTIFICATION,
                        SessionSettings.UserId, SessionSettings.GroupId,
                        "task", info.Subject, info.Description,
                        GetTaskEmailBody(info),

                        ht["name"].ToString(), ht["email"].ToString(), String.Empty,
                        uh["name"].ToString(), uh["email"].ToString());
                }
            }
            finally
            {
                templateDB.DisconnectSMTP();
            }
        }

        /// <summary>
        /// Builds only the HTML table rows passed as the email body; an unset start date (MinValue)
        /// appears blank, and an unset due date shows the localized None.
        /// </summary>
        private static string GetTaskEmailBody(TaskInfo taskInfo)
        {
            var sDate = Convert.ToDateTime(taskInfo.StartDate) == DateTime.MinValue ? string.Empty :
                OCConvert.ToShortDateString(taskInfo.StartDate);

            var dDate = Convert.ToDateTime(taskInfo.DueDate) == DateTime.MinValue ? ocr["None"] :
                OCConvert.ToShortDateString(taskInfo.DueDate);

            var assignments = GetAssignmentUserNames(taskInfo.TaskAssignments, taskInfo.GroupId); //UserEmailAddresss comma seperated
            var style1 = "vertical-align:top; color:gray; text-align:right; padding-top:10px;";
            var style2 = "padding-top:10px";

            return "\r\n                     <tr>" +
                   "\r\n                        <td style='" + style1 + "'> Task Type: </td>" +
                   "\r\n                        <td style='" + style2 + "'>" + taskInfo.TaskTypeName + "</td>" +
                   "\r\n                    </tr>" +
                   "\r\n                    <tr>" +
                   "\r\n                        <td style='" + style1 + "'> Start Date: </td>" +
                   "\r\n                        <td style='" + style2 + "'>" + sDate + "</td>" +
                   "\r\n                    </tr>" +
                   "\r\n                    <tr>" +
                   "\r\n                        <td style='" + style1 + "'> Due Date: </td>" +
                   "\r\n                        <td style='" + style2 + "'>" + dDate + "</td>" +
                   "\r\n                    </tr>" +
                   "\r\n                    <tr>" +
                   "\r\n                        <td style='" + style1 + "'> Priority: </td>" +
                   "\r\n                        <td style='" + style2 + "'>" + taskInfo.TaskPriorityName + "</td>" +
                   "\r\n                    </tr>" +
                   "\r\n                    <tr>" +
                   "\r\n                        <td style='" + style1 + "'>Assigned To: </td>" +
                   "\r\n                        <td style='" + style2 + "'>" + assignments + "</td>" +
                   "\r\n                    </tr>";
        }

        /// <summary>
        /// Looks up each non-empty id in the comma-separated list and joins the users' email
        /// addresses with ", "; for "12, 15" it looks up users 12 and 15.
        /// </summary>
        private static string GetAssignmentUserNames(string taskAssignments, int groupId)
        {
            var arrs = taskAssignments.Split(',');
            var assignee = new StringBuilder();
            foreach (string userId in arrs)
                if (userId != string.Empty)
                {
                    var ht = GetUserInfo(Convert.ToInt32(userId), groupId);

                    if (assignee.Length > 0) assignee.Append(", ");
                    assignee.Append(ht["email"]);
                }

            return assignee.ToString();
        }

        /// <summary>
        /// Returns a Hashtable whose name entry is the first and last name joined by a space, and
        /// whose email entry is the user's address.
        /// </summary>
        private static Hashtable GetUserInfo(int userId, int groupId)
        {
            Hashtable ht = new Hashtable();
            UserInfo tmpinfoHtml = new UserInfoDB().GetUserInfo(userId, groupId);
            ht["name"] = tmpinfoHtml.FirstName + " " + tmpinfoHtml.LastName;
            ht["email"] = tmpinfoHtml.EmailAddress;

            return ht;
        }

        /// <summary>
        /// The handlers must be attached before base.OnInit raises Init, otherwise Page_Init would
        /// not run.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new EventHandler(this.Page_Load);
            this.Init += new EventHandler(this.Page_Init);
            btnsave.Click += new EventHandler(Btnsave_Click);
            btnTopsave.Click += new EventHandler(Btnsave_Click);
            btncancel.Click += new EventHandler(Btncancel_Click);
            btnShowall.Click += new EventHandler(BtnShowall_Click);
            btnTopShowall.Click += new EventHandler(BtnShowall_Click);
            autoCompleteAssignTo.DataSourceSelect += new AutoCompleteBoxDataSourceSelectEventHandler(RacbAssignee_DataSourceSelect);
        }
    }
}
