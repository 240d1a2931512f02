namespace ASP
{
    using static global::ASP.ParsedContent;
    using static global::ASP.TimesheetRdlParts;

    /// <summary>
    /// Page class for ~/TE/Expense/sharedexpense.aspx (the expense menu's Shared Reports button),
    /// which no part holds: the shared item list (~/General/Extranet/eItemList.ascx) in the form form1.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_expense_sharedexpense_aspx : global::LorriLia.TE.Expense.SharedExpense, System.Web.SessionState.IRequiresSessionState
    {
        public te_expense_sharedexpense_aspx()
        {
            AppRelativeVirtualPath = "~/TE/Expense/sharedexpense.aspx";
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
            Shared(this, menuup, out form1, out ScriptManager1, out eItemCtrl, out Body);
        }

        public override int GetTypeHashCode()
        {
            return 1774200116;
        }
    }
}
