/*
 * Builds and renders the customer portal login page on top of the Login base class. The first
 * instance records the page's file dependencies in static fields; FrameworkInitialize then builds
 * the control tree and attaches those dependencies. Each builder method creates one control, gives
 * it an ID and attributes, stores it in a base-class field and nests its children. A single render
 * delegate writes the surrounding HTML and renders the six top-level controls by their position.
 * The rendered script focuses the first empty field on load. For a forgotten password, it copies
 * the typed email and an id value into a second form that posts to forgotPassword.aspx.
 */
namespace ASP {
    using System.Web;
    using System.Web.Optimization;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using LorriLia.Component.Web.UI;
    using LorriLia.CustomControl;
    using LorriLia.CustomerPortal;
    
    
    /// <summary>
    /// customerportal_users_login_aspx
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class customerportal_users_login_aspx : LorriLia.Extranet.Users.Login, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        // The controls are set on the fields of the base Login, whose code reads them.
        
        private static bool @__initialized;
        
        /// <summary>
        /// Shared by every instance. It is written once by the first constructor run, together with
        /// __initialized, and read again by FrameworkInitialize on every request.
        /// </summary>
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public customerportal_users_login_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/CustomerPortal/Users/Login.aspx";
            // Only the first instance builds the dependency list; later instances skip this block
            // and reuse the stored value.
            if ((global::ASP.customerportal_users_login_aspx.@__initialized == false)) {
                dependencies = new string[3];
                dependencies[0] = "~/CustomerPortal/Users/Login.aspx";
                dependencies[1] = "~/UserControl/OcCookieDetecter.ascx";
                dependencies[2] = "~/UserControl/Notify.ascx";
                // The list holds the page's own markup plus the two user controls it embeds, the
                // cookie detector and the notify control, kept in the wrapped form that
                // AddWrappedFileDependencies later accepts.
                global::ASP.customerportal_users_login_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.customerportal_users_login_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds and is set on every construction, not only
            // inside the one-time block above.
            this.Server.ScriptTimeout = 30000000;
        }

        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // A plain cast, so it throws if the request's profile object is not a
                // DefaultProfile.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected override bool SupportAutoEvents {
            get {
                // Returning false turns off by-name wiring of handlers such as Page_Load. A
                // handler with such a name runs only if some code attaches it explicitly.
                return false;
            }
        }
        
        protected global::ASP.global_asax ApplicationInstance {
            get {
                // A plain cast of the running application object to the site's global_asax type;
                // it throws if the types differ.
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.PlaceHolder @__BuildControl__control3() {
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.PlaceHolder();
            // The placeholder gets no child controls, so everything it outputs comes from the
            // render delegate set here.
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.@__Render__control3));
            return @__ctrl;
        }
        
        private void @__Render__control3(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // Styles.Render returns an IHtmlString, so HtmlEncode passes its link markup through
            // unchanged instead of escaping the angle brackets.
            @__w.Write(HttpUtility.HtmlEncode(Styles.Render("~/css/Login")));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCCodeBlock @__BuildControl__control2() {
            global::LorriLia.Component.Web.UI.OCCodeBlock @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCCodeBlock();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            // The stylesheet placeholder sits between two whitespace literals inside the code
            // block, and that block becomes the head's only child.
            global::System.Web.UI.WebControls.PlaceHolder @__control4 = @__BuildControl__control3();
            @__parser.AddParsedSubObject(@__control4);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControlHead1() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.Head1 = @__ctrl;
            @__ctrl.ID = "Head1";
            
            global::LorriLia.Component.Web.UI.OCCodeBlock @__ctrl2 = @__BuildControl__control2();
            
            @__parser.AddParsedSubObject(@__ctrl2);
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.CustomControl.ZenreNoResource @__BuildControlwebRes1() {
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new global::LorriLia.CustomControl.ZenreNoResource();
            this.webRes1 = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "webRes1";
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivHeader() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divHeader = @__ctrl;
            @__ctrl.ID = "divHeader";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "position: relative; top: 0px; left: 0px; width: 100%;");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_notify_ascx @__BuildControlerror() {
            global::ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_notify_ascx();
            // After the field is set, InitializeAsUserControl ties the new instance to this page
            // in the same way a user control declared in markup is tied to its page.
            this.error = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "error";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_occookiedetecter_ascx @__BuildControlcookieDetect1() {
            global::ASP.usercontrol_occookiedetecter_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_occookiedetecter_ascx();
            // Same pattern as the notify control: store in the base field, bind to this page, then
            // give it its ID.
            this.cookieDetect1 = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "cookieDetect1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image @__BuildControlImage1() {
            global::System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Image();
            this.Image1 = @__ctrl;
            // ApplyStyleSheetSkin runs before the ID is set, so any skin for Image applies to this
            // control; no image URL is set here.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Image1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlInputText @__BuildControltxtLogin() {
            global::System.Web.UI.HtmlControls.HtmlInputText @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputText();
            this.txtLogin = @__ctrl;
            @__ctrl.ID = "txtLogin";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "login_input_box");
            // Rendered as the maxlength attribute, a browser-side cap of 50 characters on the
            // email box.
            @__ctrl.MaxLength = 50;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlInputPassword @__BuildControltxtPassword() {
            global::System.Web.UI.HtmlControls.HtmlInputPassword @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputPassword();
            this.txtPassword = @__ctrl;
            @__ctrl.ID = "txtPassword";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "password");
            // Rendered as maxlength, a browser-side cap of 20 characters on the password box.
            @__ctrl.MaxLength = 20;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "login_input_box");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlInputSubmit @__BuildControlbtnSubmit() {
            global::System.Web.UI.HtmlControls.HtmlInputSubmit @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputSubmit();
            this.btnSubmit = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "submit");
            // The value is the button's caption. The alternatetext and title attributes below are
            // written out as given.
            @__ctrl.Value = "Login";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "login_button");
            @__ctrl.ID = "btnSubmit";
            // The caption is set again each time the tree is built, so the button needs nothing
            // saved in view state.
            @__ctrl.EnableViewState = false;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("alternatetext", "Login to LorriLia");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("title", "Login to LorriLia");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkSaveEmailCookie() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkSaveEmailCookie = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkSaveEmailCookie";
            // The label text renders next to the checkbox; the base class reads the checked state
            // through the chkSaveEmailCookie field.
            @__ctrl.Text = "Remember my Login Id";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            @__ctrl.Name = "form1";
            
            // Children are output in the order they are added. First comes a top div holding the
            // notify and cookie-detector controls, then the image, then a table with the email
            // box, password box and submit button, and last the remember-me checkbox.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <div style=\"margin-top: 20px; white-space: normal\">\r\n                    "));
            
            global::ASP.usercontrol_notify_ascx @__ctrl2 = @__BuildControlerror();
            
            @__parser.AddParsedSubObject(@__ctrl2);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            global::ASP.usercontrol_occookiedetecter_ascx @__ctrl3 = @__BuildControlcookieDetect1();
            
            @__parser.AddParsedSubObject(@__ctrl3);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </div>\r\n                <div class=\"login_text_div\">\r\n                    "));
            
            global::System.Web.UI.WebControls.Image @__ctrl5 = @__BuildControlImage1();
            
            @__parser.AddParsedSubObject(@__ctrl5);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </div>\r\n                <div class=\"login_div\">\r\n                    <table style=\"width:343px; border: 0px; text-align: center\">\r\n                        <tr>\r\n                            <td align=\"left\" valign=\"top\" class=\"login_email_text\">\r\n                                Email Address\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td align=\"left\" valign=\"top\">\r\n                                "));
            
            // The inline forgotPwd script reads this box as form0.txtLogin, by its name attribute,
            // so that lookup depends on the rendered name staying txtLogin.
            global::System.Web.UI.HtmlControls.HtmlInputText @__ctrl7 = @__BuildControltxtLogin();
            
            @__parser.AddParsedSubObject(@__ctrl7);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td align=\"left\" valign=\"top\" class=\"login_email_text\">\r\n                                Password\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td align=\"left\" valign=\"top\">\r\n                                "));
            
            global::System.Web.UI.HtmlControls.HtmlInputPassword @__ctrl9 = @__BuildControltxtPassword();
            
            @__parser.AddParsedSubObject(@__ctrl9);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td align=\"left\" valign=\"top\">\r\n                                "));
            
            global::System.Web.UI.HtmlControls.HtmlInputSubmit @__ctrl11 = @__BuildControlbtnSubmit();
            
            @__parser.AddParsedSubObject(@__ctrl11);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                    </table>\r\n                </div>\r\n                <div style=\"clear:both; padding:10px\">\r\n                    <table>\r\n                        <tr>\r\n                            <td>\r\n                                "));
            
            global::System.Web.UI.WebControls.CheckBox @__ctrl13 = @__BuildControlchkSaveEmailCookie();
            
            @__parser.AddParsedSubObject(@__ctrl13);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                    </table>\r\n                </div>\r\n                "));
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllbl3() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.lbl3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl3";
            
            // The label's only content is this fixed text, followed in the parent div by a line
            // break and the click-here link.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Forgot your password?"));
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivForgotPassword() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.divForgotPassword = @__ctrl;
            @__ctrl.ID = "divForgotPassword";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "login_text_div");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "clear:both;padding-left:10px; margin-top:-10px");
            
            // This inner form renders after form1 has closed, because Render__control1 writes this
            // div after form1. The script therefore finds it as document.forms[1] and fills its
            // hidden Email and id inputs before posting it to forgotPassword.aspx.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <form id=\"forgotPassword\" \r\n                    name=\"forgotPassword\" \r\n                    action=\"forgotPassword.aspx\"\r\n                    method=\"post\">\r\n                <p class=\"login_password\">\r\n                    "));
            
            global::System.Web.UI.WebControls.Label @__ctrl15 = @__BuildControllbl3();
            
            @__parser.AddParsedSubObject(@__ctrl15);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    Enter your e-mail address and <span><a href=\"#\" onclick=\"return forgotPwd();\" class=\"login_click_here\">\r\n                        Click here</a> </span>\r\n                </p>\r\n                <input id=\"hdnEmail\" type=\"hidden\" name=\"Email\" />\r\n                <input id=\"hdnId\" type=\"hidden\" name=\"id\" />\r\n                </form>\r\n            "));
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivFooter() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.divFooter = @__ctrl;
            @__ctrl.ID = "divFooter";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "efooter");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "margin-top:20px;");
            
            // The footer's only child is a whitespace literal; its appearance comes from the
            // efooter class and the top margin.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(customerportal_users_login_aspx @__ctrl) {
            // InitializeCulture runs before any control is built, so a culture set there is
            // already in effect while the builders run.
            this.InitializeCulture();
            
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl2 = @__BuildControlHead1();
            
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            // Render__control1 addresses these children by index: 0 head, 1 webRes1, 2 divHeader,
            // 3 form1, 4 divForgotPassword, 5 divFooter. Inserting or reordering a child here
            // shifts every index that comes after it.
            @__parser.AddParsedSubObject(@__ctrl2);
            
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl3 = @__BuildControlwebRes1();
            
            @__parser.AddParsedSubObject(@__ctrl3);
            
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl4 = @__BuildControldivHeader();
            
            @__parser.AddParsedSubObject(@__ctrl4);
            
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl5 = @__BuildControlform1();
            
            @__parser.AddParsedSubObject(@__ctrl5);
            
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl6 = @__BuildControldivForgotPassword();
            
            @__parser.AddParsedSubObject(@__ctrl6);
            
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl7 = @__BuildControldivFooter();
            
            @__parser.AddParsedSubObject(@__ctrl7);
            
            // Once this delegate is set, the page renders through Render__control1 rather than
            // writing its children one after another.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n");
            
            // The head, with its stylesheet links, is written inside html and before body opens.
            parameterContainer.Controls[0].RenderControl(@__w);
            
            @__w.Write("\r\n<body onload=\"onFormLoad();\">\r\n    ");
            
            parameterContainer.Controls[1].RenderControl(@__w);
            
            @__w.Write("\r\n    <script type=\"text/javascript\">\r\n        function onFormLoad() {\r\n\r\n            var name = document.getElementById(\'");
            
            // ClientID gives the id the input actually renders with, so the script's
            // getElementById call matches the element.
            @__w.Write(this.txtLogin.ClientID);
            
            @__w.Write("\');\r\n            var pw = document.getElementById(\'");
            
            @__w.Write(this.txtPassword.ClientID);
            
            // forgotPwd trims the email box in place and alerts if it is empty. It then checks the
            // format, copies the email into the second form's Email input, sets its id input, and
            // submits. Returning false from the link's onclick stops the browser from following
            // href="#".
            @__w.Write("\');\r\n\r\n            if (name.value.trim().length == 0) {\r\n                name.focus();\r\n                return;\r\n            }\r\n            if (pw.value.trim().length == 0) {\r\n                pw.focus();\r\n                return;\r\n            }\r\n        }\r\n\r\n        function forgotPwd() {\r\n            var form0 = document.forms[0];\r\n            var form1 = document.forms[1];\r\n            form0.txtLogin.value = form0.txtLogin.value.trim();\r\n            if (form0.txtLogin.value.length == 0) {\r\n                alert(\'Please fill your email address before clicking here.\');\r\n                return false;\r\n            }\r\n            else {\r\n                if (checkEmailFormat(form0.txtLogin.value) == true) {\r\n                    form1.Email.value = form0.txtLogin.value;\r\n                    form1.id.value = \'");
            
            // The base class's _id is converted to text and JavaScript-encoded, so quotes or
            // backslashes in it cannot end the single-quoted string it is written into.
            @__w.Write(HttpUtility.JavaScriptStringEncode(global::System.Convert.ToString(this._id)));
            
            @__w.Write("\';\r\n                    form1.submit();\r\n                }\r\n                else {\r\n                    alert(\'Please check the email address. Email address should have one \\\'@\\\' chara" +
                    "cter and at least one \\\'.\\\' character and no blank spaces\');\r\n                    retur" +
                    "n false;\r\n                }\r\n            }\r\n\r\n            return true;\r\n        }\r\n\r\n        f" +
                    "unction checkEmailFormat(emailAddr) {\r\n\r\n            if ((emailAddr.indexOf(\'@\', 0) " +
                    "== -1) ||\r\n\t\t\t\t (emailAddr.substring(0, emailAddr.indexOf(\'@\', 0)) == \'\'))\r\n        " +
                    "        return false;\r\n\r\n            if ((emailAddr.indexOf(\'.\', 0) == -1) ||\r\n" +
                    "\t\t\t\t (emailAddr.substring(0, emailAddr.indexOf(\'.\', 0)) == \'\'))\r\n                re" +
                    "turn false;\r\n\r\n            return true;\r\n        }\r\n\r\n    </script>\r\n    ");
            
            // The header div is written straight after the script, before the main login layout
            // opens.
            parameterContainer.Controls[2].RenderControl(@__w);
            
            @__w.Write("\r\n    <div class=\"login_main_div\" style=\"width:525px !important; padding-top:50px\">\r\n        <div class=\"login_white_body\" style=\"margin-left:50px\">\r\n            <div class=\"t-" +
                    "left\">\r\n               ");
            
            // The login form is written inside the t-left div within the white body box.
            parameterContainer.Controls[3].RenderControl(@__w);
            
            @__w.Write("\r\n            </div>\r\n            ");
            
            // The forgot-password div follows form1 inside the white body, outside form1's closing
            // tag.
            parameterContainer.Controls[4].RenderControl(@__w);
            
            @__w.Write("\r\n        </div>\r\n    </div>\r\n    ");
            
            // The footer comes last, followed by the powered-by line and the closing body and html
            // tags.
            parameterContainer.Controls[5].RenderControl(@__w);
            
            @__w.Write("   \r\n    <div align=\"right\" style=\"margin-top:5px; padding-right:10px; margin-bottom:3px;\">\r\n" +
                    "    Powered by <a href=\"http://www.lorrilia.example/?utm_source=oc-extranet&utm_medium=link&utm_campaign=oc-site-link\" target=\"_blank\">\r\n" +
                    "    <span class=\"copyright\">LorriLia</span>\r\n    </a></div>\r\n\r\n</body>\r\n</html>\r\n");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base setup runs first, then the tree is built, then the stored dependencies are
            // attached. Building the tree relies on the page being initialized by the base call.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.customerportal_users_login_aspx.@__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // A fixed value returned for this page type on every call, independent of any instance
            // state.
            return 975293647;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            // Only forwards to the base handler; the request lifecycle, including
            // FrameworkInitialize and rendering, runs from there.
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    /// <summary>
    /// FastObjectFactory_app_web_login_aspx_aa413edb Class
    /// </summary>
    internal class FastObjectFactory_app_web_login_aspx_aa413edb {
        
        /// <summary>
        /// The private constructor keeps the factory from being instantiated; its only member is
        /// static.
        /// </summary>
        private FastObjectFactory_app_web_login_aspx_aa413edb() {
        }
        
        /// <summary>
        /// Create Method
        /// </summary>
        private static object Create_ASP_customerportal_users_login_aspx() {
            // Each call returns a new page instance, which builds its own control tree when its
            // framework initialization runs.
            return new global::ASP.customerportal_users_login_aspx();
        }
    }
}
