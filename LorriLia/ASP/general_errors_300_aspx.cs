/*
 * Serves the error page for code 300 by building a fixed control tree of literal markup, an empty
 * head, and a body holding a form. The form hosts one error user control preset with the number,
 * type and description to display. The constructor sets the virtual path and, the first time any
 * instance is built, stores the page's file dependencies in a static field. FrameworkInitialize
 * then builds the tree and attaches those dependencies. A separate factory type has a static
 * method that returns a fresh page instance.
 */
namespace ASP {
    using LorriLia.General;
    using System.Diagnostics;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Runtime.CompilerServices;
    
    
    [CompilerGlobalScopeAttribute()]
    public class general_errors_300_aspx : LorriLia.General.OCBase, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        protected System.Web.UI.HtmlControls.HtmlForm Form1;
        
        /// <summary>
        /// Shared by all instances and set once the first constructor has filled the dependency
        /// list, so later instances skip that work.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped dependency list built once in the constructor and reused by every
        /// instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        [DebuggerNonUserCodeAttribute()]
        public general_errors_300_aspx() {
            string[] dependencies;
            // Assigned on every construction, before the static check, so each instance carries
            // its own path even when the dependency setup is skipped.
            base.AppRelativeVirtualPath = "~/General/Errors/300.aspx";
            if ((general_errors_300_aspx.@__initialized == false)) {
                // Two entries, the page itself and the error user control it embeds, so a change
                // to either file is tied to this page.
                dependencies = new string[2];
                dependencies[0] = "~/General/Errors/300.aspx";
                dependencies[1] = "~/general/errors/error.ascx";
                general_errors_300_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                general_errors_300_aspx.@__initialized = true;
            }
        }
        
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            return @__ctrl;
        }
        
        [DebuggerNonUserCodeAttribute()]
        private ASP.general_errors_error_ascx @__BuildControl__control4() {
            ASP.general_errors_error_ascx @__ctrl;
            @__ctrl = new ASP.general_errors_error_ascx();
            // The control is bound to this page before its three display values are assigned as
            // plain strings.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.errorNum = "300";
            
            @__ctrl.errorType = "Ambiguous";
            
            @__ctrl.errorDesc = "The requested information has multiple representations.";
            
            return @__ctrl;
        }
        
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlForm1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            // The field is assigned as soon as the form exists, so Form1 refers to the same
            // instance that ends up inside the body.
            this.Form1 = @__ctrl;
            @__ctrl.ID = "Form1";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The whitespace literals around the error control only keep the layout of the
            // rendered markup and carry no content.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t"));
            ASP.general_errors_error_ascx @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n\t"));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
            // Builds the form, and with it the error control, nested inside the body element.
            @__ctrl1 = this.@__BuildControlForm1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        [DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.general_errors_300_aspx @__ctrl) {
            // Culture is set up first, before any child control is created.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Children are rendered in the order they are added: the comment line, the opening
            // html tag, head, body, then the closing tag.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<!-- Copyright LorriLia, LLC 1999-2003 - $Workfile: 300.aspx $$Revision: 3 $ -" +
                        "->\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<html>\r\n "));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>"));
        }
        
        [DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base setup runs before the tree is built, and the dependencies come from the static
            // field that the constructor has already filled.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(general_errors_300_aspx.@__fileDependencies);
        }
        
        [DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns a fixed value, so every instance of this page reports the same type hash.
            return -1815705311;
        }
        
        [DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Passes the request straight to the base page pipeline, which drives the page
            // lifecycle.
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    using System.Web;
    using System.Web.Caching;
    
    
    internal class FastObjectFactory_app_web_300_aspx_679626e8 {
        
        /// <summary>
        /// The private constructor leaves the static method as the only way this type is used.
        /// </summary>
        private FastObjectFactory_app_web_300_aspx_679626e8() {
        }
        
        private static object Create_ASP_general_errors_300_aspx() {
            ASP.general_errors_300_aspx result;
            // Returns a new page with no further setup, because the page's own constructor handles
            // the path and dependency initialization.
            result = new ASP.general_errors_300_aspx();
            return result;
        }
    }
}
