/*
 * Drives a form for creating, editing, viewing and deleting a single task. Page_Load decides
 * between create and edit mode from TaskId, fills the lookup lists and, when editing, copies a
 * stored TaskInfo into the inputs. setToReadOnly then locks the form when ReadOnly is set or the
 * user lacks write rights. Saving validates in IsErrorInPage, re-checks permission and rebuilds a
 * TaskInfo from the inputs, with durations converted to minutes and assignees joined as
 * comma-separated user ids. It inserts or updates the task through TaskDB, stores attachments,
 * mails the owner and assignees, then redirects to ResponseUrl. Delete removes a single task
 * directly and sends a recurring one to a confirmation page.
 */
using System;
using System.Data;
using System.Collections;
using System.Globalization;
using System.Collections.Generic;
using System.Text;
using Telerik.Web.UI;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using LorriLia.Utils;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Tasks;
using LorriLia.BusinessLayer.Template;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.BusinessLayer.Security;
using LorriLia.DBLayer;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Template;
using LorriLia.DBLayer.Desktop;
using SecurityObject = LorriLia.BusinessLayer.Security.SecurityObject;
using LorriLia.CustomControl;
using Constants = LorriLia.Utils.Constants;
using TaskInfo = LorriLia.BusinessLayer.Desktop.Tasks.TaskInfo;

namespace LorriLia.General.Task
{
    /// <summary>
    /// A new instance serves each request, so plain fields such as isEditMode and actualDuration
    /// start from their initializers every time. Values kept in ViewState or in posted controls,
    /// such as repeatingSequenceId and hdnOwnerId, carry over to a postback.
    /// </summary>
    public class TaskControl : System.Web.UI.UserControl
    {
        protected global::System.Web.UI.WebControls.RangeValidator RangeValidator1;
        protected global::LorriLia.Component.Web.UI.OcSmallButton btnCreate;
        protected global::LorriLia.Component.Web.UI.OcSmallButton btnCreate1;
        protected global::LorriLia.Component.Web.UI.OcSmallButton btnDelete;
        protected global::LorriLia.Component.Web.UI.OcSmallButton btnDelete1;
        protected global::System.Web.UI.WebControls.CheckBox ckkPrivate;
        protected global::LorriLia.General.Document.DocumentAttach documentAttachment;
        protected global::LorriLia.UserControl.Notify errorMsg;
        protected global::LorriLia.Component.Web.UI.OcSmallButton hypCancel;
        protected global::LorriLia.Component.Web.UI.OcSmallButton hypCancel1;
        protected ActivitiesStream activityStream;
        protected global::System.Web.UI.WebControls.HyperLink hypPermission;
        protected global::System.Web.UI.WebControls.Label lblTaskOwner;
        protected global::LorriLia.UserControl.Notify notifyMsg;
        protected global::LorriLia.Component.Web.UI.OCDatePicker ocdpCompDate;
        protected global::LorriLia.Component.Web.UI.OCDatePicker ocdpDueDate;
        protected global::LorriLia.Component.Web.UI.OCDatePicker ocdpStart;
        protected global::LorriLia.Utils.OCResources ocr;
        protected global::LorriLia.Component.Web.UI.OCSlider percentSlider;
        protected global::LorriLia.UserControl.Recurrence recurrencePattern;
        protected global::LorriLia.General.Relation.OCRelation regarding;
        protected global::LorriLia.UserControl.reminders reminderSelection;
        protected global::LorriLia.Component.Web.UI.OCSpell speller;
        protected global::System.Web.UI.WebControls.Table tblActualDuration;
        protected global::System.Web.UI.WebControls.Table tblCompletedDate;
        protected global::LorriLia.UserControl.OCTracktimeLink tracktime;
        protected global::LorriLia.UserControl.OCTracktimeLink tracktime1;
        protected global::System.Web.UI.WebControls.TextBox txtRemindmsg;
        protected global::System.Web.UI.WebControls.CustomValidator valTxtRemindmsgCust;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator valTxtRemindmsgReq;
        protected global::LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected global::System.Web.UI.HtmlControls.HtmlTableCell tdTrackTime1;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl subjectRequired;
        protected global::System.Web.UI.WebControls.Localize loc3;
        protected global::System.Web.UI.WebControls.TextBox txtSubject;
        protected global::System.Web.UI.WebControls.Label lblSubjectError;
        protected global::System.Web.UI.WebControls.Localize loc5;
        protected global::System.Web.UI.WebControls.DropDownList ddlTaskType;
        protected global::System.Web.UI.WebControls.Localize loc6;
        protected global::System.Web.UI.WebControls.DropDownList ddlPriority;
        protected global::System.Web.UI.WebControls.Localize loc12;
        protected global::System.Web.UI.WebControls.DropDownList ddlStatus;
        protected global::System.Web.UI.WebControls.Localize loc13;
        protected global::System.Web.UI.WebControls.Localize loc14;
        protected global::System.Web.UI.WebControls.TextBox txtDescription;
        protected global::System.Web.UI.WebControls.Localize loc4;
        protected global::System.Web.UI.WebControls.Localize Localize1;
        /// <summary>
        /// Error label shared by both due-date checks in IsErrorInPage; the second check appends to
        /// its text, so both messages can show together.
        /// </summary>
        protected global::System.Web.UI.WebControls.Label markDueDate;
        protected global::System.Web.UI.WebControls.Localize loc7;
        protected global::System.Web.UI.WebControls.Localize loc10;
        protected global::System.Web.UI.WebControls.TextBox txtDurationLength;
        protected global::System.Web.UI.WebControls.DropDownList ddlDurationType;
        protected global::System.Web.UI.WebControls.Localize loc11;
        protected global::System.Web.UI.WebControls.TextBox txtActDurationLength;
        protected global::System.Web.UI.WebControls.DropDownList ddlActDurationType;
        protected global::System.Web.UI.WebControls.RangeValidator RangeValidator2;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow rowCompletedDate;
        protected global::System.Web.UI.WebControls.Localize loc9;
        protected global::System.Web.UI.WebControls.Localize loc15;
        protected global::System.Web.UI.WebControls.LinkButton btnRecurrenceRemove;
        protected global::System.Web.UI.WebControls.LinkButton btnRecurrenceAdd;
        protected global::System.Web.UI.WebControls.Label lblRecurrence;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow rowAssignTo;
        protected global::System.Web.UI.WebControls.Localize loc2;
        /// <summary>
        /// Carries the stored owner id through the postback, so save can keep that owner when the
        /// assign-to list is left on its placeholder item.
        /// </summary>
        protected global::System.Web.UI.WebControls.HiddenField hdnOwnerId;
        /// <summary>
        /// Owner list. Item 0 is the inserted placeholder whose value is NotAvailable, and save
        /// treats index 0 as "keep the current owner".
        /// </summary>
        protected global::System.Web.UI.WebControls.DropDownList ddlAssignTo;
        protected global::System.Web.UI.WebControls.CheckBox chkNotify;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow rowAssign3;
        protected global::System.Web.UI.WebControls.Localize loc19;
        /// <summary>
        /// Extra assignees: each entry shows an e-mail address and carries a user id, which
        /// GetSelectedUsersIds joins into TaskAssignments.
        /// </summary>
        protected global::LorriLia.Component.Web.UI.OCAutoCompleteBox autoCompleteAssignTo;
        protected global::System.Web.UI.WebControls.CheckBox chkAssignNotify;
        protected global::System.Web.UI.WebControls.Literal lit223;
        protected global::System.Web.UI.WebControls.Label lblAssignToErrorMessage;
        protected global::System.Web.UI.WebControls.Localize Localize2;
        protected global::System.Web.UI.WebControls.CheckBox chkPrivate;
        /// <summary>
        /// Row hidden by DisableReminders when the viewer is not the task owner.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trReminders;
        protected global::System.Web.UI.WebControls.Localize loc16;
        protected global::System.Web.UI.HtmlControls.HtmlTableCell tdTrackTime;

        /// <summary>
        /// NotAvailable means create mode; any other value makes Page_Load switch to edit mode and
        /// load that task. After an insert it receives the new task's id.
        /// </summary>
        public int TaskId = Constants.NotAvailable;
        /// <summary>
        /// When true, Page_Load calls setToReadOnly after the values have been loaded.
        /// </summary>
        public bool ReadOnly = false;
        /// <summary>
        /// When false, both cancel buttons are hidden instead of being pointed at ResponseUrl.
        /// </summary>
        public bool ShowCancel = true;
        /// <summary>
        /// Target of the cancel buttons, of the redirect after save and after a single-task delete;
        /// also passed on to the recurring-delete confirmation page.
        /// </summary>
        public string ResponseUrl = String.Empty;
        /// <summary>
        /// Prefills the subject box only for a new task on its first load.
        /// </summary>
        public string NewTitle = String.Empty;
        /// <summary>
        /// Set in Page_Load from TaskId on every request; Load runs before the button command
        /// handlers, so save and delete see the right mode. LoadValues clears it when the stored
        /// task cannot be found.
        /// </summary>
        protected bool isEditMode = false;
        /// <summary>
        /// Cast to BusinessConstants.ObjectType for the regarding control; when editing, the stored
        /// task's own parent replaces it on first load.
        /// </summary>
        public int ParentObjectType = -1;
        public int ParentObjectId = Constants.NotAvailable;
        /// <summary>
        /// Integer text of percentComplete, set in setValues.
        /// </summary>
        public string sliderTextValue = "0";
        /// <summary>
        /// Passed to the recurrence control as its formname.
        /// </summary>
        public string TaskForm = String.Empty;
        public bool IsMetaControl = false;

        /// <summary>
        /// Created in Page_Init; used for loading, for the permission re-check on save, and for
        /// inserting and updating.
        /// </summary>
        TaskDB taskDataBase;
        /// <summary>
        /// Built fresh from the inputs in btnSave_Command and also read by the mail helpers there.
        /// </summary>
        TaskInfo taskInfo;
        // Actual duration and percent complete: the task model holds neither; the control keeps them.
        int actualDuration = Constants.NotAvailable;
        /// <summary>
        /// Read by setValues to position the slider; on save it is taken from the slider and forced
        /// to 100 when the task counts as completed.
        /// </summary>
        double percentComplete;

        /// <summary>
        /// An empty picker gives a null SelectedDate, which Convert.ToDateTime turns into
        /// DateTime.MinValue, so callers get MinValue rather than an exception when no due date is
        /// chosen.
        /// </summary>
        public DateTime DueDate
        {
            get
            {
                return Convert.ToDateTime(ocdpDueDate.SelectedDate);
            }
        }

        /// <summary>
        /// Reports the due-date picker's Enabled flag, which setToReadOnly sets to false.
        /// </summary>
        public bool IsDueDateReadOnly
        {
            get
            {
                return ocdpDueDate.Enabled;
            }
        }

        /// <summary>
        /// Runs on the Init event wired in InitializeComponent, before Page_Load, so ocr and
        /// taskDataBase already exist when LoadValues and the button handlers use them.
        /// </summary>
        private void Page_Init(object sender, System.EventArgs e)
        {
            ocr = new OCResources();
            taskDataBase = new TaskDB();

            // Code for speller control.
            speller.ButtonText = ocr["Spell Check"];
            // The account id is appended after a dash, so for account 42 the suffix is "-42" and
            // each account gets its own custom dictionary name.
            speller.CustomDictionarySuffix = "-" + SessionSettings.AccountId;

            // Rows to show assigned by and assigned to.
            rowAssignTo.Visible = true;

            regarding.CurrentObjectType = BusinessConstants.ObjectType.Task;

            reminderSelection.setOnlyRemindMe();

            // Set the date format.
            string formatString = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
            // All three pickers take the current culture's short date pattern, so typed and
            // displayed dates follow the user's locale.
            ocdpStart.DateInput.DateFormat = formatString;
            ocdpDueDate.DateInput.DateFormat = formatString;
            ocdpCompDate.DateInput.DateFormat = formatString;

            // Confirm on delete.
            System.Web.UI.ClientScriptManager cs = this.Page.ClientScript;
            // The key check registers the script block only once per page, even when the control
            // appears more than once. StandardConfirm cancels the client event when the user
            // declines the confirm dialog.
            if (!cs.IsClientScriptBlockRegistered(this.GetType(), "DeleteTaskConfirm"))
            {
                cs.RegisterClientScriptBlock(this.GetType(), "DeleteTaskConfirm", @"
                        function StandardConfirm(sender, args)
                            {
                                args.set_cancel(!window.confirm('Are you sure you want to delete the task?')); 
                            }
                    ", true);
            }
        }

        /// <summary>
        /// Base method for initializing all controls on the page.
        /// </summary>
        private void Page_Load(object sender, System.EventArgs e)
        {
            // Only an existing task gives the attachment control an object id; a new task gets its
            // id after the insert in btnSave_Command.
            if (TaskId != Constants.NotAvailable)
                documentAttachment.ObjectId = TaskId;

            documentAttachment.ApplicationId = (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Tasks;
            documentAttachment.ApplicationSecondaryId = 1;
            documentAttachment.UserId = SessionSettings.UserId;
            documentAttachment.IsEditable = !ReadOnly;

            // These defaults apply to a new task; LoadValues overwrites them with the stored
            // task's parent when editing.
            regarding.ParentObjectType = (BusinessConstants.ObjectType)ParentObjectType;
            regarding.ParentObjectId = ParentObjectId;

            recurrencePattern.formname = TaskForm;

            // Edit mode has to be decided here, before LoadValues runs, because LoadValues
            // branches on isEditMode.
            if (TaskId != Constants.NotAvailable)
            {
                isEditMode = true;
                // If in Edit mode, then the update button is to be shown. 
                btnCreate.Text = btnCreate1.Text = ocr["Update"];
                btnCreate.Icon.PrimaryIconUrl = btnCreate1.Icon.PrimaryIconUrl = ocr.ImagePath("icons/Small/update.png");
                // Show the tracktime link control, which has the link to the tracking time page.
                tracktime.ApplicationId = tracktime1.ApplicationId = (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Tasks;
                // Both time-tracking links point at this task id under the Tasks application type.
                tracktime.PrimaryId = tracktime1.PrimaryId = TaskId;
                tracktime.Visible = tracktime1.Visible = true;
                tdTrackTime.Visible = tdTrackTime1.Visible = true;
            }
            else
            {
                // Hide the tracktime link control.
                tracktime.Visible = tracktime1.Visible = false;
                // Hide TR TrackTime (hack to fix TD spacing issue in IE).
                tdTrackTime.Visible = tdTrackTime1.Visible = false;

                // Check. If the user does not have AccessFunction.New, then redirect to no permission page.
                if (!SessionSettings.IsAllowed(LorriLia.Utils.AccessFunction.New))
                {
                    // Creating requires the New access function. The check runs on every request,
                    // so a permission withdrawn after the form was opened stops a later postback
                    // with an OCException.
                    throw new OCException(LorriLia.Utils.ExceptionType.NoPermissionException,ocr["System permission has changed since you opened this screen, please try again"]);
                }

                // If in New mode, then the Create button is to be shown.
                btnCreate.Text = btnCreate1.Text = ocr["Create"];
            }

            // If we are in not in MetaControl, use the specified ReponseURL to navigate.
            // If we are in MetaControl, then we should not show the Cancel button at all.
            if (ShowCancel)
            {
                hypCancel.NavigateUrl = hypCancel1.NavigateUrl = ResponseUrl;
            }
            else
            {
                hypCancel.Visible = hypCancel1.Visible = false;
            }

            // defaults
            btnRecurrenceAdd.Text = ocr["Add"];
            btnRecurrenceRemove.Text = ocr["Remove"];

            // Runs after mode and button setup and before setToReadOnly, so the read-only handling
            // applies to controls that already hold the loaded values.
            LoadValues();

            // If in read-only mode, then set the controls correctly
            if (ReadOnly)
            {
                setToReadOnly();
            }
        }

        
        /// <summary>
        /// The Due Date may be null only if the reminder control is set to none.
        /// </summary>
        protected void SValidateDueDate(object Sender, ServerValidateEventArgs args)
        {

            // isValid is set to true when a check fails, and args.IsValid receives its negation at
            // the end.
            StringBuilder errorMessage = new StringBuilder();
            bool isValid = false;

            // A due date counts as missing when the picker is null or MinValue. A WhenToRemind
            // value of "0" is the only reminder setting that passes without a due date.
            if ((ocdpDueDate.SelectedDate == null || ocdpDueDate.SelectedDate == DateTime.MinValue) && reminderSelection.WhenToRemind() != "0")
            {
                errorMessage.Append(ocr["<br />*Due Date must be specified when a reminder is selected."]);
                isValid = true;
            }

            // recurrencePattern becomes visible only through the Add command in
            // OnRecurrenceChangedCommand, so a recurring task always needs a due date.
            if ((ocdpDueDate.SelectedDate == null || ocdpDueDate.SelectedDate == DateTime.MinValue) && recurrencePattern.Visible)
            {
                errorMessage.Append(ocr["<br />*Due Date must be specified when a recurrence is set."]);
                isValid = true;
            }

            // Messages accumulate in the builder; when both checks fail, the validator shows two
            // lines.
            args.IsValid = !isValid;
            ((CustomValidator)Sender).ErrorMessage = errorMessage.ToString();
        }

        #region LoadValues()

        /// <summary>
        /// Fills the form. The assignee box is bound on every request; the drop-downs and the
        /// stored task values are set only on the first request, which leaves posted values
        /// untouched on postbacks.
        /// </summary>
        private void LoadValues()
        {
            TaskInfo task;
            LorriLia.DBLayer.Account.UserDB userDb = new LorriLia.DBLayer.Account.UserDB();
            DataTable dt = new DataTable();
            DataSet dsLookupTables = new DataSet();

            
            // Bound outside the IsPostBack check. The same list is reused below to turn the stored
            // assignment ids back into entries.
            List<LorriLia.BusinessLayer.Account.UserInfo> usersInUserGroup = new LorriLia.DBLayer.Account.UserDB().GetUsersByGroup(SortByName.FirstLastAscending, SessionSettings.GroupId, UserType.Internal);
            autoCompleteAssignTo.DataSource = usersInUserGroup;
            autoCompleteAssignTo.DataTextField = "EmailAddress";
            autoCompleteAssignTo.DataValueField = "UserId";
            autoCompleteAssignTo.DataBind();
            
            // A task that has not been saved yet has no activity history, so the stream is hidden.
            if (TaskId == Constants.NotAvailable)
            {
                activityStream.Visible = false;
            }

            activityStream.ApplicationType = (int)BusinessConstants.ObjectType.Task;
            activityStream.ObjectId = TaskId;

            // Fill the drop downs, if this not a post back.
            if (!IsPostBack)
            {
                ddlAssignTo.DataSource = new LorriLia.DBLayer.Account.UserDB().GetUsersByGroup(SortByName.FirstLastAscending, SessionSettings.GroupId, UserType.Internal);

                ddlAssignTo.DataTextField = "FullNameWithEmail";
                ddlAssignTo.DataValueField = "UserId";
                ddlAssignTo.DataBind();

                // Placeholder at index 0 with value NotAvailable; btnSave_Command reads index 0 as
                // keeping the existing owner.
                ddlAssignTo.Items.Insert(0, new ListItem(ocr["-- Select Member --"], Constants.NotAvailable.ToString()));
                UserInfo user = new UserInfoDB().GetUserInfo(SessionSettings.UserId);
                // Defaults the owner to the current user; setValues replaces this with the stored
                // owner when editing.
                ddlAssignTo.SelectedValue = user.UserId.ToString();

                // Get Statics
                dsLookupTables = LorriLia.BusinessLayer.Tasks.Task.GetTaskStatics(GroupSelection.Current);

                // The TaskType, TaskStatus and TaskPriority tables come from one DataSet, and each
                // is bound through its name and id columns.
                ddlTaskType.DataSource = dsLookupTables.Tables["TaskType"];
                ddlTaskType.DataTextField = "name";
                ddlTaskType.DataValueField = "id";

                ddlStatus.DataSource = dsLookupTables.Tables["TaskStatus"];
                ddlStatus.DataTextField = "name";
                ddlStatus.DataValueField = "id";

                ddlPriority.DataSource = dsLookupTables.Tables["TaskPriority"];
                ddlPriority.DataTextField = "name";
                ddlPriority.DataValueField = "id";

                ddlTaskType.DataBind();
                ddlStatus.DataBind();
                ddlPriority.DataBind();

                // Must run before setValues, whose duration setters look up list items by value in
                // these lists.
                buildDurationType();

                regarding.IsReadOnly = ReadOnly;

                // Get the values of the task.
                if (isEditMode)
                {
                    // get values from the database for read only
                    task = taskDataBase.GetTask(TaskId, SessionSettings.UserId, SessionSettings.IsAdmin);
                    // A null result, for a task that no longer exists or cannot be read, makes the
                    // control fall back to create mode below.
                    if (task != null)
                    {
                        // Kept in ViewState because btnDelete_Command runs on a postback, where
                        // this block is skipped, and needs the value to tell a recurring task from
                        // a single one.
                        this.ViewState["repeatingSequenceId"] = task.RepeatingSequenceId;

                        hypPermission.Text = "Permissions";
                        hypPermission.NavigateUrl = SecurityObject.GetNavigateUrl(task.TaskId, task.TaskOwnerId, task.TaskOwnerName, (int)BusinessConstants.ObjectType.Task, task.Subject, false);

                        // && binds tighter than ||. The link shows for a task that belongs to a
                        // group and is not private, when the user is an admin, or is the owner and
                        // also holds TaskManagePolicy.
                        if (task.GroupId != Constants.NotAvailable && !task.IsPrivate && (SessionSettings.IsAdmin || SessionSettings.IsCreator(task.TaskOwnerId) && SessionSettings.IsAllowed(Utils.AccessFunction.TaskManagePolicy)))
                        {
                            hypPermission.Visible = true;
                        }
                        else
                        {
                            hypPermission.Visible = false;
                        }

                        // The delete buttons are switched on here only when the stored task grants
                        // delete access.
                        if (task.AccessDelete)
                        {
                            btnDelete.Visible = btnDelete1.Visible = true;
                        }


                            // Values first, then drop-downs; both rely on the lists bound above.
                            setValues(task);
                            setDropDowns(task);

                        // A task the user cannot write, or a user without the New function, gets
                        // the locked form even when ReadOnly was not requested.
                        if (!SessionSettings.IsAllowed(Utils.AccessFunction.New) || !task.AccessWrite)
                        {
                            // Stop users if they hack into javascript
                            setToReadOnly();
                        }

                        // Show the parent object relation on the page.
                        regarding.ParentObjectType = (BusinessConstants.ObjectType)task.ParentObjectType;
                        regarding.ParentObjectId = task.ParentObjectId;

                        // Set the drop-down's selected value(s).
                        string[] assignmentList = task.TaskAssignments.Split(",".ToCharArray());

                        foreach (string TaskAssignment in assignmentList)
                        {
                            for (int i = 0; i < usersInUserGroup.Count; i++)
                            {
                                int taskAssignmentUserId = Convert.ToInt32(usersInUserGroup[i].UserId);
                                var userEmail = usersInUserGroup[i].EmailAddress;
                                if (taskAssignmentUserId.ToString() == TaskAssignment.Trim())
                                {
                                    autoCompleteAssignTo.Entries.Add(new Telerik.Web.UI.AutoCompleteBoxEntry
                                                                        (
                                                                            userEmail,
                                                                            taskAssignmentUserId.ToString()
                                                                        ));
                                    // Stops at the first user whose id matches, so each stored id
                                    // adds at most one entry.
                                    break;
                                }
                            }
                        }

                        // Only the owner sees the reminder row.
                        if (task.TaskOwnerId != SessionSettings.UserId)
                        {
                            DisableReminders();
                        }
                    }
                    else
                    {
                        // The task entry does not exist in database. Hence goto create mode.
                        isEditMode = false;
                        // Resetting TaskId, the button text and the permission link lets the user
                        // save the form as a new task.
                        TaskId = LorriLia.Utils.Constants.NotAvailable;
                        btnCreate.Text = btnCreate1.Text = ocr["Create"];
                        hypPermission.Visible = false;
                    }
                }
                else
                {
                    hypPermission.Visible = false;  
                    txtSubject.Text = NewTitle;
                }
            }
        }
        #endregion

        /// <summary>
        /// Locks the form. Each child in this.Controls goes through OCHtmlProperties.ReadOnly, and
        /// the controls listed below are passed to it explicitly. The date pickers are disabled
        /// with their placeholders emptied, and both create buttons are hidden, so the save command
        /// is not offered.
        /// </summary>
        private void setToReadOnly()
        {
            // Loop through all the text boxes and dropdowns, and set properties to make them read only.
            foreach (System.Web.UI.Control page_control in this.Controls)
            {
                OCHtmlProperties.ReadOnly(page_control);
            }

            // The required marker is hidden because the subject can no longer be edited.
            subjectRequired.Visible = false;
            OCHtmlProperties.ReadOnly(ddlAssignTo);

            OCHtmlProperties.ReadOnly(autoCompleteAssignTo);
            OCHtmlProperties.ReadOnly(chkAssignNotify);
            OCHtmlProperties.ReadOnly(chkNotify);

            regarding.IsReadOnly = true;
            documentAttachment.IsEditable = false;
            ocdpStart.Enabled = false;
            ocdpDueDate.Enabled = false;
            ocdpCompDate.Enabled = false;
            // Empty messages stop the disabled pickers from showing placeholder text.
            ocdpStart.DateInput.EmptyMessage = String.Empty;
            ocdpDueDate.DateInput.EmptyMessage = String.Empty;
            ocdpCompDate.DateInput.EmptyMessage = String.Empty;
            reminderSelection.SetToReadOnly(true);
            // The read-only view always shows the reminder recipient as "Remind Me".
            reminderSelection.SetWhoToRemind("Remind Me");
            percentSlider.Enabled = false;

            btnCreate.Visible = btnCreate1.Visible = false;
        } // setToReadOnly

        #region setValues(..), setDropDowns(..)

        /// <summary>
        /// Copies a stored task into the inputs. A date equal to MinValue means unset and leaves
        /// its picker empty. An estimated duration of NotAvailable clears the box; any other value
        /// goes through setEstimatedDuration, which picks the largest whole unit.
        /// </summary>
        private void setValues(TaskInfo ti)
        {
            txtSubject.Text = ti.Subject;
            chkPrivate.Checked = ti.IsPrivate ? true : false;

            // Selects the stored owner, replacing the current-user default from LoadValues;
            // hdnOwnerId keeps the same id for the postback.
            ddlAssignTo.SelectedValue = ti.TaskOwnerId.ToString();
            hdnOwnerId.Value = ti.TaskOwnerId.ToString();
            
            if (ti.StartDate != DateTime.MinValue)
            {
                ocdpStart.SelectedDate = ti.StartDate;
            }

            if (ti.DueDate != DateTime.MinValue)
            {
                ocdpDueDate.SelectedDate = ti.DueDate;
            }

            if (ti.CompletionDate != DateTime.MinValue)
            {
                ocdpCompDate.SelectedDate = ti.CompletionDate;
            }

            if (ti.EstimatedDuration == Constants.NotAvailable)
            {
                txtDurationLength.Text = String.Empty;
            }
            else
            {
                setEstimatedDuration(ti.EstimatedDuration);
            }

            if (actualDuration == Constants.NotAvailable)
            {
                txtActDurationLength.Text = String.Empty;
            }
            else
            {
                setActualDuration(actualDuration);
            }

            regarding.ParentObjectType = (BusinessConstants.ObjectType)ti.ParentObjectType;

            percentSlider.Value = (decimal)percentComplete;
            // The int cast truncates, so 42.7 shows as "42".
            sliderTextValue = ((int)percentComplete).ToString();
            txtDescription.Text = ti.Description;

            // Recurrence editing starts hidden.
            btnRecurrenceAdd.Visible = false;
            recurrencePattern.Visible = false;

            // The summary label is used in edit mode or whenever repeat text exists, even an empty
            // one in edit mode; only a new task without repeat text offers the Add button. In edit
            // mode btnSave_Command reads this label back as the repeat text.
            if (ti.RepeatInfotext != String.Empty || isEditMode)
            {
                lblRecurrence.Visible = true;
                lblRecurrence.Text = ti.RepeatInfotext;
            }
            else // else the empty message will be displayed
            {
                lblRecurrence.Visible = false;
                btnRecurrenceAdd.Visible = true;
            }

            reminderSelection.SetWhenToRemind(ti.WhenToRemind);
            reminderSelection.SetWhoToRemind(ti.WhoToRemind);
        }

        /// <summary>
        /// Matches each list by display text, using the name properties of TaskInfo. When a name is
        /// not in its list, FindByText returns null and the list keeps its current selection.
        /// </summary>
        private void setDropDowns(TaskInfo ti)
        {
            ListItem toSelect;

            toSelect = ddlTaskType.Items.FindByText(ti.TaskTypeName);
            if (toSelect != null) toSelect.Selected = true;

            toSelect = ddlPriority.Items.FindByText(ti.TaskPriorityName);
            if (toSelect != null) toSelect.Selected = true;

            toSelect = ddlStatus.Items.FindByText(ti.TaskStatusName);
            if (toSelect != null) toSelect.Selected = true;
        }
        #endregion
        #region buildDurationType(), getDurationMapping(..), setEstimatedDuration(..), setActualDuration(..)

        /// <summary>
        /// Builds one list of five units, from Minutes to Years, with the enum number as the item
        /// value and localized text. It binds that list to both the estimated and the actual
        /// duration lists, so both carry the values that getDuration and the duration setters
        /// expect.
        /// </summary>
        private void buildDurationType()
        {
            ListItem li;
            ListItemCollection lic = new ListItemCollection();
            li = new ListItem();
            li.Value = ((int)BusinessConstants.DurationTypes.Minutes).ToString();
            li.Text = ocr["Minutes"];
            lic.Add(li);

            li = new ListItem();
            li.Value = ((int)BusinessConstants.DurationTypes.Hours).ToString();
            li.Text = ocr["Hours"];
            lic.Add(li);

            li = new ListItem();
            li.Value = ((int)BusinessConstants.DurationTypes.Days).ToString();
            li.Text = ocr["Days"];
            lic.Add(li);

            li = new ListItem();
            li.Value = ((int)BusinessConstants.DurationTypes.Weeks).ToString();
            li.Text = ocr["Weeks"];
            lic.Add(li);

            li = new ListItem();
            li.Value = ((int)BusinessConstants.DurationTypes.Years).ToString();
            li.Text = ocr["Years"];
            lic.Add(li);

            // One collection serves as the data source for both lists.
            ddlDurationType.DataSource = ddlActDurationType.DataSource = lic;
            ddlDurationType.DataTextField = ddlActDurationType.DataTextField = "Text";
            ddlDurationType.DataValueField = ddlActDurationType.DataValueField = "Value";
            ddlDurationType.DataBind();
            ddlActDurationType.DataBind();
        }

        /// <summary>
        /// Converts an amount in the chosen unit to minutes using factor 1, 60, 1440, 10080 or
        /// 525600. Example: 3 Hours gives 3 * 60 = 180. An enum value outside the switch keeps
        /// factor 1. The product is not range-checked: 4086 years is 2,147,601,600, above
        /// int.MaxValue, and in an unchecked context it wraps to a negative number.
        /// </summary>
        private int getDuration(int timeUnit, BusinessConstants.DurationTypes dt)
        {
            int conversionFactor = 1; //default is minutes(base case).

            switch (dt)
            {
                case BusinessConstants.DurationTypes.Minutes:
                    conversionFactor = 1;
                    break;
                case BusinessConstants.DurationTypes.Hours:
                    conversionFactor = 60;
                    break;
                case BusinessConstants.DurationTypes.Days:
                    conversionFactor = 24 * 60;
                    break;
                case BusinessConstants.DurationTypes.Weeks:
                    conversionFactor = 7 * 24 * 60;
                    break;
                case BusinessConstants.DurationTypes.Years:
                    conversionFactor = 365 * 24 * 60;
                    break;
            }

            return (conversionFactor * timeUnit);
        }

        /// <summary>
        /// Inverse of getDuration: tests the largest unit first and shows the first one that
        /// divides the minutes exactly. Example: 2880 is no multiple of 525600 or 10080 but is 2 *
        /// 1440, so it shows 2 Days; 20160 shows 2 Weeks. Zero divides evenly by every unit and
        /// shows 0 Years. Years are tested before weeks because 525600 is not a multiple of 10080.
        /// </summary>
        private void setEstimatedDuration(int durationInMinutes)
        {
            if (durationInMinutes % (365 * 24 * 60) == 0)
            {
                // FindByValue uses the enum number that buildDurationType stored as the value, and
                // IndexOf turns the found item into a selectable index.
                ddlDurationType.SelectedIndex = ddlDurationType.Items.IndexOf(ddlDurationType.Items.FindByValue(((int)BusinessConstants.DurationTypes.Years).ToString()));
                txtDurationLength.Text = Convert.ToString(durationInMinutes / (365 * 24 * 60));
            }
            else if (durationInMinutes % (7 * 24 * 60) == 0)
            {
                ddlDurationType.SelectedIndex = ddlDurationType.Items.IndexOf(ddlDurationType.Items.FindByValue(((int)BusinessConstants.DurationTypes.Weeks).ToString()));
                txtDurationLength.Text = Convert.ToString(durationInMinutes / (7 * 24 * 60));
            }
            else if (durationInMinutes % (24 * 60) == 0)
            {
                ddlDurationType.SelectedIndex = ddlDurationType.Items.IndexOf(ddlDurationType.Items.FindByValue(((int)BusinessConstants.DurationTypes.Days).ToString()));
                txtDurationLength.Text = Convert.ToString(durationInMinutes / (24 * 60));
            }
            else if (durationInMinutes % 60 == 0)
            {
                ddlDurationType.SelectedIndex = ddlDurationType.Items.IndexOf(ddlDurationType.Items.FindByValue(((int)BusinessConstants.DurationTypes.Hours).ToString()));
                txtDurationLength.Text = Convert.ToString(durationInMinutes / (60));
            }
            else
            {
                ddlDurationType.SelectedIndex = ddlDurationType.Items.IndexOf(ddlDurationType.Items.FindByValue(((int)BusinessConstants.DurationTypes.Minutes).ToString()));
                txtDurationLength.Text = durationInMinutes.ToString();
            }
        }

        /// <summary>
        /// Same unit choice as setEstimatedDuration, written to the actual-duration box and list.
        /// For example, 90 minutes is not a multiple of 60 and stays as 90 Minutes.
        /// </summary>
        private void setActualDuration(int durationInMinutes)
        {
            if (durationInMinutes % (365 * 24 * 60) == 0)
            {
                ddlActDurationType.SelectedIndex = ddlActDurationType.Items.IndexOf(ddlActDurationType.Items.FindByValue(((int)BusinessConstants.DurationTypes.Years).ToString()));
                txtActDurationLength.Text = Convert.ToString(durationInMinutes / (365 * 24 * 60));
            }
            else if (durationInMinutes % (7 * 24 * 60) == 0)
            {
                ddlActDurationType.SelectedIndex = ddlActDurationType.Items.IndexOf(ddlActDurationType.Items.FindByValue(((int)BusinessConstants.DurationTypes.Weeks).ToString()));
                txtActDurationLength.Text = Convert.ToString(durationInMinutes / (7 * 24 * 60));
            }
            else if (durationInMinutes % (24 * 60) == 0)
            {
                ddlActDurationType.SelectedIndex = ddlActDurationType.Items.IndexOf(ddlActDurationType.Items.FindByValue(((int)BusinessConstants.DurationTypes.Days).ToString()));
                txtActDurationLength.Text = Convert.ToString(durationInMinutes / (24 * 60));
            }
            else if (durationInMinutes % 60 == 0)
            {
                ddlActDurationType.SelectedIndex = ddlActDurationType.Items.IndexOf(ddlActDurationType.Items.FindByValue(((int)BusinessConstants.DurationTypes.Hours).ToString()));
                txtActDurationLength.Text = Convert.ToString(durationInMinutes / (60));
            }
            else
            {
                ddlActDurationType.SelectedIndex = ddlActDurationType.Items.IndexOf(ddlActDurationType.Items.FindByValue(((int)BusinessConstants.DurationTypes.Minutes).ToString()));
                txtActDurationLength.Text = durationInMinutes.ToString();
            }
        }
        #endregion

        /// <summary>
        /// Handles both recurrence link buttons through their CommandArgument. The pattern's
        /// Visible flag set here is what btnSave_Command and SValidateDueDate read to decide
        /// whether a recurrence applies. Any other argument changes nothing.
        /// </summary>
        private void OnRecurrenceChangedCommand(object sender, CommandEventArgs e)
        {
            if (e.CommandArgument.ToString() == "Add")
            {
                btnRecurrenceRemove.Visible = true;
                btnRecurrenceAdd.Visible = false;
                recurrencePattern.Visible = true;
            }

            if (e.CommandArgument.ToString() == "Remove")
            {
                btnRecurrenceRemove.Visible = false;
                btnRecurrenceAdd.Visible = true;
                recurrencePattern.Visible = false;
            }
        }

        // Converts the selected value of the drop down to a number.
        private int getVal(DropDownList d)
        {
            // The selected value must be integer text. An empty list has an empty SelectedValue,
            // and Convert.ToInt32 throws on it.
            return Convert.ToInt32(d.SelectedValue);
        }

        #region btnSave_Click
        /// <summary>
        /// Save path: validate, re-check write permission, build a new TaskInfo from the inputs,
        /// insert or update it, store attachments, send notifications, then redirect. Properties
        /// not set here keep their TaskInfo defaults.
        /// </summary>
        private void btnSave_Command(object sender, CommandEventArgs e)
        {
            // Any validation failure returns before anything is written, leaving the messages set
            // by IsErrorInPage on screen.
            if (IsErrorInPage()) return;            

            if (isEditMode && TaskId != Constants.NotAvailable)
            {
                // Reloads the stored task so that write rights withdrawn since the form opened are
                // caught before saving. If the task no longer exists, the check is skipped and the
                // update goes ahead.
                TaskInfo storedTask = taskDataBase.GetTask(TaskId, SessionSettings.UserId, SessionSettings.IsAdmin);
                if (storedTask != null && (!SessionSettings.IsAllowed(Utils.AccessFunction.New) || !storedTask.AccessWrite))
                {
                    throw new OCException(LorriLia.Utils.ExceptionType.NoPermissionException, ocr["System permission has changed since you opened this screen, please try again"]);
                }
            }

            taskInfo = new TaskInfo();
            taskInfo.Subject = txtSubject.Text.Trim();
            taskInfo.Description = txtDescription.Text.Trim();
            taskInfo.TaskTypeId = getVal(ddlTaskType);
            taskInfo.TaskPriority = (LorriLia.BusinessLayer.Desktop.Tasks.Task.TaskPriority)getVal(ddlPriority);
            taskInfo.StartDate = Convert.ToDateTime(ocdpStart.SelectedDate);
            taskInfo.DueDate = Convert.ToDateTime(ocdpDueDate.SelectedDate);
            // An empty box stores NotAvailable; otherwise the amount is converted to minutes, e.g.
            // "2" with Days gives 2880. Non-numeric text would make Convert.ToInt32 throw, so this
            // relies on page validation having passed in IsErrorInPage.
            taskInfo.EstimatedDuration = txtDurationLength.Text == String.Empty ? Constants.NotAvailable : getDuration(Convert.ToInt32(txtDurationLength.Text), (BusinessConstants.DurationTypes)Convert.ToInt32(ddlDurationType.SelectedValue));
            actualDuration = txtActDurationLength.Text == String.Empty ? Constants.NotAvailable : getDuration(Convert.ToInt32(txtActDurationLength.Text), (BusinessConstants.DurationTypes)Convert.ToInt32(ddlActDurationType.SelectedValue));
            taskInfo.StatusId = getVal(ddlStatus);
            percentComplete = (double)percentSlider.Value;
            taskInfo.CompletionDate = Convert.ToDateTime(ocdpCompDate.SelectedDate);

            // Auto set values to completed, if the status or %, is 100% complete, and completion date is set.
            if (taskInfo.StatusId == (int)LorriLia.BusinessLayer.Tasks.Task.TaskStatus.Completed || (int)percentComplete == 100)
            {
                // A chosen completion date is kept; only an empty picker (MinValue) is replaced by
                // the current time. Example: with the slider at 100 and the status left open, the
                // task still ends up Completed with a date set.
                DateTime compDate = Convert.ToDateTime(ocdpCompDate.SelectedDate);
                taskInfo.CompletionDate = (compDate != DateTime.MinValue) ? compDate : DateTime.Now;
                percentComplete = 100;
                taskInfo.StatusId = (int)LorriLia.BusinessLayer.Tasks.Task.TaskStatus.Completed;
            }

            taskInfo.IsPrivate = chkPrivate.Checked;

            if (isEditMode)
            {
                // In edit mode the repeat text comes from the summary label set by setValues, or
                // is "None" when the label is hidden. A new task uses the text form of the
                // recurrence info instead.
                taskInfo.Recurrence = recurrencePattern.Visible ? recurrencePattern.getRecurrenceInfo() : new RecurrenceInfo();
                taskInfo.RepeatInfotext = lblRecurrence.Visible ? lblRecurrence.Text : "None";
            }
            else
            {
                taskInfo.Recurrence = recurrencePattern.Visible ? recurrencePattern.getRecurrenceInfo() : new RecurrenceInfo();
                taskInfo.RepeatInfotext = recurrencePattern.Visible ? recurrencePattern.getRecurrenceInfo().ToString() : "None";
            }

            // Index 0 is the placeholder: an edited task keeps the owner carried in hdnOwnerId,
            // and a new task is owned by the current user.
            if (ddlAssignTo.SelectedIndex == 0)
            {
                taskInfo.TaskOwnerId = (isEditMode ? Convert.ToInt32(hdnOwnerId.Value) : SessionSettings.UserId);
            }
            else
            {
                taskInfo.TaskOwnerId = getVal(ddlAssignTo);
            }

            taskInfo.IsReminderSelected = reminderSelection.IsReminderSelected;
            taskInfo.WhoToRemind = reminderSelection.WhoToRemind();
            taskInfo.WhenToRemind = reminderSelection.WhenToRemind();
            // Computed even without a due date, in which case the base date is MinValue.
            taskInfo.RemindAtDatetime = Convert.ToDateTime(ocdpDueDate.SelectedDate) - OCConvert.ToReminderDateTime(Convert.ToDateTime(ocdpDueDate.SelectedDate), taskInfo.WhenToRemind);

            taskInfo.ParentObjectType = (int)regarding.ParentObjectType;
            taskInfo.ParentObjectId = regarding.ParentObjectId;

            // Store User or Group assignments.
            taskInfo.TaskAssignments = GetSelectedUsersIds();

            // The saving user is recorded as creator on update as well as on insert.
            taskInfo.CreatedByUserId = SessionSettings.UserId;

            DateTime RepeatingDueDate = DateTime.MinValue;

            if (isEditMode && TaskId != Constants.NotAvailable)
            {
                taskInfo.TaskId = TaskId;
                // docIdList and remDocIdList are read from the posted form and handed to
                // UpdateTask together with the task.
                taskDataBase.UpdateTask(taskInfo, Request.Form["docIdList"], Request.Form["remDocIdList"], SessionSettings.GetConfigureInfo(), ref RepeatingDueDate);
                documentAttachment.InsertAndRemoveAttachments();
            }
            else
            {
                // The new id has to be stored before InsertAndRemoveAttachments, so that the
                // attachments are linked to the new task.
                TaskId = taskDataBase.InsertTask(taskInfo, SessionSettings.GetConfigureInfo(), ref RepeatingDueDate);
                documentAttachment.ObjectId = TaskId;
                documentAttachment.InsertAndRemoveAttachments();
            }

            // Send email message to partner
            Hashtable userInfo = getUserInfo(SessionSettings.UserId, SessionSettings.GroupId);

            // Holds the owner's id once the owner has been mailed, so the assignee loop does not
            // mail the same user twice.
            int sendingUserId = -1;

            TemplateDB tempData = new TemplateDB();

            // The finally block disconnects SMTP even when sending throws. The task is already
            // saved at this point, and nothing here reverses that save.
            try
            {
                // Notify task Owner.
                if (chkNotify.Checked && SessionSettings.UserId != taskInfo.TaskOwnerId)
                {
                    // The owner is mailed only when someone other than the owner saved the task.
                    Hashtable toUserInfo = getUserInfo(taskInfo.TaskOwnerId, SessionSettings.GroupId);
                    tempData.SendGenericSystemEmail(TemplateNameId.TaskNotifyMultiple, SessionSettings.UserId, SessionSettings.GroupId, "task", taskInfo.Subject, taskInfo.Description,
                                                                                                    GetTaskAdditionalInfo(taskInfo),
                                                                                                    toUserInfo["name"].ToString(),
                                                                                                    toUserInfo["email"].ToString(),
                                                                                                    string.Empty,
                                                                                                    userInfo["name"].ToString(),
                                                                                                    userInfo["email"].ToString());


                    sendingUserId = taskInfo.TaskOwnerId;
                }

                // Notify others (The Task Assign To may still be null.)
                if (chkAssignNotify.Checked)
                {
                    ArrayList infoList = new ArrayList();

                    foreach (Telerik.Web.UI.AutoCompleteBoxEntry entry in autoCompleteAssignTo.Entries)
                    {
                        // Entry values are user ids; the current user and an owner who was already
                        // mailed are skipped.
                        int userId = Convert.ToInt32(entry.Value);

                        // Skip if the item is already notified, or is the current user.
                        if (userId == SessionSettings.UserId || userId == sendingUserId)
                            continue;
                        Hashtable toUserInfo = getUserInfo(userId, SessionSettings.GroupId);
                        LorriLia.BusinessLayer.Template.TemplateGenericMail templateMailInfo = new LorriLia.BusinessLayer.Template.TemplateGenericMail();
                        templateMailInfo.StandardTemplateNameId = TemplateNameId.TaskNotify;
                        templateMailInfo.UserId = SessionSettings.UserId;
                        templateMailInfo.GroupId = SessionSettings.GroupId;

                        templateMailInfo.objectType = "task";
                        templateMailInfo.objectTitle = taskInfo.Subject;
                        templateMailInfo.objectDescription = taskInfo.Description;
                        templateMailInfo.objectAdditionalInfo = GetTaskAdditionalInfo(taskInfo);
                        templateMailInfo.ToName = toUserInfo["name"].ToString();
                        templateMailInfo.ToEmail = toUserInfo["email"].ToString();
                        templateMailInfo.FromName = userInfo["name"].ToString();
                        templateMailInfo.FromEmail = userInfo["email"].ToString();

                        // Each message is queued rather than sent at once; the batch is handed
                        // over after the loop.
                        infoList.Add(templateMailInfo);
                    }

                    // Task email send
                    TemplateMailThreadDB templateMailThreadDB = new TemplateMailThreadDB();
                    // All assignee messages travel together as one TaskNotifyCCOnCreateTask batch;
                    // with an empty list nothing is sent.
                    TemplateMailInfo emailInfo = new TemplateMailInfo(SessionSettings.GetConfigureInfo(), AppSettings.UniqueId, AppSettings.AdminEmailAddress, AppSettings.ConnectionString, -1, (int)TemplateNameId.TaskNotifyCCOnCreateTask, infoList);
                    if (emailInfo.InfoList.Count > 0)
                        templateMailThreadDB.SendTemplateMailThread(emailInfo);
                }
            }
            finally
            {
                tempData.DisconnectSMTP();
            }
            // Reached only after the save and the mail attempt; an exception from sending skips
            // the redirect.
            Response.Redirect(ResponseUrl);

        } // button_save
        #endregion btnSave_Click

        #region IsErrorInPage
        /// <summary>
        /// Returns true when the save must stop. The subject and date checks all run, so every
        /// message shows at once, and then they stop the save together. The private-task check and
        /// then the page validators run only when those pass.
        /// </summary>
        bool IsErrorInPage()
        {
            bool hasError = false;

            if (txtSubject.Text.Trim().Equals(string.Empty))
            {
                notifyMsg.Visible = true;
                // The subject check only sets its own label and the notice; it does not block the
                // date checks below.
                lblSubjectError.Text = "<br/>Subject is required.";
                lblSubjectError.Visible = true;
                hasError = true;
            }
            // Compared only when both dates are set. A due date before the start date fails; equal
            // dates pass.
            if (ocdpDueDate.SelectedDate != null && ocdpStart.SelectedDate != null
                && ocdpDueDate.SelectedDate < ocdpStart.SelectedDate)
            {
                markDueDate.Text = ocr["<br/>Due date must be greater than the start date."];
                notifyMsg.Visible = true;
                markDueDate.Visible = true;
                hasError = true;
            }
            // The text is appended, so this message follows the date-order message when both fail.
            // A zero TimeSpan means no reminder time was chosen.
            if (ocdpDueDate.SelectedDate == null
                && !reminderSelection.WhenToRemindTimeSpan.Equals(new TimeSpan()))
            {
                markDueDate.Text += ocr["<br/>Due Date must be specified when time to remind is selected."];
                notifyMsg.Visible = true;
                markDueDate.Visible = true;
                hasError = true;
            }
            if (hasError)
            {
                return true;
            }


            // && binds before ||. A private task fails when the owner list names someone other
            // than the current user (the placeholder at index 0 excepted), or when any assignee
            // entry exists. Example: private with another member picked as owner fails.
            if (chkPrivate.Checked)
            {
                if (ddlAssignTo.SelectedValue != SessionSettings.UserId.ToString() && ddlAssignTo.SelectedIndex != 0
                    || autoCompleteAssignTo.Entries.Count > 0)
                {
                    lblAssignToErrorMessage.Text = ocr[@"<br/>Owner for private task cannot be changed or they cannot be assigned. The 
                            <b>&quot;Assign to&quot;</b> entry has been automatically cleared."];
                    notifyMsg.Visible = true;
                    lblAssignToErrorMessage.Visible = true;

                    // Both selections are cleared before returning, so the user sees the emptied
                    // fields and has to submit again.
                    autoCompleteAssignTo.Entries.Clear();
                    ddlAssignTo.ClearSelection();
                    return true;
                }
                
            }

            // Final gate on the page's validators; a failure only shows the notice, with no
            // message of its own here.
            if (!this.Page.IsValid)
            {
                notifyMsg.Visible = true;
                return true;
            }
            return false;
        }
        #endregion IsErrorInPage

        #region GetTaskAdditionalInfo, GetSelectedUsersNames, GetSelectedUsersIds

        /// <summary>
        /// Builds HTML lines for the notification mails. MinValue dates show the localized None,
        /// the recurrence line appears only when the task has a repeating sequence id, and the
        /// assignees come from the current box entries, not from ti.
        /// </summary>
        private string GetTaskAdditionalInfo(TaskInfo ti)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(ocr[" Task Type:"] + ti.TaskTypeName + "<br />"); 
            sb.Append(ocr[" Start Date: "] + (Convert.ToDateTime(ti.StartDate) == DateTime.MinValue ? ocr["None"] : OCConvert.ToShortDateString(ti.StartDate)) + "<br />");
            sb.Append(ocr[" Due Date: "] + (Convert.ToDateTime(ti.DueDate) == DateTime.MinValue ? ocr["None"] : OCConvert.ToShortDateString(ti.DueDate)) + "<br />");
            sb.Append(ocr[" Priority: "] + ti.TaskPriority + "<br />");
            if (ti.RepeatingSequenceId != Constants.NotAvailable)
            {
                sb.Append(ocr["Recurrence: "] + ti.Recurrence + "<br />");
            }
            sb.Append(ocr["Assigned To: "] + GetSelectedUsersNames() + "<br />");
            return sb.ToString();
        }

        /// <summary>
        /// Joins the displayed text of each entry with ", ", giving "A, B" for two entries; an
        /// empty box gives an empty string.
        /// </summary>
        private string GetSelectedUsersNames()
        {
            // Get the list of users assigned to the task.
            StringBuilder purifiedList = new StringBuilder();
            foreach (Telerik.Web.UI.AutoCompleteBoxEntry entry in autoCompleteAssignTo.Entries)
            {
                if (purifiedList.Length > 0)
                {
                    purifiedList.Append(", ");
                }
                // Create the list of assigned user names
                purifiedList.Append(entry.Text);
            }

            return purifiedList.ToString();
        }

        /// <summary>
        /// Joins the entry values, which are user ids, with ", ". Ids 12 and 45 give "12, 45", the
        /// form that LoadValues splits and trims; no entries give an empty string.
        /// </summary>
        private string GetSelectedUsersIds()
        {
            // Get the list of users assigned to the task.
            StringBuilder purifiedList = new StringBuilder();
            string selectedUserEmail = String.Empty;
            foreach (Telerik.Web.UI.AutoCompleteBoxEntry entry in autoCompleteAssignTo.Entries)
            {
                if (purifiedList.Length > 0)
                {
                    purifiedList.Append(", ");
                }
                // Create the list of assignments which ahas the UserId's
                purifiedList.Append(entry.Value);
            }

            return purifiedList.ToString();
        }

        /// <summary>
        /// Loads the user within the given group and returns a table with the keys "name" (first
        /// and last name joined by a space) and "email", which the notification code reads.
        /// </summary>
        private Hashtable getUserInfo(int userId, int groupId)
        {
            // Get the user information.
            Hashtable userInfo = new Hashtable();
            UserInfo ui = new LorriLia.DBLayer.Account.UserInfoDB().GetUserInfo(userId, groupId);

            userInfo["name"] = ui.FirstName + " " + ui.LastName;
            userInfo["email"] = ui.EmailAddress;

            return userInfo;
        }

        #endregion GetTaskAdditionalInfo, GetSelectedUsersNames

        #region Delete and disable reminders

        /// <summary>
        /// Acts only in edit mode. The repeat id comes from ViewState saved on the first load, and
        /// Convert.ToInt32 gives 0 when that entry is missing. A single task is deleted with
        /// ThisEventOnly and the user is redirected; a recurring one goes to a confirmation page
        /// with the task id and ResponseUrl in the query string.
        /// </summary>
        private void btnDelete_Command(object sender, CommandEventArgs e)
        {
            if (isEditMode)
            {
                // Check whether the task is recurring or not.
                Int32 RepeatingSequenceId = Convert.ToInt32(this.ViewState["repeatingSequenceId"]);
                if (RepeatingSequenceId == Constants.NotAvailable)
                {
                    // None Recurring task - just delete it.
                    TaskDB task = new TaskDB();
                    // Passes the user, group and admin flag so the deletion runs under the
                    // caller's rights.
                    task.DeleteTask(TaskId, DBConstants.ProcessWhichEvent.ThisEventOnly, false, SessionSettings.UserId, SessionSettings.GroupId, SessionSettings.IsAdmin);
                    Response.Redirect(ResponseUrl);
                }
                else
                {
                    // Recurring task - redirect to 'confirmdeleterecurringtask.aspx'
                    Response.Redirect(ocr.AppPath("Desktop/task/confirmdeleterecurringtask.aspx?id=") + TaskId.ToString() + "&responseUrl=" + ResponseUrl);
                }
            }
        }

        /// <summary>
        /// Hides the whole reminder row; LoadValues calls it when the viewer is not the task owner.
        /// </summary>
        public void DisableReminders()
        {
            trReminders.Visible = false;
        }

        #endregion

        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent runs before base.OnInit because base.OnInit raises the Init event;
        /// subscribing first lets Page_Init run in this same phase.
        /// </summary>
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Wires both copies of each button to one handler, so each pair behaves the same, routes
        /// both recurrence links to OnRecurrenceChangedCommand, and attaches Page_Load and
        /// Page_Init to their events.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnRecurrenceRemove.Command += new CommandEventHandler(OnRecurrenceChangedCommand);
            this.btnRecurrenceAdd.Command += new CommandEventHandler(OnRecurrenceChangedCommand);

            btnCreate.Command += new CommandEventHandler(this.btnSave_Command);
            btnCreate1.Command += new CommandEventHandler(this.btnSave_Command);
            btnDelete.Command += new CommandEventHandler(this.btnDelete_Command);
            btnDelete1.Command += new CommandEventHandler(this.btnDelete_Command);
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
        }
        #endregion
    }
}
