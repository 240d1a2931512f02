/*
 * Shows one project, picked by the "pid" query value, and lets the user edit, clone or delete it,
 * save attachment changes, and delete its tasks and events. Page_Init reads the id and points the
 * attachment, notes, tracked-time and activity-stream controls at it. Page_Load then reloads the
 * project on every request, fills the literals and binds the activity grid. The grid's binding
 * helpers use the user list and activity table that Page_Load fills. The delete handler, which
 * runs after Page_Load on a postback, reads that same table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.Projects;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Metabase;
using LorriLia.DBLayer.Projects;
using LorriLia.General;
using LorriLia.Utils;
using Telerik.Web.UI;
using ObjectType = LorriLia.BusinessLayer.BusinessConstants.ObjectType;
using ApplicationType = LorriLia.BusinessLayer.Framework.Constants.ApplicationType;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.Projects
{
    /// <summary>
    /// The details of one project (pid): its fields, attachments, tasks and events, notes and tracked
    /// time. The first commit holds only its compiled markup (LorriLia/ASP/projects_viewproject_aspx.cs); this is written
    /// from the controls and binding methods that markup names, after EditProject and ViewAccount.
    /// </summary>
    public class ViewProject : OCPage
    {
        protected OCResources ocr;
        protected string helpurl = string.Empty;
        /// <summary>
        /// Set once in Page_Init from the query string; every control setup, link and command below
        /// uses it.
        /// </summary>
        private int projectId;
        private ProjectInfo projectInfo;
        /// <summary>
        /// The group's normal users, filled by LoadActivities; GetAssigned reads it while the grid
        /// binds.
        /// </summary>
        private List<UserInfo> groupUsers;
        /// <summary>
        /// The activity rows bound to the grid; the delete handler uses it to tell tasks from
        /// events.
        /// </summary>
        private DataTable dtActivity;

        protected HtmlHead head;
        protected HtmlForm ocform;
        protected OCScriptManager ScriptManager1;
        protected Menus menuup;
        protected OcButton btnBack, btnEdit, btnClone, btnDelete, btnSubmit2;
        protected Literal lblAccountName;
        protected ActivitiesStream activityStream;
        protected LorriLia.General.Note.NotesList ctrlNotes;
        protected LorriLia.General.TrackTime.TrackTimeDetailsControl trackTimectrl;
        protected OCTabStrip rts;
        protected OCMultiPage RadMultiPage1;
        protected OCPageView RadPageView1, RadPageView3, OCPageView1;
        protected HtmlGenericControl divContent, imgEvent, imgTask;
        protected Label loc3, lclAccount;
        protected Localize loc4, Localize3, Localize2, Localize4, loc9, loc12, loc10, loc11, loc14, loc15, loc16, loc7, loc8, loc17;
        protected Literal litName, litScreenName, litAccount, litProjectNumber, litProjectManager, litProjectType, litIsActive,
            litPercentCompleted, litStartDate, litEndDate, litBudgetedHours, litBudgetedAmount, litAmountSpent,
            litContactPerson, litContactPhone, litNotes;
        protected LorriLia.General.Document.DocumentAttach docatch;
        protected HyperLink hypNewEvent, hypNewTask;
        protected OCGrid grdActivity;
        protected OCWindow GeneralWindow, ocSummaryViewWindow;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            BusyBoxActivate = false;
            // A missing "pid" gives 0, because Convert.ToInt32 of a null string returns 0; a value
            // that is not a number throws here.
            projectId = Convert.ToInt32(Request.QueryString["pid"]);
            docatch.ApplicationId = (int)ApplicationType.Projects;
            docatch.ApplicationSecondaryId = 1;
            docatch.UserId = SessionSettings.UserId;
            docatch.ObjectId = projectId;
            // The child controls are given their object in Init so it is set before they run their
            // own load logic.
            ctrlNotes.ObjectId = trackTimectrl.ObjectId = activityStream.ObjectId = projectId;
            ctrlNotes.ObjectTypeId = trackTimectrl.ObjectTypeId = activityStream.ApplicationType = (int)ObjectType.Projects;
            ctrlNotes.ReturnUrl = Request.RawUrl;
            ctrlNotes.NoteBookId = Constants.NotAvailable;
            btnDelete.SetConfirmAlert(ocr["All items related to this project will be DELETED and cannot be recovered. Delete this project?"]);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            ProjectGroupProfile pgp = new ProfileDB().GetProjectGroupProfile(SessionSettings.GroupId);
            // The project is read again on each request, postbacks included, so the fields always
            // show stored values.
            projectInfo = new ProjectDB().GetProject(projectId);
            menuup.Hide(3);
            menuup.Select(1);
            lclAccount.Text = pgp.AccountAlias;
            lblAccountName.Text = pgp.ProjectAlias + ": " + projectInfo.ProjectName;
            litName.Text = projectInfo.ProjectName;
            litScreenName.Text = projectInfo.ScreenName;
            litAccount.Text = projectInfo.AccountName;
            litProjectNumber.Text = projectInfo.ProjectNumber;
            litProjectManager.Text = projectInfo.ProjectManagerName;
            litProjectType.Text = projectInfo.ProjectType;
            // Only the exact value "Y" counts as active; any other value, null included, shows the
            // archive text.
            litIsActive.Text = projectInfo.IsActive == "Y" ? ocr["Active"] : ocr["Archive"];
            litPercentCompleted.Text = projectInfo.PercentCompleted + "%";
            // DateTime.MinValue stands for "no date" and shows as empty rather than as the year 1.
            litStartDate.Text = projectInfo.StartDate == DateTime.MinValue ? string.Empty : projectInfo.StartDate.ToString(DateTimeConst.MediumDateFormat);
            litEndDate.Text = projectInfo.EndDate == DateTime.MinValue ? string.Empty : projectInfo.EndDate.ToString(DateTimeConst.MediumDateFormat);
            // "n2" gives two decimals with group separators in the current culture, e.g. 1234.5
            // becomes "1,234.50".
            litBudgetedHours.Text = projectInfo.BudgetedHours.ToString("n2");
            litBudgetedAmount.Text = projectInfo.BudgetedAmount.ToString("n2");
            litAmountSpent.Text = projectInfo.AmountSpent.ToString("n2");
            litContactPerson.Text = projectInfo.ContactPerson;
            litContactPhone.Text = projectInfo.ContactPhone;
            litNotes.Text = projectInfo.Notes;

            imgEvent.InnerHtml = @"<i class=""icon-oc-add ImgIcon""></i>";
            imgTask.InnerHtml = @"<i class=""icon-oc-add-1 ImgIcon""></i>";
            // The return URL is encoded so its own query string survives inside this one's
            // returnUrl value.
            hypNewEvent.NavigateUrl = ocr.AppPath(string.Format("Desktop/calendar/newevent.aspx?oId={0}&oType={1}&returnUrl={2}", projectId, (int)ObjectType.Projects, Server.UrlEncode(Request.RawUrl)));
            hypNewTask.NavigateUrl = ocr.AppPath("Desktop/task/newtask.aspx?pid=" + projectId);
            hypNewTask.Visible = imgTask.Visible = SessionSettings.IsAllowed(AccessFunction.ActivityTask);

            // Attachments load only on the first request, so changes made in the control survive
            // until btnSubmit2 saves them.
            if (!IsPostBack) docatch.LoadAttachments();
            // Rebinding on every request keeps dtActivity filled for the delete handler, which
            // runs after Load.
            LoadActivities();
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("projects.using_projects.viewing_project_details.html#projects.using_projects.viewing_project_details");
            SetFramework(false, (int)ApplicationType.Projects, ocr["View project"], helpurl, string.Empty);
        }

        /// <summary>The tasks and events regarding the project, grouped by their type.</summary>
        private void LoadActivities()
        {
            groupUsers = new UserDB().GetUsersByGroup(SortByName.Asc, SessionSettings.GroupId, UserType.Normal, null);
            dtActivity = new MetaDB().GetActivitiesForMetabase((int)ObjectType.Projects, projectId, SessionSettings.GetConfigureInfo());
            // Missing columns are added as strings so the grid's bound fields and the row fixes
            // below can always use these names.
            foreach (string column in new[] { "GroupByField", "statusName", "RepeatSequenceId" })
                if (!dtActivity.Columns.Contains(column)) dtActivity.Columns.Add(column, typeof(string));
            foreach (DataRow row in dtActivity.Rows)
            {
                // A row with no group key is grouped by its type, so tasks and events form
                // separate groups.
                if (Convert.IsDBNull(row["GroupByField"])) row["GroupByField"] = row["type"];
                // The status name is derived from the category only when no name is present and
                // the category column exists and has a value.
                if (Convert.IsDBNull(row["statusName"]) && dtActivity.Columns.Contains("categoryId") && !Convert.IsDBNull(row["categoryId"]))
                    row["statusName"] = BusinessLayer.Desktop.Tasks.Task.GetTaskStatusCategoryName((BusinessLayer.Desktop.Tasks.Task.TaskStatusCategory)Convert.ToInt32(row["categoryId"]));
            }
            grdActivity.DataSource = dtActivity;
            grdActivity.DataBind();
        }

        protected string GetEditLink(object id, object type)
        {
            // Tasks open through a built query-string link to the task editor; every other type
            // opens the calendar event editor.
            string url = type.ToString() == "Task"
                ? string.Format("{0}&isNotFromTask=true", new MetaQueryString(MetaConstants.MetaEntity.Task, SessionSettings.GroupId, Convert.ToInt32(id)).ToString(ocr.AppPath("Desktop/task/edittask.aspx")))
                : ocr.AppPath("Desktop/calendar/editevent.aspx?id=" + id + "&isNotFromEvent=true");
            // The returned text is client script for the row link; "return false" stops the link
            // from posting back.
            return "openSummaryRadwindow('" + url + "'); return false;";
        }

        protected string GetStartnEndDate(object date)
        {
            // A DBNull date turns into DateTime.MinValue and then into an empty string.
            DateTime value = OCConvert.ReplaceDBNull(date, DateTime.MinValue);
            return value == DateTime.MinValue ? string.Empty : value.ToString(DateTimeConst.MediumDateFormat);
        }

        protected string GetCreatedByName(object firstName, object lastName)
        {
            // The helper takes the last name first, so the arguments are swapped on purpose.
            return OCConvert.ToFullName(Convert.ToString(lastName), Convert.ToString(firstName));
        }

        protected string GetAssigned(object assigned)
        {
            var names = new List<string>();
            // The value is a comma-separated list of user ids, e.g. "3,7" with both users in the
            // group gives "Name3<br>Name7". Ids not in the group are skipped. An id with a space,
            // as in "3, 7", does not match.
            foreach (string id in Convert.ToString(assigned).Split(','))
                foreach (UserInfo ui in groupUsers)
                    if (ui.UserId.ToString() == id) names.Add(ui.FullName);
            return string.Join("<br>", names);
        }

        protected bool GetDeleteVisible(object accessDelete)
        {
            // A DBNull flag hides the delete button.
            return !Convert.IsDBNull(accessDelete) && Convert.ToBoolean(accessDelete);
        }

        /// <summary>Deletes a task or an event of the grid ("id#sequence"); recurring ones go to their confirm pages.</summary>
        private void grdActivity_DeleteCommand(object sender, GridCommandEventArgs e)
        {
            // The command argument must hold "id#sequence", e.g. "12#0" is a one-off item and
            // "12#3" is one of a series; an argument without '#' throws.
            string[] ids = Convert.ToString(e.CommandArgument).Split('#');
            int id = Convert.ToInt32(ids[0]);
            int sequence;
            bool recurring = int.TryParse(ids[1], out sequence) && sequence > 0;
            DataRow[] rows = dtActivity.Select("id = " + id);
            // A row that is not found falls through to the event branch.
            if (rows.Length > 0 && rows[0]["type"].ToString() == "Task")
            {
                // Response.Redirect ends the request, so a recurring task goes to its confirm page
                // and is not deleted here.
                if (recurring) Response.Redirect(ocr.AppPath(string.Format("Desktop/task/confirmdeleterecurringtask.aspx?id={0}&pid={1}", id, projectId)));
                // Only this single task is removed; the series choice is left to the confirm page.
                new TaskDB().DeleteTask(id, DBConstants.ProcessWhichEvent.This, false, SessionSettings.UserId, SessionSettings.GroupId, SessionSettings.IsAdmin);
            }
            else
            {
                if (recurring) Response.Redirect(ocr.AppPath(string.Format("Desktop/calendar/confirmDeleteEvent.aspx?id={0}&cmd=D", id)));
                new CalendarDB().DeleteEvent(id, DBConstants.ProcessWhichEvent.This, SessionSettings.GetConfigureInfo());
            }
            // Reloading the same URL rebinds the grid without the deleted row.
            Response.Redirect(Request.RawUrl);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // The project id is passed as both "pid" and "pkey" to the edit page.
            Response.Redirect(ocr.AppPath("projects/editProject.aspx?pid=" + projectId + "&pkey=" + projectId));
        }

        private void btnClone_Click(object sender, EventArgs e)
        {
            Response.Redirect(ocr.AppPath("projects/editProject.aspx?pid=" + projectId + "&isClone=true"));
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            new ProjectDB().DeleteProject(projectId);
            // After the delete the user is sent back to the project list, because this page's
            // project no longer exists.
            btnBack_Click(sender, e);
        }

        private void btnSubmit2_Click(object sender, EventArgs e)
        {
            // Saves the attachments added or removed in the control since the page first loaded.
            docatch.InsertAndRemoveAttachments(false);
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            Response.Redirect(ocr.AppPath("projects/projects.aspx"));
        }

        protected override void OnInit(EventArgs e)
        {
            // Handlers are attached before base.OnInit raises Init, so Page_Init runs in the same
            // request.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            Init += new EventHandler(Page_Init);
            Load += new EventHandler(Page_Load);
            btnBack.Click += new EventHandler(btnBack_Click);
            btnEdit.Click += new EventHandler(btnEdit_Click);
            btnClone.Click += new EventHandler(btnClone_Click);
            btnDelete.Click += new EventHandler(btnDelete_Click);
            btnSubmit2.Click += new EventHandler(btnSubmit2_Click);
            grdActivity.DeleteCommand += new GridCommandEventHandler(grdActivity_DeleteCommand);
        }
    }
}
