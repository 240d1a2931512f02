namespace ASP
{
    /// <summary>
    /// Page class for ~/CRM/editTask.aspx (a task of a CRM record; its own button bar links it), which
    /// no part holds: the button bar and the task control in the form its code-behind names.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class crm_edittask_aspx : global::LorriLia.CRM.EditTask, System.Web.SessionState.IRequiresSessionState
    {
        public crm_edittask_aspx()
        {
            AppRelativeVirtualPath = "~/CRM/editTask.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            var frame = new PageFrame(this, out _, out _, out Body, "frmTask");
            frame.ScriptManager();
            menuup = frame.Control(new crm_buttonbarctrl_ascx(), "menuup");
            task = frame.Control(new TaskControl(), "task");
            frame.Add(menuup, "\r\n<div class=\"topgap\">\r\n", task, "\r\n</div>\r\n");
        }

        public override int GetTypeHashCode()
        {
            return 1771610048;
        }
    }
}
