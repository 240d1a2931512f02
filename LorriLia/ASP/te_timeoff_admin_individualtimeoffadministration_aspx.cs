namespace ASP
{
    using System.Web.UI;
    using static global::ASP.ParsedContent;
    using static global::ASP.TimesheetPageParts;
    using global::LorriLia.Component.Web.UI;

    /// <summary>
    /// Page class for ~/TE/TimeOff/Admin/individualTimeOffAdministration.aspx (the time-off item of the
    /// TE manage control's individual administration), which no part holds: the time-off admin menu
    /// over the list of users' items.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_timeoff_admin_individualtimeoffadministration_aspx : global::LorriLia.TE.TimeOff.Admin.individualTimeoffAdministration, System.Web.SessionState.IRequiresSessionState
    {
        public te_timeoff_admin_individualtimeoffadministration_aspx()
        {
            AppRelativeVirtualPath = "~/TE/TimeOff/Admin/individualTimeOffAdministration.aspx";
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
            menuup = Uc(this, new te_timeoff_admin_menus_ascx(), "menuup");
            manageItemsResultsCtrl = Uc(this, new ManageItemsResults(), "manageItemsResultsCtrl");
            ocform = Frame(this, "ocform", out head, out Body, ZenreNoResource1, ScriptManager1, menuup, Rows(new Control[] { manageItemsResultsCtrl }));
        }

        public override int GetTypeHashCode()
        {
            return 1774150309;
        }
    }
}
