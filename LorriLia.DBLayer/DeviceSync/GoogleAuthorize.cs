/*
 * Runs a two-pass OAuth2 authorization with a Google client, driven by a web request's query
 * string. The constructor reads "code" and "domain", builds the client from the ClientInfo
 * settings chosen by comingFrom, and then calls ProcessAuthorizationCode at once. With no code, it
 * packs a redirect path, domain, comingFrom and isSync into a State and passes it to Authenticate.
 * With a code, it reads domain and comingFrom back from the returned state, has the client handle
 * the code response, and copies the tokens, user info and expiry into public properties. Any
 * failure is logged and rethrown under one message.
 */
using LorriLia.OpenSource.OAuth2.Lib;
using LorriLia.OpenSource.OAuth2.Lib.Provider;
using LorriLia.Tools.Utility;
using LorriLia.Utils;
using System;
using System.Collections.Specialized;
using System.Security;

namespace LorriLia.DBLayer.DeviceSync
{
    using Google = LorriLia.OpenSource.OAuth2.Lib.Provider.Google;
    [SecurityCritical]
    public class GoogleAuthorize
    {
        /// <summary>
        /// Assigned in both branches: built here on the first pass, and read back from the client
        /// when a code is present.
        /// </summary>
        State googleState;
        readonly Google googleClient;
        /// <summary>
        /// Empty rather than null when the query string has no "code", so the equality test in
        /// ProcessAuthorizationCode chooses the branch.
        /// </summary>
        readonly string authorizationCode;

        /// <summary>
        /// These token and user properties are filled only on the code branch; on the first pass
        /// they keep their defaults (null, or DateTime.MinValue for the expiry).
        /// </summary>
        public string AccessToken { get; private set; }
        public string RefreshToken { get; private set; }
        public UserInfo UserInfo { get; private set; }
        public string Domain { get; private set; }
        public string ComingFrom { get; private set; }
        public DateTime AccessTokenExpiration { get; private set; }
        protected bool ForceRefreshToken { get; }
        /// <summary>
        /// Stored as an int and written into the state as text, so isSync 1 travels as "1".
        /// </summary>
        protected int IsSync { get; }

        public GoogleAuthorize(Log log, NameValueCollection queryString, string scope, string comingFrom, int isSync = 0, bool forceRefreshToken = false)
        {
            try
            {
                authorizationCode = queryString["code"] ?? String.Empty;
                Domain = queryString["domain"] ?? String.Empty;

                ComingFrom = comingFrom;
                ForceRefreshToken = forceRefreshToken;
                IsSync = isSync;

                ClientInfo clientInfo = new ClientInfo(comingFrom, log);
                // Domain must already be set at this point so the client is created with the
                // query-string domain.
                googleClient = new Google(clientInfo.ClientId, clientInfo.ClientSecret, scope, clientInfo.RedirectUri)
                {
                    Domain = Domain
                };

                // Runs last because it needs the client, Domain, ComingFrom and IsSync already
                // assigned.
                ProcessAuthorizationCode();
            }
            catch (Exception ex)
            {
                string message = "Google Authentication Failed";
                // Only the inner message is logged; the full exception stays available as the
                // InnerException of the rethrown one.
                log.WriteError(message, ex.Message);
                throw new Exception(message, ex);
            }
        }

        public void ProcessAuthorizationCode()
        {
            if (authorizationCode == String.Empty)
            {
                //For requesting next time authorization code and other required parameters, such as source domain, syncbroker domain, authentication services, etc
                googleState = new State(String.Empty);
                googleState.Add("redirectUri", new OCResources().UrlPath("general/devicesync/googleRedirectUri.aspx"));
                googleState.Add("domain", Domain);
                googleState.Add("comingFrom", ComingFrom);
                googleState.Add("isSync", IsSync.ToString());

                googleClient.ForceRefreshToken = true;
                googleClient.Authenticate(googleState);
            }
            else
            {
                // The state returned by the client replaces Domain and ComingFrom, so the values
                // sent on the first pass win over the query string and the constructor argument.
                googleState = googleClient.GetStateObject(String.Empty);
                Domain = googleState.GetValue("domain");
                ComingFrom = googleState.GetValue("comingFrom");

                // Must run before the token properties below are read from the client.
                googleClient.HandleAuthorizationCodeResponse();

                AccessToken = googleClient.AccessToken;
                RefreshToken = googleClient.RefreshToken;
                UserInfo = googleClient.GetUserInfo();
                AccessTokenExpiration = googleClient.AccessTokenExpiration;
            }
        }
    }
}
