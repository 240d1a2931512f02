namespace ASP
{
    using static global::ASP.ParsedContent;
    using static global::ASP.TimesheetRdlParts;

    /// <summary>
    /// Page class for ~/TE/TimeOff/Reports/rdlschedulereports.aspx (the scheduled time-off reports, the
    /// Scheduled Reports button of the report list), which no part holds: the menu and the report
    /// control of TimesheetRdlParts.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_timeoff_reports_rdlschedulereports_aspx : global::LorriLia.TE.TimeOff.Reports.rdlschedulereports, System.Web.SessionState.IRequiresSessionState
    {
        public te_timeoff_reports_rdlschedulereports_aspx()
        {
            AppRelativeVirtualPath = "~/TE/TimeOff/Reports/rdlschedulereports.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            menuup = Uc(this, new te_timeoff_menus_ascx(), "menuup");
            Scheduled(this, menuup, out head, out ocform, out ZenreNoResource1, out ScriptManager1, out repGrid1, out hypCancel, out Body);
        }

        public override int GetTypeHashCode()
        {
            return 1774150207;
        }
    }
}
