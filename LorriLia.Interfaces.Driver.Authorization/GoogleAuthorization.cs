/*
 * Builds a Google OAuth2 authorization-code flow from the configured client credentials and the
 * fixed scope list, then asks it for a consent URL. AuthorizeGoogle gets the flow from
 * GetAuthorizationCodeFlow, wraps it with the redirect address and the encoded PathUrl, and waits
 * for the result. ClientId, ClientSecret and PathUrl should be set before AuthorizeGoogle is
 * called.
 */
using Google;
using Google.Apis.Auth.OAuth2;
using Google.Apis.Auth.OAuth2.Flows;
using Google.Apis.Auth.OAuth2.Responses;
using Google.Apis.Auth.OAuth2.Web;
using Google.Apis.Calendar.v3;
using Google.Apis.Calendar.v3.Data;
using Google.Apis.Plus.v1;
using Google.Apis.Plus.v1.Data;
using Google.Apis.Services;
using System.Threading;
using System.Web;

namespace LorriLia.Interfaces.Driver.Authorization
{
  public class GoogleAuthorization
    {
        static readonly string[] Scopes =new string[] {
            CalendarService.Scope.Calendar,
            PlusService.Scope.UserinfoProfile,
            PlusService.Scope.UserinfoEmail,
            PlusService.Scope.PlusLogin,
            "https://www.googleapis.com/auth/contacts.readonly",
            "https://www.google.com/m8/feeds"
        };

        public string ClientId
        { get; set; }
        public string ClientSecret
        { get; set; }
        public string PathUrl { get; set; }

        public string Redirect = "http://devhost.example/lorrilia/general/devicesync/googleredirecturi.aspx";

        public string AuthorizeGoogle() {

            string authUrl = string.Empty;
            string user_id = "user-id";
            IAuthorizationCodeFlow flow = GetAuthorizationCodeFlow();
          
            // PathUrl is URL-encoded and passed as the state value that returns with the redirect.
            string encode=HttpUtility.UrlEncode(this.PathUrl);
            AuthorizationCodeWebApp authorizationCode = new AuthorizationCodeWebApp(flow, Redirect, encode);

            // Result blocks the calling thread until the async call completes; a failure surfaces
            // as an AggregateException.
            AuthorizationCodeWebApp.AuthResult result = authorizationCode.AuthorizeAsync(user_id, CancellationToken.None).Result;

            // RedirectUri is null when the flow already holds a credential for this user id, so an
            // empty string is returned.
            if (result.RedirectUri != null)
            {
                authUrl = result.RedirectUri = result.RedirectUri + "&approval_prompt=force";
            }
            
            return authUrl;
        }

        public IAuthorizationCodeFlow GetAuthorizationCodeFlow()
        {
            // A new flow is built on every call from the current ClientId and ClientSecret values.
            IAuthorizationCodeFlow flow = new GoogleAuthorizationCodeFlow(new Google.Apis.Auth.OAuth2.Flows.GoogleAuthorizationCodeFlow.Initializer
            {
                ClientSecrets = new ClientSecrets
                {
                    ClientId = this.ClientId,
                    ClientSecret = this.ClientSecret
                },
                Scopes = Scopes
            });
            return flow;
        }
    }
}
