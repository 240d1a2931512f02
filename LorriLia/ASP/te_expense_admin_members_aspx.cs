namespace ASP
{
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;
    using static global::ASP.ExpensePages;
    using static global::ASP.TimesheetPageParts;

    /// <summary>
    /// Page class for ~/TE/Expense/Admin/members.aspx (the expense admin menu's Users button), which
    /// no part holds: the user list and the user details control (~/general/changeUserInfo.ascx).
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_expense_admin_members_aspx : global::LorriLia.TE.Expense.Admin.Members, System.Web.SessionState.IRequiresSessionState
    {
        public te_expense_admin_members_aspx()
        {
            AppRelativeVirtualPath = "~/TE/Expense/Admin/members.aspx";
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
            menuup = Uc(this, new te_expense_admin_menus_ascx(), "menuup");
            ddlUsrList = new OCCombobox { ID = "ddlUsrList", AutoPostBack = true };
            userDetailInfo = Uc(this, new general_changeuserinfo_ascx(), "userDetailInfo");
            ocform = Frame(this, "ocform", out head, out Body, ScriptManager1, menuup, "\r\n<div class=\"topgap\">\r\n", ddlUsrList,
                "\r\n</div>\r\n", userDetailInfo);
        }

        public override int GetTypeHashCode()
        {
            return 1774100107;
        }
    }
}
