using System.Web.Configuration;
using LorriLia.Tools.Utility;

namespace LorriLia.DBLayer.DeviceSync
{
    /// <summary>
    /// The OAuth2 client registered for one sign-in or sync use ("Google", "GmailLogin",
    /// "MS365Exchange", "WindowsLive", "Slack", ...), read from the appSettings
    /// OAuth2.&lt;name&gt;.ClientId, .ClientSecret and .RedirectUri.
    /// </summary>
    public class ClientInfo
    {
        public const string ScopeGoogleBasic = "openid email profile";
        public const string ScopeGoogleBasicForOAuth2Connection = "openid email profile https://mail.google.com/";
        public const string ScopeGoogleEmail = "openid email https://mail.google.com/";
        public const string ScopeGoogleSync = "openid email https://www.googleapis.com/auth/calendar https://www.googleapis.com/auth/contacts";
        public const string ScopeGoogleDomainContactsEvents = "openid email https://www.googleapis.com/auth/calendar https://www.googleapis.com/auth/contacts https://www.googleapis.com/auth/admin.directory.user.readonly";
        public const string ScopeMS365Email = "openid email offline_access https://outlook.office.com/IMAP.AccessAsUser.All https://outlook.office.com/SMTP.Send";
        public const string ScopeWindowsLiveBasic = "openid email profile offline_access";

        public string ClientId { get; private set; }
        public string ClientSecret { get; private set; }
        public string RedirectUri { get; private set; }

        public ClientInfo(string name, Log log)
        {
            ClientId = WebConfigurationManager.AppSettings["OAuth2." + name + ".ClientId"] ?? string.Empty;
            ClientSecret = WebConfigurationManager.AppSettings["OAuth2." + name + ".ClientSecret"] ?? string.Empty;
            RedirectUri = WebConfigurationManager.AppSettings["OAuth2." + name + ".RedirectUri"] ?? string.Empty;
            if (ClientId.Length == 0)
                log?.WriteError("ClientInfo", "No OAuth2 client is configured for " + name);
        }
    }
}
