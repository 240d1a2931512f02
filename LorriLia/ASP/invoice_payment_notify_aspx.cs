namespace ASP
{
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page classes for the payment notifications that the gateways post from outside, which no
    /// part holds: ~/Invoice/Payment/notify.aspx (PayPal's notice, or BluePay's return with its
    /// post string) and ~/Invoice/Payment/GCNotify.aspx (Google Checkout's notification); each an
    /// empty form that the code-behind fills or answers in place of (GCNotify's Page_Load is wired by
    /// name).
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class invoice_payment_notify_aspx : global::LorriLia.Invoice.Payment.Notify, System.Web.SessionState.IRequiresSessionState
    {
        public invoice_payment_notify_aspx()
        {
            AppRelativeVirtualPath = "~/Invoice/Payment/notify.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            Document(this, form1 = Form("form1"));
        }
    }

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class invoice_payment_gcnotify_aspx : global::LorriLia.Invoice.Payment.GCNotify, System.Web.SessionState.IRequiresSessionState
    {
        public invoice_payment_gcnotify_aspx()
        {
            AppRelativeVirtualPath = "~/Invoice/Payment/GCNotify.aspx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            Document(this, Form("form1"));
        }
    }
}
