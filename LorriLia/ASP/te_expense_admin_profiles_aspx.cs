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
    /// Page class for ~/TE/Expense/Admin/profiles.aspx (the expense admin menu's Profiles button),
    /// which no part holds, built from the markup LorriLia/TE/Expense/Admin/profiles.aspx: the profile settings
    /// (aliases, layout, features, functions) as rows of one table, with their lists, validators and
    /// edition notices, and the save buttons.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_expense_admin_profiles_aspx : global::LorriLia.TE.Expense.Admin.Profiles, System.Web.SessionState.IRequiresSessionState
    {
        public te_expense_admin_profiles_aspx()
        {
            AppRelativeVirtualPath = "~/TE/Expense/Admin/profiles.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private HtmlTable settings;

        /// <summary>A setting's row: its caption, then its controls.</summary>
        private HtmlTableRow Line(string id, string caption, params Control[] controls)
        {
            var row = new HtmlTableRow();
            row.Cells.Add(new HtmlTableCell());
            row.Cells.Add(new HtmlTableCell());
            Add(row.Cells[0], new Localize { ID = id, Text = caption });
            Add(row.Cells[1], controls);
            settings.Rows.Add(row);
            return row;
        }

        private static OCCombobox List(string id, params string[] items)
        {
            var list = new OCCombobox { ID = id };
            for (int i = 0; i < items.Length; i += 2)
                list.Items.Add(new OCComboBoxItem(items[i + 1], items[i]));
            return list;
        }

        private static OCCombobox YesNo(string id)
        {
            return List(id, "Y", "Yes", "N", "No");
        }

        private static OCCombobox Periods(string id)
        {
            OCCombobox list = List(id, "0", "0", "1", "1", "5", "5", "25", "25", "100", "100");
            list.Items[2].Selected = true;
            return list;
        }

        private static HtmlGenericControl EditionNotice(string id)
        {
            var notice = new HtmlGenericControl("div") { ID = id, Visible = false, InnerText = "* Not available in your Edition of LorriLia" };
            notice.Attributes["class"] = "ocError-text";
            return notice;
        }

        /// <summary>The semicolon and length checks of the header or footer text.</summary>
        private void TextChecks(TextBox text, string name, out RegularExpressionValidator format, out CustomValidator length)
        {
            format = new RegularExpressionValidator { ID = "exp" + name + "Validate", ControlToValidate = text.ID, ErrorMessage = "SemiColon (;) is not allowed", Display = ValidatorDisplay.Dynamic, ForeColor = System.Drawing.Color.Red, ValidationExpression = "^[^;]*$" };
            length = new CustomValidator { ID = "val" + name + "TextCustom", ControlToValidate = text.ID, ErrorMessage = "*<br />(" + name + " text is too long! Maximum allowed is 1000 characters)", Display = ValidatorDisplay.Dynamic, EnableClientScript = false, ForeColor = System.Drawing.Color.Red };
            length.ServerValidate += sLenDescription;
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            ZenreNoResource1 = Zenre();
            ScriptManager1 = Scripts();
            menuup = Uc(this, new te_expense_admin_menus_ascx(), "menuup");
            btnBack = Back("Back to List");
            btnSaveAndContinue = IconButton("btnSaveAndContinue", "icon-oc-saveandcontinue", "Save &amp; Next&nbsp;", "SaveAndContinue");
            btnTopFinished = IconButton("btnTopFinished", "icon-oc-save", "Save&nbsp;", "Save", true);
            toast = Uc(this, new usercontrol_toast_ascx(), "toast");
            toast.Text = "The information is saved";
            error = Uc(this, new usercontrol_notify_ascx(), "error");
            settings = new HtmlTable();
            Line("Localize2", "Customer Alias", txtClientAlias = new TextBox { ID = "txtClientAlias", MaxLength = 100 });
            Line("loc8", "Project Alias", txtProjectAlias = new TextBox { ID = "txtProjectAlias", MaxLength = 100 });
            Line("loc5", "No. of Rows in Expenses", ddlNumberOfRows = List("ddlNumberOfRows", "5", "5", "10", "10", "15", "15", "20", "20", "25", "25", "30", "30",
                "35", "35", "40", "40", "45", "45", "50", "50", "60", "60", "70", "70", "80", "80", "90", "90", "100", "100"));
            Line("loc33", "Show row and column totals", ddlIsTotals = YesNo("ddlIsTotals"));
            tbExpHeaderText = new TextBox { ID = "tbExpHeaderText", TextMode = TextBoxMode.MultiLine, Rows = 3, Width = Unit.Pixel(400) };
            TextChecks(tbExpHeaderText, "Header", out expHeaderValidate, out valHeaderTextCustom);
            Line("Localize6", "Expenses Header", expHeaderValidate, valHeaderTextCustom, tbExpHeaderText);
            tbExpFooterText = new TextBox { ID = "tbExpFooterText", TextMode = TextBoxMode.MultiLine, Rows = 3, Width = Unit.Pixel(400) };
            TextChecks(tbExpFooterText, "Footer", out expFooterValidate, out valFooterTextCustom);
            Line("Localize8", "Expenses Footer", expFooterValidate, valFooterTextCustom, tbExpFooterText);
            Line("loc7", "Approve own expenses", ddlAllowSelfApproval = YesNo("ddlAllowSelfApproval"));
            Line("loc31", "Show detail link", ddlIsDetail = YesNo("ddlIsDetail"));
            Line("loc45", "Allow external file upload", ddlIsAttachment = YesNo("ddlIsAttachment"), spnFreeError = EditionNotice("spnFreeError"));
            Tr1 = Line("loc40", "Show History", ddlHistory = YesNo("ddlHistory"), spnFreeError1 = EditionNotice("spnFreeError1"));
            Tr1.ID = "Tr1";
            Tr1.Visible = false;
            Line("Localize10", "Cost Per Mile", tbMile = new OCNumericTextBox { ID = "tbMile" }, spnFreeError2 = EditionNotice("spnFreeError2"));
            Line("loc3", "Expense Start Day", ddlStartDay = List("ddlStartDay", "0", "Sunday", "1", "Monday", "2", "Tuesday", "3", "Wednesday",
                "4", "Thursday", "5", "Friday", "6", "Saturday"));
            Line("loc81", "Number of forward periods", ddlPeriodForward = Periods("ddlPeriodForward"));
            Line("loc83", "Number of backward periods", ddlPeriodBackward = Periods("ddlPeriodBackward"));
            Line("Localize1", "Enable Bulk Approve", ddlBulkApprove = YesNo("ddlBulkApprove"), spnFreeError3 = EditionNotice("spnFreeError3"));
            Line("Localize4", "Auto Approve", ddlAutoApprove = YesNo("ddlAutoApprove"), spnFreeError4 = EditionNotice("spnFreeError4"));
            Line("lclProxyHead", "Allow Proxy Data Entry", ddlProxy = YesNo("ddlProxy"), spnFreeError5 = EditionNotice("spnFreeError5"));
            Line("loc141", "Show Reimbursements Screen", ddlPayments = YesNo("ddlPayments"));
            loc71 = new HtmlGenericControl("label") { ID = "loc71", InnerText = "Note: Some fields are disabled due to the Express Edition restrictions." };
            btnFinished = IconButton("btnFinished", "icon-oc-save", "Save&nbsp;", "Save", true);
            hypCancel = CancelLink("hypCancel");
            ocform = Frame(this, "ocform", out head, out Body, ZenreNoResource1, ScriptManager1, menuup,
                StickyBar(btnBack, "Set Profile", btnSaveAndContinue, btnTopFinished), toast,
                "\r\n<div class=\"topgap\">\r\n", error, "\r\n<fieldset class=\"inputForm ml w-60\">\r\n", settings,
                "\r\n</fieldset>\r\n</div>\r\n<div class=\"topgap\">\r\n", loc71, "\r\n<br />\r\n", btnFinished, "\r\n", hypCancel, "\r\n</div>\r\n");
        }

        public override int GetTypeHashCode()
        {
            return 1774100106;
        }
    }
}
