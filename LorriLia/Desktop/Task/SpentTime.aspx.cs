/*
 * Serves a window where a user records, edits or deletes time spent on an object such as a task or
 * project, and can also copy that time into a timesheet. The "from" query value picks the mode:
 * "new" adds an entry, "clockEdit" adds one prefilled from the running timer, and "trackTimeEdit"
 * edits an existing track-time record. Page_Init loads the group timesheet profile and any
 * timesheet detail already linked to the record, then finds the timesheet period for the date.
 * Page_Load fills the form for the mode on the first request. On save, the form is validated and
 * the track-time record is inserted or updated. When the timesheet box is checked, a timesheet
 * detail is also created or updated, and a client script then closes the window. A static web
 * method lets the client script ask whether a timesheet entry is allowed for a date and which kind
 * it would be.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Web.Services;
using System.Web.UI;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Desktop.Tasks;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.BusinessLayer.TE;
using LorriLia.BusinessLayer.TE.Timesheet;
using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Metabase;
using LorriLia.DBLayer.TE;
using LorriLia.DBLayer.Tracktime;
using LorriLia.BusinessLayer.Account;
using LorriLia.DBLayer.Account;
using LorriLia.Utils;
using LorriLia.UserControl;
using Telerik.Web.UI;
using LorriLia.General;
using ObjectType = LorriLia.BusinessLayer.BusinessConstants.ObjectType;
using KindOfTimesheet = LorriLia.BusinessLayer.TE.Constants.KindOfTimesheet;
using WorkflowAction = LorriLia.BusinessLayer.Framework.Workflow.WorkflowAction;
using Constants = LorriLia.Utils.Constants;
using TimesheetInfo = LorriLia.BusinessLayer.TE.Timesheet.TimesheetInfo;

namespace LorriLia.Desktop.Task
{
    /// <summary>
    /// Fields set in Page_Init, such as the timesheet profile and the old timesheet detail, are
    /// read later in the same request by the load and click handlers. Because of this they are
    /// rebuilt on every request, postbacks included.
    /// </summary>
    public class SpentTime : OCPage
    {
        /// <summary>
        /// Group timesheet settings loaded in Page_Init. GetTimesheetId,
        /// GetExistingTimesheetDetails and CreateTimesheetEntry read the week start, the duplicate
        /// rule and the row count from it, so it must be set before any of them run.
        /// </summary>
        private TimesheetGroupProfile timesheetProfile;
        /// <summary>
        /// Filled as a side effect of GetTimesheetId; CreateTimesheetEntry needs that call to have
        /// happened to get the timesheet period length.
        /// </summary>
        private UserPayrollInfo userPayrollInfo;
        /// <summary>
        /// Start of the timesheet period that holds the chosen date. GetTimesheetId sets it, and it
        /// becomes FromDate when a new timesheet is created.
        /// </summary>
        private DateTime currentPeriodStartDate;
        protected Notify notifyMsg;
        /// <summary>
        /// Timesheet detail linked to the query string's track-time id. Its TimesheetId tells
        /// PopulateSpentTimeData whether to show the timesheet section, and tells
        /// UpdateTimesheetEntry whether to create or update.
        /// </summary>
        private TimesheetDetailInfo oldtimeDetailInfo;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected global::LorriLia.Component.Web.UI.OCAjaxManager RadAjaxManager1;
        protected global::LorriLia.Component.Web.UI.OCAjaxLoadingPanel RadAjaxLoadingPanel1;
        protected global::System.Web.UI.WebControls.Label lblTitle;
        protected global::System.Web.UI.WebControls.Label lblTask;
        protected global::System.Web.UI.WebControls.Panel pnlTrackTime;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trDuration;
        protected global::LorriLia.Component.Web.UI.OCDatePicker rdpDate;
        protected global::System.Web.UI.HtmlControls.HtmlInputText txtHrs;
        protected global::System.Web.UI.HtmlControls.HtmlInputText txtMins;
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::Telerik.Web.UI.RadTextBox RadTextBox1;
        protected global::System.Web.UI.WebControls.Label Label2;
        protected global::Telerik.Web.UI.RadComboBox ddlTracktimeUsers;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow groupCreatedBy;
        protected global::System.Web.UI.WebControls.Label lblCreatedBy;
        protected global::System.Web.UI.WebControls.Label lblCreatedByValue;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow groupModifiedBy;
        protected global::System.Web.UI.WebControls.Label lblModifiedBy;
        protected global::System.Web.UI.WebControls.Label lblModifiedByValue;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trTimesheet;
        protected global::System.Web.UI.WebControls.CheckBox chkIsTimesheetEntry;
        protected global::Telerik.Web.UI.RadToolTip tooltipWhy;
        protected global::System.Web.UI.HtmlControls.HtmlTable tblTimesheet;
        protected global::System.Web.UI.WebControls.Label Label3;
        protected global::Telerik.Web.UI.RadComboBox ddlProjects;
        protected global::System.Web.UI.WebControls.Label lclTask;
        protected global::Telerik.Web.UI.RadComboBox ddlSItems;
        protected global::System.Web.UI.WebControls.Localize Localize2;
        protected global::Telerik.Web.UI.RadComboBox cmbBillable;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trCheckIn;
        protected global::System.Web.UI.WebControls.Literal litCheckIn;
        protected global::Telerik.Web.UI.RadTimePicker rtpCheckIn;
        protected global::System.Web.UI.WebControls.Literal Literal1;
        protected global::Telerik.Web.UI.RadTimePicker rtpCheckOut;
        protected global::System.Web.UI.WebControls.Literal Literal2;
        protected global::Telerik.Web.UI.RadTextBox txtBreak;
        protected global::LorriLia.Component.Web.UI.OcButton btnsave;
        protected global::LorriLia.Component.Web.UI.OcButton btnDelete;
        protected global::System.Web.UI.WebControls.LinkButton btnCancel;
        protected global::LorriLia.Component.Web.UI.OcButton btnReset;
        /// <summary>
        /// Set by CreateTimesheetEntry when the period's timesheet is already submitted;
        /// btnsave_Click then leaves the window open so the message stays visible.
        /// </summary>
        protected bool isError = false;
        /// <summary>
        /// Starts as Periodic. Page_Init replaces it from the group profile when the lookup returns
        /// -1, and GetExistingTimesheetDetails takes it from an existing timesheet. IsPageValid and
        /// GetTimeSheetValues use it to decide whether check-in, check-out and break apply.
        /// </summary>
        protected KindOfTimesheet kindOfTimesheet = KindOfTimesheet.Periodic;

        /// <summary>
        /// True for "from=clockEdit", opened from the running clock; the form is prefilled from the
        /// timer and saving inserts a new record.
        /// </summary>
        private bool IsRequestFormTopFrameClock
        {
            get
            {
                string from = Request.GetQueryString("from", "");
                return from == "clockEdit";
            }
        }

        /// <summary>
        /// True for "from=new", the plain add mode, in which the delete and reset buttons are
        /// hidden.
        /// </summary>
        private bool IsRequestForAdd
        {
            get
            {
                string from = Request.GetQueryString("from", "");
                return from == "new";
            }
        }

        /// <summary>
        /// True for "from=trackTimeEdit", where the record named by trackTimeId is loaded and then
        /// updated on save.
        /// </summary>
        private bool IsRequestForTrackTimeEdit
        {
            get
            {
                string from = Request.GetQueryString("from", "");
                return from == "trackTimeEdit";
            }
        }

        /// <summary>
        /// Id of the object the time is recorded against; -1 when the query string lacks it.
        /// </summary>
        protected int ObjectId { get { return Request.GetQueryInt("objectId", -1); } }

        /// <summary>
        /// Set by ShowInitialData only when the task's parent is a collaboration project. Otherwise
        /// it stays -1.
        /// </summary>
        private int TaskProjectId { get; set; } = -1;

        /// <summary>
        /// Id of the record being edited; -1 when the query string lacks it.
        /// </summary>
        private int TrackTimeId { get { return Request.GetQueryInt("trackTimeId", -1); } }

        /// <summary>
        /// The raw objectTypeId query value cast to the enum; a missing value casts -1.
        /// </summary>
        protected ObjectType ParentType { get { return (ObjectType)Request.GetQueryInt("objectTypeId", -1); } }

        /// <summary>
        /// Runs on every request, before the load and click handlers, and sets up the fields and
        /// button states they depend on.
        /// </summary>
        private void Page_Init(object sender, EventArgs e)
        {
            chkIsTimesheetEntry.Checked = false;
            btnReset.SetConfirmAlert("Clock will be reset to initial state. Are you sure?");
            btnReset.SetConfirmAlert("Spent time will be deleted. Continue?");
            btnDelete.SetConfirmAlert("Spent time will be deleted. Continue?");

            // Applies the group's track-time field settings, which can hide the whole timesheet
            // section.
            SetAdminPreferences();

            if (IsRequestForAdd)
            {
                btnReset.Visible = false;
                btnDelete.Visible = false;
            }

            // Without a track-time id there is no stored record to delete.
            if (TrackTimeId == Constants.NotAvailable)
            {
                btnDelete.Visible = false;
            }

            // Bound only on the first request; on postback the items and the selection come back
            // from view state.
            if (!IsPostBack)
            {
                FillTrackTimeUsersDropDown();
            }

            string displayFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
            rdpDate.DateInput.DateFormat = displayFormat;
            // Only admins may record time for another member; everyone else stays on their own
            // preselected entry.
            ddlTracktimeUsers.Enabled = SessionSettings.IsAdmin;

            // Looked up in every mode, including add, where TrackTimeId is normally -1.
            oldtimeDetailInfo = new TimesheetDB().GetTimesheetDetailbyTracktimeId(TrackTimeId);
            // Must be loaded before GetTimesheetId, which reads WeekStartDay and the duplicate
            // rule from this profile.
            timesheetProfile = new ProfileDB().GetTimesheetGroupProfile(SessionSettings.GroupId);

            // GetTimesheetId also fills userPayrollInfo and currentPeriodStartDate. When the
            // picker has no date, it uses today in the user's time zone. If an existing timesheet
            // was found, GetExistingTimesheetDetails has already set the kind from it; if the
            // result is -1, the kind comes from the group profile instead.
            if (GetTimesheetId() == -1)
            {
                kindOfTimesheet = timesheetProfile.IsshowperiodicTimesheet ?
                                             KindOfTimesheet.Periodic : KindOfTimesheet.Logtime;
            }
        }

        /// <summary>
        /// Each Set method acts only in its own mode and only on the first request, so a postback
        /// keeps what the user typed.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            SetIsNewWindow();
            SetIsSpent();
            SetTrackTime();

            string displayFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
            rdpDate.DateInput.DateFormat = displayFormat;
            lblTitle.Text = BusinessConstants.GetApplicationNameFromObjectType(ParentType);
            // This runs after ShowInitialData, so the shown label is the regarding name from
            // MetaDB rather than the task subject.
            lblTask.Text = GetRegardingName(ObjectId);

            // Editing a stored entry has no running clock to reset.
            if (IsRequestForTrackTimeEdit)
            {
                btnReset.Visible = false;
            }

            // Registered on every request, postbacks included, so the script variables are always
            // present.
            RegisterClientScript();
        }

        /// <summary>
        /// Hands server values and the rendered client ids of the inputs to SpentTime.js. Each
        /// value is wrapped in single quotes so it arrives as a JavaScript string literal.
        /// </summary>
        private void RegisterClientScript()
        {
            string controlName = "SpentTime_Js";
            string controlLocation = "~/desktop/task/SpentTime.js";

            Hashtable variables = new Hashtable();
            variables["varUserId"] = String.Format("'{0}'", SessionSettings.UserId);
            variables["varGroupId"] = String.Format("'{0}'", SessionSettings.GroupId);
            variables["varObjectId"] = String.Format("'{0}'", ObjectId);
            variables["varObjectTypeId"] = String.Format("'{0}'", (int)ParentType);
            variables["varHrsId"] = "'" + txtHrs.ClientID + "'";
            variables["varMinId"] = "'" + txtMins.ClientID + "'";
            variables["varBreakId"] = "'" + txtBreak.ClientID + "'";
            variables["varCheckInId"] = "'" + rtpCheckIn.ClientID + "'";
            variables["varCheckOutId"] = "'" + rtpCheckOut.ClientID + "'";
            variables["varDateId"] = "'" + rdpDate.ClientID + "'";
            variables["varTrackTimeUsersId"] = "'" + ddlTracktimeUsers.ClientID + "'";
            variables["varVDirPath"] = "'" + AppSettings.VDirPath + "'";
            variables["varIsColon"] = String.Format("'{0}'", true);
            OCHtmlControls.RegisterClientScript(this.Page, variables, controlName, controlLocation);
        }

        /// <summary>
        /// Reads the group's task track-time properties from JSON. The timesheet row also needs the
        /// timesheet application enabled for the session, while the table's visibility follows the
        /// property alone.
        /// </summary>
        private void SetAdminPreferences()
        {
            var trackDb = new TrackTimeDb();
            var fieldsInfo = trackDb.GetTrackTimeFieldsInfoByGroupId(SessionSettings.GroupId);
            var trackprop = TrackTimeProperties.FromJson(fieldsInfo.TaskProperties);
            trTimesheet.Visible = trackprop.Timesheet.Visible && new ApplicationAccess(SessionSettings.Applications).IsAllowed(BusinessLayer.Framework.Constants.ApplicationType.TS);
            tblTimesheet.Visible = trackprop.Timesheet.Visible;
        }

        /// <summary>
        /// Acts only for task objects. It loads the task with the session user's access and
        /// remembers the task's project when its parent is a collaboration project, so it must run
        /// before LoadProjectDropDown.
        /// </summary>
        protected void ShowInitialData()
        {
            if (ObjectId > 0 && ParentType == ObjectType.Task)
            {
                var _task = new TaskDB().GetTaskInfo(ObjectId, SessionSettings.UserId, SessionSettings.IsAdmin);
                if (_task != null)
                {
                    if (_task.ParentObjectType == (int)ObjectType.ProjectCollab)
                    {
                        TaskProjectId = _task.ParentObjectId;
                    }
                    this.lblTask.Text = _task.Subject;
                }
            }
        }

        /// <summary>
        /// Add and clock modes both take the duration from the hour and minute boxes;
        /// SetIsNewWindow and GetTrackTimeInfoFromUI branch on this.
        /// </summary>
        private bool IsNotEstimateTime()
        {
            return IsRequestFormTopFrameClock || IsRequestForAdd;
        }

        /// <summary>
        /// Binds the account/project tree for the session user; each item value has the form
        /// "accountId:projectId".
        /// </summary>
        private void LoadProjectDropDown()
        {
            var _timesheediDb = new TimesheetDB();
            List<ParentChildInfo> cInfoList = _timesheediDb.GetParentChildNodes(SessionSettings.GroupId, SessionSettings.UserId, Constants.NotAvailable);
            ddlProjects.DataSource = cInfoList;
            ddlProjects.DataValueField = "Value";
            ddlProjects.DataTextField = "Text";
            ddlProjects.DataBind();
            // Preselection applies only when adding. In edit mode, PopulateSpentTimeData selects
            // the stored project instead.
            if (TrackTimeId == Constants.NotAvailable)
            {
                if (ParentType == ObjectType.ProjectCollab)
                {
                    SelectProject(ObjectId);
                }
                else if (ParentType == ObjectType.Task && TaskProjectId != Constants.NotAvailable)
                {
                    SelectProject(TaskProjectId);
                }
            }
        }

        /// <summary>
        /// Selects the first item whose part after the colon equals projectId, then loads that
        /// project's service items. For example, value "12:40" matches projectId 40. This happens
        /// only on the first request, so a postback keeps the user's own choice.
        /// </summary>
        private void SelectProject(int projectId)
        {
            if (!IsPostBack)
            {
                foreach (RadComboBoxItem item in ddlProjects.Items)
                {
                    string pid = item.Value;
                    int projId = Convert.ToInt32(pid.Split(':')[1]);
                    if (projId == projectId)
                    {
                        item.Selected = true;
                        LoadServiceItems();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// SelectedValue is set before DataBind so that the session user becomes selected once the
        /// items exist. A blank item with the NotAvailable value is then put on top, and
        /// IsPageValid rejects that value.
        /// </summary>
        protected void FillTrackTimeUsersDropDown()
        {
            ddlTracktimeUsers.DataSource = new UserDB().GetUsersByGroup(SortByName.FirstName, SessionSettings.GroupId, UserType.DbUsers);
            ddlTracktimeUsers.DataTextField = "FullNameWithEmail";
            ddlTracktimeUsers.DataValueField = "UserId";
            ddlTracktimeUsers.SelectedValue = Convert.ToString(SessionSettings.UserId);
            ddlTracktimeUsers.DataBind();
            ddlTracktimeUsers.Items.Insert(0, new RadComboBoxItem(" ", Constants.NotAvailable.ToString()));
        }

        /// <summary>
        /// Display name of the object, looked up by parent type and id.
        /// </summary>
        private string GetRegardingName(int primaryId)
        {
            return new MetaDB().GetMetaRegardingName(ParentType, primaryId);
        }

        /// <summary>
        /// Runs in add and clock modes on the first request. ShowInitialData runs first so
        /// TaskProjectId is known when projects are bound. The date defaults to today in the user's
        /// time zone; in clock mode SetTrackTime later replaces it with the timer's start date.
        /// </summary>
        protected void SetIsNewWindow()
        {
            if (IsNotEstimateTime() && !IsPostBack)
            {
                ShowInitialData();
                FillTrackTimeUsersDropDown();
                LoadProjectDropDown();
                rdpDate.SelectedDate = OCDateTime.ConvertToUserTz(DateTime.UtcNow, null).Date;
            }
        }

        /// <summary>
        /// Runs in edit mode on the first request. Projects are bound before PopulateSpentTimeData
        /// so the stored project can be selected from the list.
        /// </summary>
        protected void SetIsSpent()
        {
            if (IsRequestForTrackTimeEdit)
            {
                if (!IsPostBack)
                {
                    LoadProjectDropDown();
                    PopulateSpentTimeData(TrackTimeId);
                }
            }
        }

        /// <summary>
        /// Runs in clock mode on the first request and fills the duration and date from the current
        /// timer.
        /// </summary>
        protected void SetTrackTime()
        {
            if (IsRequestFormTopFrameClock)
            {
                if (!IsPostBack)
                {
                    SetClockValuesFromDb(ObjectId, (int)ParentType, SessionSettings.UserId);
                }
            }
        }

        /// <summary>
        /// The timer row's difference_time is treated as minutes and split into the two boxes; for
        /// example, 135 gives "2" and "15". With no row, the duration is 0 and the date is today.
        /// The start time is converted to the user's time zone before its date is taken.
        /// </summary>
        private void SetClockValuesFromDb(int objectId, int objectTypeId, int userId)
        {
            var taskDb = new TaskDB();
            DataTable dt = taskDb.GetCurrentTimerValuesFromDb(objectId, objectTypeId, userId);
            int differenceTime = dt.Rows.Count > 0 ? Convert.ToInt32(dt.Rows[0]["difference_time"]) : 0;
            DateTime startDatetime = dt.Rows.Count > 0 ? Convert.ToDateTime(dt.Rows[0]["start_datetime"]) : DateTime.UtcNow;
            txtHrs.Value = GetHours(differenceTime);
            txtMins.Value = GetMinutes(differenceTime);
            rdpDate.SelectedDate = OCDateTime.ConvertToUserTz(startDatetime, null).Date;
        }

        /// <summary>
        /// Fills the form from the stored record: date, member, duration, notes, and who created
        /// and modified it. Then, if a timesheet detail is linked, it fills the timesheet section
        /// from oldtimeDetailInfo.
        /// </summary>
        private void PopulateSpentTimeData(int track_Id)
        {
            var tracktimedb = new TrackTimeDb();
            var trackdInfo = tracktimedb.GetTrackTimeInfoByTrackTimeId(track_Id);

            OCResources resource = new OCResources();
            if (trackdInfo != null)
            {
                int durationInMin = trackdInfo.Duration;
                string notes = trackdInfo.Notes;

                rdpDate.SelectedDate = trackdInfo.TrackTimeDate;
                ddlTracktimeUsers.DataSource = new UserDB().GetUsersByGroup(SortByName.FirstName, SessionSettings.GroupId, UserType.DbUsers);
                ddlTracktimeUsers.DataTextField = "FullNameWithEmail";
                ddlTracktimeUsers.DataValueField = "UserId";
                // The stored member is selected rather than the session user, so an admin edits
                // the entry as the member it was logged for.
                ddlTracktimeUsers.SelectedValue = Convert.ToString(trackdInfo.UserId);
                ddlTracktimeUsers.DataBind();
                // The placeholder carries the NotAvailable value, so leaving it selected fails
                // validation.
                ddlTracktimeUsers.Items.Insert(0, new RadComboBoxItem(resource["-- Select Member --"], Constants.NotAvailable.ToString()));

                // A zero duration shows "00" in both boxes instead of "0".
                if (trackdInfo.Duration != 0)
                {
                    txtMins.Value = GetMinutes(durationInMin);
                    txtHrs.Value = GetHours(durationInMin);
                }
                else
                {
                    txtMins.Value = txtHrs.Value = "00";
                }
                RadTextBox1.Text = notes;
                groupCreatedBy.Visible = true;
                groupModifiedBy.Visible = true;
                // Names are HTML-encoded because the label text is written out as markup next to
                // an inline label element.
                lblCreatedByValue.Text = Server.HtmlEncode(trackdInfo.CreatedUserName) + "<label class='p-l-8 p-r-8 v-align-top'>On</label>" + trackdInfo.CreatedTimeStamp.ToString();
                lblModifiedByValue.Text = Server.HtmlEncode(trackdInfo.ModifiedUserName) + "<label class='p-l-8 p-r-8 v-align-top'>On</label>" + trackdInfo.LastUpdatedTimeStamp.ToString();
            }

            // The timesheet section is shown and checked only when the record already has a linked
            // timesheet detail.
            if (oldtimeDetailInfo.TimesheetId != Constants.NotAvailable)
            {
                chkIsTimesheetEntry.Checked = true;
                tblTimesheet.Style.Add("display", "inline-flex");
                // The detail uses -1 for "no account" or "no project", while list values use 0.
                // Mapping -1 to 0 builds a key such as "0:15"; GetTimeSheetValues maps 0 back to
                // -1.
                int accountId = oldtimeDetailInfo.AccountId == -1 ? 0 : oldtimeDetailInfo.AccountId;
                int projectId = oldtimeDetailInfo.ProjectId == -1 ? 0 : oldtimeDetailInfo.ProjectId;

                ddlProjects.SelectedValue = string.Format("{0}:{1}", accountId, projectId);
                // Service items depend on the selected project, so they are reloaded before the
                // stored task is matched.
                LoadServiceItems();

                // Service item values start with the task id and a pipe. Matching on the prefix
                // "7|" finds task 7 without also matching task 70.
                foreach (RadComboBoxItem item in ddlSItems.Items)
                {
                    if (item.Value.StartsWith(oldtimeDetailInfo.TaskId.ToString() + '|'))
                    {
                        item.Selected = true;
                        break;
                    }
                }
                cmbBillable.SelectedValue = oldtimeDetailInfo.IsBillable;

                // A check-in of DateTime.MinValue marks a detail without check times, and the
                // check-in row is hidden for it.
                if (oldtimeDetailInfo.CheckIntime != DateTime.MinValue)
                {
                    trCheckIn.Style.Add("display", "block");
                    rtpCheckIn.SelectedDate = oldtimeDetailInfo.CheckIntime;
                    rtpCheckOut.SelectedDate = oldtimeDetailInfo.CheckOuttime;
                    // A break containing a decimal point is shown in colon form via
                    // OCDateTime.GetDurationColon; otherwise it is shown as stored.
                    txtBreak.Text = oldtimeDetailInfo.BreakTime.ToString().Contains(".") ? OCDateTime.GetDurationColon(Convert.ToDouble(oldtimeDetailInfo.BreakTime.ToString())) : oldtimeDetailInfo.BreakTime.ToString();
                }
                else
                    trCheckIn.Style.Add("display", "none");
            }
        }

        /// <summary>
        /// Uses only format argument 0, the whole hours from TotalHours, so days are not cut off:
        /// 135 minutes gives "2" and 1500 gives "25".
        /// </summary>
        protected string GetHours(int durationInMinutes)
        {
            TimeSpan span = TimeSpan.FromMinutes(durationInMinutes);
            return String.Format("{0}", (int)span.TotalHours, span.Minutes);
        }

        /// <summary>
        /// Uses only format argument 1, the leftover minutes, with no zero padding: 135 gives "15"
        /// and 65 gives "5".
        /// </summary>
        protected string GetMinutes(int durationInMinutes)
        {
            TimeSpan span = TimeSpan.FromMinutes(durationInMinutes);
            return String.Format("{1}", (int)span.TotalHours, span.Minutes);
        }

        private void btncancel_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Registers a client call to ResetTimerToInitialState when isRequestForTimer is true.
        /// </summary>
        private void CloseWindowAndResetTimer(bool isRequestForTimer)
        {
            if (isRequestForTimer)
            {
                ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "ResetTimerToInitialState", string.Format("ResetTimerToInitialState('Create Shortcut');"), true);
            }
        }

        /// <summary>
        /// Registers the client call that closes the window and rebinds its opener, but only when
        /// isError is false.
        /// </summary>
        private void ClosePage(bool isError = false)
        {
            if (!isError)
            {
                ClientScript.RegisterStartupScript(this.Page.GetType(), "CloseAndRebindRadWindow", string.Format("CloseAndRebindRadWindow('Create Shortcut');"), true);
            }
        }

        /// <summary>
        /// Validation runs first, and on failure only the message is shown. Add and clock modes
        /// insert a record and, when the box is checked and the duration is positive, a timesheet
        /// detail linked to the new id. Edit mode updates the record and then the timesheet detail.
        /// </summary>
        private void btnsave_Click(object sender, EventArgs e)
        {
            var taskDb = new TaskDB();
            var estimatdb = new EstimateDb();
            var trackTimeDb = new TrackTimeDb();
            string errorMsg = string.Empty;
            if (!IsPageValid(ref errorMsg))
            {
                notifyMsg.Text = errorMsg;
                notifyMsg.Visible = true;
            }
            else
            {
                int duration = GetDuration();
                if (IsSpentTime() || IsRequestFormTopFrameClock)
                {
                    int tracktimeId = InsertTrackTime(trackTimeDb, IsRequestFormTopFrameClock);

                    // The track-time insert has already happened here. If the timesheet is
                    // submitted, only the timesheet copy is skipped, and isError keeps the window
                    // open.
                    if (chkIsTimesheetEntry.Checked && duration > 0)
                    {
                        CreateTimesheetEntry(tracktimeId);
                    }
                    if (!isError)
                        ClosePage();
                }
                else
                {
                    if (IsRequestForTrackTimeEdit)
                    {
                        // When the box is unchecked, UpdateTrackTimeEdit has already registered
                        // the close script. ClosePage below registers it again under the same type
                        // and key, which the page's ClientScript treats as one script.
                        UpdateTrackTimeEdit(trackTimeDb);
                        if (chkIsTimesheetEntry.Checked)
                            UpdateTimesheetEntry();
                    }
                    if (!isError)
                        ClosePage();
                }
            }
        }
        /// <summary>
        /// Deletes only outside add mode, and only when the record exists and the session user is
        /// an admin, its creator, or the member it was logged for. Otherwise nothing happens and
        /// the window stays open.
        /// </summary>
        private void BtnDelete_Click(object sender, EventArgs e)
        {
            if (!IsRequestForAdd)
            {
                var _trackTimeDb = new TrackTimeDb();
                var trackInfo = _trackTimeDb.GetTrackTimeInfoByTrackTimeId(TrackTimeId);
                if (trackInfo != null && (SessionSettings.IsAdminOrCreator(trackInfo.CreatedByUserId) || trackInfo.UserId == SessionSettings.UserId))
                {
                    _trackTimeDb.DeleteTrackTimeByTrackId(TrackTimeId);
                    ClosePage();
                }
            }
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, returning its message through
        /// errorMsg. The order is: a member is chosen; the duration is not zero; for timesheet
        /// entries, a project other than "0:0" is chosen and, for log-time timesheets, both check
        /// times are set; and finally a date is chosen.
        /// </summary>
        private bool IsPageValid(ref string errorMsg)
        {
            string uservalue = ddlTracktimeUsers.SelectedValue;
            if (uservalue == Constants.NotAvailable.ToString())
            {
                errorMsg = "Please select the user first";
                return false;
            }
            if (GetDuration() == 0)
            {
                errorMsg = "Please enter a valid duration";
                return false;
            }
            if (chkIsTimesheetEntry.Checked)
            {
                if (ddlProjects.SelectedValue == "0:0")
                {
                    errorMsg = "Please select a project from project dropdown";
                    return false;
                }
                if (kindOfTimesheet == KindOfTimesheet.Logtime && (!rtpCheckIn.SelectedDate.HasValue || !rtpCheckOut.SelectedDate.HasValue))
                {
                    errorMsg = "Check-In time and Check-Out time are required";
                    return false;
                }

            }
            if (!rdpDate.SelectedDate.HasValue)
            {
                errorMsg = "Please select date.";
                return false;
            }
            
            return true;
        }

        /// <summary>
        /// Inserts the form's record for the session group and returns the new id, which
        /// CreateTimesheetEntry links to.
        /// </summary>
        private int InsertTrackTime(TrackTimeDb tracktimeDb, bool isFromTopFrameClock = false)
        {
            TrackTimeInfo trackTimeInfo = GetTrackTimeInfoFromUI();
            trackTimeInfo.PrimaryId = ObjectId;
            return tracktimeDb.InsertTrackTime(SessionSettings.GroupId, trackTimeInfo);
        }

        private bool IsSpentTime()
        {
            return IsRequestForAdd;
        }

        /// <summary>
        /// The close script is registered here only when the timesheet box is unchecked, because
        /// otherwise a timesheet update still follows.
        /// </summary>
        private void UpdateTrackTimeEdit(TrackTimeDb trackTimeDb)
        {
            TrackTimeInfo trackTimeInfo = GetTrackTimeInfoFromUI();
            trackTimeDb.UpdateTrackTimeByTrackId(trackTimeInfo);
            ClosePage(chkIsTimesheetEntry.Checked);
        }

        /// <summary>
        /// GetTimesheetId is called again so the period follows the date now posted on the form.
        /// NotAvailable creates a new timesheet holding this one detail. -2 means the period's
        /// timesheet is submitted and duplicates are off, so only a message is shown. Any other
        /// value is a saved timesheet that the detail is added to.
        /// </summary>
        private void CreateTimesheetEntry(int tracktimeId)
        {
            TimesheetDetailInfo timedetailinfo = GetTimeSheetValues();

            var timesheetId = GetTimesheetId();
            timedetailinfo.TracktimeId = tracktimeId;
            if (timesheetId == Constants.NotAvailable)
            {
                // The new timesheet runs from the period start to the start plus the day count
                // that Utility.GetNumDays gives for the user's payroll period.
                int numDays = Utility.GetNumDays(currentPeriodStartDate, userPayrollInfo.TimesheetPeriod);
                List<TimesheetDetailInfo> timedetailList = new List<TimesheetDetailInfo> { timedetailinfo };
                // The timesheet belongs to the session user even when an admin chose another
                // member for the track-time record.
                TimesheetInfo timesheetInfo = new TimesheetInfo
                {
                    UserId = SessionSettings.UserId,
                    GroupId = SessionSettings.GroupId,
                    FromDate = currentPeriodStartDate,
                    NumLines = timesheetProfile.NumberOfRows,
                    IsExported = "N",
                    DocIdList = Request.Form["docIdList"] ?? string.Empty,
                    ToDate = currentPeriodStartDate.AddDays(numDays),
                    TimesheetComments = new List<TimesheetCommentInfo>(),
                    TimesheetDetails = timedetailList,
                    KindOfTimesheet = (int)kindOfTimesheet,

                };
                TimesheetDB tdb = new TimesheetDB();

                tdb.InsertTimesheet(timesheetInfo, WorkflowAction.Save, Constants.NotAvailable, 1, SessionSettings.GetConfigureInfo());
            }
            else if (timesheetId == -2)
            {
                notifyMsg.Text = "Can not create timesheet, as your current timesheet is submitted.";
                notifyMsg.Visible = true;
                isError = true;
            }
            else
            {
                timedetailinfo.TimesheetId = timesheetId;
                new TimesheetDB().InsertTimesheetDetailInfo(timedetailinfo, SessionSettings.UserId, SessionSettings.GetConfigureInfo());
            }
        }

        /// <summary>
        /// With no previous detail, a new one is created and linked to the edited record. Otherwise
        /// the existing detail keeps its timesheet and detail ids and is overwritten with the form
        /// values.
        /// </summary>
        private void UpdateTimesheetEntry()
        {
            TimesheetDB tdb = new TimesheetDB();
            if (oldtimeDetailInfo.TimesheetId == Constants.NotAvailable)
            {
                CreateTimesheetEntry(TrackTimeId);
            }
            else
            {
                TimesheetDetailInfo timedetailinfo = GetTimeSheetValues();
                timedetailinfo.TimesheetId = oldtimeDetailInfo.TimesheetId;
                timedetailinfo.TimesheetDetailId = oldtimeDetailInfo.TimesheetDetailId;
                timedetailinfo.TracktimeId = TrackTimeId;
                DateTime datetime = DateTime.Now;
                tdb.UpdateTimesheetDetailInfo(timedetailinfo, SessionSettings.UserId, ref datetime);
            }
        }

        /// <summary>
        /// Builds a timesheet detail from the form. For example, project "0:15", service item
        /// "7|Y|N" and 150 minutes give AccountId -1, ProjectId 15, TaskId 7 and TimeDuration 2.5
        /// hours.
        /// </summary>
        private TimesheetDetailInfo GetTimeSheetValues()
        {
            string projectIDs = ddlProjects.SelectedValue;
            int accountId = Convert.ToInt32(projectIDs.Split(':')[0]);
            accountId = accountId == 0 ? -1 : accountId;
            int projectId = Convert.ToInt32(projectIDs.Split(':')[1]);
            projectId = projectId == 0 ? -1 : projectId;
            // An empty selection gives -1; otherwise the task id is the text before the first
            // pipe.
            int taskId = ddlSItems.SelectedValue == string.Empty ? -1 : Convert.ToInt32(ddlSItems.SelectedValue.Split('|')[0]);
            DateTime timesheetEntryDate = rdpDate.SelectedDate == null
                                              ? OCDateTime.ConvertToUserTz(DateTime.UtcNow, null).Date
                                              : Convert.ToDateTime(rdpDate.SelectedDate.Value).Date;
            TimeSpan timeDuration = TimeSpan.FromMinutes(GetDuration());

            TimesheetDetailInfo timedetailinfo = new TimesheetDetailInfo
            {
                AccountId = accountId,
                ProjectId = projectId,
                IsBillable = cmbBillable.SelectedValue,
                TaskId = taskId,
                Description = RadTextBox1.Text,
                TaskDate = timesheetEntryDate,
                TimeDuration = timeDuration.TotalHours,
                IsAutoCheckout = false
            };

            // Only log-time timesheets carry check times and a break. A break of "1:30" parses as
            // 1 hour 30 minutes, giving BreakTime 1.5; text that does not parse counts as zero.
            if (kindOfTimesheet == KindOfTimesheet.Logtime)
            {
                TimeSpan breakHours;
                string txtBreakText = txtBreak.Text.Contains(".") ? OCDateTime.GetDurationColon(Convert.ToDouble(txtBreak.Text)) : txtBreak.Text;
                if (!TimeSpan.TryParse(txtBreakText, out breakHours))
                {
                    breakHours = new TimeSpan();
                }
                timedetailinfo.CheckIntime = Convert.ToDateTime(rtpCheckIn.SelectedDate);
                timedetailinfo.CheckOuttime = Convert.ToDateTime(rtpCheckOut.SelectedDate);
                timedetailinfo.BreakTime = breakHours.TotalHours;
            }
            return timedetailinfo;
        }

        /// <summary>
        /// Also sets userPayrollInfo and currentPeriodStartDate for CreateTimesheetEntry. It
        /// returns the id of a usable timesheet, NotAvailable, or -2.
        /// </summary>
        private int GetTimesheetId()
        {
            userPayrollInfo = new UserInfoDB().GetUserPayrollInfo(SessionSettings.UserId);
            DateTime dt = rdpDate.SelectedDate == null
                                              ? OCDateTime.ConvertToUserTz(DateTime.UtcNow, null).Date
                                              : Convert.ToDateTime(rdpDate.SelectedDate.Value);

            currentPeriodStartDate = Utility.GetStartDate(dt, timesheetProfile.WeekStartDay, userPayrollInfo.PayrollStartDate, userPayrollInfo.TimesheetPeriod);

            return GetExistingTimesheetDetails(currentPeriodStartDate);

        }
        /// <summary>
        /// Reads timesheetId and lastAction from the first row of the first table. If the id is
        /// positive and the last action was Save, it returns that id, such as 42. If the id is
        /// positive but the last action was something else, it returns -2, or NotAvailable when
        /// duplicates are allowed so that a new timesheet is made. A zero or negative id gives
        /// NotAvailable. An existing timesheet also sets kindOfTimesheet.
        /// </summary>
        public int GetExistingTimesheetDetails(DateTime currentPeriodStartDate)
        {
            var timesheetDb = new TimesheetDB();
            var dataSet =
                timesheetDb.GetTimesheetDetailsIfExists(SessionSettings.UserId, SessionSettings.GroupId,
                                                        currentPeriodStartDate);
            var timesheetId = (int)dataSet.Tables[0].Rows[0]["timesheetId"];
            var lastAction = (int)dataSet.Tables[0].Rows[0]["lastAction"];
            if (timesheetId > 0)
            {
                kindOfTimesheet = (KindOfTimesheet)(int)dataSet.Tables[0].Rows[0]["kindofTimesheet"];
            }
            var doInsert = timesheetId <= 0;
            if (timesheetId > 0 && lastAction != (int)WorkflowAction.Save)
            {
                if (!timesheetProfile.IsAllowDuplicateTimesheets)
                {
                    return -2;
                }
                doInsert = true;
            }
            if (doInsert)
            {
                return Constants.NotAvailable;
            }
            return timesheetId;
        }

        /// <summary>
        /// Static, so it rebuilds the profile and payroll data itself for a date sent as
        /// "M/d/yyyy". It returns JSON text where isTsAllowed is "True" or "False" and type is the
        /// numeric kind.
        /// </summary>
        [WebMethod]
        public static string GetTimesheetDetails(string currentDate)
        {
            DateTime date = OCDateTime.ParseExact(currentDate, "M/d/yyyy");
            TimesheetGroupProfile timesheetProfile = new ProfileDB().GetTimesheetGroupProfile(SessionSettings.GroupId);
            UserPayrollInfo userPayrollInfo = new UserInfoDB().GetUserPayrollInfo(SessionSettings.UserId);
            DateTime currentPeriodStartDate = Utility.GetStartDate(date, timesheetProfile.WeekStartDay, userPayrollInfo.PayrollStartDate, userPayrollInfo.TimesheetPeriod);
            var timesheetDB = new TimesheetDB();
            DataSet dataSet =
                timesheetDB.GetTimesheetDetailsIfExists(SessionSettings.UserId,
                                                        SessionSettings.GroupId, currentPeriodStartDate);
            int timesheetId = (int)dataSet.Tables[0].Rows[0]["timesheetId"];
            int lastAction = (int)dataSet.Tables[0].Rows[0]["lastAction"];
            // A negative id means no timesheet exists and allows an entry. A saved timesheet also
            // allows it, and a submitted one allows it only if duplicates are on. An id of exactly
            // 0 stays false.
            bool displayLog = timesheetId < 0;
            int kindOfTimesheet = timesheetId > 0 ? (int)dataSet.Tables[0].Rows[0]["kindofTimesheet"] :
                timesheetProfile.IsshowperiodicTimesheet ? (int)KindOfTimesheet.Periodic : (int)KindOfTimesheet.Logtime;

            if (timesheetId > 0 && lastAction != (int)WorkflowAction.Save)
            {
                displayLog = timesheetProfile.IsAllowDuplicateTimesheets;
            }
            else if (timesheetId > 0)
            {
                displayLog = true;
            }
            // A DCAA group inside the relaxation window turns the entry off whatever the cases
            // above decided.
            if (timesheetProfile.IsDCAA && timesheetDB.CheckDCAARelaxation(date, timesheetProfile.DCAARelaxation))
            {
                displayLog = false;
            }
            return String.Format("{{\"isTsAllowed\":\"{0}\", \"type\":\"{1}\"}}", displayLog, kindOfTimesheet);
        }

        /// <summary>
        /// Returns the kind as its enum name.
        /// </summary>
        public string GetTimesheetType()
        {
            return kindOfTimesheet.ToString();
        }

        /// <summary>
        /// Duration stays -1 except in add, clock and edit modes, which read the boxes. A missing
        /// date becomes DateTime.MinValue. The member comes from the dropdown, and both the creator
        /// and the modifier are set to the session user.
        /// </summary>
        public TrackTimeInfo GetTrackTimeInfoFromUI()
        {
            int duration = -1;
            if (IsNotEstimateTime())
            {
                duration = GetDuration();
            }
            if (IsRequestForTrackTimeEdit)
            {
                duration = GetDuration();
            }
            var trackTimeInfo = new TrackTimeInfo
            {
                Notes = RadTextBox1.Text,
                TrackTimeId = TrackTimeId,
                Duration = duration,
                PrimaryId = ObjectId,
                ObjectTypeId = (int)ParentType,
                TrackTimeDate = rdpDate.SelectedDate == null ? DateTime.MinValue : Convert.ToDateTime(rdpDate.SelectedDate)
            };
            trackTimeInfo.UserId = Convert.ToInt32(ddlTracktimeUsers.SelectedValue);
            trackTimeInfo.IsMarked = chkIsTimesheetEntry.Checked;
            trackTimeInfo.ModifiedByUserId = SessionSettings.UserId;
            trackTimeInfo.CreatedByUserId = SessionSettings.UserId;
            return trackTimeInfo;
        }

        /// <summary>
        /// Returns hours * 60 + minutes. A box that is not an integer counts as 0, because TryParse
        /// leaves 0 on failure. For example, "2" and "30" give 150, and "" and "45" give 45.
        /// </summary>
        private int GetDuration()
        {
            int min;
            if (Int32.TryParse(txtMins.Value, out min))
            {
                min = Convert.ToInt32((txtMins.Value?.Length == 0) ? "00" : txtMins.Value);
            }
            int hrs;
            if (Int32.TryParse(txtHrs.Value, out hrs))
            {
                hrs = Convert.ToInt32((txtHrs.Value?.Length == 0) ? "00" : txtHrs.Value);
            }

            int duration = hrs * 60;
            duration = duration + min;
            return duration;
        }

        /// <summary>
        /// A new project changes which service items are valid, so the list is rebound.
        /// </summary>
        private void ddlProjects_SelectedIndexChanged(object sender, RadComboBoxSelectedIndexChangedEventArgs e)
        {
            LoadServiceItems();
        }

        /// <summary>
        /// Fetches the tree again and binds the children of the node whose value equals the
        /// selected project, then picks the first item. Setting SelectedIndex in code does not
        /// raise SelectedIndexChanged, so cmbBillable is left unchanged here.
        /// </summary>
        private void LoadServiceItems()
        {
            TimesheetDB _timesheediDb = new TimesheetDB();
            List<ParentChildInfo> cInfoList = _timesheediDb.GetParentChildNodes(SessionSettings.GroupId, SessionSettings.UserId, Constants.NotAvailable);
            var cInfo = cInfoList.Find(pi => pi.Value == ddlProjects.SelectedValue);
            ddlSItems.DataSource = cInfo.ChildNodes;
            ddlSItems.DataValueField = "Value";
            ddlSItems.DataTextField = "Text";
            ddlSItems.DataBind();
            ddlSItems.SelectedIndex = 0;
        }

        /// <summary>
        /// Removes every U+001E character from project item texts before they are displayed.
        /// </summary>
        private void DdlProjects_ItemDataBound(object sender, Telerik.Web.UI.RadComboBoxItemEventArgs e)
        {
            string ss = e.Item.Text;
            string newString = Regex.Replace(ss, "[\u001E]", "");
            e.Item.Text = newString;
        }

        /// <summary>
        /// Copies the value's second pipe-separated part into cmbBillable, and allows editing it
        /// only when the third part is "Y".
        /// </summary>
        private void ddlSItems_SelectedIndexChanged(object sender, RadComboBoxSelectedIndexChangedEventArgs e)
        {
            var valu = ddlSItems.SelectedValue.Split('|');
            cmbBillable.SelectedValue = valu[1];
            cmbBillable.Enabled = valu[2] == "Y";
        }
        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent attaches Page_Init to Init before base.OnInit raises that event. In
        /// the reverse order, Page_Init would not run.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
            this.btnsave.Click += new EventHandler(btnsave_Click);
            this.btnDelete.Click += new EventHandler(BtnDelete_Click);
            this.btnCancel.Click += new System.EventHandler(this.btncancel_Click);
            this.ddlProjects.SelectedIndexChanged += new RadComboBoxSelectedIndexChangedEventHandler(ddlProjects_SelectedIndexChanged);
            this.ddlSItems.SelectedIndexChanged += new RadComboBoxSelectedIndexChangedEventHandler(ddlSItems_SelectedIndexChanged);
            this.ddlProjects.ItemDataBound += new RadComboBoxItemEventHandler(DdlProjects_ItemDataBound);

        }
        #endregion
    }
}
