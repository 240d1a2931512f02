namespace ASP
{
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;
    using static global::ASP.TimesheetPageParts;
    using static global::ASP.TimesheetReportParts;

    /// <summary>
    /// Page class for ~/TE/Expense/Reports/Expense/DateRange.aspx (an expense report of a period),
    /// which no part holds, in the layout of <see cref="TimesheetReportParts.Build"/>.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_expense_reports_expense_daterange_aspx : global::LorriLia.TE.Expense.Reports.Expense.DateRange, System.Web.SessionState.IRequiresSessionState
    {
        public te_expense_reports_expense_daterange_aspx()
        {
            AppRelativeVirtualPath = "~/TE/Expense/Reports/Expense/DateRange.aspx";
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
            return 1774320101;
        }
    }

    /// <summary>
    /// Page class for ~/TE/Expense/Reports/Expense/ExpenseDateRange.aspx (an expense report of a
    /// period), which no part holds, in the layout of <see cref="TimesheetReportParts.Build"/>.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_expense_reports_expense_expensedaterange_aspx : global::LorriLia.TE.Expense.Reports.Expense.ExpenseDateRange, System.Web.SessionState.IRequiresSessionState
    {
        public te_expense_reports_expense_expensedaterange_aspx()
        {
            AppRelativeVirtualPath = "~/TE/Expense/Reports/Expense/ExpenseDateRange.aspx";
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
            return 1774320102;
        }
    }

    /// <summary>
    /// Page class for ~/TE/Expense/Reports/Expense/Month.aspx (an expense report of a month), which
    /// no part holds, built from the markup LorriLia/TE/Expense/Reports/Expense/month.aspx.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_expense_reports_expense_month_aspx : global::LorriLia.TE.Expense.Reports.Expense.Month, System.Web.SessionState.IRequiresSessionState
    {
        public te_expense_reports_expense_month_aspx()
        {
            AppRelativeVirtualPath = "~/TE/Expense/Reports/Expense/Month.aspx";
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
                Row(loc21 = new Localize { ID = "loc21", Text = "Month:" }, ddlMonth = new DropDownList { ID = "ddlMonth" }, ddlYear = new DropDownList { ID = "ddlYear" }));
        }

        public override int GetTypeHashCode()
        {
            return 1774320103;
        }
    }

    /// <summary>
    /// Page class for ~/TE/Expense/Reports/Expense/Year.aspx (an expense report of a year), which no
    /// part holds, in the layout of <see cref="TimesheetReportParts.Build"/>.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_expense_reports_expense_year_aspx : global::LorriLia.TE.Expense.Reports.Expense.Year, System.Web.SessionState.IRequiresSessionState
    {
        public te_expense_reports_expense_year_aspx()
        {
            AppRelativeVirtualPath = "~/TE/Expense/Reports/Expense/Year.aspx";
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
                Row(ddlYear = new DropDownList { ID = "ddlYear" }));
        }

        public override int GetTypeHashCode()
        {
            return 1774320104;
        }
    }
}
