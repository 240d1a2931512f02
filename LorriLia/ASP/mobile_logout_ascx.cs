/*
 * Builds the mobile logout user control. During framework initialization the control adds a hidden
 * div and, after it, a literal markup block holding an empty controlgroup div. The hidden div has
 * no child controls. Its content comes from a render delegate that writes a link to the mobile
 * session-over page, shown as a power icon. While the div's Visible stays false, neither the div
 * nor the link is rendered.
 */
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace ASP {
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class mobile_logout_ascx : LorriLia.Mobile.control.logout {
        
        
        /// <summary>
        /// Set to true on the first construction; nothing shown here reads it afterwards.
        /// </summary>
        private static bool __initialized;

        [global::System.Diagnostics.DebuggerNonUserCode()]
        public mobile_logout_ascx() {
            // This is the virtual path of the control's markup, relative to the application root.
            this.AppRelativeVirtualPath = "~/Mobile/logout.ascx";
            if ((global::ASP.mobile_logout_ascx.__initialized == false)) {
                global::ASP.mobile_logout_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the request's profile to DefaultProfile, so a profile of another type throws
        /// InvalidCastException when this property is read.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Casts the running application instance to global_asax; it fails in the same way if the
        /// instance is of another type.
        /// </summary>
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates the logout div, links it to the inherited logoutdiv member, and configures it
        /// before the tree builder adds it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControllogoutdiv() {
            
            #line 1 "~/Mobile/logout.ascx"
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;

            #line default
            #line hidden
            
            #line 1 "~/Mobile/logout.ascx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");

            #line default
            #line hidden
            
            #line 1 "~/Mobile/logout.ascx"
            // After this line, the inherited logoutdiv member and the returned control are the
            // same object, so setting logoutdiv.Visible controls whether the link appears.
            this.logoutdiv = @__ctrl;

            #line default
            #line hidden
            
            #line 1 "~/Mobile/logout.ascx"
            @__ctrl.ID = "logoutdiv";

            #line default
            #line hidden
            
            #line 1 "~/Mobile/logout.ascx"
            // The div starts hidden, so a fresh control renders only the literal block until
            // Visible is set to true.
            @__ctrl.Visible = false;

            #line default
            #line hidden
            
            #line 1 "~/Mobile/logout.ascx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding-top:20px;padding-right:20px");

            #line default
            #line hidden
            
            #line 1 "~/Mobile/logout.ascx"
            // With this delegate set, __Renderlogoutdiv writes the div's inner markup instead of
            // the div rendering child controls.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Renderlogoutdiv));

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the anchor in three pieces: the opening tag up to the href quote, the resolved
        /// URL, then the icon and the closing tag.
        /// </summary>
        private void __Renderlogoutdiv(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            
            #line 1 "~/Mobile/logout.ascx"
@__w.Write("\r\n        <a href=\'");

#line default
#line hidden
            
            #line 1 "~/Mobile/logout.ascx"
// A new OCResources instance is created on every render to turn the relative page name into an
// application path.
__w.Write(new LorriLia.Utils.OCResources().AppPath("mobile/sessionover.aspx"));

#line default
#line hidden
            
            #line 1 "~/Mobile/logout.ascx"
@__w.Write("\'>\r\n        <i class=\"zmdi zmdi-power-off-setting zmd-2x\" style=\"color: white;\"></i>\r" +
"\n        </a>     \r\n    ");

#line default
#line hidden
        }
        
        /// <summary>
        /// The order of the calls below sets the output order: the logout div comes first, then the
        /// literal controlgroup markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.mobile_logout_ascx @__ctrl) {
            
            #line 1 "~/Mobile/logout.ascx"
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl1;

            #line default
            #line hidden
            
            #line 1 "~/Mobile/logout.ascx"
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            #line default
            #line hidden
            
            #line 1 "~/Mobile/logout.ascx"
            __ctrl1 = this.__BuildControllogoutdiv();

            #line default
            #line hidden
            
            #line 1 "~/Mobile/logout.ascx"
            __parser.AddParsedSubObject(__ctrl1);

            #line default
            #line hidden
            
            #line 1 "~/Mobile/logout.ascx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<div data-role=\"controlgroup\">\r\n    </div>\r\n"));

            #line default
            #line hidden
        }
        
        /// <summary>
        /// The base initialization runs before the control tree is built, so the child controls are
        /// added to an initialized control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        override protected void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
namespace __ASP {
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    /// The private constructor prevents instances of this class; its single static method returns a
    /// new logout control each time it is called.
    /// </summary>
    internal class FastObjectFactory_app_web_logout_ascx_da240a29 {
        
        private FastObjectFactory_app_web_logout_ascx_da240a29() {
        }
        
        private static object Create_ASP_mobile_logout_ascx() {
            return new global::ASP.mobile_logout_ascx();
        }
    }
}
