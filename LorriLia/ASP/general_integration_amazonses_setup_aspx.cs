namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using global::Telerik.Web.UI;
    using static global::ASP.IntegrationSetupContent;

    /// <summary>
    /// Page class for ~/General/Integration/AmazonSes/Setup.aspx (the Amazon SES set-up on the
    /// Integration master; the integrations catalogue opens the older amazonSesSetup.aspx), which no
    /// part holds: laid out as LorriLia/General/Integration/AmazonSes/Setup.aspx: the wizard of the SMTP settings and sending limits,
    /// the bounce, complaint and delivery notification addresses, the notification test and the
    /// test mail.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_integration_amazonses_setup_aspx : global::LorriLia.General.Integration.AmazonSes.Setup, System.Web.SessionState.IRequiresSessionState
    {
        public general_integration_amazonses_setup_aspx()
        {
            AppRelativeVirtualPath = "~/General/Integration/AmazonSes/Setup.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private RadWizardStep Notification(string id, string title, string box)
        {
            return Step(this, id, title, RadWizardStepType.Step, Field(this, new OCTextBox { TextMode = InputMode.MultiLine }, box));
        }

        private void BuildContent(Control container)
        {
            const string group = "initialSetupValidationGroup";
            Wizard(this, container,
                Step(this, "RadWizardStep2", "Initial Setup", RadWizardStepType.Step, Field(this, new HtmlAnchor { Target = "_blank" }, "howToSetup"), "<br />\r\n",
                    Required(this, Field(this, new OCTextBox(), "txtServerName"), "requiredServerName", group), "<br />\r\n",
                    Required(this, Field(this, new OCTextBox(), "txtUserName"), "requiredUserName", group), "<br />\r\n",
                    Required(this, Field(this, new OCTextBox { TextMode = InputMode.Password }, "txtPassword"), "requiredPassword", group), "<br />\r\n",
                    Field(this, new OCTextBox(), "txtSendingQuota"), "<br />\r\n", Field(this, new OCTextBox(), "txtMaxSendRate")),
                Notification("RadWizardStep3", "Bounces", "txtBounceUrl"),
                Notification("RadWizardStep4", "Complaints", "txtComplaintUrl"),
                Notification("RadWizardStep5", "Delivery", "txtDeliveryUrl"),
                Step(this, "RadWizardStep6", "Test", RadWizardStepType.Finish, TestMail(this, "btnSMTPTest"), "<br />\r\n",
                    Field(this, new Button { Text = "Test Notifications" }, "btnNotificationTest"), "<br />\r\n",
                    Field(this, new Label(), "lblBounceResult"), "<br />\r\n", Field(this, new Label(), "lblComplaintResult"), "<br />\r\n",
                    Field(this, new Label(), "lblDeliveryResult")));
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
