namespace ASP
{
    using static global::ASP.ParsedContent;
    using static global::ASP.TimesheetRdlParts;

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
            menuup = Uc(this, new te_expense_menus_ascx(), "menuup");
            Scheduled(this, menuup, out head, out ocform, out ZenreNoResource1, out ScriptManager1, out repGrid1, out hypCancel, out Body);
        }

        public override int GetTypeHashCode()
        {
            return 1774200112;
        }
    }
}
