namespace ASP
{
    /// <summary>
    /// Page class for ~/CRM/Accounts/reportlist.aspx (the account report list, linked from the reports
    /// pages and the crystal report), which no part holds: the accounts menu in the layout of
    /// ReportListLayout.Build.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class crm_accounts_reportlist_aspx : global::LorriLia.CRM.Accounts.ReportList, System.Web.SessionState.IRequiresSessionState
    {
        public crm_accounts_reportlist_aspx()
        {
            AppRelativeVirtualPath = "~/CRM/Accounts/reportlist.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            var frame = new PageFrame(this, out head, out ocform, out Body);
            ScriptManager1 = frame.ScriptManager();
            menuup = frame.Control(new crm_accounts_menus_ascx(), "menuup");
            ReportListLayout.Build(frame, menuup, "itmAccountReports", out itmAccountReports, out itmUserDefined, out itmTrackTime,
                out loc1, out loc2, out loc3, out loc22, out trNoData, out grdReportList, Eval, GetNavigateUrl, ShowPrivate, GetEditUrl);
        }

        public override int GetTypeHashCode()
        {
            return 1771610101;
        }
    }
}
