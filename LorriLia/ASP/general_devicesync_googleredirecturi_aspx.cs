namespace ASP
{
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/General/DeviceSync/GoogleRedirectUri.aspx (the address Google and the other
    /// sign-in providers send their answer to), which no part holds: an empty form; the code-behind
    /// sends the browser on to the page that asked.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_devicesync_googleredirecturi_aspx : global::LorriLia.General.DeviceSync.GoogleRedirectUri, System.Web.SessionState.IRequiresSessionState
    {
        public general_devicesync_googleredirecturi_aspx()
        {
            AppRelativeVirtualPath = "~/General/DeviceSync/GoogleRedirectUri.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            Document(this, Form("form1"));
        }
    }
}
