namespace ASP
{
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Setup/Site/Cancel.aspx (where the payment pages send a cancelled
    /// payment), which no part holds: the notice its code-behind fills.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class setup_site_cancel_aspx : global::LorriLia.Setup.Site.Cancel, System.Web.SessionState.IRequiresSessionState
    {
        public setup_site_cancel_aspx()
        {
            AppRelativeVirtualPath = "~/Setup/Site/Cancel.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            notifyMsg = Uc(this, new usercontrol_notify_ascx(), "notifyMsg");
            Document(this, Form("form1", notifyMsg));
        }
    }
}
