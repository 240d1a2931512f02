/*
 * Asks which occurrences of a recurring task to delete, then deletes them. Page_Init reads the
 * task id from the query string and loads the task so each radio button can show its due date. It
 * also points Cancel back to the task editor and sets where to go after deleting. On Continue, the
 * checked radio button picks a ProcessWhichEvent scope, TaskDB deletes with that scope, and the
 * browser goes to the task list. Page_Load only sets up the page frame and the help link.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;

using LorriLia.Utils;
using LorriLia.BusinessLayer.Desktop.Tasks;
using LorriLia.DBLayer.Desktop;
using static LorriLia.DBLayer.DBConstants;

namespace LorriLia.General.Task
{
    public class ConfirmDeleteRecurringTask : OCPage
    {
        /// <summary>
        /// Created in Page_Init and used both for localized label text and for building
        /// application-relative URLs.
        /// </summary>
        protected OCResources ocr;

        #region PROTECTED MEMBERS
        protected string helpurl = String.Empty;

        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected PlaceHolder phMenu;
        protected Localize loc1;
        protected Localize loc2;
        protected RadioButton radThisTaskOnly;
        protected Localize loc3;
        protected RadioButton radFutureTasks;
        protected Localize loc4;
        protected RadioButton radAllTasks;
        protected LorriLia.Component.Web.UI.OcButton btnContinue;
        protected LorriLia.Component.Web.UI.OcSmallButton hypCancel;
        #endregion PROTECTED MEMBERS

        #region PRIVATE MEMBERS
        /// <summary>
        /// Starts as Constants.NotAvailable; Page_Init replaces it with the query-string value
        /// before any handler uses it.
        /// </summary>
        private int id = Constants.NotAvailable;
        /// <summary>
        /// Nothing in this class sets this before Page_Init checks it, so it always ends up as the
        /// task list path.
        /// </summary>
        private string responseUrl;
        #endregion PRIVATE MEMBERS

        #region PAGE_INIT
        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();

            // Convert.ToInt32 turns a missing "id" (null) into 0 and throws FormatException on
            // non-numeric text.
            id = Convert.ToInt32(Request.QueryString["id"]);

            TaskDB tdb = new TaskDB();
            // The task is loaded with the session user's id and admin flag only to read its due
            // date for the option labels.
            TaskInfo ti = tdb.GetTask(id, SessionSettings.UserId, SessionSettings.IsAdmin, null);

            hypCancel.NavigateUrl = ocr.AppPath("calendar/task/newTask.aspx?taskId=" + id.ToString());

            // Both the single-task and the future-tasks labels show the same due date, in the
            // medium date format.
            radThisTaskOnly.Text = ocr["Task On: "] + ti.DueDate.ToString(DateTimeConst.MediumDateFormat);
            radFutureTasks.Text = ocr["All future tasks from: "] + ti.DueDate.ToString(DateTimeConst.MediumDateFormat);
            radAllTasks.Text = ocr["All tasks"];

            if (responseUrl == null || responseUrl == string.Empty)
            {
                responseUrl = ocr.AppPath("Desktop/task/taskList.aspx");
            }
        }
        #endregion PAGE_INIT

        #region PAGE_LOAD
        protected void Page_Load(object sender, EventArgs e)
        {
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("tasks.using_tasks.html#tasks.using_tasks");
			SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Calendar, "Confirm Delete", helpurl, "");
        }
        #endregion PAGE_LOAD

        #region EVENT HANDLERS
        protected void OnContinueCommand(Object sender,CommandEventArgs e)
        {
            // Checks run in order, so an unchecked form or a checked third option gives AllTasks;
            // radFutureTasks alone gives ForwardFromThisOne.
            ProcessWhichEvent pwe = radThisTaskOnly.Checked ? ProcessWhichEvent.ThisInstanceOnly
                : radFutureTasks.Checked ? ProcessWhichEvent.ForwardFromThisOne
                : ProcessWhichEvent.AllTasks;

            int taskId = id;
            TaskDB tdb = new TaskDB();
            // Deletion uses the id read in Page_Init and the session's user, group and admin
            // settings, then control goes straight to the redirect.
            tdb.DeleteTask(taskId,pwe,false,SessionSettings.UserId,SessionSettings.GroupId,SessionSettings.IsAdmin);

            Response.Redirect(responseUrl);
        }
        #endregion EVENT HANDLERS

        #region CODEGEN: This call is required by the ASP.NET Web Form Designer.

        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // InitializeComponent must run before base.OnInit, because base.OnInit raises Init and
            // Page_Init has to be attached by then.
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);

            this.btnContinue.Command += new CommandEventHandler(this.OnContinueCommand);
        }
        #endregion
    }
}
