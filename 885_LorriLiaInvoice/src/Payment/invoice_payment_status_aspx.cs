namespace ASP
{
    using System.Web.UI.HtmlControls;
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
            radScriptManager = new global::Telerik.Web.UI.RadScriptManager { ID = "radScriptManager" };
            statusCtrl = Uc(this, new usercontrol_invoice_transactionresult_ascx(), "statusCtrl");
            form1 = new HtmlForm { ID = "form1" };
            Add(form1, radScriptManager, "\r\n", statusCtrl, "\r\n");
            Document(this, form1);
        }
    }
}
