namespace ASP
{
    using static global::ASP.ParsedContent;
    using static global::ASP.TimesheetPageParts;
    using static global::ASP.TimesheetReportParts;

    /// <summary>
    /// Page class for ~/TE/Expense/Reports/General/AllTE.aspx (a general expense report of a period),
    /// which no part holds, in the layout of <see cref="TimesheetReportParts.Build"/>.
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
            Build(this, () => reportName, rptHeader = Uc(this, new te_expense_reportheader_ascx(), "rptHeader"), butSubmit = Submit("butSubmit", "Next"),
                out butCancel, out ddlExport, out butExport, out cv2, out head, out ocform, out ScriptManager1, out Body,
                Row(notifyMsg = Uc(this, new usercontrol_notify_ascx(), "notifyMsg")),
                Row(fromDate = Date(this, "fromDate")),
                Row(toDate = Date(this, "toDate")));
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
            Build(this, () => reportName, rptHeader = Uc(this, new te_expense_reportheader_ascx(), "rptHeader"), butContinue = Submit("butContinue", "Submit"),
                out butCancel, out ddlExport, out butExport, out cv2, out head, out ocform, out ScriptManager1, out Body,
                Row(notifyMsg = Uc(this, new usercontrol_notify_ascx(), "notifyMsg")),
                Row(fromDate = Date(this, "fromDate")),
                Row(selUsers = Uc(this, new te_chkselectusers_ascx(), "selUsers")));
        }

        public override int GetTypeHashCode()
        {
            return 1774330102;
        }
    }

    /// <summary>
    /// Page class for ~/TE/Expense/Reports/General/None.aspx (a general expense report without
    /// choices), which no part holds, in the layout of <see cref="TimesheetReportParts.Build"/>.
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
            Build(this, () => reportName, rptHeader = Uc(this, new te_expense_reportheader_ascx(), "rptHeader"), null,
                out butCancel, out ddlExport, out butExport, out cv2, out head, out ocform, out ScriptManager1, out Body);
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
            Build(this, () => reportName, rptHeader = Uc(this, new te_timesheet_reportheader_ascx(), "rptHeader"), butContinue = Submit("butContinue", "Submit"),
                out butCancel, out ddlExport, out butExport, out cv2, out head, out ocform, out ScriptManager1, out Body,
                Row(notifyMsg = Uc(this, new usercontrol_notify_ascx(), "notifyMsg")),
                Row(fromDate = Date(this, "fromDate")),
                Row(toDate = Date(this, "toDate")),
                Row(selUsers = Users(this)));
        }

        public override int GetTypeHashCode()
        {
            return 1774330104;
        }
    }
}
