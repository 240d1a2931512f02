/*
 * Renders a user control made of a hidden div holding a power-off icon that links to the mobile
 * session-over page, followed by an empty jQuery Mobile-style controlgroup div.
 * FrameworkInitialize runs the base setup and then builds the child tree. The tree adds the div
 * first and the literal markup second. The div's inner HTML comes from a render delegate rather
 * than from child controls, so the link URL is computed each time the control renders.
 */
namespace ASP {
    using System.Diagnostics;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.Caching;
    using System.Web.Compilation;
    using System.Web.DynamicData;
    using System.Web.Routing;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls.WebParts;

    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class mobile_control_logout_ascx : global::LorriLia.Mobile.control.logout {
        
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public mobile_control_logout_ascx() {
            this.AppRelativeVirtualPath = "~/mobile/control/logout.ascx";
            if ((global::ASP.mobile_control_logout_ascx.@__initialized == false)) {
                global::ASP.mobile_control_logout_ascx.@__initialized = true;
            }
        }
        
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // A direct cast, so an InvalidCastException is thrown if the context profile is
                // not a DefaultProfile.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected global::global_asax ApplicationInstance {
            get {
                // Likewise throws if the running application instance is not the global_asax type.
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControllogoutdiv() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.logoutdiv = @__ctrl;
            @__ctrl.ID = "logoutdiv";
            // A control with Visible false renders nothing, so the logout link appears only after
            // logoutdiv.Visible is set to true.
            @__ctrl.Visible = false;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding-top:20px;padding-right:20px");
            // The delegate takes over rendering of the div's contents, so anything placed in the
            // div's Controls collection would not be written.
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.@__Renderlogoutdiv));
            return @__ctrl;
        }
        
        private void @__Renderlogoutdiv(global::System.Web.UI.HtmlTextWriter @__w, global::System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n        <a href=\'");
            
            // AppPath is called on a fresh OCResources on every render, so the href always
            // reflects the current result for "mobile/sessionover.aspx".
            @__w.Write(new LorriLia.Utils.OCResources().AppPath("mobile/sessionover.aspx"));
            
            @__w.Write("\'>\r\n        <i class=\"zmdi zmdi-power-off-setting zmd-2x\" style=\"color: white;\"></i>\r\n        </a>     \r\n    ");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.mobile_control_logout_ascx @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1;
            @__ctrl1 = this.@__BuildControllogoutdiv();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Added before the literal, so the logout div renders above the controlgroup markup.
            @__parser.AddParsedSubObject(@__ctrl1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<div data-role=\"controlgroup\">\r\n    </div>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Runs after base initialization so the children are attached to a fully initialized
            // control.
            this.@__BuildControlTree(this);
        }
    }
}
namespace __ASP {
    /// <summary>
    ///FastObjectFactory_app_web_logout_ascx_a5acbdff class.
    ///This class contains methods to create instances of ASP.mobile_control_logout_ascx class.
    ///</summary>
    internal class FastObjectFactory_app_web_logout_ascx_a5acbdff {
        
        /// <summary>
        /// The private constructor leaves the static Create method as the only member that does any
        /// work.
        /// </summary>
        private FastObjectFactory_app_web_logout_ascx_a5acbdff() {
        }
        private static object Create_ASP_mobile_control_logout_ascx() {
            return new ASP.mobile_control_logout_ascx();
        }
    }
}
