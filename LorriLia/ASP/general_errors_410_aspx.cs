/*
 * Builds and serves a page that reports HTTP 410 "Gone" through an embedded error user control.
 * The constructor records the page's app-relative path. The first construction also computes the
 * file dependencies into static fields that later instances reuse. FrameworkInitialize then builds
 * the control tree through a fixed chain: __BuildControlTree calls the head and body builders, the
 * body builder calls __BuildControlForm1, and that calls __BuildControlError1. After the tree is
 * built, the stored dependencies are attached.
 */
namespace ASP {
    using LorriLia.General;
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    /// IRequiresSessionState is a marker interface that makes read-write session state available
    /// while this page handles a request.
    /// </summary>
    public class general_errors_410_aspx : OCBase, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Assigned in __BuildControlError1, so it is null until FrameworkInitialize has built the
        /// tree.
        /// </summary>
        protected general_errors_error_ascx Error1;
        
        protected System.Web.UI.HtmlControls.HtmlForm Form1;

        /// <summary>
        /// Static, so the dependency list is computed once and shared by every instance in the
        /// application domain.
        /// </summary>
        private static bool __initialized;

        private static object __fileDependencies;

        [System.Diagnostics.DebuggerNonUserCode()]
        public general_errors_410_aspx() {
            this.AppRelativeVirtualPath = "~/General/Errors/410.aspx";
            if ((general_errors_410_aspx.__initialized == false)) {
                // The two entries are the page markup and the error control it embeds, so the
                // attached dependencies cover both files.
                string[] dependencies = new string[2];
                dependencies[0] = "~/General/Errors/410.aspx";
                dependencies[1] = "~/general/errors/error.ascx";
                general_errors_410_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                general_errors_410_aspx.__initialized = true;
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException if Context.Profile is not a DefaultProfile.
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
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private general_errors_error_ascx __BuildControlError1() {
            general_errors_error_ascx @__ctrl;
            @__ctrl = new general_errors_error_ascx();
            this.Error1 = @__ctrl;
            // Ties the control to this page before its ID and error fields are set.
            @__ctrl.InitializeAsUserControl(this.Page);
            // The status number, name and description are set as plain strings; this is the only
            // place they are given.
            @__ctrl.errorNum = "410";
            @__ctrl.errorType = "Gone";
            @__ctrl.errorDesc = "The requested resource is no longer available.";
            @__ctrl.ID = "Error1";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlForm1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.Form1 = @__ctrl;
            @__ctrl.ID = "Form1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\r\n\r\n"));

            // Building the control between the two whitespace literals keeps it inside the form;
            // children render in the order they are added.
            general_errors_error_ascx __ctrl1 = this.__BuildControlError1();

            @__parser.AddParsedSubObject(__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n\t"));

            System.Web.UI.HtmlControls.HtmlForm __ctrl1 = this.__BuildControlForm1();

            @__parser.AddParsedSubObject(__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(general_errors_410_aspx __ctrl) {
                            // Runs before any control is created, so culture settings apply to the
                            // whole tree.
                            this.InitializeCulture();

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            // This literal comes before <html>, so it is the first thing in the response body.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<!-- Copyright LorriLia, LLC 1999-2003 - $Workfile: 410.aspx $$Revision: 3 $ -->\r\n"));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<html>\r\n "));

            System.Web.UI.HtmlControls.HtmlHead __ctrl2 = this.__BuildControl__control2();

            @__parser.AddParsedSubObject(__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n "));

            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl3 = this.__BuildControl__control3();

            @__parser.AddParsedSubObject(__ctrl3);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>"));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The base setup must run before the tree is added. The constructor has already filled
            // __fileDependencies by this point, so the call below has data to attach.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(general_errors_410_aspx.__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // Returns a fixed constant instead of computing a value, so the result is the same for
            // every instance.
            return -1815705311;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Adds no behavior; all request processing is left to the base class.
            base.ProcessRequest(context);
        }
    }
}
