namespace ASP
{
    using static global::ASP.ParsedContent;
    using static global::ASP.ExpensePages;
    using static global::ASP.TimesheetPageParts;

    /// <summary>
    /// Page class for ~/TE/Expense/autoapprove.aspx (the expense menu's Auto Approve button), which no
    /// part holds: the expense menu over the auto-approve table (~/General/Workflow/autoApproveTable.ascx).
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_expense_autoapprove_aspx : global::LorriLia.TE.Expense.AutoApprove, System.Web.SessionState.IRequiresSessionState
    {
        public te_expense_autoapprove_aspx()
        {
            AppRelativeVirtualPath = "~/TE/Expense/autoapprove.aspx";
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
            menuup = Uc(this, new te_expense_menus_ascx(), "menuup");
            aTable = Uc(this, new general_workflow_autoapprovetable_ascx(), "aTable");
            ocform = Frame(this, "ocform", out head, out Body, ScriptManager1, menuup, aTable);
        }

        public override int GetTypeHashCode()
        {
            return 1774200101;
        }
    }
}
