namespace ASP
{
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Setup/Site/PaymentNotificationInstalled.aspx (the payment notification of
    /// an installed site's licence request, posted from outside), which no part holds: an empty
    /// form; the code-behind reads the posted result and mails it.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class setup_site_paymentnotificationinstalled_aspx : global::LorriLia.Setup.Site.PaymentNotificationInstalled, System.Web.SessionState.IRequiresSessionState
    {
        public setup_site_paymentnotificationinstalled_aspx()
        {
            AppRelativeVirtualPath = "~/Setup/Site/PaymentNotificationInstalled.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            Document(this, Form("form1"));
        }
    }
}
