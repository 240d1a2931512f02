namespace ASP
{
    using static global::ASP.ParsedContent;
    using static global::ASP.ExpensePages;

    /// <summary>
    /// Page class for ~/TE/Expense/Admin/individualExpenseAdministration.aspx (where the manage
    /// control sends the expense administrator), which no part holds: the admin menu, the notice and
    /// the results control (~/te/ManageItemsResults.ascx).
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
            menuup = new te_expense_admin_menus_ascx().Bound(this, "menuup");
            notifyMsg = new usercontrol_notify_ascx().Bound(this, "notifyMsg");
            notifyMsg.Visible = false;
            manageItemsResultsCtrl = new global::ASP.ManageItemsResults().Bound(this, "manageItemsResultsCtrl");
            ocform = Frame(this, out head, out Body, ZenreNoResource1, ScriptManager1, menuup, notifyMsg, manageItemsResultsCtrl);
        }

        public override int GetTypeHashCode()
        {
            return 1774100103;
        }
    }
}
