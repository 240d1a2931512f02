namespace ASP
{
    using System.Web.UI.WebControls;
    using static global::ASP.ExpensePages;
    using static global::ASP.ExpenseReportPage;

    /// <summary>
    /// Page class for ~/TE/Expense/Reports/Custom/None.aspx (a custom expense report without
    /// choices), which no part holds, in the layout of <see cref="ExpenseReportPage.Build"/>.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_expense_reports_custom_none_aspx : global::LorriLia.TE.Expense.Reports.Custom.None, System.Web.SessionState.IRequiresSessionState
    {
        public te_expense_reports_custom_none_aspx()
        {
            AppRelativeVirtualPath = "~/TE/Expense/Reports/Custom/None.aspx";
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
            return 1774310102;
        }
    }

    /// <summary>
    /// Page class for ~/TE/Expense/Reports/Custom/daterange.aspx (a custom expense report of a period
    /// and of users), which no part holds: the dates and the TE user list (~/te/chkSelectUsers.ascx).
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_expense_reports_custom_daterange_aspx : global::LorriLia.TE.Expense.Reports.Custom.Daterange, System.Web.SessionState.IRequiresSessionState
    {
        public te_expense_reports_custom_daterange_aspx()
        {
            AppRelativeVirtualPath = "~/TE/Expense/Reports/Custom/daterange.aspx";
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
                Choice(loc3 = new Localize { ID = "loc3", Text = "To" }, toDate = Date(this, "toDate")),
                Choice(loc4 = new Localize { ID = "loc4", Text = "Users" }, selUsers = new te_chkselectusers_ascx().Bound(this, "selUsers"),
                    lblUserName = new Label { ID = "lblUserName" }, butContinue = Button("butContinue", "Submit", "Submit", "Submit.gif")));
        }

        public override int GetTypeHashCode()
        {
            return 1774310101;
        }
    }
}
