namespace LorriLia.General.Invoice
{
    public partial class InvoiceViewPayCtrl
    {
        protected ViewInvoice invoicePreview;

        protected PayInvoices payInvoice;

        protected global::LorriLia.UserControl.Notify notifyMsg;

        protected global::Telerik.Web.UI.RadCodeBlock RadCodeBlock1;

        protected global::System.Web.UI.HtmlControls.HtmlTable tblViewInvoiceBtnsTop;

        protected global::LorriLia.Component.Web.UI.OcButton btnPayTop;

        protected global::System.Web.UI.HtmlControls.HtmlTable tblViewInvoiceBtns;

        protected global::LorriLia.Component.Web.UI.OcButton btnPay;

        protected global::LorriLia.Component.Web.UI.OcButton btnPrint;

        protected global::System.Web.UI.WebControls.LinkButton btnCancel;
    }
}
