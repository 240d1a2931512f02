namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using global::Telerik.Web.UI;
    using static global::ASP.IntegrationSetupContent;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/General/Integration/Twilio/Setup.aspx (the Twilio SMS integration, Setup >
    /// Integrations), which no part holds: the Integration master's content laid out as
    /// LorriLia/General/Integration/Twilio/setup.aspx: the notice, and the wizard of the account sid, auth token and phone number, then
    /// the test SMS (number, send button, result).
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_integration_twilio_setup_aspx : global::LorriLia.General.Integration.Twilio.Setup, System.Web.SessionState.IRequiresSessionState
    {
        public general_integration_twilio_setup_aspx()
        {
            AppRelativeVirtualPath = "~/General/Integration/Twilio/Setup.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private void BuildContent(Control container)
        {
            const string setup = "initialSetupValidationGroup", test = "testValidationGroup";
            Add(container, notifyMsg = Uc(this, new usercontrol_notify_ascx(), "notifyMsg"));
            Wizard(this, container,
                Step(this, "RadWizardStep2", "Initial Setup", RadWizardStepType.Step,
                    Required(this, Field(this, new OCTextBox(), "txtAccountSid"), "requiredAccountSid", setup), "<br />\r\n",
                    Required(this, Field(this, new OCTextBox(), "txtAuthToken"), "requiredAuthToken", setup), "<br />\r\n",
                    Required(this, Field(this, new OCTextBox(), "txtPhoneNumber"), "requiredPhoneNum", setup)),
                Step(this, "radWizardStep4", "Test", RadWizardStepType.Finish,
                    Required(this, Field(this, new TextBox(), "txtSendNumber"), "requiredSendNum", test), "<br />\r\n",
                    Field(this, new OcButton { ValidationGroup = test, Text = "Send SMS" }, "btnSend"), " ", Field(this, new Label(), "lblResult")));
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            MasterPageFile = IntegrationMaster;
            InitializeCulture();
            AddContentTemplate(IntegrationContent, new CompiledTemplateBuilder(BuildContent));
        }
    }
}
