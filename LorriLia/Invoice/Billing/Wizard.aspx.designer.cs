namespace LorriLia.Invoice.Billing
{
    public partial class Wizard
    {
        protected global::LorriLia.UserControl.Notify error1;
        protected global::LorriLia.UserControl.Notify error2;
        protected global::Telerik.Web.UI.RadCodeBlock RadCodeBlock1;
        protected global::System.Web.UI.HtmlControls.HtmlForm ocform;
        protected global::LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected global::Telerik.Web.UI.RadAjaxManager RadAjaxManager1;
        protected global::System.Web.UI.WebControls.Wizard billingWizard;
        protected global::System.Web.UI.WebControls.WizardStep wizTitle;
        protected global::System.Web.UI.WebControls.WizardStep wsGeneralSettings;
        protected global::LorriLia.Component.Web.UI.OCCombobox cmbInvoiceFor;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator valInvoiceFor;
        protected global::LorriLia.Component.Web.UI.OCCombobox cmbInvoiceType;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator valInvoiceType;
        protected global::Telerik.Web.UI.RadListBox lstAvailable;
        protected global::Telerik.Web.UI.RadListBox lstSelected;
        protected global::System.Web.UI.WebControls.CustomValidator valLstSelected;
        protected global::Telerik.Web.UI.RadDatePicker dateFrom;
        protected global::Telerik.Web.UI.RadDatePicker dateTo;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator valDateFrom;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator valDateTo;
        protected global::System.Web.UI.WebControls.WizardStep wsGrid;
        protected global::System.Web.UI.WebControls.CheckBox chkUnInvoiced;
        protected global::System.Web.UI.WebControls.CheckBox chkBillable;
        protected global::Telerik.Web.UI.RadGrid grdTimesheet;
        protected global::System.Web.UI.WebControls.Literal litTotal;
        protected global::Telerik.Web.UI.RadButton btnRates;
        protected global::System.Web.UI.WebControls.WizardStep wsSummary;
        protected global::System.Web.UI.WebControls.RadioButton rbSummary;
        protected global::System.Web.UI.WebControls.RadioButton rbPartial;
        protected global::System.Web.UI.WebControls.RadioButton rbDetailed;
    }
}
