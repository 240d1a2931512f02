/*
 * Builds and renders a customer-portal login page. The constructor records the page's file
 * dependencies once in static fields. FrameworkInitialize then calls __BuildControlTree, which
 * creates the head, webRes1, the login form and the lbl3 label, in that order, and hands rendering
 * to __Render__control1. That method writes the static HTML and inline script and renders the four
 * children by index, so the order they are added in must match the indexes it reads. The script
 * reads txtLogin, txtPassword and _encryptedId from the page, and a second plain HTML form posts
 * the typed email and that value to users/forgotPassword.aspx.
 */
namespace ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.WebControls.Expressions;
    using LorriLia.CustomerPortal;
    using LorriLia.Component.Web.UI;
    using LorriLia.CustomControl;
    using System.Web.Optimization;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class customerportal_default_aspx : LorriLia.Extranet.Default, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by every instance of the page; it stays false until the first constructor call
        /// has stored the dependency list, and later instances skip rebuilding it.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Wrapped form of the three dependency paths, built once in the constructor and passed to
        /// AddWrappedFileDependencies on each FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public customerportal_default_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/CustomerPortal/Default.aspx";
            // Only the first instance builds the list: the page markup plus the two user controls
            // it embeds, error and cookieDetect1.
            if ((ASP.customerportal_default_aspx.@__initialized == false)) {
                dependencies = new string[3];
                dependencies[0] = "~/CustomerPortal/Default.aspx";
                dependencies[1] = "~/UserControl/OcCookieDetecter.ascx";
                dependencies[2] = "~/UserControl/Notify.ascx";
                ASP.customerportal_default_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.customerportal_default_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds, so 30000000 lets a request run for about 347 days
            // (30000000 / 86400); ASP.NET applies it only when debug compilation is off.
            this.Server.ScriptTimeout = 30000000;
        }
        /// <summary>
        /// Gives typed access to the request's profile; the cast throws InvalidCastException if the
        /// configured profile object is not a DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false stops the runtime from wiring Page_Load-style methods by name, so page
        /// event handlers must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }

        /// <summary>
        /// Gives typed access to the application object; the cast assumes the running application
        /// class is global_asax.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Builds the placeholder that emits the Login style bundle. It renders through
        /// __Render__control3 instead of through child controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.PlaceHolder @__BuildControl__control3() {
            System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.PlaceHolder();
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control3));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the output of Styles.Render for the ~/css/Login bundle, passed through
        /// HttpUtility.HtmlEncode, into the head.
        /// </summary>
        private void @__Render__control3(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write(System.Web.HttpUtility.HtmlEncode(System.Web.Optimization.Styles.Render("~/css/Login")));
        }
        
        /// <summary>
        /// Wraps the style placeholder in an OCCodeBlock between whitespace literals; this block is
        /// the only child added to Head1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCCodeBlock @__BuildControl__control2() {
            LorriLia.Component.Web.UI.OCCodeBlock @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCCodeBlock();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.PlaceHolder @__ctrl1 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the server-side head and stores it in Head1. It is the first child of the page,
        /// so __Render__control1 renders it as Controls[0].
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControlHead1() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            this.Head1 = @__ctrl;
            @__ctrl.ID = "Head1";
            LorriLia.Component.Web.UI.OCCodeBlock @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates webRes1 and applies the stylesheet skin first. The ID and IsBasicFunctions set
        /// afterwards therefore override any skin values. It is rendered as Controls[1], just
        /// inside body.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.CustomControl.ZenreNoResource @__BuildControlwebRes1() {
            LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new LorriLia.CustomControl.ZenreNoResource();
            this.webRes1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "webRes1";
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Notify user control as error. InitializeAsUserControl ties it to this page
        /// before its ID is set. It is the first control inside form1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private usercontrol_notify_ascx @__BuildControlerror() {
            usercontrol_notify_ascx @__ctrl;
            @__ctrl = new usercontrol_notify_ascx();
            this.error = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "error";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the cookie detector user control the same way as error; it follows error inside
        /// the first div of form1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private usercontrol_occookiedetecter_ascx @__BuildControlcookieDetect1() {
            usercontrol_occookiedetecter_ascx @__ctrl;
            @__ctrl = new usercontrol_occookiedetecter_ascx();
            this.cookieDetect1 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "cookieDetect1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Email input limited to 50 typed characters. It is not inside a naming container, so its
        /// rendered name stays txtLogin, which is the name the forgotPwd script reads as
        /// form0.txtLogin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlInputText @__BuildControltxtLogin() {
            System.Web.UI.HtmlControls.HtmlInputText @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputText();
            this.txtLogin = @__ctrl;
            @__ctrl.ID = "txtLogin";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "login_input_box");
            @__ctrl.MaxLength = 50;
            return @__ctrl;
        }
        
        /// <summary>
        /// Password input limited to 20 characters. showPassword in the page script finds it by
        /// ClientID and toggles its type between password and text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlInputPassword @__BuildControltxtPassword() {
            System.Web.UI.HtmlControls.HtmlInputPassword @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputPassword();
            this.txtPassword = @__ctrl;
            @__ctrl.ID = "txtPassword";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "password");
            @__ctrl.MaxLength = 20;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "login_input_box");
            return @__ctrl;
        }
        
        /// <summary>
        /// Server-side label holding the caption for the plain HTML checkbox whose onclick calls
        /// showPassword.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControllblShowPassword() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("label");
            this.lblShowPassword = @__ctrl;
            @__ctrl.ID = "lblShowPassword";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "color: #666666");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Show Password"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Submit button that posts form1; alternatetext and title are emitted as plain attributes
        /// with the same text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlInputSubmit @__BuildControlbtnSubmit() {
            System.Web.UI.HtmlControls.HtmlInputSubmit @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputSubmit();
            this.btnSubmit = @__ctrl;
            @__ctrl.ID = "btnSubmit";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "submit");
            @__ctrl.Value = "Login";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "login_button");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("alternatetext", "Login to LorriLia");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("title", "Login to LorriLia");
            return @__ctrl;
        }
        
        /// <summary>
        /// Checkbox that starts checked. On a postback, the posted state replaces this default, so
        /// an unchecked box comes back as false.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlchkSaveEmailCookie() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkSaveEmailCookie = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkSaveEmailCookie";
            @__ctrl.Checked = true;
            @__ctrl.Text = "Remember my Email Address";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the login form, which posts back to this page because no action is set. Literal
        /// markup is interleaved with the server controls in document order, so moving a control
        /// means moving the literals around it too.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            @__ctrl.Name = "form1";
            @__ctrl.Method = "post";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <div>\r\n                    "));
            usercontrol_notify_ascx @__ctrl1 = this.@__BuildControlerror();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            usercontrol_occookiedetecter_ascx @__ctrl2 = this.@__BuildControlcookieDetect1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </div>\r\n                <div class=\"login_text_div\">\r\n                    <div class=\"lock-customer-portal-login\" />\r\n                </div>\r\n                <div class=\"login_div\" style=\"margin: 0px !important\">\r\n                    <table width=\"343\" border=\"0\" class=\"m-l-24\">\r\n                        <tr>\r\n                            <td class=\"t-left v-align-top login_email_text\">Email Address\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td class=\"t-left v-align-top\">\r\n                                "));
            System.Web.UI.HtmlControls.HtmlInputText @__ctrl3 = this.@__BuildControltxtLogin();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td class=\"t-left v-align-top login_email_text\">Password\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td class=\"t-left v-align-top\">\r\n                                "));
            System.Web.UI.HtmlControls.HtmlInputPassword @__ctrl4 = this.@__BuildControltxtPassword();
            @__parser.AddParsedSubObject(@__ctrl4);
            // The show-password checkbox is plain HTML inside a literal, so the server neither
            // sees nor keeps its state between postbacks.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <tr class=\"m-t-8 d-block\">\r\n                            <td>\r\n                                <input type=\"checkbox\" \r\n                                    onclick=\"showPassword()\" />\r\n                                "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl5 = this.@__BuildControllblShowPassword();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td class=\"t-left v-align-top\">\r\n                                "));
            System.Web.UI.HtmlControls.HtmlInputSubmit @__ctrl6 = this.@__BuildControlbtnSubmit();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                    </table>\r\n                </div>\r\n                <div style=\"clear: both; padding: 10px\">\r\n                    <table>\r\n                        <tr>\r\n                            <td>\r\n                                "));
            System.Web.UI.WebControls.CheckBox @__ctrl7 = this.@__BuildControlchkSaveEmailCookie();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                    </table>\r\n                </div>\r\n            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Label holding the bold forgot-password heading. It is the page's fourth child and is
        /// rendered inside the separate forgotPassword form, not inside form1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllbl3() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbl3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl3";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <strong>Forgot your password?</strong>\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the page's children in a fixed order: Head1, webRes1, form1, lbl3. These become
        /// Controls[0] to Controls[3], and __Render__control1 renders by those indexes, so adding,
        /// removing or reordering a child here must be matched there.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(ASP.customerportal_default_aspx @__ctrl) {
            // Runs before any control is created, so any culture the page sets is already in place
            // while the controls are built.
            this.InitializeCulture();
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControlHead1();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            LorriLia.CustomControl.ZenreNoResource @__ctrl2 = this.@__BuildControlwebRes1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlForm @__ctrl3 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Label @__ctrl4 = this.@__BuildControllbl3();
            @__parser.AddParsedSubObject(@__ctrl4);
            // Replaces default child rendering, so the page's whole output comes from
            // __Render__control1.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        /// <summary>
        /// Writes the whole document: doctype and html, Head1, the body start, webRes1, the inline
        /// script, form1 in a centred div, and lbl3 inside a second plain HTML form.
        /// </summary>
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n");
            parameterContainer.Controls[0].RenderControl(@__w);
            // onFormLoad is defined in the script written further down; the load event fires after
            // the document is parsed, so the function exists when it is called.
            @__w.Write("\r\n<body onload=\"onFormLoad();\">\r\n    ");
            parameterContainer.Controls[1].RenderControl(@__w);
            // storedHash is captured when the script runs. onFormLoad sets the hash to 1, which
            // fires onhashchange, and the handler writes storedHash back; any later hash change is
            // reverted the same way.
            @__w.Write("\r\n    <script type=\"text/javascript\">\r\n        var storedHash = window.location.hash;\r\n\r\n        function changeHashOnLoad() { window.location.hash = \"1\"; }\r\n\r\n        window.onhashchange = function () {\r\n            window.location.hash = storedHash;\r\n        }\r\n        function onFormLoad() {\r\n            changeHashOnLoad();\r\n            var name = document.getElementById('");
            // The element IDs come from ClientID at render time, so the script's lookups follow
            // the inputs' actual rendered IDs.
            @__w.Write(this.txtLogin.ClientID);
            @__w.Write("');\r\n            var pw = document.getElementById('");
            @__w.Write(this.txtPassword.ClientID);
            // forgotPwd takes the login form as document.forms[0] and forgotPassword as forms[1].
            // It trims the email in place and alerts if the email is empty or fails
            // checkEmailFormat. Otherwise it copies the email into the hidden Email input and
            // submits the second form.
            @__w.Write("');\r\n\r\n            if (name.value.trim().length == 0) {\r\n                name.focus();\r\n                return;\r\n            }\r\n            if (pw.value.trim().length == 0) {\r\n                pw.focus();\r\n                return;\r\n            }\r\n        }\r\n\r\n        function forgotPwd() {\r\n            var form0 = document.forms[0];\r\n            var form1 = document.forms[1];\r\n            form0.txtLogin.value = form0.txtLogin.value.trim();\r\n            if (form0.txtLogin.value.length == 0) {\r\n                alert('Please fill your email address before clicking here.');\r\n                return false;\r\n            }\r\n            else {\r\n                if (checkEmailFormat(form0.txtLogin.value) == true) {\r\n                    form1.Email.value = form0.txtLogin.value;\r\n                    form1.id.value = '");
            // The inherited _encryptedId is written unchanged between single quotes and becomes
            // the value of the hidden id input when forgotPwd runs.
            @__w.Write(this._encryptedId);
            @__w.Write("';\r\n                    form1.submit();\r\n                }\r\n                else {\r\n                    alert('Please check the email address. Email address should have one \\'@\\' character and at least one \\'.\\' character and no blank spaces');\r\n                    return false;\r\n                }\r\n            }\r\n\r\n            return true;\r\n        }\r\n\r\n        function checkEmailFormat(emailAddr) {\r\n\r\n            if ((emailAddr.indexOf('@', 0) == -1) ||\r\n                (emailAddr.substring(0, emailAddr.indexOf('@', 0)) == ''))\r\n                return false;\r\n\r\n            if ((emailAddr.indexOf('.', 0) == -1) ||\r\n                (emailAddr.substring(0, emailAddr.indexOf('.', 0)) == ''))\r\n                return false;\r\n\r\n            return true;\r\n        }\r\n\r\n\r\n        function showPassword() {\r\n            var x = document.getElementById(\"");
            @__w.Write(this.txtPassword.ClientID);
            @__w.Write("\");\r\n            if (x.type === \"password\") {\r\n                x.type = \"text\";\r\n            } else {\r\n                x.type = \"password\";\r\n            }\r\n        }\r\n    </script>\r\n    <div class=\"login-pos-center-middle\">\r\n        <div>\r\n            ");
            // form1, the server form with the login inputs, is rendered here as Controls[2],
            // before the forgot-password form, which keeps it first in document.forms.
            parameterContainer.Controls[2].RenderControl(@__w);
            // The second form is plain HTML that posts to users/forgotPassword.aspx, relative to
            // the page URL. Its hidden inputs named Email and id are the fields forgotPwd fills
            // before calling submit.
            @__w.Write("\r\n        </div>\r\n        <div class=\"clear p-l-8 login_text_div\" style=\"margin-top: -10px\">\r\n            <form id=\"forgotPassword\" name=\"forgotPassword\" \r\n                action=\"users/forgotPassword.aspx\"\r\n                method=\"post\">\r\n                <p class=\"login_password\">\r\n                    ");
            // lbl3 is rendered here as Controls[3], inside the paragraph above the click-here
            // link.
            parameterContainer.Controls[3].RenderControl(@__w);
            @__w.Write("\r\n                    <br />\r\n                    Enter your e-mail address and \r\n                    <span>\r\n                        <a href=\"#\" onclick=\"return forgotPwd();\" class=\"login_click_here\">\r\n                            Click here\r\n                        </a> \r\n                    </span>\r\n                </p>\r\n                <input id=\"hdnEmail\" type=\"hidden\" name=\"Email\" />\r\n                <input id=\"hdnId\" type=\"hidden\" name=\"id\" />\r\n            </form>\r\n        </div>\r\n    </div>\r\n</body>\r\n</html>\r\n");
        }
        
        /// <summary>
        /// Runs once per page instance before the life cycle starts. It builds the control tree and
        /// then registers the shared file dependencies for this instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.customerportal_default_aspx.@__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        /// <summary>
        /// Returns a fixed value that identifies this page type to the framework, which uses it
        /// when validating view state.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -1490631313;
        }
        
        /// <summary>
        /// Delegates to the base handler, which runs the full page life cycle, including
        /// FrameworkInitialize and the render delegate set in __BuildControlTree.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.SessionState;
    using System.Web.Profile;
    using System.Web.DynamicData;
    using System.Web.UI.WebControls.WebParts;
    using LorriLia.CustomerPortal;
    using LorriLia.Component.Web.UI;
    using LorriLia.CustomControl;
    using System.Web.Optimization;
    
    
    /// <summary>
    /// Holds a single static method that constructs the page with its parameterless constructor;
    /// the private constructor keeps the class itself from being instantiated elsewhere.
    /// </summary>
    internal class FastObjectFactory_app_web_default_aspx_59750536 {
        
        private FastObjectFactory_app_web_default_aspx_59750536() {
        }
        
        /// <summary>
        /// Each call returns a new page instance, so the static dependency fields are the only
        /// state shared between requests.
        /// </summary>
        private static object Create_ASP_customerportal_default_aspx() {
            return new ASP.customerportal_default_aspx();
        }
    }
}
