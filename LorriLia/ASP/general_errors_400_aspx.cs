/*
 * Serves a fixed "400 Bad Request" error page. The constructor records the page's file
 * dependencies once in static state shared by every instance. FrameworkInitialize then builds the
 * control tree: __BuildControlTree adds the head from __BuildControl__control2 and the body from
 * __BuildControl__control3. The body wraps the form from __BuildControlForm1, and the form holds
 * the error user control from __BuildControlError1. The dependency list is attached to each
 * instance only after its tree exists. The second namespace holds a factory whose method returns a
 * new page through the parameterless constructor.
 */
namespace ASP {
    public class general_errors_400_aspx : global::LorriLia.General.OCBase, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Assigned inside __BuildControlError1, so it stays null until FrameworkInitialize has
        /// built the tree.
        /// </summary>
        protected global::ASP.general_errors_error_ascx Error1;
        
        protected global::System.Web.UI.HtmlControls.HtmlForm Form1;
        
        /// <summary>
        /// Becomes true once the static dependency list has been filled, so later instances reuse
        /// that list instead of rebuilding it.
        /// </summary>
        private static bool @__initialized;
        
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public general_errors_400_aspx() {
            this.AppRelativeVirtualPath = "~/General/Errors/400.aspx";
            // Once __initialized is true this block is skipped, and __fileDependencies keeps the
            // list made by the earlier instance.
            if ((global::ASP.general_errors_400_aspx.@__initialized == false)) {
                string[] dependencies;
                dependencies = new string[2];
                // The page's own markup and the error control's markup are the two files listed.
                dependencies[0] = "~/General/Errors/400.aspx";
                dependencies[1] = "~/general/errors/error.ascx";
                global::ASP.general_errors_400_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.general_errors_400_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts Context.Profile directly, so a profile of any other type throws
        /// InvalidCastException here.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.general_errors_error_ascx @__BuildControlError1() {
            global::ASP.general_errors_error_ascx @__ctrl;
            @__ctrl = new global::ASP.general_errors_error_ascx();
            this.Error1 = @__ctrl;
            // The control is attached to this page before its properties and ID are set.
            @__ctrl.InitializeAsUserControl(this.Page);
            // These three strings are the only page-specific content; the error control displays
            // them.
            @__ctrl.errorNum = "400";
            @__ctrl.errorType = "Bad Request";
            @__ctrl.errorDesc = "The request could not be understood by the server.";
            @__ctrl.ID = "Error1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlForm1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.Form1 = @__ctrl;
            @__ctrl.ID = "Form1";
            // AddParsedSubObject appends children in call order, so the error control sits between
            // the two whitespace literals inside the form.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\r\n\r\n"));
            global::ASP.general_errors_error_ascx @__ctrl1 = this.@__BuildControlError1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // The body is a generic "body" element rather than a dedicated control type, and the
            // form is its only non-literal child.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("body");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n\t"));
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl1 = this.@__BuildControlForm1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.general_errors_400_aspx @__ctrl) {
            // Culture is initialized before any child control is created, so culture-dependent
            // setup in the children sees it.
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // This header comment literal is added first, so it is emitted ahead of the html tag
            // in the response.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<!-- Copyright LorriLia, LLC 1999-2003 - $Workfile: 400.aspx $$Revision: 3 " +
                        "$ -->\r\n"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<html>\r\n "));
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</html>"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            // Runs after the tree is built and reads the static list filled by the constructor, so
            // construction must come first.
            this.AddWrappedFileDependencies(global::ASP.general_errors_400_aspx.@__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // Returns a constant, so every instance of this page reports the same type hash.
            return -1815705311;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            // Adds nothing of its own; the base class handles the whole request.
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    
    
    internal class FastObjectFactory_app_web_400_aspx_679626e8 {
        
        private FastObjectFactory_app_web_400_aspx_679626e8() {
        }
        
        /// <summary>
        /// Private and parameterless; each call returns a fresh page, whose constructor runs the
        /// one-time dependency setup if it has not run yet.
        /// </summary>
        private static object Create_ASP_general_errors_400_aspx() {
            return new ASP.general_errors_400_aspx();
        }
    }
}
