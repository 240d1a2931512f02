namespace ASP
{
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/General/DeviceSync/GmailAuthorization.aspx (the e-mail accounts' Gmail
    /// sign-in and Google's answer to it), which no part holds: the form with the two hidden fields
    /// its code-behind fills with the provider and the authorization code.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_devicesync_gmailauthorization_aspx : global::LorriLia.General.DeviceSync.GmailAuthorization, System.Web.SessionState.IRequiresSessionState
    {
        public general_devicesync_gmailauthorization_aspx()
        {
            AppRelativeVirtualPath = "~/General/DeviceSync/GmailAuthorization.aspx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            hdnAuthCode = new HiddenField { ID = "hdnAuthCode" };
            hdnProvider = new HiddenField { ID = "hdnProvider" };
            Document(this, Form("form1", hdnAuthCode, hdnProvider));
        }
    }
}
