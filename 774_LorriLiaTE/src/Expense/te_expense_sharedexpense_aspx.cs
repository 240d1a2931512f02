namespace ASP
{
    using System.Web.UI.HtmlControls;
    using static global::ASP.ExpensePages;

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
            ScriptManager1 = Scripts();
            menuup = new te_expense_menus_ascx().Bound(this, "menuup");
            eItemCtrl = new general_extranet_eitemlist_ascx().Bound(this, "eItemCtrl");
            form1 = Frame(this, out HtmlHead head, out Body, ScriptManager1, menuup, eItemCtrl);
            form1.ID = "form1";
        }

        public override int GetTypeHashCode()
        {
            return 1774200116;
        }
    }
}
