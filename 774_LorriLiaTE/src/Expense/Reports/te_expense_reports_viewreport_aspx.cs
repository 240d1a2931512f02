namespace ASP
{
    using static global::ASP.ParsedContent;
    using static global::ASP.ExpensePages;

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
            ZenreNoResource1 = Zenre();
            ScriptManager1 = Scripts();
            menuup = new te_expense_menus_ascx().Bound(this, "menuup");
            repViewer1 = new general_reports_controls_rdlreportviewer_ascx().Bound(this, "repViewer1");
            ocform = Frame(this, out head, out Body, ZenreNoResource1, ScriptManager1, menuup, repViewer1);
        }

        public override int GetTypeHashCode()
        {
            return 1774300102;
        }
    }
}
