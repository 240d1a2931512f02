namespace ASP {
    /// <summary>
    /// general_errors_413_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public class general_errors_413_aspx : global::LorriLia.General.OCBase, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        /// <summary>
        /// Error1 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::ASP.general_errors_error_ascx Error1;
        
        /// <summary>
        /// Form1 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlForm Form1;
        
        private static bool @__initialized;
        
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public general_errors_413_aspx() {
            this.AppRelativeVirtualPath = "~/General/Errors/413.aspx";
            // The dependency list is computed once per AppDomain and shared by every instance;
            // later constructions skip this block and reuse the stored value.
            if ((global::ASP.general_errors_413_aspx.@__initialized == false)) {
                // The list names the page and the error user control it embeds, so a change to
                // either file invalidates this compiled page.
                global::ASP.general_errors_413_aspx.@__fileDependencies = this.GetWrappedFileDependencies(new string[] {
                            "~/General/Errors/413.aspx",
                            "~/general/errors/error.ascx"});
                global::ASP.general_errors_413_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Profile property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                // The cast assumes the configured profile type is DefaultProfile; any other type
                // throws InvalidCastException when this property is read.
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// ApplicationInstance property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected global::global_asax ApplicationInstance {
            get {
                // The cast assumes the running application object is global_asax; any other type
                // throws InvalidCastException.
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// __BuildControl__control2 builds the control head.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlError1 builds the control Error1.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.general_errors_error_ascx __BuildControlError1() {
            global::ASP.general_errors_error_ascx @__ctrl = new global::ASP.general_errors_error_ascx();
            this.@Error1 = @__ctrl;
            // The user control is initialized against this page before its properties are set, so
            // it joins the page's life cycle like a control declared in markup.
            @__ctrl.InitializeAsUserControl(this.Page);
            // These three strings are the whole content of the page; the shared error control
            // renders them as the number, title and explanation.
            @__ctrl.errorNum = "413";
            @__ctrl.errorType = "Request entity too large";
            @__ctrl.errorDesc = "The request is too large for the server to process.";
            @__ctrl.ID = "Error1";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlForm1 builds the control Form1.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlForm1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.@Form1 = @__ctrl;
            @__ctrl.ID = "Form1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\r\n\r\n\t\t\t"));
            // The error control is built inside the form, so it renders within the form element
            // rather than directly in the body.
            global::ASP.general_errors_error_ascx @__ctrl1 = this.__BuildControlError1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control3 builds the control body.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n\t"));
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl1 = this.__BuildControlForm1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlTree builds the controls of the code behind file.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.general_errors_413_aspx @__ctrl) {
            // Culture is set before any control is created, so controls that format text during
            // construction use the request's culture.
            this.InitializeCulture();
			
			
				System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
				// Literal text is added in document order; the tree renders in exactly the order
				// these calls run, so moving one call moves that markup in the output.
				@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<!-- Copyright LorriLia, LLC 1999-2003 - $"+
						"Workfile: 413.aspx $$Revision: 3 $ -->\r\n"));
				@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<html>\r\n "));
				global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.__BuildControl__control2();
				@__parser.AddParsedSubObject(@__ctrl1);
				@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n "));
				global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.__BuildControl__control3();
				@__parser.AddParsedSubObject(@__ctrl2);
				@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>"));
        }
        
        /// <summary>
        /// FrameworkInitialize method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The control tree must exist before file dependencies are attached.
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.general_errors_413_aspx.@__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        /// <summary>
        /// GetTypeHashCode method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // This fixed value identifies the page type; it must stay the same for a given page
            // type and is not derived from the page at run time.
            return -1815705311;
        }
        
        /// <summary>
        /// ProcessRequest method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591

namespace __ASP {
    

    internal class FastObjectFactory_app_web_413_aspx_679626e8 {
        
        private FastObjectFactory_app_web_413_aspx_679626e8() {
        }
        
        /// <summary>
        ///  Create method for ASP.general_errors_413_aspx
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private static object Create_ASP_general_errors_413_aspx() {
            // Creates the page with its public constructor, so the static dependency setup runs on
            // the first creation.
            return new global::ASP.general_errors_413_aspx();
        }
    }
}
