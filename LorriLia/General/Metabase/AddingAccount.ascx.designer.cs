namespace LorriLia.General.Metabase
{
    public partial class AddingAccount
    {
        protected global::Telerik.Web.UI.RadCodeBlock RadCodeBlock1;
        protected global::Telerik.Web.UI.RadAjaxPanel loadingPanel;
        protected global::Telerik.Web.UI.RadComboBox cmdAccounts;
        protected global::Telerik.Web.UI.RadWindow radTestWindow;
        protected global::System.Web.UI.WebControls.CustomValidator duplicateValidator;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator2;
        protected global::System.Web.UI.WebControls.TextBox txtAccountNumber;
        protected global::System.Web.UI.WebControls.TextBox txtAccountName;
        protected global::System.Web.UI.WebControls.Button btnSaveAccount;
        protected global::System.Web.UI.WebControls.HyperLink hypAddUserCancel;
        protected global::Telerik.Web.UI.RadAjaxManager AjaxManager;
    }
}
