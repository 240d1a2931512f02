namespace ASP
{
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;
    using static global::ASP.ExpensePages;
    using static global::ASP.TimesheetPageParts;

    /// <summary>
    /// Page class for ~/TE/Expense/search.aspx (the expense menu's Search button), which no part
    /// holds, built from the markup LorriLia/TE/Expense/Search.aspx: the individual expense search item.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_expense_search_aspx : global::LorriLia.TE.Expense.Search, System.Web.SessionState.IRequiresSessionState
    {
        public te_expense_search_aspx()
        {
            AppRelativeVirtualPath = "~/TE/Expense/search.aspx";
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
            var item = Uc(this, new te_reportsitem_ascx(), "itmIndividualExpenseSearch");
            item.Name = "Individual Expense Search";
            item.Description = "Search expenses for a given user for a given time period. The user can select the details of the expenses to be included in the search results.";
            itmIndividualExpenseSearch = item;
            ocform = Frame(this, "ocform", out head, out Body, ScriptManager1, menuup, "\r\n<div class=\"topgap\">\r\n<b>",
                new Localize { ID = "loc1", Text = "Search Expenses" }, "</b>\r\n</div>\r\n<div class=\"topgap\">\r\n", item, "\r\n</div>\r\n");
        }

        public override int GetTypeHashCode()
        {
            return 1774200114;
        }
    }
}
