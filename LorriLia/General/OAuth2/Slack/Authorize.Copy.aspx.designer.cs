namespace LorriLia.General.OAuth2.Slack
{
    public partial class Authorize
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.WebControls.Literal litError;

        protected global::System.Web.UI.WebControls.Literal litAccessToken;

        protected global::System.Web.UI.WebControls.Literal litTeamName;

        protected global::System.Web.UI.WebControls.Literal litChannelName;

        protected global::System.Web.UI.WebControls.Literal litWebhook;

        protected global::System.Web.UI.HtmlControls.HtmlInputHidden hid;
    }
}
