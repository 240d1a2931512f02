namespace ASP
{
    using static global::ASP.ParsedContent;
    using static global::ASP.ExpensePages;
    using static global::ASP.TimesheetPageParts;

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
            menuup = Uc(this, new te_expense_admin_menus_ascx(), "menuup");
            manageCtrl = Uc(this, new global::ASP.Manage(), "manageCtrl");
            ocform = Frame(this, "ocform", out head, out Body, ZenreNoResource1, ScriptManager1, menuup, manageCtrl);
        }

        public override int GetTypeHashCode()
        {
            return 1774100105;
        }
    }
}
