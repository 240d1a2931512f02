namespace LorriLia.Invoice.Payment
{
    public partial class Status
    {
        protected global::LorriLia.UserControl.Invoice.TransactionResult statusCtrl;

        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::Telerik.Web.UI.RadScriptManager radScriptManager;

        protected global::System.Web.UI.WebControls.HiddenField isProcessed;
    }
}
