namespace ASP
{
    using System.Web.UI.HtmlControls;
    using static global::ASP.ParsedContent;
    using static global::ASP.ExpensePages;
    using static global::ASP.TimesheetPageParts;

    /// <summary>
    /// Page class for ~/TE/Expense/reports.aspx (the expense reports page: the old reports link of the
    /// RDL reports page and the cancel path of the report pages), which no part holds: the Crystal
    /// notice and the three report items, the expense and custom ones in the admin-only table. The
    /// items are named after the titles of the pages they open.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_expense_reports_aspx : global::LorriLia.TE.Expense.Report, System.Web.SessionState.IRequiresSessionState
    {
        public te_expense_reports_aspx()
        {
            AppRelativeVirtualPath = "~/TE/Expense/reports.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private te_reportsitem_ascx Item(string id, string name)
        {
            te_reportsitem_ascx item = Uc(this, new te_reportsitem_ascx(), id);
            item.Name = name;
            return item;
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            ScriptManager1 = Scripts();
            menuup = Uc(this, new te_expense_menus_ascx(), "menuup");
            error = Uc(this, new usercontrol_notify_ascx(), "error");
            error.Text = "Error: Crystal Reports is disabled or not installed on this site. This may prevent some reports to be displayed properly";
            error.Visible = false;
            itmGeneralReport = Item("itmGeneralReport", "General Reports");
            tblAdminOnlyLinks = new HtmlTable { ID = "tblAdminOnlyLinks" };
            tblAdminOnlyLinks.Rows.Add(Row(itmExpenseReport = Item("itmExpenseReport", "Pre-Defined Reports")));
            tblAdminOnlyLinks.Rows.Add(Row(itmCustomReport = Item("itmCustomReport", "Custom Reports")));
            ocform = Frame(this, "ocform", out head, out Body, ScriptManager1, menuup, "\r\n<div class=\"topgap\">\r\n", error,
                "\r\n", itmGeneralReport, "\r\n", tblAdminOnlyLinks, "\r\n</div>\r\n");
        }

        public override int GetTypeHashCode()
        {
            return 1774200111;
        }
    }
}
