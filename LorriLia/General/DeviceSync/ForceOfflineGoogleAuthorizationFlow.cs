/*
 * An authorization code flow for Google whose authorization URL always asks for offline access and
 * forces the consent prompt, so each authorization can return a refresh token.
 */
using System.Linq;
using Google.Apis.Auth.OAuth2.Flows;
using Google.Apis.Auth.OAuth2.Requests;

namespace LorriLia.General.DeviceSync
{
    public class ForceOfflineGoogleAuthorizationFlow : GoogleAuthorizationCodeFlow
    {
        public ForceOfflineGoogleAuthorizationFlow(Initializer initializer)
            : base(initializer)
        {
        }

        public override AuthorizationCodeRequestUrl CreateAuthorizationCodeRequest(string redirectUri)
        {
            // Scopes are joined with spaces, the separator the OAuth 2.0 scope parameter uses.
            return new GoogleAuthorizationCodeRequestUrl(new System.Uri(AuthorizationServerUrl))
            {
                AccessType = "offline",
                ApprovalPrompt = "force",
                ClientId = ClientSecrets.ClientId,
                Scope = string.Join(" ", Scopes),
                RedirectUri = redirectUri
            };
        }
    }
}
