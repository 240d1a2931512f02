namespace ASP
{
    using System.Web.UI.WebControls;
    using static global::ASP.ScreenMarkup;

    /// <summary>
    /// Page class for ~/Mobile/Tasks/TaskList.aspx (the tasks, the mobile menu's tasks), which no part
    /// holds: the header bar, the filter, owner and assignee choices (the last two true or false, as
    /// the code-behind reads them), and the tasks (a row's link holding its subject and due date, and
    /// the footer that shows more).
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class mobile_tasks_tasklist_aspx : global::LorriLia.Mobile.Tasks.TaskList, System.Web.SessionState.IRequiresSessionState
    {
        public mobile_tasks_tasklist_aspx()
        {
            AppRelativeVirtualPath = "~/Mobile/Tasks/TaskList.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            ddlFilter = new DropDownList { ID = "ddlFilter", AutoPostBack = true };
            ddlOwnedBy = new DropDownList { ID = "ddlOwnedBy", AutoPostBack = true };
            ddlAssigned = new DropDownList { ID = "ddlAssigned", AutoPostBack = true };
            foreach (DropDownList choice in new[] { ddlOwnedBy, ddlAssigned })
                choice.Items.AddRange(new[] { new ListItem(bool.TrueString), new ListItem(bool.FalseString) });
            rptTasks = Repeater("rptTasks", item => ParsedContent.Add(item, Link("hypEdit", new Literal { ID = "litDesc" }, new Label { ID = "lblDueDate" })));
            rptTasks.FooterTemplate = MoreFooter(lnkBtn_Command);
            headPart = Mobile(this, "form1", ddlFilter, ddlOwnedBy, ddlAssigned, rptTasks);
        }

        public override int GetTypeHashCode()
        {
            return 1886010401;
        }
    }
}
