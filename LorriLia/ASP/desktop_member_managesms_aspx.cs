/*
 * Builds the server-side control tree for an SMS management page and hands it to the inherited
 * ManageSMS logic. FrameworkInitialize calls __BuildControlTree. That method calls the head and
 * body builders, and each builder calls its child builders in markup order and appends the results
 * with AddParsedSubObject, so render order equals call order. Every builder also stores its
 * control in a field inherited from ManageSMS (head, Body, notice, btnSubmit and so on), which is
 * how the base class reaches them. The file-dependency list is static: the first instance computes
 * it and every later instance reuses it.
 */
namespace ASP {
    
    
    /// <summary>
    /// Page handler for the SMS management screen. IRequiresSessionState gives it read/write
    /// session access, and IHttpHandler lets it serve requests through ProcessRequest. Behaviour
    /// and the control fields come from ManageSMS.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class desktop_member_managesms_aspx : LorriLia.Desktop.Member.ManageSMS, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so it is shared by all instances in the application domain. It stays false until
        /// the first constructor has stored the dependency list, and it keeps that work from being
        /// repeated.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Holds the opaque result of GetWrappedFileDependencies. FrameworkInitialize passes it
        /// back to AddWrappedFileDependencies, so the constructor must have set it before the
        /// control tree is built.
        /// </summary>
        private static object __fileDependencies;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public desktop_member_managesms_aspx() {
            string[] dependencies;
            // Set on every instance, outside the one-time block, because it is per-object state
            // and not shared.
            this.AppRelativeVirtualPath = "~/Desktop/Member/ManageSMS.aspx";
            if ((global::ASP.desktop_member_managesms_aspx.__initialized == false)) {
                // Four entries: the page markup itself and the three user controls it embeds
                // (notify, SMS selector, guard warning). A new embedded control would need an
                // entry here and a larger array.
                dependencies = new string[4];
                dependencies[0] = "~/Desktop/Member/ManageSMS.aspx";
                dependencies[1] = "~/UserControl/Notify.ascx";
                dependencies[2] = "~/General/SMSSelector.ascx";
                dependencies[3] = "~/UserControl/GuardWarning.ascx";
                global::ASP.desktop_member_managesms_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set only after the list is stored, so a later instance that skips the block
                // finds __fileDependencies already filled.
                global::ASP.desktop_member_managesms_aspx.__initialized = true;
            }
            // ScriptTimeout is in seconds, so 30000000 is about 347 days (30,000,000 / 86,400 ≈
            // 347.2). It is applied to the current request's server object on each construction.
            this.Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// Typed view of Context.Profile. The cast throws if the configured profile is not a
        /// DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Returning false means lifecycle handlers are not auto-wired by method name, so any
        /// Page_Load-style method in ManageSMS runs only if it is hooked up explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }

        /// <summary>
        /// Typed access to the application object. The cast assumes the running application class
        /// is global_asax.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControlhead() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // The constructor argument is the tag name that the control renders.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            // The field is assigned before the ID is set, so the base class sees the same object
            // that goes into the tree.
            this.head = @__ctrl;
            @__ctrl.ID = "head";
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCScriptManager @__BuildControlocScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            // Stored for the base class and added to the form ahead of the other server controls.
            this.ocScriptManager1 = @__ctrl;
            @__ctrl.ID = "ocScriptManager1";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.CustomControl.ZenreNoResource @__BuildControlZenreNoResource1() {
            LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new LorriLia.CustomControl.ZenreNoResource();
            this.ZenreNoResource1 = @__ctrl;
            // The page's stylesheet theme is applied before any property is set, so the values
            // assigned below win over skin values.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ZenreNoResource1";
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_guardwarning_ascx @__BuildControlfree() {
            global::ASP.usercontrol_guardwarning_ascx @__ctrl;
            // The guard-warning user control is bound to this page so that its own lifecycle runs
            // with the page's.
            @__ctrl = new global::ASP.usercontrol_guardwarning_ascx();
            this.free = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "free";
            // Starts hidden and renders nothing until ManageSMS sets Visible to true.
            @__ctrl.Visible = false;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_notify_ascx @__BuildControlnotice() {
            global::ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_notify_ascx();
            this.notice = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notice";
            // The notify control also starts hidden; it sits in the second row of the content
            // table, under the wizard header.
            @__ctrl.Visible = false;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.general_smsselector_ascx @__BuildControlSMSSelector1() {
            global::ASP.general_smsselector_ascx @__ctrl;
            @__ctrl = new global::ASP.general_smsselector_ascx();
            // No Visible setting, so the selector shows by default, unlike the notify and
            // guard-warning controls.
            this.SMSSelector1 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "SMSSelector1";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                \t\t<i class=\"icon-oc-setup-2 buttonIcon\"></i>Configure SMS&" +
                        "nbsp;\r\n                                \t"));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcButton @__BuildControlbtnConfigure() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.btnConfigure = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            ((Telerik.Web.UI.RadButton)(@__ctrl)).ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control3);
            @__ctrl.ID = "btnConfigure";
            // Primary is set only on this button, not on btnVerify or btnSubmit.
            @__ctrl.Primary = true;
            // With view state off, values that code assigns to this button, Visible included, are
            // not kept across postbacks. Unless ManageSMS sets them again on each request, the
            // button returns to hidden.
            @__ctrl.EnableViewState = false;
            @__ctrl.Visible = false;
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                \t\t<i class=\"icon-oc-tick buttonBarIcon\"></i>Enter Verificatio" +
                        "n Code&nbsp;\r\n                                \t"));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcButton @__BuildControlbtnVerify() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.btnVerify = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            ((Telerik.Web.UI.RadButton)(@__ctrl)).ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control4);
            @__ctrl.ID = "btnVerify";
            @__ctrl.EnableViewState = false;
            // Hidden by default like btnConfigure and also without view state, so its visibility
            // must be set again on every request.
            @__ctrl.Visible = false;
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                \t\t<i class=\"icon-oc-right-arrow buttonBarIcon\"></i>Request Co" +
                        "de&nbsp;\r\n                                \t"));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcButton @__BuildControlbtnSubmit() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.btnSubmit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            ((Telerik.Web.UI.RadButton)(@__ctrl)).ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control5);
            @__ctrl.ID = "btnSubmit";
            // Visible by default, so on first load this is the only one of the three buttons
            // shown.
            @__ctrl.EnableViewState = false;
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControlbtnCancel() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.btnCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnCancel";
            @__ctrl.CssClass = "cancel-link";
            @__ctrl.Text = "Cancel";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlContent() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.Content = @__ctrl;
            @__ctrl.ID = "Content";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Fixed markup in which step 1 is styled active and steps 2 and 3 are disabled at
            // reduced opacity. Because it is a literal, server code cannot reach the individual
            // steps through fields.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <table class=\"topgap\">\r\n            <tr>\r\n                <td>\r\n         " +
                        "           <div class=\"stepwizard col-md-offset-3\">\r\n                        <d" +
                        "iv class=\"stepwizard-row setup-panel\">\r\n                          <div class=\"" +
                        "stepwizard-step\">\r\n                            <a href=\"#step-1\" type=\"button\" " +
                        "class=\"btn btn-primary btn-circle\">1</a>\r\n                            <p>\r\n    " +
                        "                            Verify your mobile\r\n                            </" +
                        "p>\r\n                          </div>\r\n                          <div class=\"s" +
                        "tepwizard-step\">\r\n                            <a href=\"#step-2\" type=\"button" +
                        "\" class=\"btn btn-default btn-circle\" disabled=\"disabled\">2</a>\r\n              " +
                        "              <p style=\"opacity: .65;\">Verify SMS</p>\r\n                       " +
                        "   </div>\r\n                            <div class=\"stepwizard-step\">\r\n      " +
                        "                      <a href=\"#step-3\" type=\"button\" class=\"btn btn-default" +
                        " btn-circle\" disabled=\"disabled\">3</a>\r\n                            <p style=\"" +
                        "opacity: .65;\">Finish</p>\r\n                          </div>\r\n                " +
                        "        </div>\r\n                      </div>\r\n                </td>\r\n      " +
                        "      </tr>\r\n            <tr>\r\n                <td>\r\n                    "));
            global::ASP.usercontrol_notify_ascx @__ctrl1 = this.@__BuildControlnotice();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <" +
                        "td>&nbsp;</td>\r\n            </tr>\r\n            "));
            // The selector is inserted straight between table rows, with no wrapping row or cell
            // in this markup.
            global::ASP.general_smsselector_ascx @__ctrl2 = this.@__BuildControlSMSSelector1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <tr>\r\n                <td style=\"padding-top: 10px\">\r\n               " +
                        "     <table>\r\n                        <tr>\r\n                            <td>\r\n " +
                        "                               "));
            LorriLia.Component.Web.UI.OcButton @__ctrl3 = this.@__BuildControlbtnConfigure();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td>\r\n       " +
                        "                         "));
            LorriLia.Component.Web.UI.OcButton @__ctrl4 = this.@__BuildControlbtnVerify();
            @__parser.AddParsedSubObject(@__ctrl4);
            // The cell that wraps btnSubmit passes itself to disableMe on click. That function
            // sets the disabled attribute on the cell and returns true.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td onclick=\"dis" +
                        "ableMe(this)\">\r\n                                "));
            LorriLia.Component.Web.UI.OcButton @__ctrl5 = this.@__BuildControlbtnSubmit();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td>\r\n       " +
                        "                         "));
            System.Web.UI.WebControls.HyperLink @__ctrl6 = this.@__BuildControlbtnCancel();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n             " +
                        "       </table>\r\n                </td>\r\n            </tr>\r\n        </table" +
                        ">\r\n            "));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Inline script rendered at the top of the form. GetRadWindow checks window.radWindow
            // first and then frameElement.radWindow, and returns null when neither exists.
            // CloseWindow defers the close with setTimeout(…, 0), so the close runs after the
            // current handler finishes.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <script type=\"text/javascript\">\r\n            function disableMe(obj) {\r\n " +
                        "               obj.disabled = \'disabled\';\r\n                return true;\r\n     " +
                        "       }\r\n                function GetRadWindow() {\r\n                var oW" +
                        "indow = null;\r\n                if (window.radWindow)\r\n                    oWindo" +
                        "w = window.radWindow;\r\n                else if (window.frameElement && windo" +
                        "w.frameElement.radWindow)\r\n                    oWindow = window.frameElement." +
                        "radWindow;\r\n                return oWindow;\r\n            }\r\n\r\n            func" +
                        "tion CloseWindow() {\r\n                setTimeout(function () {\r\n                " +
                        "    GetRadWindow().close();\r\n                }, 0);\r\n            }\r\n" +
                        "        </script>\r\n        "));
            // Script manager first, then ZenreNoResource, the hidden guard warning and the content
            // div, in that render order.
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl1 = this.@__BuildControlocScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            LorriLia.CustomControl.ZenreNoResource @__ctrl2 = this.@__BuildControlZenreNoResource1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::ASP.usercontrol_guardwarning_ascx @__ctrl3 = this.@__BuildControlfree();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl4 = this.@__BuildControlContent();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // The body is a server control so that the base class can reach it through the Body
            // field.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1 = this.@__BuildControlocform();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(desktop_member_managesms_aspx @__ctrl) {
            // Culture is set before any control is created, so values created during the build
            // already use it.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The doctype and a stylesheet link are written as one literal ahead of the html
            // element.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n<link rel=\"stylesheet\" type=\"text/css\" href=\"Wizard.c" +
                        "ss\" />\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControlhead();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base class is initialized first, and only then are controls added to the page.
            base.FrameworkInitialize();
            // The control tree is built before the file dependencies are registered.
            this.@__BuildControlTree(this);
            // Uses the static list that the constructor filled, and links this page to the four
            // markup files.
            this.AddWrappedFileDependencies(global::ASP.desktop_member_managesms_aspx.@__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Fixed constant for this page type, returned unchanged on every call.
            return -560654799;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Delegates to the standard page lifecycle, which calls FrameworkInitialize and then
            // the ManageSMS handlers.
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    
    
    /// <summary>
    /// Factory holder: the private constructor prevents instances, and the only member returns a
    /// new page.
    /// </summary>
    internal class FastObjectFactory_app_web_managesms_aspx_f0f4654 {
        
        private FastObjectFactory_app_web_managesms_aspx_f0f4654() {
        }

        /// <summary>
        /// Calls the page constructor, so each call runs the one-time dependency check and sets
        /// ScriptTimeout.
        /// </summary>
        private static object Create_ASP_desktop_member_managesms_aspx() {
            return new global::ASP.desktop_member_managesms_aspx();
        }
    }
}
