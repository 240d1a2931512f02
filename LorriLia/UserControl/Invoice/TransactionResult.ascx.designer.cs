using LorriLia.CustomControl.Framework.UI;

namespace LorriLia.UserControl.Invoice
{
    public partial class TransactionResult
    {
        protected Notify NotifyMsg;

        protected global::System.Web.UI.WebControls.Literal litSiteHeader;

        protected global::System.Web.UI.HtmlControls.HtmlTableRow trSuccess;

        protected global::System.Web.UI.WebControls.Label lblTq;

        protected global::System.Web.UI.HtmlControls.HtmlTableCell tdMsg;

        protected global::System.Web.UI.WebControls.Label lblTqMsg;

        protected global::System.Web.UI.WebControls.Label lblSorryMsg;

        protected global::System.Web.UI.WebControls.Label lblStatus;

        protected global::System.Web.UI.WebControls.Label lblRefNo;

        protected global::System.Web.UI.WebControls.Label lblInvoiceId;

        protected global::System.Web.UI.WebControls.Label lblDate;

        protected global::System.Web.UI.WebControls.Label lblAmount;

        protected global::System.Web.UI.WebControls.Label lblPaymentMode;

        protected global::LorriLia.Component.Web.UI.OcButton btnSaveCard;

        protected global::System.Web.UI.WebControls.HiddenField hdnIsInfoSaved;

        protected global::System.Web.UI.WebControls.HyperLink hypCancel;

        protected global::LorriLia.Component.Web.UI.OcButton btnPrint;
    }
}
