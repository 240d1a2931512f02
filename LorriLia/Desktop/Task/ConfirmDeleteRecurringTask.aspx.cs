/*
 * Lets the user delete a recurring task for one occurrence, from that occurrence onward, or for
 * the whole series. Page_Init runs on every request, postbacks included: it loads the task named
 * by the id query value, labels the three radio buttons with its due date, and works out both the
 * Cancel link and responseUrl. OnContinueCommand later reads the chosen button, deletes through
 * TaskDB and redirects to responseUrl, so it relies on Page_Init having set id and responseUrl
 * earlier in the same request.
 */
using System;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using LorriLia.BusinessLayer.Desktop.Tasks;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;
using LorriLia.DBLayer;
using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Metabase;
using LorriLia.General;
using LorriLia.Utils;

namespace LorriLia.Desktop.Task
{
    public class ConfirmDeleteRecurringTask : OCPage
    {
        protected string helpurl = string.Empty;
        protected OCResources ocr;

        protected HtmlHead head;
        protected HtmlForm ocform;
        protected OCScriptManager ScriptManager1;
        protected ZenreNoResource ZenreNoResource1;
        protected System.Web.UI.UserControl menuup;
        protected System.Web.UI.WebControls.Localize loc1;
        protected System.Web.UI.WebControls.RadioButton radThisTaskOnly;
        protected System.Web.UI.WebControls.RadioButton radFutureTasks;
        protected System.Web.UI.WebControls.RadioButton radAllTasks;
        protected OcButton btnContinue;
        protected System.Web.UI.WebControls.HyperLink hypCancel;

        /// <summary>
        /// Starts as NotAvailable but is overwritten in Page_Init, where Convert.ToInt32 turns a
        /// missing id query value into 0.
        /// </summary>
        private int id = LorriLia.Utils.Constants.NotAvailable;
        /// <summary>
        /// Destination after a delete; it lives only for the current request, so Page_Init must
        /// rebuild it on each postback before the command handler runs.
        /// </summary>
        private string responseUrl;
        private MetaQueryString Mqs;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();

            id = Convert.ToInt32(Request.QueryString["id"]);

            var db = new TaskDB();
            var info = db.GetTaskInfo(id, SessionSettings.UserId, SessionSettings.IsAdmin, null);
            // Both date labels use the task's due date, e.g. "Task On: " followed by that date in
            // MediumDateFormat, so the user sees which occurrence the choice applies to.
            radThisTaskOnly.Text = ocr["Task On: "] +
                         info.DueDate.ToString(DateTimeConst.MediumDateFormat);
            radFutureTasks.Text = ocr["All future tasks from: "] +
                         info.DueDate.ToString(DateTimeConst.MediumDateFormat);
            radAllTasks.Text = ocr["All tasks"];

            // Default Cancel target; the mid and pid branches below replace it, while the
            // task-list fallback leaves Cancel pointing at the edit page.
            hypCancel.NavigateUrl = ocr.AppPath("Desktop/task/EditTask.aspx?task_id=" + id);

            // A mid value takes precedence over pid; MetaQueryString supplies the return URL used
            // both for Cancel and after the delete.
            if (!string.IsNullOrEmpty(Request.QueryString["mid"]))
            {
                Mqs = new MetaQueryString(this, SessionSettings.GroupId);
                responseUrl = Mqs.ResponseUrl;
                hypCancel.NavigateUrl = responseUrl;
            }
            else if (Request.QueryString["pid"] != null)
            {
                responseUrl = ocr.AppPath("projects/viewProject.aspx?pid=") +
                              Request.QueryString["pid"].ToString();
                hypCancel.NavigateUrl = responseUrl;
            }
            else
            {
                responseUrl = ocr.AppPath("Desktop/task/taskList.aspx");
            }
        }

        protected void Page_Load(object sender, System.EventArgs e)
        {
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("tasks.using_tasks.html#tasks.using_tasks");
            SetFramework(false, (int)BusinessLayer.Framework.Constants.ApplicationType.Tasks, "Confirm Delete", helpurl, "");
        }

        protected void OnContinueCommand(object sender, CommandEventArgs e)
        {
            DBConstants.ProcessWhichEvent which;

            // With no radio button checked the else branch chooses All, which deletes every
            // occurrence.
            if (radThisTaskOnly.Checked)
                which = DBConstants.ProcessWhichEvent.ThisAndNone;
            else if (radFutureTasks.Checked)
                which = DBConstants.ProcessWhichEvent.ClickedAndAllFollowing;
            else
                which = DBConstants.ProcessWhichEvent.All;

            int key = id;
            var db = new TaskDB();

            db.DeleteTask(key, which, false, SessionSettings.UserId, SessionSettings.GroupId, SessionSettings.IsAdmin);

            Response.Redirect(responseUrl);
        }

        #region Web Form Designer generated code

        /// <summary>
        /// InitializeComponent runs before base.OnInit because base.OnInit raises the Init event;
        /// hooking Page_Init after it would leave Page_Init unrun.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
            btnContinue.Command += new CommandEventHandler(OnContinueCommand);
        }

        #endregion
    }
}
