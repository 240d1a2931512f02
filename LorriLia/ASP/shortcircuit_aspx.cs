/*
 * Handles a posted form that either logs a user in or asks for a password reset, and answers with
 * a bare HTML page holding one status message. Page_Load calls ShortCircuitEntry, which reads the
 * submitType field and dispatches to DoForgetPassword or DoLogin. Both call MainDB and set
 * OutputMessage, which the render delegate later writes between the body tags. A successful login
 * redirects instead of rendering. The constructor records the page's file dependency once per type
 * in static fields, and FrameworkInitialize wires the render delegate and attaches those
 * dependencies to each instance.
 */
namespace ASP {
    using System;
    using System.Security.Principal;
    using System.Security.Policy;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using LorriLia.DBLayer.Account;
    using LorriLia.Utils;
    
    
    public class shortcircuit_aspx : global::System.Web.UI.Page, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler {
        
        private static bool @__initialized;
        
        private static global::System.Object @__fileDependencies;

        protected System.String OutputMessage;
        
        /// <summary>
        /// Acts only when both fields are non-empty before trimming, so whitespace-only values
        /// still reach ValidateUserLogin, trimmed to empty. A return of 0 means success; any other
        /// value sets the failure message. If either field is missing, OutputMessage stays null and
        /// the body renders empty.
        /// </summary>
        private void DoLogin() {
                string validUserName = Request.Form["shortLogin"];
                string validPassword = Request.Form["shortPassword"];
                string error = "";
                if (!String.IsNullOrEmpty(validUserName) &&
                    !String.IsNullOrEmpty(validPassword))
                {
                    int ret = (new LorriLia.DBLayer.Account.MainDB()).ValidateUserLogin(validUserName.Trim(), validPassword.Trim(), false, out error);
                    if (ret == 0)
                    {
                        // The one-argument Redirect ends the response, so the render method never
                        // writes a message for a successful login.
                        Response.Redirect(AppSettings.VDirPath + "general/master.aspx");
                    }
                    else
                    {
                        // A failure message posted with the form is HTML-encoded before use. The
                        // built-in default is used as markup unchanged, so its link stays
                        // clickable.
                        OutputMessage = String.IsNullOrEmpty(Request.Form["loginFailureMessage"]) ?  this.loginFailureMessage : HttpUtility.HtmlEncode(Request.Form["loginFailureMessage"]);
                    }
                }
        }

        private void DoForgetPassword()
        {
            string validUserName = Request.Form["shortLogin"];
            int ret = (new LorriLia.DBLayer.Account.MainDB()).ApplyForgotPassword(validUserName.Trim()); 
            // Only a positive return counts as success; zero or any negative value shows the
            // failure text.
            if (ret > 0)
            {
                OutputMessage = this.forgotPasswordSuccessMessage;
            }
            else
            {
                OutputMessage = this.forgotPasswordFailMessage;
            }
        }

        private void ShortCircuitEntry()
        {
            string submitType = Request.Form["submitType"];
            // The comparison is exact and case-sensitive. Any other value, including a missing
            // field, takes the login path.
            if (submitType == "ForgotPassword")
            {
                DoForgetPassword();
            }
            else
            {
                DoLogin();
            }
        }

        protected void Page_Load(Object o, EventArgs e)
        {
            ShortCircuitEntry();
        }

        /// <summary>
        /// These three messages hold HTML and are written into the page without encoding.
        /// </summary>
        protected string loginFailureMessage = "<span style=\"color:red\">Login incorrect! Click <a href=\"javascript:history.back()\">here</a> to login again.</span>";

        protected string forgotPasswordSuccessMessage = "<span style=\"color:green\">A temporary password has been created and sent to your email address.</span>";

        protected string forgotPasswordFailMessage = "<span style=\"color:red\">Could not match the email address in the system. Click <a href=\"javascript:history.back()\">here</a> to try again.</span>";

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public shortcircuit_aspx() {
            this.AppRelativeVirtualPath = "~/ShortCircuit.aspx";
            // The static flag makes the dependency list get built by the first instance only.
            // Later instances reuse the shared object in FrameworkInitialize.
            if ((global::ASP.shortcircuit_aspx.@__initialized == false)) {
                string[] dependencies;
                dependencies = new string[1];
                dependencies[0] = "~/ShortCircuit.aspx";
                global::ASP.shortcircuit_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.shortcircuit_aspx.@__initialized = true;
            }
        }
        
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.shortcircuit_aspx @__ctrl) {
            this.InitializeCulture();
            // Output comes from this delegate rather than from child controls, so the page is just
            // the literal markup plus OutputMessage.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
@__w.Write("\r\n<html>\r\n    <body>\r\n        ");

            // Written unencoded, so any HTML in the message is rendered as markup. A null message
            // writes nothing.
            @__w.Write(OutputMessage);
            
@__w.Write("\r\n    </body>\r\n</html>");
    }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            // This relies on the constructor having already filled the static dependency object.
            this.AddWrappedFileDependencies(global::ASP.shortcircuit_aspx.@__fileDependencies);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 909526700;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    using System;
    using System.Security.Principal;
    using System.Security.Policy;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using LorriLia.DBLayer.Account;
    using LorriLia.Utils;
    
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class FastObjectFactory_app_web_shortcircuit_aspx_cdcab7d2 {
        
        private FastObjectFactory_app_web_shortcircuit_aspx_cdcab7d2() {
        }
        
        /// <summary>
        /// Returns a new page instance on each call. The private constructor keeps the factory
        /// class itself from being instantiated.
        /// </summary>
        private static object Create_ASP_shortcircuit_aspx() {
            return new ASP.shortcircuit_aspx();
        }
    }
}
