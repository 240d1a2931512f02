/*
 * Makes Google's authorization-code flow build sign-in URLs that ask for online access only, so
 * Google issues no refresh token. The "auto" approval prompt skips the consent screen for users
 * who have already granted it.
 */
using System;
using Google.Apis.Auth.OAuth2.Flows;
using Google.Apis.Auth.OAuth2.Requests;

namespace LorriLia.General.DeviceSync
{
    internal class GoogleOnlineAuthorizationCodeFlow : GoogleAuthorizationCodeFlow
    {
        public GoogleOnlineAuthorizationCodeFlow(Initializer initializer)
            : base(initializer)
        {
        }
        public override AuthorizationCodeRequestUrl CreateAuthorizationCodeRequest(string redirectUri)
        {
            return new GoogleAuthorizationCodeRequestUrl(new Uri(AuthorizationServerUrl))
                       {
                           ClientId = ClientSecrets.ClientId,
                           Scope = String.Join(" ", Scopes),
                           RedirectUri = redirectUri,
                           AccessType = "online",
                           ApprovalPrompt = "auto"
                       };
        }
    }
}
