/*
 * Builds the control tree for a two-step wizard page: the first step collects SMTP server settings
 * and the second sends a test message. The constructor records the page's virtual path and, on the
 * first construction only, stores a wrapped list of file dependencies in a static field that all
 * later instances share. FrameworkInitialize then calls __BuildControlTree, which sets the master
 * page and registers a content template for ContentPlaceHolder1. When that template runs, it
 * builds the RadWizard and its steps in markup order, and each builder stores its control in a
 * field inherited from CustomSmtpSetup. The render delegate writes an inline script before
 * rendering the wizard.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Profile;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using LorriLia.Component.Web.UI;
    using Telerik.Web.UI;
    
    
    /// <summary>
    /// The page class that serves requests for the SMTP setup page. IRequiresSessionState gives
    /// each request read-write session access. IHttpHandler lets ASP.NET hand the request straight
    /// to ProcessRequest. All named controls it builds are assigned to fields of the
    /// CustomSmtpSetup base class, because none are declared here; code in that base class reads
    /// them after the tree is built.
    /// </summary>
    public class general_integration_customsmtp_customsmtpsetup_aspx : LorriLia.General.Integration.CustomSmtp.CustomSmtpSetup, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true once the first instance has computed the dependency list. Later
        /// constructors test it and skip that work, so the list is built at most once per loaded
        /// type in the ordinary case.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// A wrapped dependency list shared by every instance. It is filled in the constructor and
        /// handed to AddWrappedFileDependencies during FrameworkInitialize, so it must be set
        /// before any instance reaches that point.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_integration_customsmtp_customsmtpsetup_aspx() {
            // The page's own app-relative path. It is set before anything else so that relative
            // URLs resolve against this page's folder, such as the master page file assigned later
            // in the tree builder.
            this.AppRelativeVirtualPath = "~/General/Integration/CustomSmtp/CustomSmtpSetup.aspx";
            if ((ASP.general_integration_customsmtp_customsmtpsetup_aspx.@__initialized == false)) {
                System.String[] dependencies;
                // The array holds four entries: the page, its master page and two user controls. A
                // new user control added to the page or master would need its own entry, with the
                // array size raised to match.
                dependencies = new System.String[4];
                dependencies[0] = "~/General/Integration/CustomSmtp/CustomSmtpSetup.aspx";
                dependencies[1] = "~/General/Integration/Integration.Master";
                dependencies[2] = "~/UserControl/FreeGuardWarning.ascx";
                dependencies[3] = "~/UserControl/Notify.ascx";
                // Wraps the path array once into the form AddWrappedFileDependencies expects. The
                // flag is set only after this assignment, so a half-built list is never marked as
                // ready.
                ASP.general_integration_customsmtp_customsmtpsetup_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.general_integration_customsmtp_customsmtpsetup_aspx.@__initialized = true;
            }
        }

        /// <summary>
        /// Typed access to the request's profile. It casts Context.Profile to DefaultProfile, so a
        /// profile of a different runtime type throws InvalidCastException when read.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Returning false turns off automatic wiring of Page_Load-style methods by name. Any page
        /// event handlers therefore have to be attached explicitly by the base class; a method
        /// merely named Page_Load would never run.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }

        /// <summary>
        /// Casts the running HttpApplication to global_asax, so callers get its members without
        /// casting. If the application object is of another type, this throws.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlAnchor @__BuildControlhowToSetup() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            this.howToSetup = @__ctrl;
            @__ctrl.ID = "howToSetup";
            @__ctrl.Target = "_blank";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("How to setup Custom SMTP for sending Campaigns"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCTextBox @__BuildControltxtServerName() {
            LorriLia.Component.Web.UI.OCTextBox @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCTextBox();
            this.txtServerName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtServerName";
            @__ctrl.ClientEvents.OnKeyPress = "disableEnterKey";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(300);
            @__ctrl.EmptyMessageStyle.Font.Italic = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlrequiredServerName() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.requiredServerName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "requiredServerName";
            @__ctrl.ControlToValidate = "txtServerName";
            @__ctrl.ValidationGroup = "initialSetupValidationGroup";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.EnableClientScript = true;
            @__ctrl.ErrorMessage = "<br />*Server Name is required";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCTextBox @__BuildControltxtUserName() {
            LorriLia.Component.Web.UI.OCTextBox @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCTextBox();
            this.txtUserName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtUserName";
            @__ctrl.ClientEvents.OnKeyPress = "disableEnterKey";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(300);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlrequiredUserName() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.requiredUserName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "requiredUserName";
            @__ctrl.ControlToValidate = "txtUserName";
            @__ctrl.ValidationGroup = "initialSetupValidationGroup";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.EnableClientScript = true;
            @__ctrl.ErrorMessage = "<br />*User Name is required";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(Telerik.Web.UI.InputClientEvents @__ctrl) {
            @__ctrl.OnLoad = "loadPassword";
            @__ctrl.OnKeyPress = "disableEnterKey";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCTextBox @__BuildControltxtPassword() {
            LorriLia.Component.Web.UI.OCTextBox @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCTextBox();
            this.txtPassword = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtPassword";
            @__ctrl.TextMode = Telerik.Web.UI.InputMode.Password;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(300);
            this.@__BuildControl__control3(@__ctrl.ClientEvents);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlrequiredPassword() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.requiredPassword = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "requiredPassword";
            @__ctrl.ControlToValidate = "txtPassword";
            @__ctrl.ValidationGroup = "initialSetupValidationGroup";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.EnableClientScript = true;
            @__ctrl.ErrorMessage = "<br />*Password is required";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCTextBox @__BuildControltxtPort() {
            LorriLia.Component.Web.UI.OCTextBox @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCTextBox();
            this.txtPort = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtPort";
            @__ctrl.ClientEvents.OnKeyPress = "disableEnterKey";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(100);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalPort() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.valPort = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "valPort";
            @__ctrl.ControlToValidate = "txtPort";
            @__ctrl.ValidationGroup = "initialSetupValidationGroup";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.EnableClientScript = true;
            @__ctrl.ErrorMessage = "<br />*Port is required";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCTextBox @__BuildControltxtSendingQuota() {
            LorriLia.Component.Web.UI.OCTextBox @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCTextBox();
            this.txtSendingQuota = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtSendingQuota";
            @__ctrl.ClientEvents.OnKeyPress = "disableEnterKey";
            @__ctrl.EmptyMessage = "- optional -";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 100px");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCTextBox @__BuildControltxtMaxSendRate() {
            LorriLia.Component.Web.UI.OCTextBox @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCTextBox();
            this.txtMaxSendRate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtMaxSendRate";
            @__ctrl.ClientEvents.OnKeyPress = "disableEnterKey";
            @__ctrl.EmptyMessage = "- optional -";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 100px");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadWizardStep @__BuildControlRadWizardStep2() {
            Telerik.Web.UI.RadWizardStep @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadWizardStep();
            this.RadWizardStep2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RadWizardStep2";
            @__ctrl.ValidationGroup = "initialSetupValidationGroup";
            @__ctrl.Title = "Initial Setup";
            @__ctrl.StepType = Telerik.Web.UI.RadWizardStepType.Step;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <fieldset>\r\n                    <div class=\"how-to-use\">\r\n                        <p>\r\n                            Follow this document for step-by-step instruction:\r\n                                    "));
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl1;
            // The how-to link sits inside the paragraph opened by the literal just before it and
            // closed by the literal just after it.
            @__ctrl1 = this.@__BuildControlhowToSetup();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </p>\r\n                        <ol>\r\n                            <li>Find your company email SMTP settings from your system administrator.\r\n                            </li>\r\n                            <li>Copy the parameters here:\r\n\r\n                                        <ul>\r\n                                            <li>\r\n                                                <div class=\"semiBold required\">\r\n                                                    *Server Name:\r\n                                                </div>\r\n                                                <div class=\"m-l-12\">\r\n                                                    "));
            LorriLia.Component.Web.UI.OCTextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControltxtServerName();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl3;
            @__ctrl3 = this.@__BuildControlrequiredServerName();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                </div>\r\n                                            </li>\r\n                                            <li>\r\n                                                <div>\r\n                                                    <div class=\"fw-medium required\">\r\n                                                        *Smtp Username:\r\n                                                    </div>\r\n                                                    <div class=\"m-l-12\">\r\n                                                        "));
            LorriLia.Component.Web.UI.OCTextBox @__ctrl4;
            @__ctrl4 = this.@__BuildControltxtUserName();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl5;
            @__ctrl5 = this.@__BuildControlrequiredUserName();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    </div>\r\n                                                </div>\r\n                                            </li>\r\n                                            <li>\r\n                                                <div>\r\n                                                    <div class=\"fw-medium required\">\r\n                                                        *Smtp Password:\r\n                                                    </div>\r\n                                                    <div class=\"m-l-12\">\r\n                                                        "));
            LorriLia.Component.Web.UI.OCTextBox @__ctrl6;
            @__ctrl6 = this.@__BuildControltxtPassword();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl7;
            @__ctrl7 = this.@__BuildControlrequiredPassword();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    </div>\r\n                                                </div>\r\n                                            </li>\r\n                                            <li>\r\n                                                <div>\r\n                                                    <div class=\"fw-medium required\">\r\n                                                        *SMTP Port:\r\n                                                    </div>\r\n                                                    <div class=\"m-l-12\">\r\n                                                        "));
            LorriLia.Component.Web.UI.OCTextBox @__ctrl8;
            @__ctrl8 = this.@__BuildControltxtPort();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl9;
            @__ctrl9 = this.@__BuildControlvalPort();
            @__parser.AddParsedSubObject(@__ctrl9);
            // This literal closes the required-fields list and opens the optional bulk-sending
            // section, so the quota and rate boxes render under that heading.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    </div>\r\n                                                </div>\r\n                                            </li>\r\n                                        </ul>\r\n\r\n                            </li>\r\n                            <li>\r\n                                <div>\r\n                                    Many email provider impose restrictions for sending bulk emails. Input\r\n                                    the following information to ensure that your emails are not blocked.\r\n                                </div>\r\n                                <div>\r\n                                    <ul>\r\n                                        <li>\r\n                                            <div class=\"fw-medium\">\r\n                                                Sending Quota:\r\n                                            </div>\r\n                                            <div class=\"m-l-12\">\r\n                                                Send\r\n                                            "));
            LorriLia.Component.Web.UI.OCTextBox @__ctrl10;
            @__ctrl10 = this.@__BuildControltxtSendingQuota();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                emails per 24 hours period\r\n                                            </div>\r\n                                        </li>\r\n                                        <li>\r\n                                            <div>\r\n                                                <div class=\"fw-medium\">\r\n                                                    Max Send Rate:\r\n                                                </div>\r\n                                                <div class=\"m-l-12\">\r\n                                                    "));
            LorriLia.Component.Web.UI.OCTextBox @__ctrl11;
            @__ctrl11 = this.@__BuildControltxtMaxSendRate();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    emails/second\r\n                                                </div>\r\n                                            </div>\r\n                                        </li>\r\n                                    </ul>\r\n\r\n                                </div>\r\n                            </li>\r\n                            <li>Click on the <i>Next</i> button to setup the Bounce Notification.\r\n                            </li>\r\n                        </ol>\r\n                    </div>\r\n                </fieldset>\r\n            "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblFromEmail() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblFromEmail = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblFromEmail";
            @__ctrl.Text = "From Address :";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadTextBox @__BuildControltxtFromEmail() {
            Telerik.Web.UI.RadTextBox @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadTextBox();
            this.txtFromEmail = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtFromEmail";
            @__ctrl.Enabled = false;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(300);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblToEmail() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblToEmail = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblToEmail";
            @__ctrl.Text = "To Address :";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadTextBox @__BuildControltxtToEmail() {
            Telerik.Web.UI.RadTextBox @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadTextBox();
            this.txtToEmail = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtToEmail";
            @__ctrl.EmptyMessage = "Enter To Email Address";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(300);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RegularExpressionValidator @__BuildControlemailValidator() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.emailValidator = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "emailValidator";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = "Please enter a valid e-mail address.";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ValidationExpression = "^([\\w\\.\\-]+)@([\\w\\-]+)((\\.(\\w){2,3})+)$";
            @__ctrl.ControlToValidate = "txtToEmail";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlrequiredToEmail() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.requiredToEmail = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "requiredToEmail";
            @__ctrl.ControlToValidate = "txtToEmail";
            @__ctrl.ValidationGroup = "testValidationGroup";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = "*To Email Address is required";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcButton @__BuildControlbtnSMTPTest() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.btnSMTPTest = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSMTPTest";
            @__ctrl.ValidationGroup = "testValidationGroup";
            @__ctrl.Text = "Send Test Email";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblResult() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblResult = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblResult";
            @__ctrl.CssClass = "v-align-bottom";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlimgErrorMsg() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.imgErrorMsg = @__ctrl;
            @__ctrl.ID = "imgErrorMsg";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "cursor: pointer; display: inline");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCToolTip @__BuildControlOCError() {
            LorriLia.Component.Web.UI.OCToolTip @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCToolTip();
            this.OCError = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "OCError";
            @__ctrl.TargetControlID = "imgErrorMsg";
            @__ctrl.ShowEvent = Telerik.Web.UI.ToolTipShowEvent.OnClick;
            @__ctrl.OnClientBeforeShow = "ShowToolTip";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadWizardStep @__BuildControlRadWizardStep6() {
            Telerik.Web.UI.RadWizardStep @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadWizardStep();
            this.RadWizardStep6 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RadWizardStep6";
            @__ctrl.Title = "Test";
            @__ctrl.StepType = Telerik.Web.UI.RadWizardStepType.Step;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <fieldset class=\"inputForm d-block\">\r\n                    <div class=\"how-to-use\">\r\n                        <h3>Test SMTP connection</h3>\r\n                        <div class=\"screen-description\">\r\n                            <ol>\r\n                                <li>We will test whether LorriLia will be able to send emails via Custom SMTP\r\n                                            using the parameters you have specified in the Initial Setup screen.\r\n                                </li>\r\n                                <li>From Email address or domain should be the same which is registered with the \r\n                                            Custom SMTP Integration application.\r\n                                </li>\r\n                            </ol>\r\n                        </div>\r\n                        <div class=\"m-b-16\">\r\n                            <table>\r\n                                <tr style=\"display: inline-block\">\r\n                                    <td>\r\n                                        "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllblFromEmail();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        "));
            Telerik.Web.UI.RadTextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControltxtFromEmail();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr style=\"display: inline-block\">\r\n                                    <td>\r\n                                        "));
            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.@__BuildControllblToEmail();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        "));
            Telerik.Web.UI.RadTextBox @__ctrl4;
            @__ctrl4 = this.@__BuildControltxtToEmail();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl5;
            @__ctrl5 = this.@__BuildControlemailValidator();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl6;
            @__ctrl6 = this.@__BuildControlrequiredToEmail();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr style=\"display: block\">\r\n                                    <td>\r\n                                        "));
            LorriLia.Component.Web.UI.OcButton @__ctrl7;
            @__ctrl7 = this.@__BuildControlbtnSMTPTest();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            System.Web.UI.WebControls.Label @__ctrl8;
            @__ctrl8 = this.@__BuildControllblResult();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl9;
            @__ctrl9 = this.@__BuildControlimgErrorMsg();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            LorriLia.Component.Web.UI.OCToolTip @__ctrl10;
            @__ctrl10 = this.@__BuildControlOCError();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                            </table>\r\n                        </div>\r\n                    </div>\r\n                </fieldset>\r\n            "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(Telerik.Web.UI.RadWizardStepCollection @__ctrl) {
            Telerik.Web.UI.RadWizardStep @__ctrl1;
            @__ctrl1 = this.@__BuildControlRadWizardStep2();
            @__ctrl.Add(@__ctrl1);
            Telerik.Web.UI.RadWizardStep @__ctrl2;
            @__ctrl2 = this.@__BuildControlRadWizardStep6();
            @__ctrl.Add(@__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadWizard @__BuildControlRadWizard1() {
            Telerik.Web.UI.RadWizard @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadWizard();
            this.RadWizard1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RadWizard1";
            @__ctrl.CssClass = "p-l-0";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(860);
            @__ctrl.OnClientLoad = "OnClientLoad";
            @__ctrl.OnClientButtonClicking = "OnClientButtonClicking";
            @__ctrl.DisplayProgressBar = false;
            @__ctrl.DisplayCancelButton = true;
            @__ctrl.NavigationButtonsPosition = Telerik.Web.UI.RadWizardNavigationButtonsPosition.Bottom;
            this.@__BuildControl__control2(@__ctrl.WizardSteps);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            Telerik.Web.UI.RadWizard @__ctrl1;
            @__ctrl1 = this.@__BuildControlRadWizard1();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent2));
        }
        
        /// <summary>
        /// Renders the content area. It first writes a script block with loadPassword and
        /// disableEnterKey, then renders the wizard, so both functions exist in the page before the
        /// wizard's controls are rendered.
        /// </summary>
        private void @__RenderContent2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n    <script type=\"text/javascript\">\r\n        function loadPassword() {\r\n            var password = $find(\"");
            // ClientID is written instead of the server ID because, inside a master page, the
            // client-side ID carries the naming-container prefixes that $find needs.
            @__w.Write(this.txtPassword.ClientID);
            @__w.Write("\");\r\n            password.set_value(\"");
            // JavaScriptStringEncode escapes the stored password so it stays inside the quoted
            // JavaScript string. For example, ab"c is written as ab\"c. A null value is written as
            // an empty string.
            @__w.Write(System.Web.HttpUtility.JavaScriptStringEncode(this.passwordValue));
            // disableEnterKey compares the key code loosely against '13', the Enter key. When it
            // matches, it cancels the event, so pressing Enter in any input wired to it neither
            // submits nor navigates.
            @__w.Write("\");\r\n        }\r\n\r\n        function disableEnterKey(sender, args) {\r\n            if (args.get_keyCode() == \'13\')\r\n                args.set_cancel(true);\r\n        }\r\n    </script>\r\n    ");
            // Controls[0] is the wizard added by __BuildControlContent2, so the markup renders
            // right after the script.
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(general_integration_customsmtp_customsmtpsetup_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/General/Integration/Integration.Master";
            this.InitializeCulture();
            this.AddContentTemplate("ContentPlaceHolder1", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent2));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.general_integration_customsmtp_customsmtpsetup_aspx.@__fileDependencies);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1333164283;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    using System;
    
    
    /// <summary>
    /// A holder for a static method that creates page instances with a direct constructor call. Its
    /// private constructor means the class itself is never instantiated.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class FastObjectFactory_app_web_customsmtpsetup_aspx_857c2375 {
        
        private FastObjectFactory_app_web_customsmtpsetup_aspx_857c2375() {
        }
        
        /// <summary>
        /// Returns a new page instance for each call. Each instance runs the constructor's one-time
        /// dependency check before it is used.
        /// </summary>
        private static object Create_ASP_general_integration_customsmtp_customsmtpsetup_aspx() {
            return new ASP.general_integration_customsmtp_customsmtpsetup_aspx();
        }
    }
}
