namespace ASP
{
    using System.Web.UI.WebControls;
    using static global::ASP.ScreenMarkup;

    /// <summary>
    /// Page class for ~/Mobile/Expense/ExpenseList.aspx (the expenses of one state, linked from the
    /// expense states and details), which no part holds: the header bar, the title and the list (a
    /// row's link holding its date and total).
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class mobile_expense_expenselist_aspx : global::LorriLia.Mobile.Expense.ExpenseList, System.Web.SessionState.IRequiresSessionState
    {
        public mobile_expense_expenselist_aspx()
        {
            AppRelativeVirtualPath = "~/Mobile/Expense/ExpenseList.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            litTitle = new Literal { ID = "litTitle" };
            rptExpense = Repeater("rptExpense", item => ParsedContent.Add(item, Link("hypExpenseInfo", new Literal { ID = "litText" }, new Literal { ID = "litTotalExpense" })));
            headPart = Mobile(this, "form1", litTitle, rptExpense);
        }

        public override int GetTypeHashCode()
        {
            return 1886010101;
        }
    }
}
