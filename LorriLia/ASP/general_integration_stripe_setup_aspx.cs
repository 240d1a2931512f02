/*
 * Builds the server-side control tree for a Stripe setup form page that sits inside the
 * integration master page's ContentPlaceHolder1. The constructor records the page's file
 * dependencies once into static fields. FrameworkInitialize then builds the tree and attaches
 * those dependencies to each instance. __BuildControlContent2 creates the notification control and
 * the form div. The div's builder calls one small builder per control in markup order, and each
 * builder also stores its control in a page field. __RenderContent2 writes an inline script and
 * then renders the two children by position, so it relies on the order in which they were added.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// general_integration_stripe_setup_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public class general_integration_stripe_setup_aspx : LorriLia.General.Integration.Stripe.Setup, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set once the first instance has filled __fileDependencies; both fields are static, so
        /// every later instance of this page type skips the block and reuses the same list.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Wrapped list of the four dependency paths (this page, the master page and two user
        /// controls), shared by all instances and added to each one in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public general_integration_stripe_setup_aspx() {
            string[] dependencies;
            // Assigned on every instance, outside the once-only block, so each page object carries
            // its own virtual path even when the static list already exists.
            this.AppRelativeVirtualPath = "~/General/Integration/Stripe/setup.aspx";
            if ((general_integration_stripe_setup_aspx.@__initialized == false)) {
                // The array size must equal the number of paths below; adding another user control
                // or master means growing it and adding the path.
                dependencies = new string[4];
                dependencies[0] = "~/General/Integration/Stripe/setup.aspx";
                dependencies[1] = "~/General/Integration/Integration.Master";
                dependencies[2] = "~/UserControl/FreeGuardWarning.ascx";
                dependencies[3] = "~/UserControl/Notify.ascx";
                general_integration_stripe_setup_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is set only after the field is assigned, so the guard never skips
                // filling the list on the first pass.
                general_integration_stripe_setup_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// __BuildControlnotifyMsg injects --&gt; usercontrol_notify_ascx control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private usercontrol_notify_ascx __BuildControlnotifyMsg() {
            usercontrol_notify_ascx @__ctrl;
            @__ctrl = new usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            // Ties the user control to this page before any of its properties are set.
            @__ctrl.InitializeAsUserControl(Page);
            @__ctrl.ID = "notifyMsg";
            // Hidden when first built; it renders only after Visible is set to true.
            @__ctrl.Visible = false;
            // Width is a string here, unlike the Unit values used on the other controls.
            @__ctrl.Width = "650px";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControllblPublishKey injects --&gt; System.Web.UI.WebControls.Label control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblPublishKey() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // Each builder stores the new control in its page field before configuring it, so page
            // code can reach every control through that field once the tree is built.
            this.lblPublishKey = @__ctrl;
            // Applies any theme skin for this control type before the explicit properties below,
            // so those properties win over the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPublishKey";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The caption is added as a literal child control rather than through the Text
            // property.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Publishable Key"));
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltxtClientId injects --&gt; LorriLia.Component.Web.UI.OCTextBox control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCTextBox __BuildControltxtClientId() {
            LorriLia.Component.Web.UI.OCTextBox @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCTextBox();
            this.txtClientId = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtClientId";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(220);
            // Hooks the client key-press event to disableEnterKey, which __RenderContent2 writes
            // into the page; the two names must stay identical.
            @__ctrl.ClientEvents.OnKeyPress = "disableEnterKey";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlreqClientId injects --&gt; System.Web.UI.WebControls.RequiredFieldValidator control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlreqClientId() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.reqClientId = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "reqClientId";
            // Finds its target by ID, so renaming txtClientId on either side leaves the validator
            // without a control to check.
            @__ctrl.ControlToValidate = "txtClientId";
            // Dynamic display takes up space only while the message shows, and the leading <br />
            // in ErrorMessage places the text on the line below the field.
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            // The check also runs in the browser, so an empty field is reported before any
            // postback.
            @__ctrl.EnableClientScript = true;
            @__ctrl.ErrorMessage = "<br />*Publishable Key is required";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControllblSecretKey injects --&gt; System.Web.UI.WebControls.Label control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblSecretKey() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblSecretKey = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSecretKey";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Secret Key"));
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltxtSecretKey injects --&gt; System.Web.UI.WebControls.TextBox control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtSecretKey() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSecretKey = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Password mode masks typed characters and does not write the Text value back into the
            // rendered markup, so the field comes back empty after a postback unless filled
            // another way.
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.Password;
            @__ctrl.ID = "txtSecretKey";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(220);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlreqSecretKey injects --&gt; System.Web.UI.WebControls.RequiredFieldValidator control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlreqSecretKey() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.reqSecretKey = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "reqSecretKey";
            // Must match the ID set in __BuildControltxtSecretKey.
            @__ctrl.ControlToValidate = "txtSecretKey";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.EnableClientScript = true;
            @__ctrl.ErrorMessage = "<br />*Secret Key is required";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControllblPaymentCapability injects --&gt; System.Web.UI.WebControls.Label control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblPaymentCapability() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblPaymentCapability = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPaymentCapability";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Payment Capability"));
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlrcbListPayment injects --&gt; Telerik.Web.UI.RadComboBox control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadComboBox __BuildControlrcbListPayment() {
            Telerik.Web.UI.RadComboBox @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadComboBox();
            this.rcbListPayment = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.RenderMode = Telerik.Web.UI.RenderMode.Lightweight;
            @__ctrl.ID = "rcbListPayment";
            // Check boxes let the user tick several payment options instead of picking a single
            // one.
            @__ctrl.CheckBoxes = true;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(220);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlreqPaymentList injects --&gt; System.Web.UI.WebControls.RequiredFieldValidator control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlreqPaymentList() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.reqPaymentList = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "reqPaymentList";
            // Points at the combo box by its ID rather than at a text box.
            @__ctrl.ControlToValidate = "rcbListPayment";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.EnableClientScript = true;
            @__ctrl.ErrorMessage = "<br />*Select an item from the list";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control2 builds the control tree.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Template body for btnSave: an icon element followed by the Save caption and a
            // non-breaking space.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <i class=\"icon-oc-save buttonIcon\"></i>Save&nbsp;\r\n                        "));
        }
        
        /// <summary>
        /// __BuildControlbtnSave injects --&gt; LorriLia.Component.Web.UI.OcButton control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcButton __BuildControlbtnSave() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.btnSave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The button builds its inner content from __BuildControl__control2 through this
            // template.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            @__ctrl.ID = "btnSave";
            // Marks Save as the primary button; btnFinish leaves this unset.
            @__ctrl.Primary = true;
            // View state is off, so the button's properties come from this builder on every
            // request rather than from the previous postback.
            @__ctrl.EnableViewState = false;
            @__ctrl.SetAttribute("alternatetext", "Save");
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control3 builds the control tree.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control3(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Template body for btnFinish: only the caption, with no icon.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            Finish&nbsp;\r\n                        "));
        }
        
        /// <summary>
        /// __BuildControlbtnFinish injects --&gt; LorriLia.Component.Web.UI.OcButton control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcButton __BuildControlbtnFinish() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.btnFinish = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control3));
            @__ctrl.ID = "btnFinish";
            // Like btnSave, keeps no view state.
            @__ctrl.EnableViewState = false;
            @__ctrl.SetAttribute("alternatetext", "Finish");
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlbtnCancel injects --&gt; System.Web.UI.WebControls.LinkButton control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton __BuildControlbtnCancel() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.btnCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnCancel";
            // Lets Cancel post back even while the required fields are still empty.
            @__ctrl.CausesValidation = false;
            @__ctrl.CssClass = "cancel-link";
            @__ctrl.Text = "Cancel";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControldivStripeContent injects --&gt; System.Web.UI.HtmlControls.HtmlGenericControl control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivStripeContent() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // Rendered as a plain div with the class attribute set below.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divStripeContent = @__ctrl;
            // Setting TemplateControl to this page lets the div resolve relative paths against
            // this page.
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "divStripeContent";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "paddingLeft p-t-24 p-b-16");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Each of the three rows follows the same pattern: a required mark, a label, closing
            // markup, the input, then its validator. The rows are, in order, publishable key,
            // secret key and payment capability.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <fieldset class=\"inputForm\">\r\n            <table>\r\n                <tr>\r\n                    <td>\r\n                        <span class=\"required\">*</span>"));
            // Builders are called in markup order, and each call also assigns the matching page
            // field.
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControllblPublishKey();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td>\r\n                        "));
            LorriLia.Component.Web.UI.OCTextBox __ctrl2 = this.__BuildControltxtClientId();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl3 = this.__BuildControlreqClientId();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td>\r\n                        <span class=\"required\">*</span>"));
            System.Web.UI.WebControls.Label __ctrl4 = this.__BuildControllblSecretKey();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td>\r\n                        "));
            System.Web.UI.WebControls.TextBox __ctrl5 = this.__BuildControltxtSecretKey();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl6 = this.__BuildControlreqSecretKey();
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td>\r\n                        <span class=\"required\">*</span>"));
            System.Web.UI.WebControls.Label __ctrl7 = this.__BuildControllblPaymentCapability();
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td>\r\n                        "));
            Telerik.Web.UI.RadComboBox __ctrl8 = this.__BuildControlrcbListPayment();
            @__parser.AddParsedSubObject(__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl9 = this.__BuildControlreqPaymentList();
            @__parser.AddParsedSubObject(__ctrl9);
            // Closes the form table and opens the row that holds the three action buttons.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n        </fieldset>\r\n        <table class=\"p-t-24\">\r\n            <tr>\r\n                <td>\r\n                    "));
            LorriLia.Component.Web.UI.OcButton __ctrl10 = this.__BuildControlbtnSave();
            @__parser.AddParsedSubObject(__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            LorriLia.Component.Web.UI.OcButton __ctrl11 = this.__BuildControlbtnFinish();
            @__parser.AddParsedSubObject(__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.LinkButton __ctrl12 = this.__BuildControlbtnCancel();
            @__parser.AddParsedSubObject(__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    "));
            // Returns the filled div to __BuildControlContent2, which adds it after notifyMsg.
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlContent2 builds the control tree.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent2(System.Web.UI.Control __ctrl) {
            // notifyMsg is added first and divStripeContent second, and __RenderContent2 reads
            // them back as positions 0 and 1.
            usercontrol_notify_ascx __ctrl1 = this.__BuildControlnotifyMsg();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2 = this.__BuildControldivStripeContent();
            @__parser.AddParsedSubObject(__ctrl2);
            // Replaces default child rendering with __RenderContent2, so the script can be written
            // ahead of the two children.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderContent2));
        }
        
        private void __RenderContent2(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            // loadPassword looks up the secret key field's client object by its ClientID and sets
            // its value from secretKeyValue.
            __w.Write("\r\n    <script language=\"javascript\" type=\"text/javascript\">\r\n        function loadPassword() {\r\n            var password = $find(\"");
            __w.Write(this.txtSecretKey.ClientID);
            __w.Write("\");\r\n            password.set_value(\"");
            // JavaScriptStringEncode escapes quotes, backslashes and control characters so the
            // value stays inside the script string literal. A null or empty value is written as
            // nothing.
            __w.Write(System.Web.HttpUtility.JavaScriptStringEncode(this.secretKeyValue));
            // disableEnterKey cancels the key press when the key code is 13 (Enter), so Enter
            // typed in the publishable key box goes no further.
            __w.Write("\");\r\n        }\r\n        function disableEnterKey(sender, args) {\r\n            if (args.get_keyCode() == \'13\')\r\n                args.set_cancel(true);\r\n        }\r\n    </script>\r\n    ");
            // Controls[0] is notifyMsg and Controls[1] is the form div, taken from the add order
            // in __BuildControlContent2; swapping that order swaps what renders here.
            parameterContainer.Controls[0].RenderControl(__w);
            __w.Write("\r\n    ");
            parameterContainer.Controls[1].RenderControl(__w);
            __w.Write("\r\n");
        }
        
        /// <summary>
        /// __BuildControlTree builds the control tree.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(general_integration_stripe_setup_aspx __ctrl) {
            // The master page must be set here during tree building, before the content template
            // below is registered against its placeholder.
            __ctrl.MasterPageFile = "~/General/Integration/Integration.Master";
            // Culture is initialized before any content template is attached.
            this.InitializeCulture();
            // The placeholder ID must match one in the master page for this content to appear.
            this.AddContentTemplate("ContentPlaceHolder1", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent2)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Only a line break is added directly to the page; everything visible comes through
            // the master page's placeholder.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // Base initialization runs first, then the tree is built, then the shared dependency
            // list is attached; the tree needs the base setup in place.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            // Attaches the static list built in the constructor to this instance.
            this.AddWrappedFileDependencies(__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // Fixed value for this page type, the same on every call and every instance.
            return -1911136402;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Only forwards to the base handler, which runs the page life cycle.
            base.ProcessRequest(context);
        }
        
        /// <summary>
        /// Profile property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                // Direct cast: a profile of any other type throws InvalidCastException instead of
                // returning null.
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected override bool SupportAutoEvents {
            get {
                // False turns off automatic wiring of handlers such as Page_Load by method name,
                // so handlers have to be attached explicitly.
                return false;
            }
        }
        
        /// <summary>
        /// ApplicationInstance property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected global_asax ApplicationInstance {
            get {
                // Direct cast of the running application object to global_asax.
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
    }
}

#pragma warning restore 1591
