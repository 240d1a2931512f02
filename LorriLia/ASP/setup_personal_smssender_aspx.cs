/*
 * Builds the control tree for the popup page that sends a mobile link by SMS, layered on the
 * SMSSender base class. The constructor sets the page path and, on the first construction only (a
 * static flag), wraps the list of files the page depends on. FrameworkInitialize then builds the
 * tree, attaches those shared dependencies and turns on request validation. The tree sets the
 * popup master page and registers a template for its "popupContent" placeholder. That template
 * creates, in render order, a script manager, a ZenreNoResource control, a hidden notify control,
 * the SMS selector and the Send and Cancel buttons, with literal table markup between them.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class setup_personal_smssender_aspx : LorriLia.Setup.Personal.SMSSender, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        /// <summary>
        /// Shared by every instance: false until the first constructor run, so the dependency list
        /// is built once and then reused.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Wrapped dependency object built once and handed to each instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public setup_personal_smssender_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Setup/Personal/SMSSender.aspx";
            if ((setup_personal_smssender_aspx.@__initialized == false)) {
                // Five entries: the page itself, its master page and the three user controls it
                // embeds, in that order.
                dependencies = new string[5];
                dependencies[0] = "~/Setup/Personal/SMSSender.aspx";
                dependencies[1] = "~/general/popup.master";
                dependencies[2] = "~/UserControl/FloMenu.ascx";
                dependencies[3] = "~/UserControl/Notify.ascx";
                dependencies[4] = "~/General/SMSSelector.ascx";
                setup_personal_smssender_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                setup_personal_smssender_aspx.@__initialized = true;
            }
            // Runs on every construction, outside the once-only block, so each request gets this
            // timeout in seconds.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Casts the context profile; an InvalidCastException results if the configured profile is
        /// not a DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// False means handlers are not wired up by method name, so page events must be attached
        /// explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Throws InvalidCastException if the running application instance is not a global_asax.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            // Each builder stores the new control in the matching page member before returning it,
            // so base-class code can reach it by name.
            this.ScriptManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.CustomControl.ZenreNoResource @__BuildControlZenreNoResource1() {
            LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new LorriLia.CustomControl.ZenreNoResource();
            this.ZenreNoResource1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The skin is applied before the properties below are set, so those explicit values
            // win over the theme.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ZenreNoResource1";
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private usercontrol_notify_ascx @__BuildControlnotice() {
            usercontrol_notify_ascx @__ctrl;
            @__ctrl = new usercontrol_notify_ascx();
            this.notice = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notice";
            // Starts hidden and renders nothing until other code sets Visible to true.
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private general_smsselector_ascx @__BuildControlSmsSelector1() {
            general_smsselector_ascx @__ctrl;
            @__ctrl = new general_smsselector_ascx();
            this.SmsSelector1 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "SmsSelector1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcSmallButton @__BuildControlbtnSend() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.btnSend = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSend";
            // View state is off, so Text and the icon come from this builder on every request
            // rather than from posted state.
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/Send.gif";
            @__ctrl.Text = "Send SMS";
            @__ctrl.SetAttribute("Style", "cursor: pointer");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcSmallButton @__BuildControlbtnCancel() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.btnCancel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnCancel";
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.gif";
            @__ctrl.Text = "Cancel";
            // With AutoPostBack off, Cancel does not post back: the client function named in
            // OnClientClicking runs on click, then navigation closes the window.
            @__ctrl.NavigateUrl = "javascript:window.close();";
            @__ctrl.AutoPostBack = false;
            @__ctrl.OnClientClicking = "transferWindow";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlcont(System.Web.UI.Control @__ctrl) {
            // Children are added in call order, and that order is the render order of the literals
            // and controls.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl1 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n     "));
            LorriLia.CustomControl.ZenreNoResource @__ctrl2 = this.@__BuildControlZenreNoResource1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    <table width=\"100%\" cellpadding=\"1\" cellspacing=\"1\">\r\n        <tr>\r\n" +
                        "            <td colspan=\"2\">\r\n                "));
            usercontrol_notify_ascx @__ctrl3 = this.@__BuildControlnotice();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td colsp" +
                        "an=\"2\">\r\n                <b>Deliver Mobile Link to your Device</b>\r\n            </" +
                        "td>\r\n        </tr>\r\n        "));
            // The surrounding literals close one row and open the next around this control, so the
            // selector's own markup has to supply whole table rows.
            general_smsselector_ascx @__ctrl4 = this.@__BuildControlSmsSelector1();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <tr>\r\n            <td colspan=\"2\">\r\n                <table>\r\n                " +
                        "    <tr>\r\n                        <td>\r\n                            "));
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl5 = this.@__BuildControlbtnSend();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td>\r\n                     " +
                        "       "));
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl6 = this.@__BuildControlbtnCancel();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                </ta" +
                        "ble>\r\n            </td>\r\n        </tr>\r\n    </table>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(setup_personal_smssender_aspx @__ctrl) {
            // The master page is set before the content template is registered, and the master
            // must contain a placeholder with the ID "popupContent" that instantiates this
            // template.
            @__ctrl.MasterPageFile = "~/general/popup.master";
            // Culture is set up before any content is built, so the builders run under the request
            // culture.
            this.InitializeCulture();
            this.AddContentTemplate("popupContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlcont)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The page's own top level holds only a newline; all visible content comes through the
            // popupContent template.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base setup runs first; the tree is built and the dependencies attached after it.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(setup_personal_smssender_aspx.@__fileDependencies);
            // After this call, reading form, query string or cookie values that contain
            // markup-like input throws HttpRequestValidationException.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns a fixed value that identifies this page type to the runtime, for example in
            // view-state checks.
            return -329011763;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Delegates entirely to the base handler, which runs the page lifecycle for the
            // request.
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
