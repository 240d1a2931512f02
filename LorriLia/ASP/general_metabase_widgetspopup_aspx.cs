/*
 * Builds the widgets popup page. The first instance constructed stores the page's file
 * dependencies in static fields, and every instance sets its own virtual path. On each request,
 * FrameworkInitialize sets the popup master page and registers a template for its "popupContent"
 * placeholder. That template later adds a script manager, a ZenreNoResource control, the widgets
 * user control and a close button, with whitespace literals between them. FrameworkInitialize then
 * attaches the stored dependencies and turns on request validation. A separate factory class
 * returns new page instances.
 */
namespace ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using Telerik.Web.UI;

    using LorriLia.CustomControl;
    using LorriLia.Component.Web.UI;
    using LorriLia.Component;
    using LorriLia.General;

    public class general_metabase_widgetspopup_aspx : LorriLia.General.Metabase.WidgetsPopup, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by all instances; once true, later constructors skip rebuilding the dependency
        /// list.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Filled only once, in the constructor, and added to every instance in
        /// FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_metabase_widgetspopup_aspx() {
            string[] dependencies;
            // Set on every instance, outside the static check, so each page object carries its own
            // virtual path.
            this.AppRelativeVirtualPath = "~/General/Metabase/widgetsPopup.aspx";
            if ((ASP.general_metabase_widgetspopup_aspx.__initialized == false)) {
                // The list holds the page itself, its master page and the three user controls it
                // uses.
                dependencies = new string[5];
                dependencies[0] = "~/General/Metabase/widgetsPopup.aspx";
                dependencies[1] = "~/general/popup.master";
                dependencies[2] = "~/UserControl/FloMenu.ascx";
                dependencies[3] = "~/general/metabase/widgets.ascx";
                dependencies[4] = "~/UserControl/datetimeui1.ascx";
                global::ASP.general_metabase_widgetspopup_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set only after the dependencies are stored, so later constructions find them
                // already filled.
                ASP.general_metabase_widgetspopup_aspx.__initialized = true;
            }
        }
        
        /// <summary>
        /// The explicit cast throws InvalidCastException if Context.Profile is some other non-null
        /// type.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// With false, handlers such as Page_Load are not wired by name, so they must be attached
        /// explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// The cast throws if the running application object is not global_asax.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCScriptManager __BuildControlScriptManager() {
            // Each builder assigns the new control to its page field before setting properties, so
            // the field points to the live control from the start.
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.CustomControl.ZenreNoResource __BuildControlZenreNoResource1() {
            LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new LorriLia.CustomControl.ZenreNoResource();
            this.ZenreNoResource1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The skin is applied before ID and IsBasicFunctions are set, so those later
            // assignments take precedence over skin values.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ZenreNoResource1";
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.general_metabase_widgets_ascx __BuildControlmain() {
            ASP.general_metabase_widgets_ascx @__ctrl;
            @__ctrl = new ASP.general_metabase_widgets_ascx();
            this.main = @__ctrl;
            // Ties the widgets user control to this page before its ID is set; unlike the other
            // controls, no skin is applied to it.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "main";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcSmallButton __BuildControlhypClose() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.hypClose = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hypClose";
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/Close.gif";
            // With AutoPostBack false and NavigateUrl set to close the window, clicking runs the
            // client function transferWindow and then closes the popup, with no server round trip.
            @__ctrl.AutoPostBack = false;
            @__ctrl.OnClientClicking = "transferWindow";
            @__ctrl.Text = "Cancel";
            @__ctrl.NavigateUrl = "javascript:window.close();";
            @__ctrl.SetAttribute("AlternateText", "Close this Window");
            // Turning off view state means the button's settings are rebuilt by this method on
            // every request, not restored from the post.
            @__ctrl.EnableViewState = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlcont(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl1 = this.__BuildControlScriptManager();
            
            @__parser.AddParsedSubObject(@__ctrl1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n     "));
            
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl2 = this.__BuildControlZenreNoResource1();
            
            @__parser.AddParsedSubObject(@__ctrl2);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n "));
            
            global::ASP.general_metabase_widgets_ascx @__ctrl3 = this.__BuildControlmain();
            
            @__parser.AddParsedSubObject(@__ctrl3);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n "));
            
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl4 = this.__BuildControlhypClose();
            
            @__parser.AddParsedSubObject(@__ctrl4);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.general_metabase_widgetspopup_aspx __ctrl) {
            // Set here, during FrameworkInitialize, so the master page is known before the content
            // template is registered.
            __ctrl.MasterPageFile = "~/general/popup.master";
            // Culture is set before any control is created.
            this.InitializeCulture();
            // Only registers the builder under "popupContent"; __BuildControlcont is not called at
            // this point.
            this.AddContentTemplate("popupContent", new System.Web.UI.CompiledTemplateBuilder(this.__BuildControlcont));
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            // The page's own only child is a line break; all visible content comes through the
            // master page.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base setup runs first, then the tree is built, then the shared dependencies are
            // attached.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(__fileDependencies);
            // Marks the request collections for validation, so unsafe-looking input raises an
            // exception when those collections are read.
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns a fixed constant for this page type.
            return 1163460991;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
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
    /// The private constructor prevents instances; the static Create method returns a new page
    /// object on each call.
    /// </summary>
    internal class FastObjectFactory_app_web_widgetspopup_aspx_7b26d7d1 {
        
        private FastObjectFactory_app_web_widgetspopup_aspx_7b26d7d1() {
        }
        
        private static object Create_ASP_general_metabase_widgetspopup_aspx() {
            return new global::ASP.general_metabase_widgetspopup_aspx();
        }
    }
}
