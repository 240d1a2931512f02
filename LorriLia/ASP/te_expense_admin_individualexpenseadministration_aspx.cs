namespace ASP
{
    using static global::ASP.ParsedContent;
    using static global::ASP.ExpensePages;
    using static global::ASP.TimesheetPageParts;

    /// <summary>
    /// Page class for ~/TE/Expense/Admin/individualExpenseAdministration.aspx (where the manage
    /// control sends the expense administrator), which no part holds: the admin menu over the results
    /// control (~/te/ManageItemsResults.ascx).
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_expense_admin_individualexpenseadministration_aspx : global::LorriLia.TE.Expense.Admin.IndividualExpenseAdministration, System.Web.SessionState.IRequiresSessionState
    {
        public te_expense_admin_individualexpenseadministration_aspx()
        {
            AppRelativeVirtualPath = "~/TE/Expense/Admin/individualExpenseAdministration.aspx";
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
            menuup = Uc(this, new te_expense_admin_menus_ascx(), "menuup");
            manageItemsResultsCtrl = Uc(this, new global::ASP.ManageItemsResults(), "manageItemsResultsCtrl");
            ocform = Frame(this, "ocform", out head, out Body, ZenreNoResource1, ScriptManager1, menuup, manageItemsResultsCtrl);
        }

        public override int GetTypeHashCode()
        {
            return 1774100103;
        }
    }
}
