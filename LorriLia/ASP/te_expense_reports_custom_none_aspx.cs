namespace ASP
{
    using static global::ASP.ParsedContent;
    using static global::ASP.TimesheetPageParts;
    using static global::ASP.TimesheetReportParts;

    /// <summary>
    /// Page class for ~/TE/Expense/Reports/Custom/None.aspx (a custom expense report without
    /// choices), which no part holds, in the layout of <see cref="TimesheetReportParts.Build"/>.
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
            Build(this, () => reportName, rptHeader = Uc(this, new te_expense_reportheader_ascx(), "rptHeader"), null,
                out butCancel, out ddlExport, out butExport, out cv2, out head, out ocform, out ScriptManager1, out Body);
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
            Build(this, () => reportName, rptHeader = Uc(this, new te_expense_reportheader_ascx(), "rptHeader"), butContinue = Submit("butContinue", "Submit"),
                out butCancel, out ddlExport, out butExport, out cv2, out head, out ocform, out ScriptManager1, out Body,
                Row(notifyMsg = Uc(this, new usercontrol_notify_ascx(), "notifyMsg")),
                Row(fromDate = Date(this, "fromDate")),
                Row(toDate = Date(this, "toDate")),
                Row(selUsers = Uc(this, new te_chkselectusers_ascx(), "selUsers")));
        }

        public override int GetTypeHashCode()
        {
            return 1774310101;
        }
    }
}
