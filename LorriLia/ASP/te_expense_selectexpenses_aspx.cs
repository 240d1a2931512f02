namespace ASP
{
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;
    using static global::ASP.ExpensePages;
    using static global::ASP.TimesheetPageParts;
    using global::LorriLia.Component.Web.UI;

    /// <summary>
    /// Page class for ~/TE/Expense/selectExpenses.aspx (the users and period of an expense search,
    /// export or bulk export), which no part holds, built from the markup
    /// LorriLia/TE/Expense/selectExpenses.aspx: the dates, the TE user list (~/te/chkSelectUsers.ascx), the approved-only row and the
    /// continue buttons.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_expense_selectexpenses_aspx : global::LorriLia.TE.Expense.SelectExpenses, System.Web.SessionState.IRequiresSessionState
    {
        public te_expense_selectexpenses_aspx()
        {
            AppRelativeVirtualPath = "~/TE/Expense/selectExpenses.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private static OCDatePicker DatePicker(string id)
        {
            return new OCDatePicker { ID = id, MinDate = new System.DateTime(1900, 1, 1), MaxDate = new System.DateTime(2100, 12, 31) };
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            ZenreNoResource1 = Zenre();
            ScriptManager1 = Scripts();
            menuup = Uc(this, new te_expense_menus_ascx(), "menuup");
            btnBack = Back("Back to List");
            litHeader = new Literal { ID = "litHeader", Text = "Individual Expense Search" };
            btnContinue = IconButton("btnContinue", "icon-oc-play", "Continue&nbsp;", null, true);
            notifyMsg = Uc(this, new usercontrol_notify_ascx(), "notifyMsg");
            notifyMsg.Visible = false;
            loc2 = new Localize { ID = "loc2", Text = "From" };
            ocdpFromDate = DatePicker("ocdpFromDate");
            loc3 = new Localize { ID = "loc3", Text = "To" };
            ocdpToDate = DatePicker("ocdpToDate");
            loc4 = new Localize { ID = "loc4", Text = "Users" };
            selUsers = Uc(this, new te_chkselectusers_ascx(), "selUsers");
            lblUserName = new Label { ID = "lblUserName" };
            cbOnlyApproved = new CheckBox { ID = "cbOnlyApproved", Checked = true };
            lit1 = new Localize { ID = "lit1", Text = "Export only Approved Expenses" };
            selApproved = Row(cbOnlyApproved, lit1);
            selApproved.ID = "selApproved";
            var fields = new HtmlTable();
            fields.Rows.Add(Row(loc2, ocdpFromDate));
            fields.Rows.Add(Row(loc3, ocdpToDate));
            fields.Rows.Add(Row(loc4, selUsers));
            Add(fields.Rows[2].Cells[1], lblUserName);
            fields.Rows.Add(selApproved);
            btnContinue2 = IconButton("btnContinue2", "icon-oc-cont", "Continue&nbsp;", null, true);
            hypCancel = CancelLink("hypCancel");
            ocform = Frame(this, "ocform", out head, out Body, ZenreNoResource1, ScriptManager1, menuup, StickyBar(btnBack, litHeader, btnContinue),
                "\r\n<div class=\"topgap\">\r\n", notifyMsg, "\r\n<fieldset class=\"inputForm w-60 m-t-0\">\r\n", fields,
                "\r\n</fieldset>\r\n", btnContinue2, "\r\n", hypCancel, "\r\n</div>\r\n");
        }

        public override int GetTypeHashCode()
        {
            return 1774200115;
        }
    }
}
