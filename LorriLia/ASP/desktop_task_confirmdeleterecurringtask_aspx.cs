namespace ASP
{
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Desktop/Task/confirmdeleterecurringtask.aspx (the delete of a recurring task,
    /// from the task edit and project pages), which no part holds: the this-task, future-tasks and
    /// all-tasks choices, and the continue and cancel buttons.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class desktop_task_confirmdeleterecurringtask_aspx : global::LorriLia.Desktop.Task.ConfirmDeleteRecurringTask, System.Web.SessionState.IRequiresSessionState
    {
        public desktop_task_confirmdeleterecurringtask_aspx()
        {
            AppRelativeVirtualPath = "~/Desktop/Task/confirmdeleterecurringtask.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            radThisTaskOnly = new RadioButton { ID = "radThisTaskOnly", GroupName = "which" };
            radFutureTasks = new RadioButton { ID = "radFutureTasks", GroupName = "which" };
            radAllTasks = new RadioButton { ID = "radAllTasks", GroupName = "which" };
            btnContinue = Button("btnContinue", "Continue", null);
            hypCancel = new HyperLink { ID = "hypCancel", Text = "Cancel", CssClass = "cancel-link" };
            Body = Document(this, Form("ocform", Zenre(), new OCScriptManager { ID = "ScriptManager1" },
                "\r\n<div class=\"topgap leftgap\">\r\n<div>", radThisTaskOnly, "</div>\r\n<div>", radFutureTasks,
                "</div>\r\n<div>", radAllTasks, "</div>\r\n<div class=\"topgap\">", btnContinue, "\r\n", hypCancel, "</div>\r\n</div>\r\n"));
        }

        public override int GetTypeHashCode()
        {
            return 1568080003;
        }
    }
}
