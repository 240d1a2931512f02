using System;

namespace LorriLia.BusinessLayer.DeviceSync
{
    /// <summary>
    /// The OAuth2 tokens a user (or an email account) holds with a provider (Google, MS365).
    /// </summary>
    [Serializable()]
    public class OAuthProvider
    {
        public int ProviderId { get; set; }
        public string ProviderName { get; set; } = string.Empty;
        public string DomainName { get; set; } = string.Empty;
        public int EmailAccountId { get; set; } = LorriLia.Utils.Constants.NotAvailable;
        public string AccessToken { get; set; } = string.Empty;
        public string RefreshToken { get; set; } = string.Empty;
        /// <summary>When the access token expires (UTC).</summary>
        public DateTime ExpirationTime { get; set; }

        /// <summary>An access token that has not expired.</summary>
        public bool IsValidAccessToken
        {
            get { return !string.IsNullOrEmpty(AccessToken) && ExpirationTime > DateTime.UtcNow; }
        }
    }

    /// <summary>
    /// The link between a member and an OAuth2 provider account.
    /// </summary>
    [Serializable()]
    public class ProviderUser
    {
        public int ProviderId { get; set; }
        public int UserId { get; set; }
    }

    /// <summary>
    /// The OAuth providers a user's sign-in is stored under; a provider's name is its ProviderName.
    /// </summary>
    public static class OAuthProviderInfo
    {
        public enum OAuthProviderType { Google }
    }
}
