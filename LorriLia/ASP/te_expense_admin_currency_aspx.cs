namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;
    using static global::ASP.ExpensePages;
    using static global::ASP.TimesheetPageParts;
    using global::LorriLia.Component.Web.UI;

    /// <summary>
    /// Page class for ~/TE/Expense/Admin/Currency.aspx (the expense admin menu's Currency button),
    /// which no part holds, built from the markup LorriLia/TE/Expense/Admin/Currency.aspx: the default currency
    /// row, the add currency row and the currency grid with its rate and delete templates.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_expense_admin_currency_aspx : global::LorriLia.TE.Expense.Admin.Currency, System.Web.SessionState.IRequiresSessionState
    {
        public te_expense_admin_currency_aspx()
        {
            AppRelativeVirtualPath = "~/TE/Expense/Admin/Currency.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private void BuildRate(Control c)
        {
            var code = new Literal();
            code.DataBinding += (s, e) => code.Text = GetDefaultCode();
            var txtRate = new TextBox { ID = "txtRate", Columns = 5 };
            txtRate.DataBinding += (s, e) => txtRate.Text = GetRate(DataBinder.Eval(((Control)s).NamingContainer, "DataItem.rate"));
            Add(c, "1 ", code, " = ", txtRate, " ", Field("code"),
                new RegularExpressionValidator { ID = "valTextReq", ErrorMessage = "<br />Rate is not in correct format, please use decimal point e.g. 2.03", ForeColor = System.Drawing.Color.Red, Display = ValidatorDisplay.Dynamic, EnableClientScript = false },
                new RequiredFieldValidator { ID = "valText", ErrorMessage = "<br />Rate is not entered", ForeColor = System.Drawing.Color.Red, Display = ValidatorDisplay.Dynamic, EnableClientScript = false });
        }

        private void BuildDelete(Control c)
        {
            var btnDelete = new LinkButton { ID = "btnDelete", ToolTip = "Delete this Currency" };
            btnDelete.DataBinding += (s, e) => btnDelete.CommandArgument = System.Convert.ToString(DataBinder.Eval(btnDelete.NamingContainer, "DataItem.code"));
            btnDelete.Command += Delete_Command;
            Add(c, btnDelete);
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            ZenreNoResource1 = Zenre();
            ScriptManager1 = Scripts();
            menuup = Uc(this, new te_expense_admin_menus_ascx(), "menuup");
            btnBack = Back("Back to List");
            btnSaveAndNext = IconButton("btnSaveAndNext", "icon-oc-saveandcontinue", "Save &amp; Next&nbsp;", "SaveNext");
            btnSetupUserCurrency = IconButton("btnSetupUserCurrency", "icon-oc-checks", "Setup User Currency&nbsp;", "SetupUserCurrency", true);
            notifyMsg = Uc(this, new usercontrol_notify_ascx(), "notifyMsg");
            ddldefaultCurrency = new DropDownList { ID = "ddldefaultCurrency" };
            btnSaveDefault = IconButton("btnSaveDefault", "icon-oc-save", "Save Default", "SaveDefault", true);
            hypCancelDefault = new HyperLink { ID = "hypCancelDefault", Text = "Back to List", EnableViewState = false };
            defaultCurrencyRow = new HtmlTableRow { ID = "defaultCurrencyRow" };
            defaultCurrencyRow.Cells.Add(new HtmlTableCell());
            Add(defaultCurrencyRow.Cells[0], ddldefaultCurrency, "\r\n<div>\r\n", btnSaveDefault, hypCancelDefault, "\r\n</div>\r\n");
            lblDefault = new Label { ID = "lblDefault", Font = { Bold = true } };
            ddlCurrency = new OCCombobox { ID = "ddlCurrency", Width = Unit.Pixel(298) };
            btnAddCurrency = new LinkButton { ID = "btnAddCurrency", Text = "Add", Font = { Bold = true } };
            btnAddCurrency.Command += Add_Command;
            grdCurrency = new OCGrid { ID = "grdCurrency", CssClass = "ocGrid" };
            grdCurrency.Columns.Add(Column(null, c => Add(c, Field("name"))));
            grdCurrency.Columns.Add(Column(null, BuildRate));
            grdCurrency.Columns.Add(Column(null, BuildDelete));
            addCurrencyRow = new HtmlTableRow { ID = "addCurrencyRow" };
            addCurrencyRow.Cells.Add(new HtmlTableCell());
            Add(addCurrencyRow.Cells[0], "\r\n<table>\r\n<tr><td class=\"d-flex p-t-16\">\r\n<div class=\"p-t-4\">Default Currency: ", lblDefault,
                "</div>\r\n<div>\r\n", ddlCurrency, btnAddCurrency, "\r\n</div>\r\n</td></tr>\r\n<tr><td class=\"p-t-16\">\r\n", grdCurrency, "\r\n</td></tr>\r\n</table>\r\n");
            var rows = new HtmlTable();
            rows.Attributes["class"] = "topgap";
            rows.Rows.Add(Row(notifyMsg));
            rows.Rows.Add(defaultCurrencyRow);
            rows.Rows.Add(addCurrencyRow);
            ocform = Frame(this, "ocform", out head, out Body, ZenreNoResource1, ScriptManager1, menuup,
                StickyBar(btnBack, "Set Currency", btnSaveAndNext, btnSetupUserCurrency), rows);
        }

        public override int GetTypeHashCode()
        {
            return 1774100104;
        }
    }
}
