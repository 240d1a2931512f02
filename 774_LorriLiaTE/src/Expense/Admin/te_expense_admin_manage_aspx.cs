namespace ASP
{
    using static global::ASP.ParsedContent;
    using static global::ASP.ExpensePages;

    /// <summary>
    /// Page class for ~/TE/Expense/Admin/manage.aspx (the expense admin menu's Manage button), which
    /// no part holds: the admin menu over the shared manage control (~/TE/Manage.ascx).
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_expense_admin_manage_aspx : global::LorriLia.TE.Expense.Admin.Manage, System.Web.SessionState.IRequiresSessionState
    {
        public te_expense_admin_manage_aspx()
        {
            AppRelativeVirtualPath = "~/TE/Expense/Admin/manage.aspx";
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
            manageCtrl = new global::ASP.Manage().Bound(this, "manageCtrl");
            ocform = Frame(this, out head, out Body, ZenreNoResource1, ScriptManager1, menuup, manageCtrl);
        }

        public override int GetTypeHashCode()
        {
            return 1774100105;
        }
    }
}
