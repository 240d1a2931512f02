namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;
    using static global::ASP.ExpensePages;

    /// <summary>
    /// Page class for ~/TE/Expense/customTemplate.aspx (the Edit link of the expense preview), which
    /// no part holds: a page of the popup master with the edition warning, the template text box,
    /// Reset, Save, Close and Cancel.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_expense_customtemplate_aspx : global::LorriLia.TE.Expense.CustomTemplate, System.Web.SessionState.IRequiresSessionState
    {
        public te_expense_customtemplate_aspx()
        {
            AppRelativeVirtualPath = "~/TE/Expense/customTemplate.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private void BuildContent(Control container)
        {
            free = new usercontrol_freeguardwarning_ascx().Bound(this, "free");
            free.Visible = false;
            hypClose = IconButton("hypClose", "icon-oc-close", "Close&nbsp;").Link();
            txtTemplate = new TextBox { ID = "txtTemplate", TextMode = TextBoxMode.MultiLine, Rows = 25, Width = Unit.Pixel(800) };
            lnkReset = new LinkButton { ID = "lnkReset", Text = "Reset" };
            btnSave = IconButton("btnSave", "icon-oc-save", "Save&nbsp;", "Save");
            hypCancel = CancelLink("hypCancel");
            Add(container, free, "\r\n<div style=\"float: right\">\r\n", hypClose, "\r\n</div>\r\n<div style=\"clear: both; padding: 20px\">\r\n", txtTemplate,
                "\r\n</div>\r\n", lnkReset, "\r\n<div style=\"float: right\">\r\n", btnSave, "\r\n", hypCancel, "\r\n</div>\r\n");
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            MasterPageFile = "~/general/popup.master";
            InitializeCulture();
            AddContentTemplate("popupContent", new CompiledTemplateBuilder(BuildContent));
        }

        public override int GetTypeHashCode()
        {
            return 1774200104;
        }
    }
}
