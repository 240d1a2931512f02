namespace ASP
{
    using static global::ASP.ParsedContent;
    using static global::ASP.ExpensePages;

    /// <summary>
    /// Page class for ~/TE/Expense/rdlschedulereports.aspx (the scheduled reports of the expense RDL
    /// reports page), which no part holds: the scheduled reports grid
    /// (~/General/Reports/RDLSchedulerGrid.ascx) and the link back.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_expense_rdlschedulereports_aspx : global::LorriLia.TE.Expense.rdlschedulereports, System.Web.SessionState.IRequiresSessionState
    {
        public te_expense_rdlschedulereports_aspx()
        {
            AppRelativeVirtualPath = "~/TE/Expense/rdlschedulereports.aspx";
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
            repGrid1 = new general_reports_rdlschedulergrid_ascx().Bound(this, "repGrid1");
            hypCancel = CancelLink("hypCancel");
            ocform = Frame(this, out head, out Body, ZenreNoResource1, ScriptManager1, menuup, "\r\n<div class=\"topgap\">\r\n", repGrid1,
                "\r\n</div>\r\n<div class=\"topgap\">\r\n", hypCancel, "\r\n</div>\r\n");
        }

        public override int GetTypeHashCode()
        {
            return 1774200112;
        }
    }
}
