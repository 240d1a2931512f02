namespace ASP
{
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;
    using static global::ASP.ExpensePages;
    using static global::ASP.TimesheetPageParts;

    /// <summary>
    /// Page class for ~/TE/Expense/Admin/allocate.aspx (the expense admin menu's Allocate button),
    /// which no part holds: the links to the shared project allocation pages, Next and Cancel.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_expense_admin_allocate_aspx : global::LorriLia.TE.Expense.Admin.Allocate, System.Web.SessionState.IRequiresSessionState
    {
        public te_expense_admin_allocate_aspx()
        {
            AppRelativeVirtualPath = "~/TE/Expense/Admin/allocate.aspx";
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
            hypAllocatePrjct = new HyperLink { ID = "hypAllocatePrjct", Text = "Allocate Projects to Users" };
            hypAllocateUser = new HyperLink { ID = "hypAllocateUser", Text = "Allocate Users to Projects" };
            btnNext = Button("btnNext", "Next", "~/images/icons/Small/Next.gif");
            btnNext.Primary = true;
            hypCancel = CancelLink("hypCancel");
            ocform = Frame(this, "ocform", out head, out Body, ZenreNoResource1, ScriptManager1, menuup,
                "\r\n<div class=\"topgap\">\r\n", hypAllocatePrjct, "&nbsp;|&nbsp;", hypAllocateUser,
                "\r\n</div>\r\n<div class=\"topgap\">\r\n", btnNext, "\r\n", hypCancel, "\r\n</div>\r\n");
        }

        public override int GetTypeHashCode()
        {
            return 1774100101;
        }
    }
}
