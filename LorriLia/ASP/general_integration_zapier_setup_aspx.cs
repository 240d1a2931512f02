namespace ASP
{
    using static global::ASP.IntegrationSetupContent;

    /// <summary>
    /// Page class for ~/General/Integration/Zapier/Setup.aspx (the Zapier integration's
    /// introduction), which no part holds: the back button, the introduction with its how-to link,
    /// and the cancel link its code-behind wires (IntegrationSetupContent.Introduction).
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_integration_zapier_setup_aspx : global::LorriLia.General.Integration.Zapier.Setup, System.Web.SessionState.IRequiresSessionState
    {
        public general_integration_zapier_setup_aspx()
        {
            AppRelativeVirtualPath = "~/General/Integration/Zapier/Setup.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            Introduction(this);
        }
    }
}
