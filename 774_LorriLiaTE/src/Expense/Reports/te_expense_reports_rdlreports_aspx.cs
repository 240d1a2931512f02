namespace ASP
{
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;
    using static global::ASP.ExpensePages;

    /// <summary>
    /// Page class for ~/TE/Expense/Reports/RDLReports.aspx (the expense menu's Reports button), which
    /// no part holds: the new, scheduled and shared reports buttons, the old reports link and the
    /// report categories (~/General/Reports/ReportCategories.ascx).
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_expense_reports_rdlreports_aspx : global::LorriLia.TE.Expense.Reports.RDLReports, System.Web.SessionState.IRequiresSessionState
    {
        public te_expense_reports_rdlreports_aspx()
        {
            AppRelativeVirtualPath = "~/TE/Expense/Reports/RDLReports.aspx";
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
            menuup = new te_expense_menus_ascx().Bound(this, "menuup");
            hypAddReport = IconButton("hypAddReport", "icon-oc-add", "New Report&nbsp;", null, true).Link();
            hypScheduledReports = IconButton("hypScheduledReports", "icon-oc-scheduledreports", "Scheduled Reports&nbsp;").Link();
            hypSharedReports = IconButton("hypSharedReports", "icon-oc-share", "Shared Reports&nbsp;").Link();
            hypCrystalReports = new HyperLink { ID = "hypCrystalReports", Text = "Old Reports", ToolTip = "Crystal Reports" };
            repGrids = new general_reports_reportcategories_ascx().Bound(this, "repGrids");
            ocform = Frame(this, out head, out Body, ZenreNoResource1, ScriptManager1, menuup, "\r\n<div class=\"topgap\">\r\n", hypAddReport,
                "\r\n", hypScheduledReports, "\r\n", hypSharedReports, "\r\n", hypCrystalReports, "\r\n</div>\r\n", repGrids);
        }

        public override int GetTypeHashCode()
        {
            return 1774300101;
        }
    }
}
