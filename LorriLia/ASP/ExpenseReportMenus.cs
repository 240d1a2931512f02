namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using static global::ASP.ParsedContent;
    using static global::ASP.ExpensePages;
    using static global::ASP.TimesheetPageParts;

    /// <summary>
    /// The layout of the expense report menu pages (the items of the expense reports page): the
    /// expense menu over the report menu (~/General/ReportMenu.ascx) of one category.
    /// </summary>
    internal static class ExpenseReportMenus
    {
        /// <summary>Builds the page.</summary>
        internal static void Build(Page page, global::LorriLia.TE.Expense.Menus menu, out global::LorriLia.General.ReportMenu reports,
            string category, out HtmlGenericControl body)
        {
            reports = Uc(page, new general_reportmenu_ascx(), "reports");
            if (category != null)
            {
                // The category and report file that the expense reports page links this page with.
                reports.Category = category;
                reports.ReportXmlPath = "reports/" + category + ".xml";
            }
            Frame(page, "ocform", out _, out body, Scripts(), menu, Rows(new Control[] { reports }));
        }
    }

    /// <summary>
    /// Page class for ~/TE/Expense/PredefinedReports.aspx (the expense item of the expense reports
    /// page), which no part holds; its code-behind gives the report menu the category and file of its query.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_expense_predefinedreports_aspx : global::LorriLia.TE.Expense.PreDefinedReports, System.Web.SessionState.IRequiresSessionState
    {
        public te_expense_predefinedreports_aspx()
        {
            AppRelativeVirtualPath = "~/TE/Expense/PredefinedReports.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            menuup = Uc(this, new te_expense_menus_ascx(), "menuup");
            ExpenseReportMenus.Build(this, menuup, out reports, null, out Body);
        }

        public override int GetTypeHashCode()
        {
            return 1774200109;
        }
    }

    /// <summary>
    /// Page class for ~/TE/Expense/generalreports.aspx (the general item of the expense reports
    /// page), which no part holds: the report menu of the general category.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_expense_generalreports_aspx : global::LorriLia.TE.Expense.GeneralReports, System.Web.SessionState.IRequiresSessionState
    {
        public te_expense_generalreports_aspx()
        {
            AppRelativeVirtualPath = "~/TE/Expense/generalreports.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            menuup = Uc(this, new te_expense_menus_ascx(), "menuup");
            ExpenseReportMenus.Build(this, menuup, out reports, "general", out Body);
        }

        public override int GetTypeHashCode()
        {
            return 1774200106;
        }
    }

    /// <summary>
    /// Page class for ~/TE/Expense/customreports.aspx (the custom item of the expense reports page),
    /// which no part holds: the report menu of the custom category.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_expense_customreports_aspx : global::LorriLia.TE.Expense.CustomReports, System.Web.SessionState.IRequiresSessionState
    {
        public te_expense_customreports_aspx()
        {
            AppRelativeVirtualPath = "~/TE/Expense/customreports.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            menuup = Uc(this, new te_expense_menus_ascx(), "menuup");
            ExpenseReportMenus.Build(this, menuup, out reports, "custom", out Body);
        }

        public override int GetTypeHashCode()
        {
            return 1774200103;
        }
    }
}
