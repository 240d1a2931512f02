/*
 * Runs both legs of the Slack OAuth flow for an incoming webhook on one page. Without a code query
 * value, it starts authorization with a state naming the redirect page and the "SlackChannel"
 * origin. With a code, it exchanges the code and shows the team, channel, webhook URL and access
 * token. The same three values also go as JSON into a hidden field, and a startup script calls
 * updateParent() in the browser.
 */
using System;
using System.Web;
using LorriLia.Tools.Utility;
using LorriLia.Utils;
using LorriLia.DBLayer.DeviceSync;
using LorriLia.OpenSource.OAuth2.Lib.Provider;
using State = LorriLia.OpenSource.OAuth2.Lib.State;

namespace LorriLia.General.OAuth2.Slack
{
    public class Authorize : System.Web.UI.Page
    {
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected System.Web.UI.WebControls.Literal litError;
        protected System.Web.UI.WebControls.Literal litAccessToken;
        protected System.Web.UI.WebControls.Literal litTeamName;
        protected System.Web.UI.WebControls.Literal litChannelName;
        protected System.Web.UI.WebControls.Literal litWebhook;
        protected System.Web.UI.HtmlControls.HtmlInputHidden hid;

        protected void Page_Load(object sender, EventArgs e)
        {
            const string scope = "incoming-webhook";
            Log log = AppSettings.SetNewLog("OAuthProvider");
            ClientInfo clientInfo = new ClientInfo("Slack",log);
            var provider = new LorriLia.OpenSource.OAuth2.Lib.Provider.Slack(clientInfo.ClientId, clientInfo.ClientSecret, scope, clientInfo.RedirectUri);

            if (Request.QueryString["code"] != null)
            {
                // Must run before the getters below, which read the values it obtains from the
                // code.
                provider.HandleAuthorizationCodeResponse();
                
                string channelName = provider.GetChannelName();
                string teamName = provider.GetTeamName();
                string webhookUrl = provider.GetWebhookUrl();
                // Each value is HTML-encoded because the literals write their text straight into
                // the page markup.
                litAccessToken.Text = HttpUtility.HtmlEncode(provider.AccessToken);
                litChannelName.Text = HttpUtility.HtmlEncode(channelName);
                litTeamName.Text = HttpUtility.HtmlEncode(teamName);
                litWebhook.Text = HttpUtility.HtmlEncode(webhookUrl);
                // JavaScriptStringEncode escapes quotes and backslashes so each value stays inside
                // its JSON string; a channel named general becomes "channelName":"general".
                string json = "{\"teamName\":\"" + HttpUtility.JavaScriptStringEncode(teamName) + "\", \"channelName\":\""
                            + HttpUtility.JavaScriptStringEncode(channelName) + "\", \"webhookUrl\":\"" + HttpUtility.JavaScriptStringEncode(webhookUrl) + "\"}";
                hid.Value = json;

                // The key check keeps updateParent() from being registered twice for the page
                // type.
                if (!this.Page.ClientScript.IsStartupScriptRegistered(this.Page.GetType(), "updateParent"))
                {
                    this.Page.ClientScript.RegisterStartupScript(this.Page.GetType(), "updateParent", "updateParent()", true);
                }
            }
            else 
            {
                try
                {
                    var slack = provider;
                    var state = new State(string.Empty);
                    var urladdress = new OCResources().UrlPath("general/devicesync/googleRedirectUri.aspx");
                    state.Add("redirectUri",urladdress);

                    state.Add("domain", "");
                    state.Add("comingFrom", "SlackChannel");
                    state.Add("isSync", "0");
                    slack.Authenticate(state);
                }
                catch (Exception) { }
                // Do nothing. An exception's probably been thrown by 
                // HttpHandler. This should result in a HTTP 302.
            }
        }
    }
}
