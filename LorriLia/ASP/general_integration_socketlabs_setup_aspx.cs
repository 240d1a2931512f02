/*
 * Builds and renders a three-step SocketLabs setup wizard inside the Integration master page: SMTP
 * credentials, a webhook URL to copy, and a test-email step. FrameworkInitialize calls
 * __BuildControlTree, which registers __BuildControlContent2 as the template for
 * ContentPlaceHolder1. That template builds RadWizard1, and each of its steps builds its text
 * boxes, validators and labels between literal HTML, storing every control in a field inherited
 * from the Setup base class. __RenderContent2 writes an inline script whose functions the text
 * boxes name as client events, then renders the wizard. The only shared static state is the
 * file-dependency list, filled by the first instance's constructor and attached to each instance
 * in FrameworkInitialize.
 */
using System;
using System.Web;
using System.Web.Caching;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

#pragma warning disable 1591

namespace ASP
{

    #line hidden
    /// <summary>
    /// Page handler for setup.aspx; it gets its server-side logic (and fields such as txtPassword
    /// and passwordValue) from the Setup base class, and session access through
    /// IRequiresSessionState.
    /// </summary>
    public class general_integration_socketlabs_setup_aspx : LorriLia.General.Integration.SocketLabs.Setup, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {

        /// <summary>
        /// Set once the first instance has built the dependency list, so later constructors skip
        /// that work; it is static, so it is shared by every request.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Holds the wrapped dependency list built once in the constructor and handed to every
        /// instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        [global::System.Diagnostics.DebuggerNonUserCode()]
        public general_integration_socketlabs_setup_aspx() {
            string[] dependencies;
            // Set on every instance, not just the first, because each page object needs its own
            // virtual path.
            this.AppRelativeVirtualPath = "~/General/Integration/SocketLabs/setup.aspx";
            // Only the first construction fills the shared dependency list; every later instance
            // reuses the stored result.
            if ((ASP.general_integration_socketlabs_setup_aspx.@__initialized == false)) {
                // Four paths: the page, its master page and the two user controls; a change to any
                // of them is what the list tracks.
                dependencies = new string[4];
                dependencies[0] = "~/General/Integration/SocketLabs/setup.aspx";
                dependencies[1] = "~/General/Integration/Integration.Master";
                dependencies[2] = "~/UserControl/FreeGuardWarning.ascx";
                dependencies[3] = "~/UserControl/Notify.ascx";
                // The wrapped form is stored rather than the raw string array, because that is the
                // form AddWrappedFileDependencies takes later.
                ASP.general_integration_socketlabs_setup_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.general_integration_socketlabs_setup_aspx.@__initialized = true;
            }
        }

        /// <summary>
        /// Typed view of the request's profile; the cast assumes the site uses the default profile
        /// type.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Returning false stops the page from hooking up handlers such as Page_Load by method
        /// name, so any handler the base class needs must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }

        /// <summary>
        /// Typed access to the application object, cast to the site's global_asax class.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Builds the link to the setup instructions; its href is not set here, so it must be
        /// supplied elsewhere before rendering.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlAnchor @__BuildControlhowToSetup() {
            global::System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlAnchor();
            // The field is assigned before any property is set, so the base class sees the same
            // instance that ends up in the tree.
            this.howToSetup = @__ctrl;
            @__ctrl.ID = "howToSetup";
            // Opens the instructions in a new browser tab or window so the wizard keeps its state.
            @__ctrl.Target = "_blank";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The link text is added as a literal child, so the anchor renders it between its
            // tags.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("How to setup SocketLabs for sending transactional emails"));
            return @__ctrl;
        }

        /// <summary>
        /// Text box for the SMTP server address, checked by requiredServerName.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCTextBox @__BuildControltxtServer() {
            global::LorriLia.Component.Web.UI.OCTextBox @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCTextBox();
            this.txtServer = @__ctrl;
            // The skin is applied before the explicit settings below, so those settings win over
            // any skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtServer";
            // Names the client function disableEnterKey written by __RenderContent2, so pressing
            // Enter here does not submit the form.
            @__ctrl.ClientEvents.OnKeyPress = "disableEnterKey";
            @__ctrl.EmptyMessageStyle.Font.Italic = true;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(300D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }

        /// <summary>
        /// Requires the server address; it belongs to the same validation group as the Initial
        /// Setup step.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlrequiredServerName() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.requiredServerName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "requiredServerName";
            // Matched by ID string, so renaming txtServer without updating this breaks validation.
            @__ctrl.ControlToValidate = "txtServer";
            // The group name must equal RadWizardStep2's ValidationGroup for this check to run
            // when that step is left.
            @__ctrl.ValidationGroup = "initialSetupValidationGroup";
            // Dynamic display takes no layout space until the error appears.
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.EnableClientScript = true;
            // The leading line break in the message puts the error text on its own line under the
            // box.
            @__ctrl.ErrorMessage = "<br />*Server Name is required";
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            return @__ctrl;
        }

        /// <summary>
        /// Text box for the SMTP username, checked by requiredUserName.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCTextBox @__BuildControltxtLogin() {
            global::LorriLia.Component.Web.UI.OCTextBox @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCTextBox();
            this.txtLogin = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtLogin";
            @__ctrl.ClientEvents.OnKeyPress = "disableEnterKey";
            @__ctrl.EmptyMessageStyle.Font.Italic = true;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(300D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }

        /// <summary>
        /// Requires the SMTP username, in the same group as the other Initial Setup validators.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlrequiredUserName() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.requiredUserName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "requiredUserName";
            @__ctrl.ControlToValidate = "txtLogin";
            @__ctrl.ValidationGroup = "initialSetupValidationGroup";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.EnableClientScript = true;
            @__ctrl.ErrorMessage = "<br />*Login Id is required";
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            return @__ctrl;
        }

        /// <summary>
        /// Text box for the SMTP password, checked by requiredPassword.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCTextBox @__BuildControltxtPassword() {
            global::LorriLia.Component.Web.UI.OCTextBox @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCTextBox();
            this.txtPassword = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtPassword";
            @__ctrl.ClientEvents.OnKeyPress = "disableEnterKey";
            // Password mode masks the typed characters; the stored value is put back on the client
            // by loadPassword.
            @__ctrl.TextMode = Telerik.Web.UI.InputMode.Password;
            @__ctrl.EmptyMessageStyle.Font.Italic = true;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(300D, global::System.Web.UI.WebControls.UnitType.Pixel);
            // Runs after the other properties so the load event is attached to this box's
            // ClientEvents object.
            this.@__BuildControl__control3(@__ctrl.ClientEvents);
            return @__ctrl;
        }

        /// <summary>
        /// Wires the password box's client load event to loadPassword, which writes passwordValue
        /// into the box once the client control exists.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control3(Telerik.Web.UI.InputClientEvents @__ctrl) {
            @__ctrl.OnLoad = "loadPassword";
        }

        /// <summary>
        /// Requires the SMTP password, in the Initial Setup validation group.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlrequiredPassword() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.requiredPassword = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "requiredPassword";
            @__ctrl.ControlToValidate = "txtPassword";
            @__ctrl.ValidationGroup = "initialSetupValidationGroup";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.EnableClientScript = true;
            @__ctrl.ErrorMessage = "<br />*Password is required";
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            return @__ctrl;
        }

        /// <summary>
        /// First wizard step: instructions plus the three required SMTP fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadWizardStep @__BuildControlRadWizardStep2() {
            global::Telerik.Web.UI.RadWizardStep @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadWizardStep();
            this.RadWizardStep2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RadWizardStep2";
            // Ties the step to the group used by the three required-field validators, so that
            // group is the one validated for this step.
            @__ctrl.ValidationGroup = "initialSetupValidationGroup";
            @__ctrl.Title = "Initial Setup";
            // A plain Step, not Start or Finish, so the wizard shows both Previous and Next
            // navigation for it.
            @__ctrl.StepType = Telerik.Web.UI.RadWizardStepType.Step;
            // Children are added in markup order, literal HTML and controls interleaved, so the
            // order of the calls below is the order they render.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <fieldset>\r\n                    <p>\r\n                        Follow this document for step-by-step instruction:\r\n                                    "));
            global::System.Web.UI.HtmlControls.HtmlAnchor @__ctrl1;
            // The instruction link is built here so it lands inside the first paragraph of the
            // fieldset.
            @__ctrl1 = this.@__BuildControlhowToSetup();
            @__parser.AddParsedSubObject(@__ctrl1);
            // Static HTML carrying the numbered instructions and the label for the address field
            // that follows.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </p>\r\n                    <ol>\r\n                        <li>Login to <a href=\"https://www.socketlabs.com\" target=\"_blank\">SocketLabs</a> and go to Configuration > SMTP Credentials\r\n                        </li>\r\n                        <li>Copy the SMTP parameters to this page below:\r\n                                    <div>\r\n                                        <div class=\"semi-bold required p-t-16 p-b-4\">\r\n                                            *Address:\r\n                                        </div>\r\n                                        <div>\r\n                                            "));
            global::LorriLia.Component.Web.UI.OCTextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControltxtServer();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl3;
            @__ctrl3 = this.@__BuildControlrequiredServerName();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </div>\r\n                                    </div>\r\n                            <div>\r\n                                <div class=\"semi-bold required p-t-16 p-b-4\">\r\n                                    *SMTP Username:\r\n                                </div>\r\n                                <div>\r\n                                    "));
            global::LorriLia.Component.Web.UI.OCTextBox @__ctrl4;
            @__ctrl4 = this.@__BuildControltxtLogin();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl5;
            @__ctrl5 = this.@__BuildControlrequiredUserName();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </div>\r\n                            </div>\r\n                            <div>\r\n                                <div class=\"semi-bold required p-t-16 p-b-4\">\r\n                                    *SMTP Password:\r\n                                </div>\r\n                                <div>\r\n                                    "));
            global::LorriLia.Component.Web.UI.OCTextBox @__ctrl6;
            @__ctrl6 = this.@__BuildControltxtPassword();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl7;
            @__ctrl7 = this.@__BuildControlrequiredPassword();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </div>\r\n                            </div>\r\n                        </li>\r\n                        <li>Click on Next\r\n                        </li>\r\n                    </ol>\r\n                </fieldset>\r\n            "));
            return @__ctrl;
        }

        /// <summary>
        /// Warning user control shown at the top of the webhook step.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.usercontrol_freeguardwarning_ascx @__BuildControlfree() {
            global::ASP.usercontrol_freeguardwarning_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_freeguardwarning_ascx();
            this.free = @__ctrl;
            // A user control is initialized against the page rather than skinned, so its own
            // markup and child controls are set up.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "free";
            return @__ctrl;
        }

        /// <summary>
        /// Read-only-style box that shows the webhook URL to paste into SocketLabs; its text is not
        /// set here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCTextBox @__BuildControltxtUrl() {
            global::LorriLia.Component.Web.UI.OCTextBox @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCTextBox();
            this.txtUrl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtUrl";
            @__ctrl.ClientEvents.OnKeyPress = "disableEnterKey";
            // Static mode makes the rendered id exactly txtUrl, which btnCopy's clipboard target
            // "#txtUrl" depends on; changing the ID or mode breaks the Copy button.
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(400D, global::System.Web.UI.WebControls.UnitType.Pixel);
            // Focusing the box selects all its text so it can be copied by hand as well.
            @__ctrl.SelectionOnFocus = Telerik.Web.UI.SelectionOnFocus.SelectAll;
            @__ctrl.CssClass = "copy";
            // Attaches the client load handler after the other properties are set.
            this.@__BuildControl__control4(@__ctrl.ClientEvents);
            return @__ctrl;
        }

        /// <summary>
        /// Wires the URL box's client load to OnTxtUrlLoad, which selects all the text when the box
        /// loads.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control4(Telerik.Web.UI.InputClientEvents @__ctrl) {
            @__ctrl.OnLoad = "OnTxtUrlLoad";
        }

        /// <summary>
        /// Copy button for the webhook URL, driven on the client through its data-clipboard
        /// attributes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlButton @__BuildControlbtnCopy() {
            global::System.Web.UI.HtmlControls.HtmlButton @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlButton();
            this.btnCopy = @__ctrl;
            @__ctrl.ID = "btnCopy";
            @__ctrl.Attributes.Add("class", "clipboard c-pointer");
            @__ctrl.Attributes.Add("style", "border-radius: 4px; width: 70px; height: 30px;");
            // The data-clipboard-action and data-clipboard-target pair tells a client clipboard
            // script to copy the contents of the element with id txtUrl.
            @__ctrl.Attributes.Add("data-clipboard-action", "copy");
            @__ctrl.Attributes.Add("data-clipboard-target", "#txtUrl");
            // Returning false from onclick stops the button from submitting the form, so copying
            // causes no postback.
            @__ctrl.Attributes.Add("onclick", "return false;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            Copy\r\n                                        "));
            return @__ctrl;
        }

        /// <summary>
        /// Second wizard step: explains the webhook and offers the URL with its Copy button; it
        /// sets no validation group.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadWizardStep @__BuildControlRadWizardStep3() {
            global::Telerik.Web.UI.RadWizardStep @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadWizardStep();
            this.RadWizardStep3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RadWizardStep3";
            @__ctrl.Title = "Webhook";
            @__ctrl.StepType = Telerik.Web.UI.RadWizardStepType.Step;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <div>\r\n                    "));
            global::ASP.usercontrol_freeguardwarning_ascx @__ctrl1;
            @__ctrl1 = this.@__BuildControlfree();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </div>\r\n                <fieldset class=\"inputForm d-block\">\r\n                    <h3>Catch Bounced and Spam Emails.\r\n                    </h3>\r\n                    <p>\r\n                        SocketLabs exposes webhook to vatch bounced and\r\n                                spam messages so that they can be easily removed \r\n                                from your list. To set this up:\r\n                    </p>\r\n                    <ol>\r\n                        <li>Go to Transactional > Settings > Webhook\r\n                        </li>\r\n                        <li>Click on Add a new webhook\r\n                        </li>\r\n                        <li>Copy the url below to the URL to call field in SocketLabs\r\n                                    <div class=\"m-b-16\">\r\n                                        "));
            global::LorriLia.Component.Web.UI.OCTextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControltxtUrl();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            global::System.Web.UI.HtmlControls.HtmlButton @__ctrl3;
            @__ctrl3 = this.@__BuildControlbtnCopy();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                        </li>\r\n                        <li>Click on Next\r\n                        </li>\r\n                    </ol>\r\n                </fieldset>\r\n            "));
            return @__ctrl;
        }

        /// <summary>
        /// Caption for the From address box in the Test step.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblFromEmail() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblFromEmail = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblFromEmail";
            @__ctrl.Text = "From Address :";
            return @__ctrl;
        }

        /// <summary>
        /// Shows the sender address for the test email; it is not set here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCTextBox @__BuildControltxtFromEmail() {
            global::LorriLia.Component.Web.UI.OCTextBox @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCTextBox();
            this.txtFromEmail = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtFromEmail";
            // Disabled so the user cannot change the sender address in this step.
            @__ctrl.Enabled = false;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(300D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblToEmail() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblToEmail = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblToEmail";
            @__ctrl.Text = "To Address :";
            return @__ctrl;
        }

        /// <summary>
        /// Recipient address for the test email, checked by both validators below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCTextBox @__BuildControltxtToEmail() {
            global::LorriLia.Component.Web.UI.OCTextBox @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCTextBox();
            this.txtToEmail = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtToEmail";
            @__ctrl.ClientEvents.OnKeyPress = "disableEnterKey";
            // Placeholder text shown while the box is empty.
            @__ctrl.EmptyMessage = "Enter To Email Address";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(300D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }

        /// <summary>
        /// Checks the shape of the recipient address.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RegularExpressionValidator @__BuildControlemailValidator() {
            global::System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RegularExpressionValidator();
            this.emailValidator = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "emailValidator";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = "Please enter a valid e-mail address.";
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            @__ctrl.ValidationExpression = "^([\\w\\.\\-]+)@([\\w\\-]+)((\\.(\\w){2,3})+)$";
            @__ctrl.ControlToValidate = "txtToEmail";
            return @__ctrl;
        }

        /// <summary>
        /// Requires a recipient before the test email can be sent.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlrequiredToEmail() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.requiredToEmail = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "requiredToEmail";
            @__ctrl.ControlToValidate = "txtToEmail";
            // Same group as btnSend, so clicking Send runs this check and ignores the Initial
            // Setup validators.
            @__ctrl.ValidationGroup = "testValidationGroup";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = "*To Email Address is required";
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            return @__ctrl;
        }

        /// <summary>
        /// Button that posts back to send the test email; its click handler is not attached here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControlbtnSend() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnSend = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSend";
            // Validation group shared with requiredToEmail, so only that group's validators run on
            // this click.
            @__ctrl.ValidationGroup = "testValidationGroup";
            @__ctrl.Text = "Send Test Email";
            return @__ctrl;
        }

        /// <summary>
        /// Shows the result of the test send.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblResult() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblResult = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblResult";
            @__ctrl.CssClass = "v-align-middle";
            return @__ctrl;
        }

        /// <summary>
        /// Clickable element that the OCError tooltip attaches to.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlimgErrorMsg() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // Rendered as a div even though the ID suggests an image.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.imgErrorMsg = @__ctrl;
            @__ctrl.ID = "imgErrorMsg";
            // Inline display keeps it on the same line as the result label; the pointer cursor
            // signals it can be clicked.
            @__ctrl.Attributes.Add("style", "cursor: pointer; display: inline");
            return @__ctrl;
        }

        /// <summary>
        /// Tooltip for showing the error detail of a failed test send.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCToolTip @__BuildControlOCError() {
            global::LorriLia.Component.Web.UI.OCToolTip @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCToolTip();
            this.OCError = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "OCError";
            // Target is matched by ID, so it stays tied to imgErrorMsg only while that ID is
            // unchanged.
            @__ctrl.TargetControlID = "imgErrorMsg";
            // Appears on click rather than on hover.
            @__ctrl.ShowEvent = Telerik.Web.UI.ToolTipShowEvent.OnClick;
            // Names the client function ShowToolTip, called before the tooltip is shown.
            @__ctrl.OnClientBeforeShow = "ShowToolTip";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            return @__ctrl;
        }

        /// <summary>
        /// Final wizard step for sending a test email with the saved SMTP settings.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadWizardStep @__BuildControlradWizardStep4() {
            global::Telerik.Web.UI.RadWizardStep @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadWizardStep();
            this.radWizardStep4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "radWizardStep4";
            @__ctrl.Title = "Test";
            // Finish type makes this the last step, so the wizard shows a Finish button instead of
            // Next.
            @__ctrl.StepType = Telerik.Web.UI.RadWizardStepType.Finish;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <fieldset class=\"inputForm d-block\">\r\n                    <div class=\"how-to-use\">\r\n                        <h3>Test SMTP connection\r\n                        </h3>\r\n                        <div class=\"screen-description\">\r\n                            <ol>\r\n                                <li>We will test whether LorriLia will be able to send emails via SocketLabs\r\n                                    using the parameters you have specified in the Initial Setup screen.\r\n                                </li>\r\n                                <li>From Email address or domain should be the same which is registered with the \r\n                                            SocketLabs Integration application.\r\n                                </li>\r\n                            </ol>\r\n                        </div>\r\n                        <div class=\"m-b-16\">\r\n                            <table>\r\n                                <tr style=\"display: inline-block\">\r\n                                    <td>\r\n                                        "));
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllblFromEmail();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        "));
            global::LorriLia.Component.Web.UI.OCTextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControltxtFromEmail();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr style=\"display: inline-block\">\r\n                                    <td>\r\n                                        "));
            global::System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.@__BuildControllblToEmail();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        "));
            global::LorriLia.Component.Web.UI.OCTextBox @__ctrl4;
            @__ctrl4 = this.@__BuildControltxtToEmail();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            global::System.Web.UI.WebControls.RegularExpressionValidator @__ctrl5;
            @__ctrl5 = this.@__BuildControlemailValidator();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl6;
            @__ctrl6 = this.@__BuildControlrequiredToEmail();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr style=\"display: block\">\r\n                                    <td>\r\n                                        "));
            global::LorriLia.Component.Web.UI.OcButton @__ctrl7;
            @__ctrl7 = this.@__BuildControlbtnSend();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            global::System.Web.UI.WebControls.Label @__ctrl8;
            @__ctrl8 = this.@__BuildControllblResult();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl9;
            @__ctrl9 = this.@__BuildControlimgErrorMsg();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            global::LorriLia.Component.Web.UI.OCToolTip @__ctrl10;
            @__ctrl10 = this.@__BuildControlOCError();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                            </table>\r\n                        </div>\r\n                    </div>\r\n                </fieldset>\r\n            "));
            return @__ctrl;
        }

        /// <summary>
        /// The wizard that holds all three steps; it is the only child of the content template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadWizard @__BuildControlRadWizard1() {
            global::Telerik.Web.UI.RadWizard @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadWizard();
            this.RadWizard1 = @__ctrl;
            // Sets this page as the template control so the wizard's templates and lookups resolve
            // against it.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RadWizard1";
            @__ctrl.CssClass = "p-l-0";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(860D, global::System.Web.UI.WebControls.UnitType.Pixel);
            // Names client functions for wizard load and for navigation button clicks; they must
            // exist on the client under these names.
            @__ctrl.OnClientLoad = "OnClientLoad";
            @__ctrl.OnClientButtonClicking = "OnClientButtonClicking";
            // No progress bar, a Cancel button, and navigation buttons placed on the right.
            @__ctrl.DisplayProgressBar = false;
            @__ctrl.DisplayCancelButton = true;
            @__ctrl.NavigationButtonsPosition = Telerik.Web.UI.RadWizardNavigationButtonsPosition.Right;
            // Steps are added after the wizard's own properties are set.
            this.@__BuildControl__control2(@__ctrl.WizardSteps);
            return @__ctrl;
        }

        /// <summary>
        /// Adds the steps in this order: Initial Setup, Webhook, Test; the order of the Add calls
        /// is the order the user walks through them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control2(Telerik.Web.UI.RadWizardStepCollection @__ctrl) {
            global::Telerik.Web.UI.RadWizardStep @__ctrl1;
            @__ctrl1 = this.@__BuildControlRadWizardStep2();
            @__ctrl.Add(@__ctrl1);
            global::Telerik.Web.UI.RadWizardStep @__ctrl2;
            @__ctrl2 = this.@__BuildControlRadWizardStep3();
            @__ctrl.Add(@__ctrl2);
            global::Telerik.Web.UI.RadWizardStep @__ctrl3;
            @__ctrl3 = this.@__BuildControlradWizardStep4();
            @__ctrl.Add(@__ctrl3);
        }

        /// <summary>
        /// Builds the content for ContentPlaceHolder1: adds the wizard as the container's only
        /// child and takes over its rendering.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            global::Telerik.Web.UI.RadWizard @__ctrl1;
            @__ctrl1 = this.@__BuildControlRadWizard1();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // The render delegate replaces normal child rendering, so the wizard appears only
            // because __RenderContent2 renders it explicitly.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent2));
        }

        /// <summary>
        /// Writes the inline script, then the wizard; it runs at render time, after the control
        /// tree exists.
        /// </summary>
        private void __RenderContent2(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n    <script language=\"javascript\" type=\"text/javascript\">\r\n        function OnTxtUrlLoad(sender, args) {\r\n            sender.selectAllText();\r\n        }\r\n\r\n        function loadPassword() {\r\n            var password = $find(\"");
            // The client id is read here because the control's server ID and the id it gets in the
            // browser may differ inside the master page's naming containers.
            __w.Write(this.txtPassword.ClientID);
            __w.Write("\");\r\n            password.set_value(\"");
            // JavaScriptStringEncode escapes quotes and backslashes so the value stays inside the
            // double-quoted script string; for example a"b is written as a\"b.
            __w.Write(System.Web.HttpUtility.JavaScriptStringEncode(this.passwordValue));
            // disableEnterKey cancels a key press whose key code is 13, the Enter key, so Enter in
            // a text box does not trigger a submit.
            __w.Write("\");\r\n        }\r\n        function disableEnterKey(sender, args) {\r\n            if (args.get_keyCode() == \'13\')\r\n                args.set_cancel(true);\r\n        }\r\n    </script>\r\n    ");
            // Controls[0] is the wizard added in __BuildControlContent2; if anything were added
            // before it, this line would render the wrong control.
            parameterContainer.Controls[0].RenderControl(__w);
            __w.Write("\r\n");
        }

        /// <summary>
        /// Builds the page's own tree: master page, culture, and the content template for the
        /// master's placeholder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(ASP.general_integration_socketlabs_setup_aspx @__ctrl) {
            // The master page must be set here, before the content template is registered.
            this.MasterPageFile = "~/General/Integration/Integration.Master";
            // Sets the culture for the request before any content is built.
            this.InitializeCulture();
            // The template is stored as a builder, so __BuildControlContent2 runs only when the
            // master page creates the placeholder content.
            this.AddContentTemplate("ContentPlaceHolder1", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Only a line break sits outside the content template; a page with a master page must
            // not add other top-level controls.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        /// <summary>
        /// Runs early in the page life cycle; the whole control tree is set up here before any
        /// event in the base class runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Builds the tree on this instance, filling the control fields the base class relies
            // on.
            this.@__BuildControlTree(this);
            // Attaches the shared dependency list built in the constructor, so the framework knows
            // which files this page depends on.
            this.AddWrappedFileDependencies(ASP.general_integration_socketlabs_setup_aspx.@__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }

        /// <summary>
        /// Returns a fixed value that identifies this page type's control tree; it must stay the
        /// same for the same markup, since the framework checks it when handling view state.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -437720418;
        }

        /// <summary>
        /// Forwards the request unchanged to the base handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }

    #line default
}

namespace __ASP {
    
    
    /// <summary>
    ///_app_web_setup_aspx_da9fbb3e 的 FastObjectFactory 类。此类提供直接构造与此文件关联的页类的方法。这比使用反射创建页实例更快。
    ///</summary>
    internal class FastObjectFactory_app_web_setup_aspx_da9fbb3e {
        
        /// <summary>
        /// Private constructor: the class is only a holder for its static creation method.
        /// </summary>
        private FastObjectFactory_app_web_setup_aspx_da9fbb3e() {
        }
        
        /// <summary>
        ///_app_web_setup_aspx_da9fbb3e 的 Object 实例创建者。
        ///</summary>
        private static object Create_ASP_general_integration_socketlabs_setup_aspx() {
            // Builds a fresh page per call; the constructor sets the virtual path and, on the
            // first call only, the shared dependency list.
            return new ASP.general_integration_socketlabs_setup_aspx();
        }
    }
}
