namespace ASP
{
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Invoice/Payment/status.aspx (where the PayPal, BluePay and Stripe payments
    /// return), which no part holds: the script manager and the transaction result control that
    /// its code-behind fills.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class invoice_payment_status_aspx : global::LorriLia.Invoice.Payment.Status, System.Web.SessionState.IRequiresSessionState
    {
        public invoice_payment_status_aspx()
        {
            AppRelativeVirtualPath = "~/Invoice/Payment/status.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            statusCtrl = Uc(this, new usercontrol_invoice_transactionresult_ascx(), "statusCtrl");
            Document(this, Form("form1", new global::Telerik.Web.UI.RadScriptManager { ID = "radScriptManager" }, "\r\n", statusCtrl, "\r\n"));
        }
    }
}
