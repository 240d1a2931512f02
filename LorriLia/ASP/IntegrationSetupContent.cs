namespace ASP
{
    using System.Reflection;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using global::Telerik.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// The builder steps of the integration set-up pages written for pages no part holds (their
    /// wizards in the Integration master's content). Each control goes into the page's field of
    /// its ID, as the compiled markup's builders set them; the introduction pages' form, script
    /// manager and resource control, which their code-behinds do not read, stay out of their fields.
    /// </summary>
    internal static class IntegrationSetupContent
    {
        internal const string IntegrationMaster = "~/General/Integration/Integration.Master";

        internal const string IntegrationContent = "ContentPlaceHolder1";

        internal static T Field<T>(Page page, T control, string id) where T : Control
        {
            control.ID = id;
            page.GetType().GetField(id, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(page, control);
            return control;
        }

        internal static RadWizardStep Step(Page page, string id, string title, RadWizardStepType type, params object[] content)
        {
            var step = Field(page, new RadWizardStep { Title = title, StepType = type }, id);
            Add(step, content);
            return step;
        }

        /// <summary>The wizard (RadWizard1) with its steps, added to the content.</summary>
        internal static void Wizard(Page page, Control container, params RadWizardStep[] steps)
        {
            var wizard = Field(page, new RadWizard { DisplayCancelButton = true, DisplayProgressBar = false }, "RadWizard1");
            foreach (RadWizardStep step in steps)
                wizard.WizardSteps.Add(step);
            Add(wizard, steps);
            Add(container, wizard);
        }

        /// <summary>A text box with its required field validator (in the step's validation group).</summary>
        internal static PlaceHolder Required(Page page, Control box, string validatorId, string group)
        {
            var required = Field(page, new RequiredFieldValidator { ControlToValidate = box.ID, ValidationGroup = group, Display = ValidatorDisplay.Dynamic, ForeColor = System.Drawing.Color.Red, Text = "*" }, validatorId);
            var pair = new PlaceHolder();
            Add(pair, box, required);
            return pair;
        }

        /// <summary>
        /// The test mail step's controls: the from and to addresses, the to address's validators,
        /// the send button, and the result with its help tooltip.
        /// </summary>
        internal static PlaceHolder TestMail(Page page, string sendId)
        {
            const string group = "testValidationGroup";
            var to = Field(page, new OCTextBox(), "txtToEmail");
            var email = Field(page, new RegularExpressionValidator { ControlToValidate = to.ID, ValidationExpression = @"^([\w\.\-]+)@([\w\-]+)((\.(\w){2,3})+)$", Display = ValidatorDisplay.Dynamic, ForeColor = System.Drawing.Color.Red, Text = "*" }, "emailValidator");
            var send = Field(page, new OcButton { ValidationGroup = group, Text = "Send Test Email" }, sendId);
            var test = new PlaceHolder();
            Add(test, Field(page, new Label(), "lblFromEmail"), Field(page, new OCTextBox { Enabled = false }, "txtFromEmail"), "<br />\r\n",
                Field(page, new Label(), "lblToEmail"), Required(page, to, "requiredToEmail", group), email, "<br />\r\n", send, " ",
                Field(page, new Label(), "lblResult"), Field(page, new HtmlGenericControl("div"), "imgErrorMsg"),
                Field(page, new OCToolTip { TargetControlID = "imgErrorMsg", ShowEvent = ToolTipShowEvent.OnClick }, "OCError"));
            return test;
        }

        /// <summary>
        /// The wizard of the campaign mail integrations (Mailjet, SendGrid, Sendinblue; their
        /// code-behinds declare the same fields): the initial setup (the how-to link where the page
        /// has one, server, login and password), the webhook (the edition warning, the address and
        /// its copy button) and the test mail.
        /// </summary>
        internal static void MailWizard(Page page, Control container, bool howTo)
        {
            const string group = "initialSetupValidationGroup";
            var free = new usercontrol_freeguardwarning_ascx();
            free.InitializeAsUserControl(page);
            var copy = Field(page, new HtmlButton { InnerText = "Copy" }, "btnCopy");
            copy.Attributes["data-clipboard-target"] = "#txtUrl";
            copy.Attributes["onclick"] = "return false;";
            Wizard(page, container,
                Step(page, "RadWizardStep2", "Initial Setup", RadWizardStepType.Step,
                    howTo ? Field(page, new HtmlAnchor { Target = "_blank" }, "howToSetup") : null,
                    Required(page, Field(page, new OCTextBox(), "txtServer"), "requiredServerName", group), "<br />\r\n",
                    Required(page, Field(page, new OCTextBox(), "txtLogin"), "requiredUserName", group), "<br />\r\n",
                    Required(page, Field(page, new OCTextBox { TextMode = InputMode.Password }, "txtPassword"), "requiredPassword", group)),
                Step(page, "RadWizardStep3", "Webhook", RadWizardStepType.Step,
                    Field(page, free, "free"), "<br />\r\n", Field(page, new OCTextBox { ClientIDMode = ClientIDMode.Static }, "txtUrl"), copy),
                Step(page, "radWizardStep4", "Test", RadWizardStepType.Finish, TestMail(page, "btnSend")));
        }

        /// <summary>
        /// The introduction pages of the integrations without settings (Slack, Zapier; their
        /// code-behinds declare the same fields): the back button, the introduction with its how-to
        /// link, the page's own buttons and the cancel link.
        /// </summary>
        internal static void Introduction(Page page, params Control[] buttons)
        {
            var introduction = Field(page, new HtmlGenericControl("div"), "divIntroduction");
            Add(introduction, Field(page, new HtmlAnchor { Target = "_blank" }, "howToSetup"), "\r\n<div class=\"topgap\">\r\n");
            Add(introduction, buttons);
            Add(introduction, "\r\n", Field(page, new LinkButton { Text = "Cancel", CssClass = "cancel-link" }, "btnCancel"), "\r\n</div>\r\n");
            Field(page, Document(page, Form("ocform", Zenre(), new OCScriptManager { ID = "ScriptManager1" }, "\r\n",
                Field(page, Button(null, "Back", "~/images/icons/Small/back.gif"), "btnBack"), "\r\n", introduction, "\r\n")), "Body");
        }
    }
}
