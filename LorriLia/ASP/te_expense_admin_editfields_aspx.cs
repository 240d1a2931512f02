namespace ASP
{
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;
    using static global::ASP.ExpensePages;
    using static global::ASP.TimesheetPageParts;

    /// <summary>
    /// Page class for ~/TE/Expense/Admin/EditFields.aspx (the customer and project aliases of the
    /// expenses), which no part holds and nothing links: the two alias boxes, Save, Finished and Cancel.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_expense_admin_editfields_aspx : global::LorriLia.TE.Expense.Admin.EditFields, System.Web.SessionState.IRequiresSessionState
    {
        public te_expense_admin_editfields_aspx()
        {
            AppRelativeVirtualPath = "~/TE/Expense/Admin/EditFields.aspx";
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
            menuup = Uc(this, new te_expense_admin_menus_ascx(), "menuup");
            loc7 = new Localize { ID = "loc7", Text = "Customer Alias" };
            txtClientAlias = new TextBox { ID = "txtClientAlias", MaxLength = 100 };
            loc8 = new Localize { ID = "loc8", Text = "Project Alias" };
            txtProjectAlias = new TextBox { ID = "txtProjectAlias", MaxLength = 100 };
            btnSave = Button("btnSave", "Save", "~/images/icons/Small/Save.gif");
            btnFinished = Button("btnFinished", "Finished", "~/images/icons/Small/Save.gif");
            btnFinished.Primary = true;
            hypCancel = CancelLink("hypCancel");
            var fields = new System.Web.UI.HtmlControls.HtmlTable();
            fields.Attributes["class"] = "topgap";
            fields.Rows.Add(Row(loc7, txtClientAlias));
            fields.Rows.Add(Row(loc8, txtProjectAlias));
            ocform = Frame(this, "ocform", out head, out Body, ZenreNoResource1, ScriptManager1, menuup, fields,
                "\r\n<div class=\"topgap\">\r\n", btnSave, "\r\n", btnFinished, "\r\n", hypCancel, "\r\n</div>\r\n");
        }

        public override int GetTypeHashCode()
        {
            return 1774100102;
        }
    }
}
