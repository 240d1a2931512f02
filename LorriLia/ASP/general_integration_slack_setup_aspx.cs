namespace ASP
{
    using System.Web.UI.WebControls;
    using static global::ASP.IntegrationSetupContent;

    /// <summary>
    /// Page class for ~/General/Integration/Slack/setup.aspx (the team chat integration's
    /// introduction), which no part holds: the back button, the introduction with its how-to link,
    /// and the install button and cancel link its code-behind wires (IntegrationSetupContent.Introduction).
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_integration_slack_setup_aspx : global::LorriLia.General.Integration.Slack.Setup, System.Web.SessionState.IRequiresSessionState
    {
        public general_integration_slack_setup_aspx()
        {
            AppRelativeVirtualPath = "~/General/Integration/Slack/setup.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            Introduction(this, Field(this, new Button { Text = "Install" }, "btnInstall"));
        }
    }
}
