using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Net;
using System.Text;
using System.Web;
using Newtonsoft.Json.Linq;

namespace LorriLia.OpenSource.OAuth2.Lib
{
    /// <summary>
    /// Values carried through the provider's sign-in page in the OAuth2 "state" parameter
    /// (a base64url text of name=value pairs).
    /// </summary>
    public class State
    {
        private readonly NameValueCollection values;

        public State(string encoded)
        {
            values = string.IsNullOrEmpty(encoded) ? new NameValueCollection()
                : HttpUtility.ParseQueryString(Encoding.UTF8.GetString(HttpServerUtility.UrlTokenDecode(encoded)));
        }

        public void Add(string name, string value) { values[name] = value; }

        public string GetValue(string name) { return values[name]; }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            foreach (string name in values)
                sb.Append(sb.Length == 0 ? "" : "&").Append(HttpUtility.UrlEncode(name)).Append('=').Append(HttpUtility.UrlEncode(values[name]));
            return HttpServerUtility.UrlTokenEncode(Encoding.UTF8.GetBytes(sb.ToString()));
        }
    }

    public class UserInfo
    {
        public string Email { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string FullName { get; set; }
        public string Domain { get; set; }
    }

    /// <summary>
    /// The authorization-code flow of an OAuth2 provider: send the user to sign in, exchange the
    /// returned code (or a refresh token) for tokens, and read the signed-in user.
    /// </summary>
    public abstract class Client
    {
        protected readonly string ClientId, ClientSecret, Scope, RedirectUri;

        protected Client(string clientId, string clientSecret, string scope, string redirectUri)
        {
            ClientId = clientId; ClientSecret = clientSecret; Scope = scope; RedirectUri = redirectUri;
        }

        public string AccessToken { get; set; }
        public string RefreshToken { get; set; }
        public DateTime AccessTokenExpiration { get; set; }
        /// <summary>The OpenID Connect ID token of the last token response, when the scope asks for one.</summary>
        public string IdToken { get; set; }
        /// <summary>Asks the provider to show consent again so that it issues a refresh token.</summary>
        public bool ForceRefreshToken { get; set; }

        protected abstract string AuthorizationEndpoint { get; }
        protected abstract string TokenEndpoint { get; }
        protected abstract string UserInfoEndpoint { get; }
        protected abstract UserInfo ToUserInfo(JObject json);

        protected virtual void AddAuthorizationParameters(NameValueCollection query)
        {
            if (ForceRefreshToken) query["prompt"] = "consent";
        }

        public string GetAuthorizationUrl(State state)
        {
            NameValueCollection query = HttpUtility.ParseQueryString(string.Empty);
            query["response_type"] = "code";
            query["client_id"] = ClientId;
            query["redirect_uri"] = RedirectUri;
            query["scope"] = Scope;
            query["state"] = state.ToString();
            AddAuthorizationParameters(query);
            return AuthorizationEndpoint + "?" + query;
        }

        /// <summary>Sends the current request to the provider's sign-in page.</summary>
        public void Authenticate(State state)
        {
            HttpContext.Current.Response.Redirect(GetAuthorizationUrl(state), false);
        }

        /// <summary>The state the provider returned; an empty argument reads it from the request.</summary>
        public State GetStateObject(string encoded)
        {
            return new State(string.IsNullOrEmpty(encoded) ? HttpContext.Current.Request.QueryString["state"] : encoded);
        }

        /// <summary>Exchanges the code in the current request for tokens.</summary>
        public void HandleAuthorizationCodeResponse()
        {
            NameValueCollection request = HttpContext.Current.Request.QueryString;
            if (!string.IsNullOrEmpty(request["error"]))
                throw new Exception(request["error_description"] ?? request["error"]);
            RequestToken(new NameValueCollection { { "grant_type", "authorization_code" }, { "code", request["code"] }, { "redirect_uri", RedirectUri } });
        }

        public void GetAccessTokenFromRefreshToken()
        {
            RequestToken(new NameValueCollection { { "grant_type", "refresh_token" }, { "refresh_token", RefreshToken } });
        }

        protected virtual void RequestToken(NameValueCollection form)
        {
            form["client_id"] = ClientId;
            form["client_secret"] = ClientSecret;
            JObject json;
            using (WebClient web = new WebClient())
            {
                try
                {
                    json = JObject.Parse(Encoding.UTF8.GetString(web.UploadValues(TokenEndpoint, form)));
                }
                catch (WebException ex) when (ex.Response != null)
                {
                    using (var reader = new System.IO.StreamReader(ex.Response.GetResponseStream()))
                        throw new Exception("OAuth2 token request failed: " + reader.ReadToEnd(), ex);
                }
            }
            AccessToken = (string)json["access_token"];
            // A refresh response may leave out the refresh token; the one in use then stays valid.
            RefreshToken = (string)json["refresh_token"] ?? RefreshToken;
            AccessTokenExpiration = DateTime.Now.AddSeconds((double?)json["expires_in"] ?? 3600);
            IdToken = (string)json["id_token"] ?? IdToken;
            OnTokenResponse(json);
        }

        /// <summary>The whole token response, for providers that return more than the tokens.</summary>
        protected virtual void OnTokenResponse(JObject json)
        {
        }

        public virtual UserInfo GetUserInfo()
        {
            using (WebClient web = new WebClient())
            {
                web.Headers[HttpRequestHeader.Authorization] = "Bearer " + AccessToken;
                return ToUserInfo(JObject.Parse(Encoding.UTF8.GetString(web.DownloadData(UserInfoEndpoint))));
            }
        }

        protected static string DomainOf(string email)
        {
            int at = email == null ? -1 : email.IndexOf('@');
            return at < 0 ? string.Empty : email.Substring(at + 1);
        }
    }
}

namespace LorriLia.OpenSource.OAuth2.Lib.Provider
{
    public class Google : Client
    {
        public Google(string clientId, string clientSecret, string scope, string redirectUri) : base(clientId, clientSecret, scope, redirectUri) { }

        /// <summary>A Google Workspace domain the sign-in is limited to.</summary>
        public string Domain { get; set; }

        protected override string AuthorizationEndpoint { get { return "https://accounts.google.com/o/oauth2/v2/auth"; } }
        protected override string TokenEndpoint { get { return "https://oauth2.googleapis.com/token"; } }
        protected override string UserInfoEndpoint { get { return "https://openidconnect.googleapis.com/v1/userinfo"; } }

        protected override void AddAuthorizationParameters(NameValueCollection query)
        {
            base.AddAuthorizationParameters(query);
            query["access_type"] = "offline";
            if (!string.IsNullOrEmpty(Domain)) query["hd"] = Domain;
        }

        protected override UserInfo ToUserInfo(JObject json)
        {
            string email = (string)json["email"];
            return new UserInfo { Email = email, FirstName = (string)json["given_name"], LastName = (string)json["family_name"], FullName = (string)json["name"], Domain = (string)json["hd"] ?? DomainOf(email) };
        }
    }

    /// <summary>Microsoft 365 (Entra ID) accounts; an empty tenant means any organization or personal account.</summary>
    public class MS365 : Client
    {
        private readonly string tenant;

        public MS365(string clientId, string clientSecret, string scope, string redirectUri, string tenant) : base(clientId, clientSecret, scope, redirectUri)
        {
            this.tenant = string.IsNullOrEmpty(tenant) ? "common" : tenant;
        }

        protected override string AuthorizationEndpoint { get { return "https://login.microsoftonline.com/" + tenant + "/oauth2/v2.0/authorize"; } }
        protected override string TokenEndpoint { get { return "https://login.microsoftonline.com/" + tenant + "/oauth2/v2.0/token"; } }
        protected override string UserInfoEndpoint { get { return "https://graph.microsoft.com/oidc/userinfo"; } }

        protected override void RequestToken(NameValueCollection form)
        {
            form["scope"] = Scope;
            base.RequestToken(form);
        }

        protected override UserInfo ToUserInfo(JObject json)
        {
            string email = (string)json["email"];
            return new UserInfo { Email = email, FirstName = (string)json["given_name"], LastName = (string)json["family_name"], FullName = (string)json["name"], Domain = DomainOf(email) };
        }

        private bool isExchangeToken;

        /// <summary>
        /// The access token is for Exchange (IMAP and SMTP), which Microsoft Graph's user info
        /// refuses: the user is read from the ID token of the same response instead.
        /// </summary>
        public void SetExchangeToken()
        {
            isExchangeToken = true;
        }

        public override UserInfo GetUserInfo()
        {
            if (!isExchangeToken || string.IsNullOrEmpty(IdToken)) return base.GetUserInfo();
            string payload = IdToken.Split('.')[1].Replace('-', '+').Replace('_', '/');
            payload = payload.PadRight(payload.Length + (4 - payload.Length % 4) % 4, '=');
            JObject claims = JObject.Parse(Encoding.UTF8.GetString(Convert.FromBase64String(payload)));
            if (claims["email"] == null) claims["email"] = claims["preferred_username"];
            return ToUserInfo(claims);
        }
    }

    /// <summary>
    /// Slack: with the incoming-webhook scope the token response names the team, the channel the
    /// user picked and the webhook address that posts into it.
    /// </summary>
    public class Slack : Client
    {
        private JObject tokenResponse;

        public Slack(string clientId, string clientSecret, string scope, string redirectUri) : base(clientId, clientSecret, scope, redirectUri) { }

        protected override string AuthorizationEndpoint { get { return "https://slack.com/oauth/v2/authorize"; } }
        protected override string TokenEndpoint { get { return "https://slack.com/api/oauth.v2.access"; } }
        protected override string UserInfoEndpoint { get { return "https://slack.com/api/users.identity"; } }

        protected override void OnTokenResponse(JObject json)
        {
            if (json["ok"] != null && !(bool)json["ok"])
                throw new Exception("Slack token request failed: " + (string)json["error"]);
            tokenResponse = json;
        }

        public string GetTeamName() { return (string)tokenResponse?["team"]?["name"]; }
        public string GetChannelName() { return (string)tokenResponse?["incoming_webhook"]?["channel"]; }
        public string GetWebhookUrl() { return (string)tokenResponse?["incoming_webhook"]?["url"]; }

        protected override UserInfo ToUserInfo(JObject json)
        {
            string email = (string)json["user"]?["email"];
            return new UserInfo { Email = email, FullName = (string)json["user"]?["name"], Domain = (string)json["team"]?["domain"] ?? DomainOf(email) };
        }
    }

    /// <summary>Personal Microsoft (Windows Live) accounts.</summary>
    public class WindowsLive : MS365
    {
        public WindowsLive(string clientId, string clientSecret, string scope, string redirectUri) : base(clientId, clientSecret, scope, redirectUri, "consumers") { }
    }
}
