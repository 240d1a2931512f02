/*
 * Serves the AI setup page as an HTTP handler with session access, built on the Integration master
 * page with a single AiSetup user control in its content area. The first constructor call builds a
 * static list of the page's source files, and each later FrameworkInitialize attaches that list to
 * the instance. FrameworkInitialize builds the control tree: it sets the master page, initializes
 * culture and registers a template for ContentPlaceHolder1. When the master instantiates that
 * template, __BuildControlContent2 creates AiSetupCtrl and places it between two whitespace
 * literals.
 */
using System.ComponentModel.Design;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Web;
using System.Web.Caching;
using System.Web.Configuration;
using System.Web.Routing;
using System.Web.Security;
using System.Web.Hosting;
using System.Web.Handlers;
using System.Web.Profile;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace ASP {
    public class general_integration_ai_setup_aspx : LorriLia.General.Integration.Ai.Setup, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so the dependency list is built once per type rather than once per request.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Opaque result of GetWrappedFileDependencies; it is only passed back to
        /// AddWrappedFileDependencies.
        /// </summary>
        private static object __fileDependencies;
        
        /// <summary>
        ///general_integration_ai_setup_aspx Constructor
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public general_integration_ai_setup_aspx() {
            this.AppRelativeVirtualPath = "~/General/Integration/AI/setup.aspx";
            if ((general_integration_ai_setup_aspx.__initialized == false)) {
                // The five paths are this page, its master and three user controls; a change to
                // any of them marks the compiled page as out of date.
                string[] dependencies = new string[5];        
                dependencies[0] = "~/General/Integration/AI/setup.aspx";
                dependencies[1] = "~/General/Integration/Integration.Master";
                dependencies[2] = "~/UserControl/FreeGuardWarning.ascx";
                dependencies[3] = "~/UserControl/Notify.ascx";
                dependencies[4] = "~/General/Integration/AI/AiSetup.ascx";
                // The list is stored before the flag is set, so no instance sees the flag as true
                // while the field is still empty.
                general_integration_ai_setup_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                general_integration_ai_setup_aspx.__initialized = true;
            }
        }
        
        /// <summary>
        ///Gets the profile for the page from the context.
        ///</summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                // The direct cast throws InvalidCastException if the context profile is not a
                // DefaultProfile.
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected override bool SupportAutoEvents {
            get {
                // With auto events off, methods such as Page_Load are not wired up by name;
                // handlers must be attached explicitly.
                return false;
            }
        }
        
        /// <summary>
        ///Gets the ApplicationInstance for the page.
        ///</summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        ///BuildControlAiSetupCtrl() Method.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private general_integration_ai_aisetup_ascx __BuildControlAiSetupCtrl() {
            general_integration_ai_aisetup_ascx @__ctrl;
            @__ctrl = new general_integration_ai_aisetup_ascx();
            // The field is assigned before initialization, so the page can reach the control as
            // soon as it exists.
            this.AiSetupCtrl = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "AiSetupCtrl";
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControlContent2() Method.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent2(System.Web.UI.Control @__ctrl) {
            general_integration_ai_aisetup_ascx target1;
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            // Children render in the order they are added: newline and indent, the setup control,
            // then a newline.
            target1 = this.__BuildControlAiSetupCtrl();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(target1);
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        ///__BuildControlTree() Method.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(general_integration_ai_setup_aspx @__ctrl) {
            // The master page is fixed here, well before PreInit, so the content template below
            // can bind to it.
            @__ctrl.MasterPageFile = "~/General/Integration/Integration.Master";
            this.InitializeCulture();
            // Nothing is built yet; the master invokes the callback for its placeholder named
            // ContentPlaceHolder1, and that name must match a placeholder ID in the master.
            this.AddContentTemplate("ContentPlaceHolder1", new CompiledTemplateBuilder(this.__BuildControlContent2));
        }
        
        /// <summary>
        ///FrameworkInitialize() Method.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Runs after base initialization, so the control tree is built on an initialized page.
            this.__BuildControlTree(this);
            // Relies on the constructor, which always runs first, having filled the static list.
            this.AddWrappedFileDependencies(general_integration_ai_setup_aspx.__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        /// <summary>
        ///GetTypeHashCode() Method.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // A fixed constant that identifies this page type to the framework, for example when
            // view state is checked.
            return 881533613;
        }
        
        /// <summary>
        ///ProcessRequest() Method.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Adds nothing; the whole page lifecycle runs in the base implementation.
            base.ProcessRequest(context);
        }
    }
}
