#pragma warning disable 1591

namespace ASP {
    /// <summary>
    /// usercontrol_toast_ascx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class usercontrol_toast_ascx : global::LorriLia.UserControl.Toast {
        
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public usercontrol_toast_ascx() {
            ((global::System.Web.UI.UserControl)(this)).AppRelativeVirtualPath = "~/UserControl/Toast.ascx";
            if ((global::ASP.usercontrol_toast_ascx.@__initialized == false)) {
                global::ASP.usercontrol_toast_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Gets the Profile property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Gets the ApplicationInstance property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCNotification __BuildControltoast() {
            global::LorriLia.Component.Web.UI.OCNotification @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCNotification();
            this.toast = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "toast";
            @__ctrl.EnableRoundedCorners = true;
            @__ctrl.EnableShadow = true;
            @__ctrl.Title = "Notification";
            @__ctrl.CssClass = "toast";
            @__ctrl.AutoCloseDelay = 2000;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.usercontrol_toast_ascx __ctrl) {
            global::LorriLia.Component.Web.UI.OCNotification @__ctrl1;
            @__ctrl1 = this.__BuildControltoast();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
namespace __ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    ///FastObjectFactory_app_web_toast_ascx_6be62623 class.
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    internal class FastObjectFactory_app_web_toast_ascx_6be62623 {
        
        private FastObjectFactory_app_web_toast_ascx_6be62623() {
        }
        
        private static object Create_ASP_usercontrol_toast_ascx() {
            return new global::ASP.usercontrol_toast_ascx();
        }
    }
}
#pragma warning restore 1591
