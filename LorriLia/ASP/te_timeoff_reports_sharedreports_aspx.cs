namespace ASP
{
    using static global::ASP.ParsedContent;
    using static global::ASP.TimesheetRdlParts;

    /// <summary>
    /// Page class for ~/TE/TimeOff/Reports/sharedreports.aspx (the shared time-off reports, the Shared
    /// Reports button of the report list), which no part holds: the menu and the report control of
    /// TimesheetRdlParts.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_timeoff_reports_sharedreports_aspx : global::LorriLia.TE.TimeOff.Reports.SharedReports, System.Web.SessionState.IRequiresSessionState
    {
        public te_timeoff_reports_sharedreports_aspx()
        {
            AppRelativeVirtualPath = "~/TE/TimeOff/Reports/sharedreports.aspx";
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
            Shared(this, menuup, out form1, out ScriptManager1, out eItemCtrl, out Body);
        }

        public override int GetTypeHashCode()
        {
            return 1774150208;
        }
    }
}
