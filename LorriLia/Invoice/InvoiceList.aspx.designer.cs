namespace LorriLia.Invoice
{
    public partial class InvoiceList
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm ocform;
        protected global::LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl filterBox;
        protected global::Telerik.Web.UI.RadSearchBox RadSearchBox1;
        protected global::LorriLia.Component.Web.UI.OCCombobox ddlFilters;
        protected global::LorriLia.Component.Web.UI.OCRadButton btnNonRecurring;
        protected global::LorriLia.Component.Web.UI.OCRadButton btnRecurring;
        protected global::LorriLia.Component.Web.UI.OCGrid grdTopRecInvoices;
        protected global::LorriLia.Component.Web.UI.OCGrid grdNonRecInvoices;
        protected global::LorriLia.Component.Web.UI.OcButton btnArchive;
        protected global::LorriLia.Component.Web.UI.OcButton btnDelete;
        protected global::LorriLia.Component.Web.UI.OcButton btnVoid;
        protected global::LorriLia.Component.Web.UI.OcButton btnNonRecVoid;
    }
}
