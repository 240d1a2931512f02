/*
 * Builds the child controls of the menu bar user control found at
 * "~/UserControl/Framework/Menubar.ascx". When the framework initializes the control, it creates
 * one OCMenu with ID "sM", stores it in the inherited sM field, applies the page's stylesheet skin
 * and turns off the collapse animation. It then adds that menu and a line-break literal as
 * children. Typed accessors expose the request's profile and application instance.
 */
namespace ASP {
    
    
    /// <summary>
    ///usercontrol_framework_menubar_ascx 的 Class  
    ///</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class usercontrol_framework_menubar_ascx : global::LorriLia.UserControl.Framework.Menubar {
        
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public usercontrol_framework_menubar_ascx() {
            this.AppRelativeVirtualPath = "~/UserControl/Framework/Menubar.ascx";
            if ((global::ASP.usercontrol_framework_menubar_ascx.@__initialized == false)) {
                global::ASP.usercontrol_framework_menubar_ascx.@__initialized = true;
            }
        }
        
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // The cast throws InvalidCastException if the context's profile is not a
                // DefaultProfile.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected override bool SupportAutoEvents {
            get {
                // Returning false means handlers such as Page_Load are not wired up by method
                // name.
                return false;
            }
        }
        
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCMenu @__BuildControlsM() {
            global::LorriLia.Component.Web.UI.OCMenu @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCMenu();
            // The menu is stored in the sM field before it is configured, so the Menubar base code
            // reaches this same instance.
            this.sM = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "sM";
            @__ctrl.CollapseAnimation.Type = global::Telerik.Web.UI.AnimationType.None;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.usercontrol_framework_menubar_ascx @__ctrl) {
            global::LorriLia.Component.Web.UI.OCMenu @__ctrl1;
            @__ctrl1 = this.@__BuildControlsM();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Children are added in call order, so the menu comes first and the "\r\n" literal
            // follows it.
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base setup runs first, and the child tree is built after it.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
