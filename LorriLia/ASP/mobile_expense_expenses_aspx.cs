namespace ASP
{
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Mobile.Utils;
    using static global::ASP.ScreenMarkup;

    /// <summary>
    /// Page class for ~/Mobile/Expense/Expenses.aspx (the expense states, the mobile menu's expenses),
    /// which no part holds: the header bar, a link to the list of each state holding its text and
    /// count, and the new expense item.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class mobile_expense_expenses_aspx : global::LorriLia.Mobile.Expense.Expenses, System.Web.SessionState.IRequiresSessionState
    {
        public mobile_expense_expenses_aspx()
        {
            AppRelativeVirtualPath = "~/Mobile/Expense/Expenses.aspx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            hypSaved = State("hypSaved", "ExpenseList.aspx", TEType.Saved, litSaved = new Literal { ID = "litSaved" }, lblTotalSaved = new Label { ID = "lblTotalSaved" });
            hypPending = State("hypPending", "ExpenseList.aspx", TEType.Pending, litPending = new Literal { ID = "litPending" }, lblTotalPending = new Label { ID = "lblTotalPending" });
            hypSubmitted = State("hypSubmitted", "ExpenseList.aspx", TEType.Submitted, litSubmitted = new Literal { ID = "litSubmitted" }, lblTotalSubmitted = new Label { ID = "lblTotalSubmitted" });
            hypApproved = State("hypApproved", "ExpenseList.aspx", TEType.Approved, litApproved = new Literal { ID = "litApproved" }, lblTotalApproved = new Label { ID = "lblTotalApproved" });
            hypRejected = State("hypRejected", "ExpenseList.aspx", TEType.Rejected, litRejected = new Literal { ID = "litRejected" }, lblTotalRejected = new Label { ID = "lblTotalRejected" });
            liNewExp = new HtmlGenericControl("li") { ID = "liNewExp" };
            headPart = Mobile(this, "form1", hypSaved, hypPending, hypSubmitted, hypApproved, hypRejected, liNewExp);
        }

        public override int GetTypeHashCode()
        {
            return 1886010102;
        }
    }
}
