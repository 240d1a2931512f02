/*
 * Builds and serves an error page that reports an expired site license. The first page constructed
 * records its file dependencies in static fields. FrameworkInitialize then assembles the control
 * tree from the top down: root markup, head, body, form, and finally the embedded error user
 * control. Each build method stores its new control in the matching field before returning it, so
 * those fields are set once the tree exists. A separate internal factory exposes a static method
 * that returns a new page instance.
 */
namespace ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;

    
    public class general_errors_10002_aspx : global::System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        
        protected global::ASP.general_errors_error_ascx Error10002;
        
        protected global::System.Web.UI.HtmlControls.HtmlForm Form1;
        
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl Body;
        
        /// <summary>
        /// Static, so it is shared by every instance; after the first constructor sets it, later
        /// constructors skip rebuilding the dependency list.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped dependency list made from the page path and the error user control
        /// path, and every instance reuses it in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_errors_10002_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/General/Errors/10002.aspx";
            // Only the first construction takes this branch, packing exactly two paths into the
            // array; every later instance reuses the stored result.
            if ((global::ASP.general_errors_10002_aspx.@__initialized == false)) {
                dependencies = new string[2];
                dependencies[0] = "~/General/Errors/10002.aspx";
                dependencies[1] = "~/general/errors/error.ascx";
                global::ASP.general_errors_10002_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.general_errors_10002_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException if the context's profile is not a DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off automatic wiring of page event handlers by method name, so
        /// handlers such as a Page_Load method are not hooked up automatically.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException if the running application object is not the
        /// global_asax type.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControlHead1() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            this.Head1 = @__ctrl;
            @__ctrl.ID = "Head1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.general_errors_error_ascx @__BuildControlError10002() {
            global::ASP.general_errors_error_ascx @__ctrl;
            @__ctrl = new global::ASP.general_errors_error_ascx();
            this.Error10002 = @__ctrl;
            // Binds the user control to this page before its properties are set.
            @__ctrl.InitializeAsUserControl(this.Page);
            // Sets three plain strings (number 10002, a type label and a description) on the
            // control, so this page differs from other error pages only in these values.
            @__ctrl.errorNum = "10002";
            @__ctrl.errorType = "License Expiration";
            @__ctrl.errorDesc = "Your site license has expired.";
            @__ctrl.ID = "Error10002";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlForm1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            global::ASP.general_errors_error_ascx __ctrl1;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.Form1 = @__ctrl;
            @__ctrl.ID = "Form1";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The whitespace literals keep the markup layout, and the order of AddParsedSubObject
            // calls sets the render order: whitespace, error control, whitespace.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t"));
            __ctrl1 = this.@__BuildControlError10002();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            global::System.Web.UI.HtmlControls.HtmlForm __ctrl1;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The body holds only the form, which in turn holds the error control, giving the
            // nesting body, form, error control.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n\t"));
            __ctrl1 = this.@__BuildControlForm1();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.general_errors_10002_aspx @__ctrl) {
            // Culture is set up before any child control is created or added.
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The first literal is a static HTML comment emitted ahead of the html element on
            // every response.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<!-- Copyright LorriLia, LLC 1999-2003 - $Workfile: 10002.aspx $$Revision" +
                        ": 3 $ -->\r\n"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<html>\r\n "));
            global::System.Web.UI.HtmlControls.HtmlHead __ctrl1;
            __ctrl1 = this.@__BuildControlHead1();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            __ctrl2 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</html>"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base call runs first, then the tree is built. The shared dependencies are
            // attached only after the static list exists, which the constructor guarantees.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.general_errors_10002_aspx.@__fileDependencies);
            // Enables ASP.NET request validation, so reading form, query string or cookie values
            // with potentially dangerous content throws HttpRequestValidationException.
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns the same fixed constant for every instance.
            return -1815705311;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            // Passes the request straight to the base page pipeline, which in turn calls
            // FrameworkInitialize.
            base.ProcessRequest(context);
        }
    }
}


namespace __ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;

    
    internal class FastObjectFactory_app_web_10002_aspx_679626e8 {

        /// <summary>
        /// The private constructor stops instances of the factory itself from being created; only
        /// its static method is used.
        /// </summary>
        private FastObjectFactory_app_web_10002_aspx_679626e8() {
        }

        /// <summary>
        /// Each call returns a fresh page, so the constructor's one-time dependency setup runs only
        /// on the first call process-wide.
        /// </summary>
        private static object Create_ASP_general_errors_10002_aspx() {
            return new ASP.general_errors_10002_aspx();
        }
    }
}
