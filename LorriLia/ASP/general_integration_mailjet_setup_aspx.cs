namespace ASP
{
    using System.Web.UI;
    using static global::ASP.IntegrationSetupContent;

    /// <summary>
    /// Page class for ~/General/Integration/Mailjet/Setup.aspx (the Mailjet campaign integration, Setup > Integrations), which no part holds: the Integration master's
    /// content with the set-up wizard its code-behind drives (IntegrationSetupContent.MailWizard).
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_integration_mailjet_setup_aspx : global::LorriLia.General.Integration.Mailjet.Setup, System.Web.SessionState.IRequiresSessionState
    {
        public general_integration_mailjet_setup_aspx()
        {
            AppRelativeVirtualPath = "~/General/Integration/Mailjet/Setup.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            MasterPageFile = IntegrationMaster;
            InitializeCulture();
            AddContentTemplate(IntegrationContent, new CompiledTemplateBuilder(container => MailWizard(this, container, true)));
        }
    }
}
