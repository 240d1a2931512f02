namespace ASP
{
    using System.Web.UI;
    using static global::ASP.TimesheetPageParts;

    /// <summary>
    /// Page class for ~/TE/Expense/customTemplate.aspx (the Edit link of the expense preview), which
    /// no part holds: a page of the popup master with the template editor of
    /// <see cref="TimesheetPageParts.TemplateEditor"/>.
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

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            MasterPageFile = "~/general/popup.master";
            InitializeCulture();
            AddContentTemplate("popupContent", new CompiledTemplateBuilder(c => TemplateEditor(this, c, out free, out hypClose, out txtTemplate, out lnkReset,
                out btnSave, out hypCancel)));
        }

        public override int GetTypeHashCode()
        {
            return 1774200104;
        }
    }
}
