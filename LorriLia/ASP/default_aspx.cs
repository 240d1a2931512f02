/*
 * Builds and renders the server controls of the login page at ~/default.aspx, which it places in
 * the loginContent region of login.master. FrameworkInitialize sets the master page and registers
 * a content template whose builder, __BuildControlcont, creates eight top-level children. Each
 * __BuildControl method creates one control, stores it in the matching field that LorriLia.Default
 * holds (txtLogin, div2FA and the rest), and nests its children in markup order. __Rendercont then
 * writes the fixed HTML between those children by position, so the order in which children are
 * added and the indexes used at render time must stay in step. Client script written in two places
 * finds the password box by its runtime ClientID, to show or hide the password and to warn when
 * Caps Lock is on.
 */
namespace ASP {
    using System;
    using System.ComponentModel;
    using System.Security.Principal;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Configuration;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.Util;
    using LorriLia;
    using LorriLia.Component;
    using LorriLia.CustomControl;
    using LorriLia.Component.Web.UI;
    using LorriLia.UserControl;
    
    
    /// <summary>
    /// Serves the login page as an IHttpHandler, and IRequiresSessionState gives each request
    /// read-write session state. Every control field this class fills, such as txtLogin, btnSet or
    /// div2FA, is declared on LorriLia.Default, since the class adds no fields of its own apart
    /// from the two statics.
    /// </summary>
    public class default_aspx : LorriLia.Default, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so it is shared by every instance and request in the application domain; it goes
        /// true once the dependency list below has been computed.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped form of the five dependency paths. The constructor builds it once and
        /// FrameworkInitialize passes it to AddWrappedFileDependencies for every page instance.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public default_aspx() {
            string[] dependencies;
            ((System.Web.UI.Page)(this)).AppRelativeVirtualPath = "~/default.aspx";
            if ((ASP.default_aspx.@__initialized == false)) {
                // The five entries are this page, its master page and the three user controls it
                // embeds. A user control added to or removed from the markup has to be reflected
                // here, with the array size changed to match.
                dependencies = new string[5];
                dependencies[0] = "~/default.aspx";
                dependencies[1] = "~/login.master";
                dependencies[2] = "~/UserControl/Notify.ascx";
                dependencies[3] = "~/UserControl/OcCookieDetecter.ascx";
                dependencies[4] = "~/General/Login/TwoFaSetup.ascx";
                // GetWrappedFileDependencies is given the paths before the flag is set, so a throw
                // here leaves __initialized false and the next construction tries again.
                ASP.default_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.default_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of the request's profile; the cast throws InvalidCastException if the
        /// configured profile object is not a DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false means Page_Load-style methods named by convention are not wired up
        /// automatically, so any page event handler must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Casts the running HttpApplication to global_asax; the cast throws if the application
        /// object is of another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.CustomControl.ZenreNoResource @__BuildControl__control2() {
            LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new LorriLia.CustomControl.ZenreNoResource();
            @__ctrl.TemplateControl = this;
            // Applies the page theme's stylesheet skin to the control before any other property is
            // set.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptReference @__BuildControl__control4() {
            System.Web.UI.ScriptReference @__ctrl;
            @__ctrl = new System.Web.UI.ScriptReference();
            @__ctrl.Assembly = "Telerik.Web.UI";
            @__ctrl.Name = "Telerik.Web.UI.Common.Core.js";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptReference @__BuildControl__control5() {
            System.Web.UI.ScriptReference @__ctrl;
            @__ctrl = new System.Web.UI.ScriptReference();
            @__ctrl.Assembly = "Telerik.Web.UI";
            @__ctrl.Name = "Telerik.Web.UI.Common.jQuery.js";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(System.Web.UI.ScriptReferenceCollection @__ctrl) {
            System.Web.UI.ScriptReference @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.ScriptReference @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager1";
            @__ctrl.EnablePageMethods = true;
            // Scripts is an existing collection on the manager; this code fills that collection in
            // place rather than assigning a new one.
            global::System.Web.UI.ScriptReferenceCollection @__ctrl1 = @__ctrl.Scripts;
            this.@__BuildControl__control3(@__ctrl1);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCCodeBlock @__BuildControl__control6() {
            LorriLia.Component.Web.UI.OCCodeBlock @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCCodeBlock();
            @__ctrl.TemplateControl = this;
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control6));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes a script that, once the document is ready, attaches a keypress handler to the
        /// password box. The selector is made from txtPassword.ClientID, so it still finds the box
        /// after the master page's naming containers prefix its ID.
        /// </summary>
        private void @__Render__control6(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // Sets $ to the jQuery copy exposed by $telerik, which the jQuery script reference
            // loads, so the script never relies on a separately loaded global jQuery.
            @__w.Write("\r\n        <script type=\"text/javascript\">\r\n            $ = $telerik.$;\r\n            $(document).ready(function (e) {\r\n                $(\'#");
            @__w.Write(this.txtPassword.ClientID);
            // The handler hides lblCapsLockError and then shows it only when the typed character
            // is an upper-case letter typed without Shift. For example, typing A without Shift
            // gives "A", whose upper-case form is "A" while its lower-case form is "a", so the
            // label is shown. The digit 5 has the same upper and lower form, so the label stays
            // hidden. lblCapsLockError is plain HTML in divSaveEmailNPopup with a fixed id, so
            // getElementById finds it without a ClientID.
            @__w.Write("\').keypress(function (e) {\r\n                    var s = String.fromCharCode(e.which);\r\n                    var labelError = document.getElementById(\'lblCapsLockError\');\r\n                    labelError.style.display = \'none\';\r\n                    if (s.toUpperCase() === s && s.toLowerCase() !== s && !e.shiftKey) {\r\n                        labelError.style.display = \'block\';\r\n                    }\r\n                })\r\n            });\r\n        </script>\r\n    ");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private usercontrol_notify_ascx @__BuildControlerror() {
            usercontrol_notify_ascx @__ctrl;
            @__ctrl = new usercontrol_notify_ascx();
            this.error = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "error";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private usercontrol_occookiedetecter_ascx @__BuildControlcookieDetector() {
            usercontrol_occookiedetecter_ascx @__ctrl;
            @__ctrl = new usercontrol_occookiedetecter_ascx();
            this.cookieDetector = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "cookieDetector";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private general_login_twofasetup_ascx @__BuildControlctrl2Fa1() {
            general_login_twofasetup_ascx @__ctrl;
            @__ctrl = new general_login_twofasetup_ascx();
            this.ctrl2Fa1 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ctrl2Fa1";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnCurrentState() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnCurrentState = @__ctrl;
            @__ctrl.ID = "hdnCurrentState";
            @__ctrl.Value = "Login";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbl2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbl2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl2";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputText @__BuildControltxtLogin() {
            System.Web.UI.HtmlControls.HtmlInputText @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputText();
            this.txtLogin = @__ctrl;
            @__ctrl.ID = "txtLogin";
            @__ctrl.Attributes["type"] = "text";
            @__ctrl.Attributes["class"] = "login_input_box";
            @__ctrl.MaxLength = 50;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputPassword @__BuildControltxtPassword() {
            System.Web.UI.HtmlControls.HtmlInputPassword @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputPassword();
            this.txtPassword = @__ctrl;
            @__ctrl.ID = "txtPassword";
            @__ctrl.Attributes["type"] = "password";
            @__ctrl.MaxLength = 20;
            @__ctrl.Attributes["class"] = "login_input_box";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControllblShowPassword() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("label");
            this.lblShowPassword = @__ctrl;
            @__ctrl.ID = "lblShowPassword";
            // The parser accessor is how child controls are attached to this element in markup
            // order; the empty blocks around it add nothing.
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.Attributes["style"] = "color:#666666";
            {
            }
            {
                global::System.Web.UI.LiteralControl @__ctrl1;
                @__ctrl1 = new global::System.Web.UI.LiteralControl();
                @__parser.AddParsedSubObject(@__ctrl1);
                @__ctrl1.Text = "Show Password";
            }
            {
            }
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputSubmit @__BuildControlbtnSet() {
            System.Web.UI.HtmlControls.HtmlInputSubmit @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputSubmit();
            this.btnSet = @__ctrl;
            @__ctrl.Attributes["type"] = "submit";
            @__ctrl.Value = "Login";
            @__ctrl.Attributes["class"] = "login_button";
            @__ctrl.ID = "btnSet";
            @__ctrl.EnableViewState = false;
            @__ctrl.Attributes["alternatetext"] = "Login to LorriLia";
            @__ctrl.Attributes["title"] = "Login to LorriLia";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivLogin() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divLogin = @__ctrl;
            @__ctrl.ID = "divLogin";
            @__ctrl.Attributes["class"] = "login_div";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            {
            }
            {
                global::System.Web.UI.LiteralControl @__ctrl1;
                @__ctrl1 = new global::System.Web.UI.LiteralControl();
                @__parser.AddParsedSubObject(@__ctrl1);
                @__ctrl1.Text = "\r\n                        <table class=\"t-center p-l-40\">\r\n                            <tr>\r\n                                <td class=\"t-left v-align-top login_email_text\">\r\n                                    ";
            }
            {
                global::System.Web.UI.WebControls.Label @__ctrl1;
                @__ctrl1 = this.@__BuildControllbl2();
                @__parser.AddParsedSubObject(@__ctrl1);
            }
            {
                global::System.Web.UI.LiteralControl @__ctrl1;
                @__ctrl1 = new global::System.Web.UI.LiteralControl();
                @__parser.AddParsedSubObject(@__ctrl1);
                @__ctrl1.Text = "\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td class=\"t-left v-align-top\">\r\n                                    ";
            }
            {
                global::System.Web.UI.HtmlControls.HtmlInputText @__ctrl1;
                @__ctrl1 = this.@__BuildControltxtLogin();
                @__parser.AddParsedSubObject(@__ctrl1);
            }
            {
                global::System.Web.UI.LiteralControl @__ctrl1;
                @__ctrl1 = new global::System.Web.UI.LiteralControl();
                @__parser.AddParsedSubObject(@__ctrl1);
                @__ctrl1.Text = "\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td class=\"t-left v-align-top login_email_text\">\r\n                                    Password\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td class=\"t-left v-align-top\">\r\n                                    ";
            }
            {
                global::System.Web.UI.HtmlControls.HtmlInputPassword @__ctrl1;
                @__ctrl1 = this.@__BuildControltxtPassword();
                @__parser.AddParsedSubObject(@__ctrl1);
            }
            {
                global::System.Web.UI.LiteralControl @__ctrl1;
                @__ctrl1 = new global::System.Web.UI.LiteralControl();
                @__parser.AddParsedSubObject(@__ctrl1);
                // The checkbox in this literal is plain HTML, not a server control, so its state
                // never reaches the server; clicking it calls showPassword, which __Rendercont
                // writes into the page.
                @__ctrl1.Text = "\r\n                                </td>\r\n                            </tr>\r\n                            <tr class=\"m-t-8 d-block\">\r\n                                <td class=\"p-t-4\">\r\n                                    <Input type=\"checkbox\" onclick=\"showPassword()\" />\r\n                                    ";
            }
            {
                global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1;
                @__ctrl1 = this.@__BuildControllblShowPassword();
                @__parser.AddParsedSubObject(@__ctrl1);
            }
            {
                global::System.Web.UI.LiteralControl @__ctrl1;
                @__ctrl1 = new global::System.Web.UI.LiteralControl();
                @__parser.AddParsedSubObject(@__ctrl1);
                @__ctrl1.Text = "\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td class=\"t-left v-align-top\">\r\n                                    ";
            }
            {
                global::System.Web.UI.HtmlControls.HtmlInputSubmit @__ctrl1;
                @__ctrl1 = this.@__BuildControlbtnSet();
                @__parser.AddParsedSubObject(@__ctrl1);
            }
            {
                global::System.Web.UI.LiteralControl @__ctrl1;
                @__ctrl1 = new global::System.Web.UI.LiteralControl();
                @__parser.AddParsedSubObject(@__ctrl1);
                @__ctrl1.Text = "\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                    ";
            }
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputText @__BuildControltxt2FACode() {
            System.Web.UI.HtmlControls.HtmlInputText @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputText();
            this.txt2FACode = @__ctrl;
            @__ctrl.ID = "txt2FACode";
            @__ctrl.Attributes["type"] = "text";
            @__ctrl.MaxLength = 6;
            @__ctrl.Attributes["class"] = "login_input_box";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputSubmit @__BuildControlbtn2faSubmit() {
            System.Web.UI.HtmlControls.HtmlInputSubmit @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputSubmit();
            this.btn2faSubmit = @__ctrl;
            @__ctrl.Attributes["type"] = "submit";
            @__ctrl.Value = "Validate";
            @__ctrl.Attributes["class"] = "login_button";
            @__ctrl.ID = "btn2faSubmit";
            @__ctrl.EnableViewState = false;
            @__ctrl.Attributes["alternatetext"] = "Verify 2-Step Verification";
            @__ctrl.Attributes["title"] = "Verify 2-Step Verification";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControllnkDisable() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.lnkDisable = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lnkDisable";
            @__ctrl.Text = "disable 2-step verification";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldiv2FA() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.div2FA = @__ctrl;
            @__ctrl.Attributes["class"] = "login_div";
            @__ctrl.ID = "div2FA";
            @__ctrl.Attributes["style"] = "display: none;";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            {
            }
            {
                global::System.Web.UI.LiteralControl @__ctrl1;
                @__ctrl1 = new global::System.Web.UI.LiteralControl();
                @__parser.AddParsedSubObject(@__ctrl1);
                // The prompt asks for a 6-digit code from an authenticator app; the code box, the
                // Validate button and the disable link follow in later rows.
                @__ctrl1.Text = "\r\n                        <table width=\"343px\" border=\"0\" align=\"center\" cellpadding=\"0\" cellspacing=\"0\">\r\n                            <tr>\r\n                                <td class=\"heading p-t-8\">2-Step Verification</td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td class=\"p-t-8\">\r\n                                    To continue, please enter the 6-digit verification code\r\n                                    <br/>\r\n                                    generated by <strong>your authenticator app.</strong>\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td align=\"left\" valign=\"top\" class=\"p-t-8\">\r\n                                    ";
            }
            {
                global::System.Web.UI.HtmlControls.HtmlInputText @__ctrl1;
                @__ctrl1 = this.@__BuildControltxt2FACode();
                @__parser.AddParsedSubObject(@__ctrl1);
            }
            {
                global::System.Web.UI.LiteralControl @__ctrl1;
                @__ctrl1 = new global::System.Web.UI.LiteralControl();
                @__parser.AddParsedSubObject(@__ctrl1);
                @__ctrl1.Text = "\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td align=\"left\" valign=\"top\">\r\n                                    ";
            }
            {
                global::System.Web.UI.HtmlControls.HtmlInputSubmit @__ctrl1;
                @__ctrl1 = this.@__BuildControlbtn2faSubmit();
                @__parser.AddParsedSubObject(@__ctrl1);
            }
            {
                global::System.Web.UI.LiteralControl @__ctrl1;
                @__ctrl1 = new global::System.Web.UI.LiteralControl();
                @__parser.AddParsedSubObject(@__ctrl1);
                @__ctrl1.Text = "\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td align=\"center\" class=\"p-t-8 p-b-8 fw-medium\">\r\n                                    Lost phone?\r\n                                    ";
            }
            {
                global::System.Web.UI.WebControls.LinkButton @__ctrl1;
                @__ctrl1 = this.@__BuildControllnkDisable();
                @__parser.AddParsedSubObject(@__ctrl1);
            }
            {
                global::System.Web.UI.LiteralControl @__ctrl1;
                @__ctrl1 = new global::System.Web.UI.LiteralControl();
                @__parser.AddParsedSubObject(@__ctrl1);
                @__ctrl1.Text = "\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                    ";
            }
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControlhypPrivacyPolicy() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hypPrivacyPolicy = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hypPrivacyPolicy";
            @__ctrl.Target = "_blank";
            @__ctrl.NavigateUrl = "http://www.vendor.example/web/privacy.html";
            @__ctrl.Text = "Privacy Policy";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControllitPrivacySeparator() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.litPrivacySeparator = @__ctrl;
            @__ctrl.ID = "litPrivacySeparator";
            @__ctrl.Text = "&nbsp;|&nbsp;";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControlhypVersion() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hypVersion = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hypVersion";
            @__ctrl.Target = "_blank";
            @__ctrl.ToolTip = "Latest Release Notes";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlchkSaveEmailCookie() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkSaveEmailCookie = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkSaveEmailCookie";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlchkPopup() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkPopup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkPopup";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivSaveEmailNPopup() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divSaveEmailNPopup = @__ctrl;
            @__ctrl.ID = "divSaveEmailNPopup";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            {
            }
            {
                global::System.Web.UI.LiteralControl @__ctrl1;
                @__ctrl1 = new global::System.Web.UI.LiteralControl();
                @__parser.AddParsedSubObject(@__ctrl1);
                // lblCapsLockError is ordinary HTML with a fixed id, starts hidden by display:
                // none, and is shown or hidden by the keypress handler from __Render__control6.
                @__ctrl1.Text = "\r\n                        <table class=\"p-l-24\" style=\"border:0; line-height: 24px\">\r\n                            <tr>\r\n                                <td colspan=\"2\">\r\n                                    <label id=\"lblCapsLockError\" \r\n                                           style=\"color: red; font-weight: bold; display: none\">\r\n                                        Caps Lock mode is ON in the keyboard.\r\n                                    </label>\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td class=\"t-left v-align-top\">\r\n                                    ";
            }
            {
                global::System.Web.UI.WebControls.CheckBox @__ctrl1;
                @__ctrl1 = this.@__BuildControlchkSaveEmailCookie();
                @__parser.AddParsedSubObject(@__ctrl1);
            }
            {
                global::System.Web.UI.LiteralControl @__ctrl1;
                @__ctrl1 = new global::System.Web.UI.LiteralControl();
                @__parser.AddParsedSubObject(@__ctrl1);
                @__ctrl1.Text = "\r\n                                </td>\r\n                                <td class=\"t-left v-align-middle login_new_window\">\r\n                                    Remember my Login Id\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td class=\"t-left v-align-top\">\r\n                                    ";
            }
            {
                global::System.Web.UI.WebControls.CheckBox @__ctrl1;
                @__ctrl1 = this.@__BuildControlchkPopup();
                @__parser.AddParsedSubObject(@__ctrl1);
            }
            {
                global::System.Web.UI.LiteralControl @__ctrl1;
                @__ctrl1 = new global::System.Web.UI.LiteralControl();
                @__parser.AddParsedSubObject(@__ctrl1);
                @__ctrl1.Text = "\r\n                                </td>\r\n                                <td class=\"t-left v-align-middle login_new_window\">\r\n                                    Open on a new window\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                    ";
            }
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbl3() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbl3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl3";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            {
                global::System.Web.UI.LiteralControl @__ctrl1;
                @__ctrl1 = new global::System.Web.UI.LiteralControl();
                @__parser.AddParsedSubObject(@__ctrl1);
                @__ctrl1.Text = "\r\n                                <strong>Forgot your password?</strong>\r\n                            ";
            }
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControllnkForgotPw() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.lnkForgotPw = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lnkForgotPw";
            @__ctrl.Text = "Click here.";
            @__ctrl.CssClass = "login_click_here";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivForgetPw() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divForgetPw = @__ctrl;
            @__ctrl.Attributes["class"] = "login_forgotpassword_div";
            @__ctrl.ID = "divForgetPw";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            {
            }
            {
                global::System.Web.UI.LiteralControl @__ctrl1;
                @__ctrl1 = new global::System.Web.UI.LiteralControl();
                @__parser.AddParsedSubObject(@__ctrl1);
                @__ctrl1.Text = "\r\n                        <p class=\"login_password\">\r\n                            ";
            }
            {
                global::System.Web.UI.WebControls.Label @__ctrl1;
                @__ctrl1 = this.@__BuildControllbl3();
                @__parser.AddParsedSubObject(@__ctrl1);
            }
            {
                global::System.Web.UI.LiteralControl @__ctrl1;
                @__ctrl1 = new global::System.Web.UI.LiteralControl();
                @__parser.AddParsedSubObject(@__ctrl1);
                @__ctrl1.Text = "<br/>\r\n                            &nbsp;Enter your e-mail address above and\r\n                            <span>\r\n                                ";
            }
            {
                global::System.Web.UI.WebControls.LinkButton @__ctrl1;
                @__ctrl1 = this.@__BuildControllnkForgotPw();
                @__parser.AddParsedSubObject(@__ctrl1);
            }
            {
                global::System.Web.UI.LiteralControl @__ctrl1;
                @__ctrl1 = new global::System.Web.UI.LiteralControl();
                @__parser.AddParsedSubObject(@__ctrl1);
                @__ctrl1.Text = "\r\n                            </span>\r\n                        </p>\r\n                    ";
            }
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label1";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            {
                global::System.Web.UI.LiteralControl @__ctrl1;
                @__ctrl1 = new global::System.Web.UI.LiteralControl();
                @__parser.AddParsedSubObject(@__ctrl1);
                @__ctrl1.Text = "\r\n                            <strong style=\"font-size: medium;\">or login using:</strong>\r\n                        ";
            }
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlimgBtnGoogle() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.imgBtnGoogle = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "imgBtnGoogle";
            @__ctrl.CssClass = "imageOAuth2Login";
            @__ctrl.ImageUrl = "~/images/icons/Medium/google-icon.png";
            @__ctrl.ToolTip = "Login using Google";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlimgBtnWindowsLive() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.imgBtnWindowsLive = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "imgBtnWindowsLive";
            @__ctrl.CssClass = "imageOAuth2Login";
            @__ctrl.ImageUrl = "~/images/icons/Medium/live.png";
            @__ctrl.ToolTip = "Login using Windows Live";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlexternalAppsLoginDiv() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.externalAppsLoginDiv = @__ctrl;
            @__ctrl.ID = "externalAppsLoginDiv";
            @__ctrl.Attributes["style"] = "padding-left: 20px; color: #666666;";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            {
                global::System.Web.UI.LiteralControl @__ctrl1;
                @__ctrl1 = new global::System.Web.UI.LiteralControl();
                @__parser.AddParsedSubObject(@__ctrl1);
                @__ctrl1.Text = "\r\n                        ";
            }
            {
                global::System.Web.UI.WebControls.Label @__ctrl1;
                @__ctrl1 = this.@__BuildControlLabel1();
                @__parser.AddParsedSubObject(@__ctrl1);
            }
            {
                global::System.Web.UI.LiteralControl @__ctrl1;
                @__ctrl1 = new global::System.Web.UI.LiteralControl();
                @__parser.AddParsedSubObject(@__ctrl1);
                @__ctrl1.Text = "<br/>\r\n\r\n                        ";
            }
            {
                global::System.Web.UI.WebControls.ImageButton @__ctrl1;
                @__ctrl1 = this.@__BuildControlimgBtnGoogle();
                @__parser.AddParsedSubObject(@__ctrl1);
            }
            {
                global::System.Web.UI.LiteralControl @__ctrl1;
                @__ctrl1 = new global::System.Web.UI.LiteralControl();
                @__parser.AddParsedSubObject(@__ctrl1);
                @__ctrl1.Text = "\r\n                        ";
            }
            {
                global::System.Web.UI.WebControls.ImageButton @__ctrl1;
                @__ctrl1 = this.@__BuildControlimgBtnWindowsLive();
                @__parser.AddParsedSubObject(@__ctrl1);
            }
            {
                global::System.Web.UI.LiteralControl @__ctrl1;
                @__ctrl1 = new global::System.Web.UI.LiteralControl();
                @__parser.AddParsedSubObject(@__ctrl1);
                @__ctrl1.Text = "\r\n                    ";
            }
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivLeftSide() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divLeftSide = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "divLeftSide";
            @__ctrl.Attributes["class"] = "login_white_body_left";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            {
                global::System.Web.UI.LiteralControl @__ctrl1;
                @__ctrl1 = new global::System.Web.UI.LiteralControl();
                @__parser.AddParsedSubObject(@__ctrl1);
                @__ctrl1.Text = "\r\n                    <div class=\"login_text_div\">\r\n                        <div class=\"lock_login\" />\r\n                    </div>\r\n                    ";
            }
            {
                global::System.Web.UI.WebControls.HiddenField @__ctrl1;
                @__ctrl1 = this.@__BuildControlhdnCurrentState();
                @__parser.AddParsedSubObject(@__ctrl1);
            }
            {
                global::System.Web.UI.LiteralControl @__ctrl1;
                @__ctrl1 = new global::System.Web.UI.LiteralControl();
                @__parser.AddParsedSubObject(@__ctrl1);
                @__ctrl1.Text = "\r\n                    ";
            }
            {
                global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1;
                @__ctrl1 = this.@__BuildControldivLogin();
                @__parser.AddParsedSubObject(@__ctrl1);
            }
            {
                global::System.Web.UI.LiteralControl @__ctrl1;
                @__ctrl1 = new global::System.Web.UI.LiteralControl();
                @__parser.AddParsedSubObject(@__ctrl1);
                @__ctrl1.Text = "\r\n                    ";
            }
            {
                global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1;
                @__ctrl1 = this.@__BuildControldiv2FA();
                @__parser.AddParsedSubObject(@__ctrl1);
            }
            {
                global::System.Web.UI.LiteralControl @__ctrl1;
                @__ctrl1 = new global::System.Web.UI.LiteralControl();
                @__parser.AddParsedSubObject(@__ctrl1);
                @__ctrl1.Text = "\r\n                    <div class=\"login_version\">\r\n                        ";
            }
            {
                global::System.Web.UI.WebControls.HyperLink @__ctrl1;
                @__ctrl1 = this.@__BuildControlhypPrivacyPolicy();
                @__parser.AddParsedSubObject(@__ctrl1);
            }
            {
                global::System.Web.UI.LiteralControl @__ctrl1;
                @__ctrl1 = new global::System.Web.UI.LiteralControl();
                @__parser.AddParsedSubObject(@__ctrl1);
                @__ctrl1.Text = "\r\n                        ";
            }
            {
                global::System.Web.UI.WebControls.Literal @__ctrl1;
                @__ctrl1 = this.@__BuildControllitPrivacySeparator();
                @__parser.AddParsedSubObject(@__ctrl1);
            }
            {
                global::System.Web.UI.LiteralControl @__ctrl1;
                @__ctrl1 = new global::System.Web.UI.LiteralControl();
                @__parser.AddParsedSubObject(@__ctrl1);
                @__ctrl1.Text = "\r\n                        ";
            }
            {
                global::System.Web.UI.WebControls.HyperLink @__ctrl1;
                @__ctrl1 = this.@__BuildControlhypVersion();
                @__parser.AddParsedSubObject(@__ctrl1);
            }
            {
                global::System.Web.UI.LiteralControl @__ctrl1;
                @__ctrl1 = new global::System.Web.UI.LiteralControl();
                @__parser.AddParsedSubObject(@__ctrl1);
                @__ctrl1.Text = "\r\n                    </div>\r\n                    ";
            }
            {
                global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1;
                @__ctrl1 = this.@__BuildControldivSaveEmailNPopup();
                @__parser.AddParsedSubObject(@__ctrl1);
            }
            {
                global::System.Web.UI.LiteralControl @__ctrl1;
                @__ctrl1 = new global::System.Web.UI.LiteralControl();
                @__parser.AddParsedSubObject(@__ctrl1);
                @__ctrl1.Text = "\r\n                    ";
            }
            {
                global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1;
                @__ctrl1 = this.@__BuildControldivForgetPw();
                @__parser.AddParsedSubObject(@__ctrl1);
            }
            {
                global::System.Web.UI.LiteralControl @__ctrl1;
                @__ctrl1 = new global::System.Web.UI.LiteralControl();
                @__parser.AddParsedSubObject(@__ctrl1);
                @__ctrl1.Text = "\r\n                    ";
            }
            {
                global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1;
                @__ctrl1 = this.@__BuildControlexternalAppsLoginDiv();
                @__parser.AddParsedSubObject(@__ctrl1);
            }
            {
                global::System.Web.UI.LiteralControl @__ctrl1;
                @__ctrl1 = new global::System.Web.UI.LiteralControl();
                @__parser.AddParsedSubObject(@__ctrl1);
                @__ctrl1.Text = "\r\n                ";
            }
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image @__BuildControl__control7() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            @__ctrl.ApplyStyleSheetSkin(this);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControllitMessage() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.litMessage = @__ctrl;
            @__ctrl.ID = "litMessage";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControllitMessage2() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.litMessage2 = @__ctrl;
            @__ctrl.ID = "litMessage2";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControllitMessage3() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.litMessage3 = @__ctrl;
            @__ctrl.ID = "litMessage3";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivRightSide() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divRightSide = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.Attributes["class"] = "login_white_body_right";
            @__ctrl.ID = "divRightSide";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            {
                global::System.Web.UI.LiteralControl @__ctrl1;
                @__ctrl1 = new global::System.Web.UI.LiteralControl();
                @__parser.AddParsedSubObject(@__ctrl1);
                @__ctrl1.Text = "\r\n                    <div class=\"gradient\">\r\n                        ";
            }
            {
                global::System.Web.UI.WebControls.Image @__ctrl1;
                @__ctrl1 = this.@__BuildControl__control7();
                @__parser.AddParsedSubObject(@__ctrl1);
            }
            {
                global::System.Web.UI.LiteralControl @__ctrl1;
                @__ctrl1 = new global::System.Web.UI.LiteralControl();
                @__parser.AddParsedSubObject(@__ctrl1);
                @__ctrl1.Text = "\r\n                    </div>\r\n                    <div class=\"login_message_area\">\r\n                        ";
            }
            {
                global::System.Web.UI.WebControls.Literal @__ctrl1;
                @__ctrl1 = this.@__BuildControllitMessage();
                @__parser.AddParsedSubObject(@__ctrl1);
            }
            {
                global::System.Web.UI.LiteralControl @__ctrl1;
                @__ctrl1 = new global::System.Web.UI.LiteralControl();
                @__parser.AddParsedSubObject(@__ctrl1);
                @__ctrl1.Text = "\r\n                        ";
            }
            {
                global::System.Web.UI.WebControls.Literal @__ctrl1;
                @__ctrl1 = this.@__BuildControllitMessage2();
                @__parser.AddParsedSubObject(@__ctrl1);
            }
            {
                global::System.Web.UI.LiteralControl @__ctrl1;
                @__ctrl1 = new global::System.Web.UI.LiteralControl();
                @__parser.AddParsedSubObject(@__ctrl1);
                @__ctrl1.Text = "\r\n                        ";
            }
            {
                global::System.Web.UI.WebControls.Literal @__ctrl1;
                @__ctrl1 = this.@__BuildControllitMessage3();
                @__parser.AddParsedSubObject(@__ctrl1);
            }
            {
                global::System.Web.UI.LiteralControl @__ctrl1;
                @__ctrl1 = new global::System.Web.UI.LiteralControl();
                @__parser.AddParsedSubObject(@__ctrl1);
                @__ctrl1.Text = "\r\n                    </div>\r\n                ";
            }
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlcont(System.Web.UI.Control @__ctrl) {
            LorriLia.CustomControl.ZenreNoResource @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            {
            }
            @__parser.AddParsedSubObject(@__ctrl1);
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl2;
            @__ctrl2 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            LorriLia.Component.Web.UI.OCCodeBlock @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl3);
            usercontrol_notify_ascx @__ctrl4;
            @__ctrl4 = this.@__BuildControlerror();
            @__parser.AddParsedSubObject(@__ctrl4);
            usercontrol_occookiedetecter_ascx @__ctrl5;
            @__ctrl5 = this.@__BuildControlcookieDetector();
            @__parser.AddParsedSubObject(@__ctrl5);
            general_login_twofasetup_ascx @__ctrl6;
            @__ctrl6 = this.@__BuildControlctrl2Fa1();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl7;
            @__ctrl7 = this.@__BuildControldivLeftSide();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl8;
            @__ctrl8 = this.@__BuildControldivRightSide();
            @__parser.AddParsedSubObject(@__ctrl8);
            // With a render delegate set, the container writes its output only through
            // __Rendercont rather than rendering its children in order, so a child that
            // __Rendercont does not name by index never appears in the HTML.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Rendercont));
        }
        
        /// <summary>
        /// Writes the content region by interleaving fixed HTML with the container's children,
        /// fetched by position. The script manager is rendered before the showPassword script and
        /// the Caps Lock code block, and the two side columns go inside login_white_body.
        /// </summary>
        private void @__Rendercont(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n    ");
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n    ");
            parameterContainer.Controls[1].RenderControl(@__w);
            // Defines showPassword, which switches the password box between type password and type
            // text on each call: the first click shows the characters and the next hides them
            // again. The element id comes from txtPassword.ClientID at render time.
            @__w.Write("\r\n\r\n    <script type=\"text/javascript\">\r\n        function showPassword() {\r\n            var x = document.getElementById(\"");
            @__w.Write(this.txtPassword.ClientID);
            @__w.Write("\");\r\n            if (x.type === \"password\") {\r\n                x.type = \"text\";\r\n            } else {\r\n                x.type = \"password\";\r\n            }\r\n        }\r\n    </script>\r\n    ");
            parameterContainer.Controls[2].RenderControl(@__w);
            // The notify and cookie-detector controls share one div with a top margin, while the
            // two-factor setup control sits below it, outside that div.
            @__w.Write("\r\n    <div class=\"login_main_div\">\r\n        <div class=\"login_white_body\">\r\n            <div style=\"margin-top: 20px; white-space: normal\">\r\n                ");
            parameterContainer.Controls[3].RenderControl(@__w);
            @__w.Write("\r\n                ");
            parameterContainer.Controls[4].RenderControl(@__w);
            @__w.Write("\r\n            </div>\r\n            ");
            parameterContainer.Controls[5].RenderControl(@__w);
            @__w.Write("\r\n            <div>&nbsp;</div>\r\n            <div>\r\n                ");
            parameterContainer.Controls[6].RenderControl(@__w);
            @__w.Write("\r\n                ");
            parameterContainer.Controls[7].RenderControl(@__w);
            @__w.Write("\r\n                <div class=\"clear\"></div>\r\n            </div>\r\n        </div>\r\n    </div>\r\n");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.default_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/login.master";
            this.InitializeCulture();
            // The template builder wraps __BuildControlcont, so the content controls are created
            // when the template is instantiated into the master's placeholder rather than here.
            this.AddContentTemplate("loginContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlcont)));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.default_aspx.@__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1378340781;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
