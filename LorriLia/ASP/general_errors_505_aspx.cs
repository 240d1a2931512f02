/*
 * Builds and serves the page shown for HTTP status 505, an HTML document whose body holds a form
 * containing one error user control filled with fixed text. The constructor sets the page's
 * virtual path and, for the first instance only, wraps the page and user-control paths into a
 * static dependency object. FrameworkInitialize then runs __BuildControlTree, which nests head,
 * body, form and error control through the builder methods, and attaches that dependency object.
 * The factory class at the end only constructs new page instances.
 */
namespace ASP {
    using System;
#line hidden
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;

    /// <summary>
    ///_general_errors_505_aspx 的 ASP.NET 源结构文字类
    /// </summary>
    public class general_errors_505_aspx : LorriLia.General.OCBase, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        /// <summary>
        /// Assigned only inside __BuildControlError1, so it stays null until FrameworkInitialize
        /// has built the control tree.
        /// </summary>
        protected general_errors_error_ascx Error1;
        
        /// <summary>
        /// Set by __BuildControlForm1 during tree building; null before FrameworkInitialize runs.
        /// </summary>
        protected System.Web.UI.HtmlControls.HtmlForm Form1;
        
        /// <summary>
        /// 此类的构造函数。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public general_errors_505_aspx() {
            this.AppRelativeVirtualPath = "~/General/Errors/505.aspx";
            // Runs the dependency setup for the first instance only; later instances reuse the
            // static value stored below.
            if ((global::ASP.general_errors_505_aspx.@__initialized == false)) {
                // Two entries: the page itself and the error user control it embeds.
                String[] dependencies = new String[2];
                dependencies[0] = "~/General/Errors/505.aspx";
                dependencies[1] = "~/general/errors/error.ascx";
                global::ASP.general_errors_505_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set only after __fileDependencies is assigned, so a later instance that skips
                // the block finds the static value already filled.
                global::ASP.general_errors_505_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Profile 属性。
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                // A direct cast, so a profile of another type throws InvalidCastException instead
                // of yielding null.
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// ApplicationInstance 属性。
        /// </summary>
        protected ASP.global_asax ApplicationInstance {
            get {
                // Direct cast of the running application instance to the global_asax type.
                return ((ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// BuildControl__control2 方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // The head element gets no child controls here.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlError1 方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private general_errors_error_ascx @__BuildControlError1() {
            general_errors_error_ascx @__ctrl;
            @__ctrl = new general_errors_error_ascx();
            // The field is stored before initialization so the page can reach the control through
            // Error1.
            this.Error1 = @__ctrl;
            // The control is bound to this page before its error properties are set.
            @__ctrl.InitializeAsUserControl(this.Page);
            // These three strings are the only data this page passes to the control; errorNum
            // receives "505".
            @__ctrl.errorNum = "505";
            @__ctrl.errorType = "Http Version not supported";
            @__ctrl.errorDesc = "The requested HTTP Version is not supported by the server.";
            @__ctrl.ID = "Error1";
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlForm1 方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlForm1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.Form1 = @__ctrl;
            @__ctrl.ID = "Form1";
            // Children are added through IParserAccessor in order, and that order is the order
            // they render in.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\r\n\r\n"));

            // The form's children are a whitespace literal, this error control, and a trailing
            // newline literal.
            global::ASP.general_errors_error_ascx @__ctrl1 = this.@__BuildControlError1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control3 方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // The body is a generic HTML control, not a dedicated class, because it only needs a
            // tag name.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n\t"));

            // The body holds only this form between two whitespace literals.
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.@__BuildControlForm1();
            @__parser1.AddParsedSubObject(@__ctrl2);
            @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlTree 方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(ASP.general_errors_505_aspx @__ctrl) {
            // Culture is initialized before any child control is created.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser2 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The first literal is an HTML comment emitted verbatim ahead of the html tag.
            @__parser2.AddParsedSubObject(new System.Web.UI.LiteralControl("<!-- Copyright LorriLia, LLC 1999-2003 - $Workfile: 505.aspx $$Revision: 3 $ -->\r" +
                        "\n"));
            @__parser2.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<html>\r\n "));
            // The head is added before the body so the rendered markup keeps head-then-body order.
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl3 = this.@__BuildControl__control2();
            @__parser2.AddParsedSubObject(@__ctrl3);
            @__parser2.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n "));

            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl4 = this.@__BuildControl__control3();
            @__parser2.AddParsedSubObject(@__ctrl4);
            @__parser2.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>"));
        }
        
        /// <summary>
        /// The constructor has already filled __fileDependencies by the time this runs, so the
        /// value passed below is set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The tree is built after the base initialization and before dependencies are
            // attached.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.general_errors_505_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// Returns a constant instead of computing from instance state, so every instance of this
        /// page reports the same value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -1815705311;
        }
        
        /// <summary>
        /// Adds nothing to the base request handling.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        
        /// <summary>
        /// Static, so one flag is shared by all instances of this page.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped form of the two dependency paths, shared by all instances.
        /// </summary>
        private static object @__fileDependencies;
    }
}
namespace __ASP {
    /// <summary>
    ///_general_errors_505_aspx 的构造函数帮助程序
    /// </summary>
    internal class FastObjectFactory_app_web_505_aspx_679626e8 {
        
        /// <summary>
        /// The private constructor blocks instantiation; only the static method is used.
        /// </summary>
        private FastObjectFactory_app_web_505_aspx_679626e8() {
        }
        
        /// <summary>
        ///创建对象的 _general_errors_505_aspx 实例
        /// </summary>
        private static object Create_ASP_general_errors_505_aspx() {
            // Each call makes a new page, running the constructor above.
            return new ASP.general_errors_505_aspx();
        }
    }
}
