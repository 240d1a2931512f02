/*
 * Runs the two-pass OAuth2 flow for a Windows Live client. The client settings come from
 * ClientInfo under the fixed key "WindowsLive", and comingFrom is only carried through the state.
 * ProcessAuthorizationCode either starts authorization with a State holding the redirect path,
 * domain, comingFrom and an isSync of "0", or, when a code is present, restores domain and
 * comingFrom from the state and exposes the tokens and user info. No expiry is captured for this
 * provider. Failures are logged and rethrown wrapped.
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
    public class WindowsLiveAuthorize
    {
        State windowsLiveState;
        readonly WindowsLive windowsLiveClient;
        /// <summary>
        /// Empty when the query string carries no "code", which selects the request branch.
        /// </summary>
        readonly string authorizationCode;

        /// <summary>
        /// Filled only on the code branch; they stay null after the first pass.
        /// </summary>
        public string AccessToken { get; private set; }
        public string RefreshToken { get; private set; }
        public UserInfo UserInfo { get; private set; }
        public string Domain { get; private set; }
        public string ComingFrom { get; private set; }

        public WindowsLiveAuthorize(Log log, NameValueCollection queryString, string scope, string comingFrom)
        {
            try
            {
                authorizationCode = queryString["code"] ?? String.Empty;
                Domain = queryString["domain"] ?? String.Empty;
                ComingFrom = comingFrom;

                // The settings key is fixed here rather than taken from comingFrom.
                ClientInfo clientInfo = new ClientInfo("WindowsLive", log);
                windowsLiveClient = new WindowsLive(
                    clientInfo.ClientId,
                    clientInfo.ClientSecret,
                    scope,
                    clientInfo.RedirectUri);

                // Depends on the client, Domain and ComingFrom set just above.
                ProcessAuthorizationCode();
            }
            catch (Exception ex)
            {
                string message = "Windows Live Authentication Failed";
                log.WriteError(message, ex.Message);
                // The caught exception becomes the InnerException, and only its message is logged.
                throw new Exception(message, ex);
            }
        }

        public void ProcessAuthorizationCode()
        {
            if (authorizationCode == String.Empty)
            {
                //For requesting next time authorization code and other required parameters, such as source domain, syncbroker domain, authentication services, etc
                windowsLiveState = new State(String.Empty);
                windowsLiveState.Add("redirectUri", new OCResources().UrlPath("general/devicesync/googleRedirectUri.aspx"));
                windowsLiveState.Add("domain", Domain);
                windowsLiveState.Add("comingFrom", ComingFrom);
                // This flow has no isSync input, so the state always carries "0".
                windowsLiveState.Add("isSync", "0");

                windowsLiveClient.Authenticate(windowsLiveState);
            }
            else
            {
                // The first-pass state supplies Domain and ComingFrom, replacing the constructor
                // values.
                windowsLiveState = windowsLiveClient.GetStateObject(String.Empty);
                Domain = windowsLiveState.GetValue("domain");
                ComingFrom = windowsLiveState.GetValue("comingFrom");

                // Must precede reading AccessToken, RefreshToken and user info from the client.
                windowsLiveClient.HandleAuthorizationCodeResponse();

                AccessToken = windowsLiveClient.AccessToken;
                RefreshToken = windowsLiveClient.RefreshToken;
                UserInfo = windowsLiveClient.GetUserInfo();
            }
        }
    }
}
