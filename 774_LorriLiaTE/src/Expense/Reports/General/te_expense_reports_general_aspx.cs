namespace ASP
{
    using System.Web.UI.WebControls;
    using static global::ASP.ExpensePages;
    using static global::ASP.ExpenseReportPage;

    /// <summary>
    /// Page class for ~/TE/Expense/Reports/General/AllTE.aspx (a general expense report of a period),
    /// which no part holds, in the layout of <see cref="ExpenseReportPage.Build"/>.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_expense_reports_general_allte_aspx : global::LorriLia.TE.Expense.Reports.General.AllTE, System.Web.SessionState.IRequiresSessionState
    {
        public te_expense_reports_general_allte_aspx()
        {
            AppRelativeVirtualPath = "~/TE/Expense/Reports/General/AllTE.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            rptHeader = new te_expense_reportheader_ascx().Bound(this, "rptHeader");
            notifyMsg = Notice(this);
            Build(this, () => reportName, rptHeader, notifyMsg, out butCancel, out ddlExport, out butExport, out cv2, out head, out ocform, out ScriptManager1, out Body,
                Choice(loc21 = new Localize { ID = "loc21", Text = "From" }, fromDate = Date(this, "fromDate")),
                Choice(loc22 = new Localize { ID = "loc22", Text = "To" }, toDate = Date(this, "toDate"), butSubmit = Submit("butSubmit")));
        }

        public override int GetTypeHashCode()
        {
            return 1774330101;
        }
    }

    /// <summary>
    /// Page class for ~/TE/Expense/Reports/General/multipleTE.aspx (a general expense report of users
    /// from a date), which no part holds: the date and the TE user list (~/te/chkSelectUsers.ascx).
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_expense_reports_general_multiplete_aspx : global::LorriLia.TE.Expense.Reports.General.MultipleTE, System.Web.SessionState.IRequiresSessionState
    {
        public te_expense_reports_general_multiplete_aspx()
        {
            AppRelativeVirtualPath = "~/TE/Expense/Reports/General/multipleTE.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            rptHeader = new te_expense_reportheader_ascx().Bound(this, "rptHeader");
            notifyMsg = Notice(this);
            Build(this, () => reportName, rptHeader, notifyMsg, out butCancel, out ddlExport, out butExport, out cv2, out head, out ocform, out ScriptManager1, out Body,
                Choice(loc2 = new Localize { ID = "loc2", Text = "From" }, fromDate = Date(this, "fromDate")),
                Choice(loc3 = new Localize { ID = "loc3", Text = "Users" }, selUsers = new te_chkselectusers_ascx().Bound(this, "selUsers"),
                    lblUserName = new Label { ID = "lblUserName" }, butContinue = Button("butContinue", "Submit", "Submit", "Submit.gif")));
        }

        public override int GetTypeHashCode()
        {
            return 1774330102;
        }
    }

    /// <summary>
    /// Page class for ~/TE/Expense/Reports/General/None.aspx (a general expense report without
    /// choices), which no part holds, in the layout of <see cref="ExpenseReportPage.Build"/>.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_expense_reports_general_none_aspx : global::LorriLia.TE.Expense.Reports.General.None, System.Web.SessionState.IRequiresSessionState
    {
        public te_expense_reports_general_none_aspx()
        {
            AppRelativeVirtualPath = "~/TE/Expense/Reports/General/None.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            rptHeader = new te_expense_reportheader_ascx().Bound(this, "rptHeader");
            Build(this, () => reportName, rptHeader, null, out butCancel, out ddlExport, out butExport, out cv2, out head, out ocform, out ScriptManager1, out Body);
        }

        public override int GetTypeHashCode()
        {
            return 1774330103;
        }
    }

    /// <summary>
    /// Page class for ~/TE/Expense/Reports/General/Rates_TE.aspx (a rates report of a period and of
    /// users), which no part holds: the timesheet report header, the dates and the general user list
    /// (~/general/chkSelectUsers.ascx) that its code-behind declares.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_expense_reports_general_rates_te_aspx : global::LorriLia.TE.Expense.Reports.General.RatesTE, System.Web.SessionState.IRequiresSessionState
    {
        public te_expense_reports_general_rates_te_aspx()
        {
            AppRelativeVirtualPath = "~/TE/Expense/Reports/General/Rates_TE.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            rptHeader = new te_timesheet_reportheader_ascx().Bound(this, "rptHeader");
            notifyMsg = Notice(this);
            var users = new ChkSelectUsers().Bound(this, "selUsers");
            users.registeredUsersOnly = true;
            Build(this, () => reportName, rptHeader, notifyMsg, out butCancel, out ddlExport, out butExport, out cv2, out head, out ocform, out ScriptManager1, out Body,
                Choice(loc2 = new Localize { ID = "loc2", Text = "From" }, fromDate = Date(this, "fromDate")),
                Choice(loc3 = new Localize { ID = "loc3", Text = "To" }, toDate = Date(this, "toDate")),
                Choice(loc4 = new Localize { ID = "loc4", Text = "Users" }, selUsers = users,
                    lblUserName = new Label { ID = "lblUserName" }, butContinue = Button("butContinue", "Submit", "Submit", "Submit.gif")));
        }

        public override int GetTypeHashCode()
        {
            return 1774330104;
        }
    }
}
