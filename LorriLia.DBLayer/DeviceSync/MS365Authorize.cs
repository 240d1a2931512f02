/*
 * Runs the same two-pass OAuth2 flow for a Microsoft 365 client. The constructor reads "code" and
 * "domain" from the query string, builds the client from ClientInfo chosen by comingFrom, and runs
 * ProcessAuthorizationCode right away. Without a code, a State holding the redirect path, domain,
 * comingFrom and isSync is handed to Authenticate. With a code, domain and comingFrom are restored
 * from the client's state, the response is handled, and the access token, refresh token, user info
 * and expiry are copied out. Errors are logged and rethrown wrapped.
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
    [SecurityCritical]
    public class MS365Authorize
    {
        State ms365State;
        readonly MS365 ms365Client;
        /// <summary>
        /// An absent "code" becomes an empty string, which sends ProcessAuthorizationCode down the
        /// request branch.
        /// </summary>
        readonly string authorizationCode;

        /// <summary>
        /// These properties stay at their defaults unless a code was present and the response was
        /// handled.
        /// </summary>
        public string AccessToken { get; private set; }
        public string RefreshToken { get; private set; }
        public UserInfo UserInfo { get; private set; }
        public string Domain { get; private set; }
        public string ComingFrom { get; private set; }
        public DateTime AccessTokenExpiration { get; private set; }
        protected bool ForceRefreshToken { get; }
        protected int IsSync { get; }

        public MS365Authorize(Log log, NameValueCollection queryString, string scope, string comingFrom, int isSync = 0, bool forceRefreshToken = false)
        {
            try
            {
                // Missing keys are turned into empty strings here, so neither value is ever null
                // after this point.
                authorizationCode = queryString["code"] ?? String.Empty;
                Domain = queryString["domain"] ?? String.Empty;

                ComingFrom = comingFrom;
                ForceRefreshToken = forceRefreshToken;
                IsSync = isSync;

                ClientInfo clientInfo = new ClientInfo(comingFrom, log);
                // Unlike the Google client, no Domain is set on this client; the domain reaches
                // the provider only through the state.
                ms365Client = new MS365(
                    clientInfo.ClientId,
                    clientInfo.ClientSecret,
                    scope,
                    clientInfo.RedirectUri,
                    string.Empty);

                // Called only after the client and all the state inputs are assigned.
                ProcessAuthorizationCode();
            }
            catch (Exception ex)
            {
                string message = "MS365 Authentication Failed";
                log.WriteError(message, ex.Message);
                // The new exception keeps the original as its inner exception, so callers can
                // still inspect the cause.
                throw new Exception(message, ex);
            }
        }

        public void ProcessAuthorizationCode()
        {
            if (authorizationCode == String.Empty)
            {
                //For requesting next time authorization code and other required parameters, such as source domain, syncbroker domain, authentication services, etc
                ms365State = new State(String.Empty);
                ms365State.Add("redirectUri", new OCResources().UrlPath("general/devicesync/googleRedirectUri.aspx"));
                ms365State.Add("domain", Domain);
                ms365State.Add("comingFrom", ComingFrom);
                ms365State.Add("isSync", IsSync.ToString());

                ms365Client.Authenticate(ms365State);
            }
            else
            {
                // Domain and ComingFrom are overwritten with the values stored in the state on the
                // first pass.
                ms365State = ms365Client.GetStateObject(String.Empty);
                Domain = ms365State.GetValue("domain");
                ComingFrom = ms365State.GetValue("comingFrom");

                // Has to come before the client's token, user info and expiry values are read.
                ms365Client.HandleAuthorizationCodeResponse();

                AccessToken = ms365Client.AccessToken;
                RefreshToken = ms365Client.RefreshToken;
                UserInfo = ms365Client.GetUserInfo();
                AccessTokenExpiration = ms365Client.AccessTokenExpiration;
            }
        }
    }
}
