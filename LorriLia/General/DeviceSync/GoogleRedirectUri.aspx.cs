/*
 * Receives Google's OAuth callback and forwards it, with its whole query string, to the page that
 * completes the work. The state parameter names the intended redirect URI. When that URI is this
 * page itself, the isSync and comingFrom values in the state pick a login or sync handler;
 * otherwise the browser goes to the redirect URI instead. Errors reported by Google are logged
 * without stopping the forwarding.
 */
using System;
using System.Text.RegularExpressions;
using LorriLia.BusinessLayer.Framework;
using LorriLia.OpenSource.OAuth2.Lib;
using LorriLia.OpenSource.OAuth2.Lib.Provider;
using LorriLia.Tools.Utility;
using LorriLia.Utils;

namespace LorriLia.General.DeviceSync
{
    public class GoogleRedirectUri : OCBase
    {
        LorriLia.OpenSource.OAuth2.Lib.Provider.Google googleClient;
        State googleState;
        protected Log log;
        OCResources ocResources;
        protected System.Web.UI.HtmlControls.HtmlForm form1;

        protected void Page_Init(object sender, EventArgs e)
        {
            log = AppSettings.SetNewLog("OAuthProvider");
            ocResources = new OCResources();
        }

        private string ErrorRedirectUri
        {
            get
            {
                string redirect = googleState.GetValue("redirectUri");
                Uri myUri = new Uri(redirect);
                string baseUrl = redirect.Replace(myUri.PathAndQuery, "");
                return baseUrl + "/" + myUri.Segments[1] + "general/OAuth2/Error.aspx" + Request.Url.Query;
            }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            string googleResponseError = Request.QueryString["error"];
            string responseUri;
            string requestUri;
            if (!string.IsNullOrEmpty(googleResponseError))
            {
                string errorDescription = Request.QueryString["error_description"];
                // The error is logged with its decoded description, and processing continues.
                log.WriteError(googleResponseError, Server.UrlDecode(errorDescription), null);
            }
            // if offline authorization And it rejected the request then this page will be kick back here.
            if (Request.Url.Query.Contains("googleuser.aspx"))
            {
                // Captures everything after "state=" up to the last ".aspx" that has at least one
                // character after it. The capture is then URL-decoded twice.
                var regex = new Regex(@"state=(?<url>.+\.aspx).+");
                Match match = regex.Match(Request.Url.Query);
                responseUri = Server.UrlDecode(Server.UrlDecode(match.Groups["url"].Value));
                // The query is dropped so that only this page's address is compared with the
                // redirect URI.
                requestUri = Request.Url.AbsoluteUri.Split('?')[0];
            }
            else
            {
                // The state value is URL-decoded twice before it is parsed into a State.
                googleState = new State(Server.UrlDecode(Server.UrlDecode(Request.QueryString["state"])));
                responseUri = googleState.GetValue("redirectUri");
                requestUri = Request.Url.AbsoluteUri.Split('?')[0];
            }

            // The comparison ignores case. When the two match, this page was the intended target
            // and the state decides where to go next; otherwise the callback is passed on to the
            // redirect URI.
            if (string.Equals(requestUri, responseUri, StringComparison.OrdinalIgnoreCase))
            {
                string googleIsSync = googleState.GetValue("isSync");
                string comingFrom = googleState.GetValue("comingFrom");
                string redirectUrl;
                // An isSync of "0" routes by comingFrom, and an unknown comingFrom throws. Any
                // other isSync value goes to the Google sync page.
                if (googleIsSync == "0")
                {
                    switch (comingFrom)
                    {
                        case "GoogleApps":
                        case "GoogleLogin":
                            redirectUrl = "../OAuth2/Google/Login.aspx";
                            break;

                        case "WindowsLiveLogin":
                            redirectUrl = "../OAuth2/WindowsLive/Login.aspx";
                            break;

                        case "SlackChannel":
                            redirectUrl = "../OAuth2/Slack/Authorize.aspx";
                            break;

                        case "GmailLogin":
                            redirectUrl = "../DeviceSync/GmailAuthorization.aspx";
                            break;

                        case "MS365Exchange":
                            redirectUrl = "../DeviceSync/MS365ExchangeAuth.aspx";
                            break;

                        default:
                            throw new Exception("Could not match a provider");
                    }
                }
                else
                {
                    redirectUrl = "../OAuth2/Google/Sync.aspx";
                }
                // The original query is appended so the target page receives Google's code, state
                // or error.
                redirectUrl += Request.Url.Query;
                Response.Redirect(redirectUrl);
            }
            else
            {
                string redirect = responseUri + Request.Url.Query;
                Response.Redirect(redirect);
            }
        }

        /// <summary>
        /// This call is required by the Web Form Designer.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Page.Load += new System.EventHandler(this.Page_Load);
            Page.Init += Page_Init;
        }
    }
}
