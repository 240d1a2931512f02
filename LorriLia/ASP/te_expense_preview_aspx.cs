namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;
    using static global::ASP.ExpensePages;
    using static global::ASP.TimesheetPageParts;

    /// <summary>
    /// Page class for ~/TE/Expense/preview.aspx (the printer friendly expense popup of the inbox),
    /// which no part holds: a page of the popup master with the template name and its Edit link, Print,
    /// Cancel and the place holder that receives the rendered template.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_expense_preview_aspx : global::LorriLia.TE.Expense.Preview, System.Web.SessionState.IRequiresSessionState
    {
        public te_expense_preview_aspx()
        {
            AppRelativeVirtualPath = "~/TE/Expense/preview.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private void BuildContent(Control container)
        {
            litTemplateName = new Literal { ID = "litTemplateName" };
            hypEdit = new HyperLink { ID = "hypEdit", Text = "Edit" };
            hypPrint = IconButton("hypPrint", "icon-oc-print", "Print&nbsp;").Link();
            hypCancel = CancelLink("hypCancel");
            placeHolder = new PlaceHolder { ID = "placeHolder" };
            Add(container, "\r\n<div>\r\n", litTemplateName, "\r\n", hypEdit, "\r\n<div style=\"float: right\">\r\n", hypPrint, "\r\n", hypCancel,
                "\r\n</div>\r\n</div>\r\n<div style=\"clear: both\"></div>\r\n", placeHolder);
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
            return 1774200110;
        }
    }
}
