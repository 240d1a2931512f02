/*
 * Builds the PayPal setup page from a fixed tree of controls and literal HTML. When the framework
 * initializes the page, FrameworkInitialize calls __BuildControlTree, which sets the Integration
 * master page and registers __BuildControlContent2 as the content for ContentPlaceHolder1. That
 * content method adds a client script, the hidden notifyMsg control, and divPaypalContent, whose
 * builder calls each field builder in order and puts literal HTML between them. Each builder
 * stores its control in the matching field inherited from Setup, so the base class can read and
 * change them. Two static fields are filled by the first constructor and reused by every later
 * instance.
 */
#pragma warning disable 1591

namespace ASP {
    /// <summary>
    /// Inherits Setup, which declares the control fields assigned below. IRequiresSessionState
    /// gives the page read and write access to session state, and IHttpHandler lets the page serve
    /// a request directly.
    /// </summary>
    public class general_integration_paypal_setup_aspx : global::LorriLia.General.Integration.Paypal.Setup, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so one flag covers every instance of this page. It turns true once
        /// __fileDependencies holds the dependency list.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped list from GetWrappedFileDependencies. It is kept as object and later
        /// given as is to AddWrappedFileDependencies in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public general_integration_paypal_setup_aspx() {
            string[] dependencies;
            // Set on every instance, not only the first, because each page object needs its own
            // virtual path.
            this.AppRelativeVirtualPath = "~/General/Integration/Paypal/setup.aspx";
            // Only the first construction builds the list, and later instances reuse the shared
            // static copy.
            if ((global::ASP.general_integration_paypal_setup_aspx.@__initialized == false)) {
                // Four files: the page markup, its master page, and the two user controls it uses.
                // A change to any of them is tracked as a change to this page.
                dependencies = new string[4];
                dependencies[0] = "~/General/Integration/Paypal/setup.aspx";
                dependencies[1] = "~/General/Integration/Integration.Master";
                dependencies[2] = "~/UserControl/FreeGuardWarning.ascx";
                dependencies[3] = "~/UserControl/Notify.ascx";
                global::ASP.general_integration_paypal_setup_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.general_integration_paypal_setup_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException if the configured profile object is not a
        /// DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// With false, methods such as Page_Load are not bound to events by name, so handlers must
        /// be attached in code.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Casts the running application object to the site's global_asax type so its members can
        /// be used with no cast at each use.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.usercontrol_notify_ascx @__BuildControlnotifyMsg() {
            global::ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            @__ctrl.Visible = false;
            @__ctrl.Width = "650px";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblClientId() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblClientId = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblClientId";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Client Id"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtClientId() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtClientId = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtClientId";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(220D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlreqClientId() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.reqClientId = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "reqClientId";
            @__ctrl.ControlToValidate = "txtClientId";
            @__ctrl.Display = global::System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.EnableClientScript = true;
            @__ctrl.ErrorMessage = "<br />*Client Id Key is required";
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblSecretKey() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblSecretKey = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSecretKey";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Client Secret"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtSecretKey() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtSecretKey = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.TextMode = global::System.Web.UI.WebControls.TextBoxMode.Password;
            @__ctrl.ID = "txtSecretKey";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(220D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlreqSecretKey() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.reqSecretKey = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "reqSecretKey";
            @__ctrl.ControlToValidate = "txtSecretKey";
            @__ctrl.Display = global::System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.EnableClientScript = true;
            @__ctrl.ErrorMessage = "<br />*Client Secret is required";
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control2(global::Telerik.Web.UI.InputClientEvents @__ctrl) {
            @__ctrl.OnLoad = "OnTxtUrlLoad";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCTextBox @__BuildControltxtWebhookUrl() {
            global::LorriLia.Component.Web.UI.OCTextBox @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCTextBox();
            this.txtWebhookUrl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtWebhookUrl";
            @__ctrl.ClientIDMode = global::System.Web.UI.ClientIDMode.Static;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(220D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.TextMode = global::Telerik.Web.UI.InputMode.SingleLine;
            // The whole URL is selected when the box gets focus, and OnTxtUrlLoad selects it again
            // on load, so the user can copy it right away.
            @__ctrl.SelectionOnFocus = global::Telerik.Web.UI.SelectionOnFocus.SelectAll;
            @__ctrl.CssClass = "copy";
            // Passes the box's own ClientEvents object, so the handler name is set on this
            // control.
            this.@__BuildControl__control2(@__ctrl.ClientEvents);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblWebhookId() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblWebhookId = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblWebhookId";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Webhook Id"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtWebhookId() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtWebhookId = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtWebhookId";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(220D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control3(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            <i class=\"icon-oc-save buttonIcon\"></i>Save&nbsp;\r\n                        "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControlbtnSave() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnSave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control3));
            @__ctrl.ID = "btnSave";
            @__ctrl.Primary = true;
            @__ctrl.EnableViewState = false;
            global::System.Web.UI.IAttributeAccessor @__attrParser = ((global::System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__attrParser.SetAttribute("alternatetext", "Save");
            @__ctrl.ButtonType = global::Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control4(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            Finish&nbsp;\r\n                        "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControlbtnFinish() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnFinish = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control4));
            @__ctrl.ID = "btnFinish";
            @__ctrl.EnableViewState = false;
            global::System.Web.UI.IAttributeAccessor @__attrParser = ((global::System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__attrParser.SetAttribute("alternatetext", "Finish");
            @__ctrl.ButtonType = global::Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControlbtnCancel() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.btnCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnCancel";
            @__ctrl.CausesValidation = false;
            @__ctrl.CssClass = "cancel-link";
            @__ctrl.Text = "Cancel";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivPaypalContent() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divPaypalContent = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "divPaypalContent";
            global::System.Web.UI.IAttributeAccessor @__attrParser = ((global::System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__attrParser.SetAttribute("class", "paddingLeft p-t-24 p-b-16");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The span with class "required" adds the asterisk shown before each mandatory label.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        <fieldset class=\"inputForm\">\r\n            <table>\r\n                <tr>\r\n                    <td>\r\n                        <span class=\"required\">*</span>"));
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControllblClientId();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td>\r\n                        "));
            global::System.Web.UI.WebControls.TextBox @__ctrl2 = this.@__BuildControltxtClientId();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl3 = this.@__BuildControlreqClientId();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td>\r\n                        <span class=\"required\">*</span>"));
            global::System.Web.UI.WebControls.Label @__ctrl4 = this.@__BuildControllblSecretKey();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td>\r\n                        "));
            global::System.Web.UI.WebControls.TextBox @__ctrl5 = this.@__BuildControltxtSecretKey();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl6 = this.@__BuildControlreqSecretKey();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td>\r\n                        Webhook Url\r\n                    </td>\r\n                    <td>\r\n                        "));
            global::LorriLia.Component.Web.UI.OCTextBox @__ctrl7 = this.@__BuildControltxtWebhookUrl();
            @__parser.AddParsedSubObject(@__ctrl7);
            // The Copy button is plain HTML, not a server control. Its onclick returns false, so
            // clicking it does not submit the form, and the clipboard class and data attributes
            // serve a client-side clipboard script.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                <button id=\"btnBounceCopy\"\r\n                                    class=\"clipboard c-pointer\"\r\n                                    style=\"border-radius: 4px; width: 70px; height: 30px;\"\r\n                                    data-clipboard-action=\"copy\"\r\n                                    data-clipboard-target=\"#txtWebhookUrl\"\r\n                                    onclick=\'return false;\'>\r\n                                    Copy\r\n                                </button>\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td>\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl8 = this.@__BuildControllblWebhookId();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td>\r\n                        "));
            global::System.Web.UI.WebControls.TextBox @__ctrl9 = this.@__BuildControltxtWebhookId();
            @__parser.AddParsedSubObject(@__ctrl9);
            // Closes the field table and opens a separate table that holds the three action
            // buttons.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n        </fieldset>\r\n        <table class=\"p-t-24\">\r\n            <tr>\r\n                <td>\r\n                    "));
            global::LorriLia.Component.Web.UI.OcButton @__ctrl10 = this.@__BuildControlbtnSave();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            global::LorriLia.Component.Web.UI.OcButton @__ctrl11 = this.@__BuildControlbtnFinish();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl12 = this.@__BuildControlbtnCancel();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent2(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <script language=\"javascript\" type=\"text/javascript\">\r\n        function OnTxtUrlLoad(sender, args) {\r\n            sender.selectAllText();\r\n        }\r\n    </script>\r\n    "));
            global::ASP.usercontrol_notify_ascx @__ctrl1 = this.@__BuildControlnotifyMsg();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControldivPaypalContent();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.general_integration_paypal_setup_aspx @__ctrl) {
            // The master page is set before the content template is registered. The master must
            // have a placeholder with the ID ContentPlaceHolder1.
            @__ctrl.MasterPageFile = "~/General/Integration/Integration.Master";
            // Runs culture setup before any content is added.
            this.InitializeCulture();
            // Only registers the template. __BuildControlContent2 runs when the template is
            // instantiated into the master's placeholder, so fields such as txtClientId stay null
            // until then.
            this.AddContentTemplate("ContentPlaceHolder1", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The page's only direct child is a line break, because all visible content goes
            // through the master placeholder.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.general_integration_paypal_setup_aspx.@__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -928133796;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

namespace @__ASP {
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.Profile;
    
    
    /// <summary>
    /// Holds a static method that constructs the page with a plain new. The private constructor
    /// keeps this class itself from being created.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    internal class FastObjectFactory_app_web_setup_aspx_125ac9fb {
        
        private FastObjectFactory_app_web_setup_aspx_125ac9fb() {
        }
        
        private static object Create_ASP_general_integration_paypal_setup_aspx() {
            return new ASP.general_integration_paypal_setup_aspx();
        }
    }
}
#pragma warning restore 1591
