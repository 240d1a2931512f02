namespace ASP
{
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/General/OAuth2/Slack/Authorize.aspx (the Slack channel pop-up of the activity
    /// stream notification settings), which no part holds: laid out as LorriLia/General/OAuth2/Slack/Authorize.aspx: the
    /// error, token, team, channel and webhook literals its code-behind fills, the hidden field with
    /// their JSON, and the updateParent script that its start-up call runs to hand them to the opener.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_oauth2_slack_authorize_aspx : global::LorriLia.General.OAuth2.Slack.Authorize, System.Web.SessionState.IRequiresSessionState
    {
        private const string Script = "\r\n<script type=\"text/javascript\">\r\n    function updateParent() {\r\n        var oVal = document.getElementById(\"hid\").value;\r\n"
            + "        window.opener.setPopupValues(oVal);\r\n        window.close();\r\n        return false;\r\n    }\r\n</script>\r\n";

        public general_oauth2_slack_authorize_aspx()
        {
            AppRelativeVirtualPath = "~/General/OAuth2/Slack/Authorize.aspx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            litError = new Literal { ID = "litError" };
            litAccessToken = new Literal { ID = "litAccessToken" };
            litTeamName = new Literal { ID = "litTeamName" };
            litChannelName = new Literal { ID = "litChannelName" };
            litWebhook = new Literal { ID = "litWebhook" };
            hid = new HtmlInputHidden { ID = "hid" };
            Document(this, Form("form1", Script, "\r\n<div style=\"color: red\">", litError, "</div>\r\n<div>", litAccessToken, "</div>\r\n<div>", litTeamName, " -- ", litChannelName,
                "</div>\r\n<div>", litWebhook, hid, "</div>\r\n"));
        }
    }
}
