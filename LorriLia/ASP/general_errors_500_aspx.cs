namespace ASP {
    /// <summary>
    /// general_errors_500_aspx class.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class general_errors_500_aspx : LorriLia.General.OCBase, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        /// <summary>
        /// Error1 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::ASP.general_errors_error_ascx Error1;
        
        /// <summary>
        /// Shared by every instance of the page: false until the first constructor call fills the
        /// file dependency list, and true from then on, so the list is built only once.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped dependency list that the first constructor call builds and that
        /// FrameworkInitialize attaches to each later instance.
        /// </summary>
        private static object @__fileDependencies;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_errors_500_aspx() {
            string[] dependencies;
            // The virtual path is set on every instance, before the one-time dependency setup
            // below.
            this.AppRelativeVirtualPath = "~/General/Errors/500.aspx";
            // Only the first instance builds the list. It has two entries, this page and the error
            // user control it embeds, so a change to either file is tied to this page.
            if ((ASP.general_errors_500_aspx.@__initialized == false)) {
                dependencies = new string[2];
                dependencies[0] = "~/General/Errors/500.aspx";
                dependencies[1] = "~/general/errors/error.ascx";
                ASP.general_errors_500_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.general_errors_500_aspx.@__initialized = true;
            }
        }

        /// <summary>
        /// The profile and application objects are taken from the current HttpContext and cast to
        /// the site's types. The cast throws if the context holds a different type.
        /// </summary>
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
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.general_errors_error_ascx @__BuildControlError1() {
            global::ASP.general_errors_error_ascx @__ctrl;
            @__ctrl = new global::ASP.general_errors_error_ascx();
            this.Error1 = @__ctrl;
            global::System.Web.UI.UserControl @__parserAccessor1 = ((global::System.Web.UI.UserControl)(@__ctrl));
            @__parserAccessor1.InitializeAsUserControl(this.Page);
            ((global::LorriLia.General.Errors.Error)(@__ctrl)).errorNum = "500";
            ((global::LorriLia.General.Errors.Error)(@__ctrl)).errorType = "Operation not allowed or Internal server error";
            ((global::LorriLia.General.Errors.Error)(@__ctrl)).errorDesc = "This function is not allowed (disabled for the demo account) or a generic error h" +
                "as occurred \r\non the server.";
            // The ID is assigned last, after the three text properties. It gives the control the
            // name Error1 within its naming container.
            @__ctrl.ID = "Error1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\r\n\r\n\t\t"));
            global::ASP.general_errors_error_ascx @__ctrl1 = this.@__BuildControlError1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("body");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t"));
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl1 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.general_errors_500_aspx @__ctrl) {
            // Culture is initialized before any control is created, so culture-dependent settings
            // are in place while the tree is built.
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<!-- Copyright LorriLia, LLC 1999-2003 - $Workfile: 500.aspx $$Revision: 3 $" +
                    " -->\r\n"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<html>\r\n "));
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</html>\r\n\t \r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base class initializes first. The tree is then added to this page instance.
            base.FrameworkInitialize();
            // The tree is built before the file dependencies are attached.
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.general_errors_500_aspx.@__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // The same constant is returned for every instance, so the value depends only on the
            // page type.
            return -1815705311;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Request handling is passed straight to the base class. This page adds no steps of
            // its own.
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    
    
    /// <summary>
    /// FastObjectFactory_app_web_500_aspx_679626e8 class.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class FastObjectFactory_app_web_500_aspx_679626e8 {
        
        /// <summary>
        /// A private constructor means the class is never instantiated. It is used only through its
        /// static factory method.
        /// </summary>
        private FastObjectFactory_app_web_500_aspx_679626e8() {
        }
        
        /// <summary>
        /// Create_ASP_general_errors_500_aspx method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private static object Create_ASP_general_errors_500_aspx() {
            // Each call returns a new page. The first such construction also fills the shared
            // dependency list.
            return new ASP.general_errors_500_aspx();
        }
    }
}
