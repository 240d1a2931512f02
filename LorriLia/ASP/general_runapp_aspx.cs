/*
 * Defines the page at ~/General/runapp.aspx on top of LorriLia.General.Runapp. It builds a fixed
 * control tree: an html element with a styled head, and a body holding a header literal and a
 * form. The form wraps a hidden label and a footer literal. The constructor records the page's
 * file dependency once in static fields, and FrameworkInitialize hands that shared list to each
 * page after building the tree. Each build method creates one control, stores the named ones in
 * the page's fields so code can fill them, and returns the control to its parent builder, so the
 * order of AddParsedSubObject calls is the render order.
 */
#pragma warning disable 1591

namespace ASP {
    [System.Web.UI.FileLevelControlBuilderAttribute(typeof(global::System.Web.UI.RootBuilder))]
    [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public class general_runapp_aspx : global::LorriLia.General.Runapp, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by all instances; once true, later constructors skip rebuilding the dependency
        /// list.
        /// </summary>
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        /// <summary>
        /// Holds the wrapped dependency list built from the page's own virtual path;
        /// FrameworkInitialize reads it on every request.
        /// </summary>
        private static object @__fileDependencies;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_runapp_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/General/runapp.aspx";
            if ((global::ASP.general_runapp_aspx.@__initialized == false)) {
                dependencies = new string[1];
                dependencies[0] = "~/General/runapp.aspx";
                // The wrapped form is what AddWrappedFileDependencies takes in
                // FrameworkInitialize, so both calls work on this one shared object.
                global::ASP.general_runapp_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.general_runapp_aspx.@__initialized = true;
            }
        }

        /// <summary>
        /// Casts the context's profile, so a configured profile of another type makes this throw
        /// InvalidCastException.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Returning false turns off automatic wiring of handlers such as Page_Load by their names,
        /// so event handlers must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }

        /// <summary>
        /// Casts the running application object to global_asax; any other application type makes
        /// this throw InvalidCastException.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;

            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");

            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
		
		<style type=""text/css"">
			A:link {color:black; text-decoration:none;}
			A:visited {color:black; text-decoration:none;}
			A:active {color:black; text-decoration:none;}
			A:hover {color:black; text-decoration:underline;}
			body
			{
				font-family:Arial;
				font-size:12px;
			}
			a, a:visited, a:hover, a:active, a:link
			{
				color:black;
			}
		</style>
		
		"));

            return @__ctrl;
        }
        #pragma warning restore 1591
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControllitBusyBoxHeader() {
            global::System.Web.UI.WebControls.Literal @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Literal();

            // Stores the literal in the page field so code can set its Text; until Text is set it
            // renders nothing.
            this.litBusyBoxHeader = @__ctrl;

            @__ctrl.ID = "litBusyBoxHeader";

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlBusyBoxOffText() {
            global::System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Label();

            this.BusyBoxOffText = @__ctrl;

            // Applies the stylesheet theme's skin before ID and Visible are assigned, so those
            // explicit values win over anything the skin sets.
            @__ctrl.ApplyStyleSheetSkin(this);

            @__ctrl.ID = "BusyBoxOffText";

            // The label starts hidden and renders only once code sets Visible to true.
            @__ctrl.Visible = false;

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControllitBusyBoxFooter() {
            global::System.Web.UI.WebControls.Literal @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Literal();

            this.litBusyBoxFooter = @__ctrl;

            @__ctrl.ID = "litBusyBoxFooter";

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;

            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();

            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t<table cellpadding=\"2\" cellspacing=\"2\">\r\n\t\t\t\t<tr>\r\n\t\t\t\t\t<td>&nb" +
                        "sp;&nbsp;<span style=\"font-family:Arial; font-size:20px; color:Gray; background-" +
                        "color:#EEEEEE\"><b>\r\n\t\t\t\t\t"));

            global::System.Web.UI.WebControls.Label @__ctrl1 = this.__BuildControlBusyBoxOffText();

            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t</b></span></td>\r\n\t\t\t\t</tr>\r\n\t\t\t</table>\t\r\n\t\t\t"));

            global::System.Web.UI.WebControls.Literal @__ctrl2 = this.__BuildControllitBusyBoxFooter();

            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t"));

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;

            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("body");

            this.Body = ((global::System.Web.UI.HtmlControls.HtmlGenericControl)(@__ctrl));

            @__ctrl.ID = "Body";

            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n \t\t"));

            global::System.Web.UI.WebControls.Literal @__ctrl1 = this.__BuildControllitBusyBoxHeader();

            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n \t\t"));

            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.__BuildControl__control3();

            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\t\t\t\t\t\r\n\t"));

            return @__ctrl;
        }
        
        #pragma warning disable 1591

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.general_runapp_aspx @__ctrl) {
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<html>\r\n\t"));

            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl2 = this.__BuildControl__control2();

            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t"));

            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl3 = this.__BuildControlBody();

            @__parser.AddParsedSubObject(@__ctrl3);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.general_runapp_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.general_runapp_aspx.@__fileDependencies);
            // Turns on request validation, so later reads of form, query string or cookie values
            // that look like markup throw HttpRequestValidationException.
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 167256735;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class @FastObjectFactory_app_web_runapp_aspx_2ec53b15 {
        
        private @FastObjectFactory_app_web_runapp_aspx_2ec53b15() {
        }
        
        /// <summary>
        /// Creates a page through the parameterless constructor. The first such call also performs
        /// the one-time dependency setup.
        /// </summary>
        private static object Create_ASP_general_runapp_aspx() {
            return new global::ASP.general_runapp_aspx();
        }
    }
}
#pragma warning restore 1591
