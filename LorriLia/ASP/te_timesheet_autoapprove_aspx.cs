namespace ASP
{
    using System.Web.UI;
    using static global::ASP.ParsedContent;
    using static global::ASP.TimesheetPageParts;
    using global::LorriLia.Component.Web.UI;

    /// <summary>
    /// Page class for ~/TE/Timesheet/autoapprove.aspx (the Auto Approve item of the timesheet menu),
    /// which no part holds: the menu over the auto-approval table.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_timesheet_autoapprove_aspx : global::LorriLia.TE.Timesheet.AutoApprove, System.Web.SessionState.IRequiresSessionState
    {
        public te_timesheet_autoapprove_aspx()
        {
            AppRelativeVirtualPath = "~/TE/Timesheet/autoapprove.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            ScriptManager1 = new OCScriptManager { ID = "ScriptManager1" };
            menuup = Uc(this, new te_timesheet_menus_ascx(), "menuup");
            aTable = Uc(this, new general_workflow_autoapprovetable_ascx(), "aTable");
            ocform = Frame(this, "ocform", out head, out Body, ScriptManager1, menuup, Rows(new Control[] { aTable }));
        }

        public override int GetTypeHashCode()
        {
            return 1774150502;
        }
    }
}
