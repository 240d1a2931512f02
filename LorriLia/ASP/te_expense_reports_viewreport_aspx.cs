namespace ASP
{
    using static global::ASP.ParsedContent;
    using static global::ASP.TimesheetRdlParts;

    /// <summary>
    /// Page class for ~/TE/Expense/Reports/ViewReport.aspx (a saved report of the expense RDL reports
    /// page, opened with its report_id), which no part holds: the report viewer
    /// (~/General/Reports/Controls/RdlReportViewer.ascx).
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_expense_reports_viewreport_aspx : global::LorriLia.TE.Expense.Reports.ViewReport, System.Web.SessionState.IRequiresSessionState
    {
        public te_expense_reports_viewreport_aspx()
        {
            AppRelativeVirtualPath = "~/TE/Expense/Reports/ViewReport.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            menuup = Uc(this, new te_expense_menus_ascx(), "menuup");
            View(this, menuup, out head, out ocform, out ZenreNoResource1, out ScriptManager1, out repViewer1, out Body);
        }

        public override int GetTypeHashCode()
        {
            return 1774300102;
        }
    }
}
