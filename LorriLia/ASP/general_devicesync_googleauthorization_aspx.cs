namespace ASP
{
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/General/DeviceSync/GoogleAuthorization.aspx, which no part holds: an empty
    /// form; the code-behind sends the browser to Google's sign-in.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_devicesync_googleauthorization_aspx : global::LorriLia.General.DeviceSync.GoogleAuthorization, System.Web.SessionState.IRequiresSessionState
    {
        public general_devicesync_googleauthorization_aspx()
        {
            AppRelativeVirtualPath = "~/General/DeviceSync/GoogleAuthorization.aspx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            Document(this, Form("form1"));
        }
    }
}
