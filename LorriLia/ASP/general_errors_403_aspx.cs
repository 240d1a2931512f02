/*
 * Serves the 403 Forbidden error page. The constructor sets the page's virtual path each time, and
 * the first construction also wraps the page's two file dependencies into static state that every
 * later instance reuses. During FrameworkInitialize the builder methods nest the controls as html,
 * then head and body, with a form inside the body that holds the error user control set to 403.
 * The dependencies are attached only after that tree exists. A separate factory class creates page
 * instances by calling the public constructor.
 */
namespace ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    /// Implementing IRequiresSessionState gives this handler read and write access to session state
    /// while it runs.
    /// </summary>
    public class general_errors_403_aspx : LorriLia.General.OCBase, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        protected general_errors_error_ascx Error1;
        
        protected System.Web.UI.HtmlControls.HtmlForm Form1;
        
        /// <summary>
        /// Shared by all instances, so the dependency wrapping below runs only on the first
        /// construction.
        /// </summary>
        private static bool __initialized;
        
        private static object __fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public general_errors_403_aspx() {
            string[] dependencies;
            // This is set for every instance, while the dependency list is computed once per type.
            base.AppRelativeVirtualPath = "~/General/Errors/403.aspx";
            if ((general_errors_403_aspx.__initialized == false)) {
                dependencies = new string[2];
                dependencies[0] = "~/General/Errors/403.aspx";
                dependencies[1] = "~/general/errors/error.ascx";
                // The wrapped result is kept in a static field and passed to
                // AddWrappedFileDependencies in FrameworkInitialize for every instance.
                general_errors_403_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                general_errors_403_aspx.__initialized = true;
            }
        }
        
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                // The cast throws InvalidCastException if the context's profile is not a
                // DefaultProfile.
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected global_asax ApplicationInstance {
            get {
                // This cast also throws if the running application object is not a global_asax.
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private general_errors_error_ascx @__BuildControlError1() {
            general_errors_error_ascx @__ctrl;
            @__ctrl = new general_errors_error_ascx();
            this.Error1 = @__ctrl;
            // The control is attached to this page before its properties are assigned.
            @__ctrl.InitializeAsUserControl(this.Page);
            // The status number, name and description are plain strings on the error control, so
            // changing this page's text means editing these three assignments.
            @__ctrl.errorNum = "403";
            @__ctrl.errorType = "Forbidden";
            @__ctrl.errorDesc = "The server refuses to fulfill the request.";
            @__ctrl.ID = "Error1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlForm1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.Form1 = @__ctrl;
            @__ctrl.ID = "Form1";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // These literals hold only whitespace, which keeps the rendered output matching the
            // page's original layout.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\r\n\r\n"));
            general_errors_error_ascx @__ctrl1;
            // Building the error control here also stores it in the Error1 field, just as the form
            // is stored in Form1.
            @__ctrl1 = this.__BuildControlError1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n\t"));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
            @__ctrl1 = this.__BuildControlForm1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(general_errors_403_aspx @__ctrl) {
            // Culture is set up before any control is created, so culture-dependent settings apply
            // to the whole tree.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The opening and closing html tags are literals, so the head and body controls must
            // be added between them in this order to render valid nesting.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<html>\r\n "));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            @__ctrl1 = this.__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The tree must be built before the dependencies are attached. Both happen during
            // FrameworkInitialize, before the page lifecycle begins.
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(general_errors_403_aspx.__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // Returns a fixed value, so every instance of this page type reports the same type
            // hash.
            return -1815705311;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Defers to the base page, which runs the full page lifecycle for the request.
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    internal class FastObjectFactory_app_web_403_aspx_679626e8 {
        
        private FastObjectFactory_app_web_403_aspx_679626e8() {
        }
        
        private static object Create_ASP_general_errors_403_aspx() {
            // Returns a new page through the same constructor, so the one-time dependency setup
            // still applies.
            return new ASP.general_errors_403_aspx();
        }
    }
}
