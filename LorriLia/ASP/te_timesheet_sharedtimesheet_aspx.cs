namespace ASP
{
    using static global::ASP.ParsedContent;
    using static global::ASP.TimesheetRdlParts;

    /// <summary>
    /// Page class for ~/TE/Timesheet/sharedtimesheet.aspx (the shared timesheet reports, the Shared
    /// Reports button of the report list), which no part holds: the menu and the report control of
    /// TimesheetRdlParts.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_timesheet_sharedtimesheet_aspx : global::LorriLia.TE.Timesheet.SharedTimesheet, System.Web.SessionState.IRequiresSessionState
    {
        public te_timesheet_sharedtimesheet_aspx()
        {
            AppRelativeVirtualPath = "~/TE/Timesheet/sharedtimesheet.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            menuup = Uc(this, new te_timesheet_menus_ascx(), "menuup");
            Shared(this, menuup, out form1, out ScriptManager1, out eItemCtrl, out Body);
        }

        public override int GetTypeHashCode()
        {
            return 1774150204;
        }
    }
}
