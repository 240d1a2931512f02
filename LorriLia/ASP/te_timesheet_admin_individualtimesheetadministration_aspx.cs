namespace ASP
{
    using System.Web.UI;
    using static global::ASP.ParsedContent;
    using static global::ASP.TimesheetPageParts;
    using global::LorriLia.Component.Web.UI;

    /// <summary>
    /// Page class for ~/TE/Timesheet/Admin/individualTimesheetAdministration.aspx (the timesheet item
    /// of the TE manage control's individual administration), which no part holds: the timesheet admin
    /// menu over the list of users' items.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_timesheet_admin_individualtimesheetadministration_aspx : global::LorriLia.TE.Timesheet.Admin.IndividualTimesheetAdministration, System.Web.SessionState.IRequiresSessionState
    {
        public te_timesheet_admin_individualtimesheetadministration_aspx()
        {
            AppRelativeVirtualPath = "~/TE/Timesheet/Admin/individualTimesheetAdministration.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            ZenreNoResource1 = Zenre();
            ScriptManager1 = new OCScriptManager { ID = "ScriptManager1" };
            menuup = Uc(this, new te_timesheet_admin_menus_ascx(), "menuup");
            manageItemsResultsCtrl = Uc(this, new ManageItemsResults(), "manageItemsResultsCtrl");
            ocform = Frame(this, "ocform", out head, out Body, ZenreNoResource1, ScriptManager1, menuup, Rows(new Control[] { manageItemsResultsCtrl }));
        }

        public override int GetTypeHashCode()
        {
            return 1774150401;
        }
    }
}
