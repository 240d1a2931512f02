/*
 * Builds the child controls of the /te/timeoff/Menus.ascx user control, whose behaviour comes from
 * the Menus base class. When the framework calls FrameworkInitialize, the base setup runs first. A
 * button bar control is then created, stored in the inherited buttonBar field and added to the
 * control, followed by a literal holding two line breaks. Profile and ApplicationInstance give
 * typed access to the current context's objects. A separate factory class offers a static method
 * that returns a new instance of the control.
 */
namespace ASP {
    using System.Diagnostics;
    using System.Security;
    using System.Security.Permissions;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using LorriLia.TE.TimeOff;
    
    ///<remarks>The class representing Web UI Page /te/timeoff/Menus.ascx and corresponding partial class defined in code behind file /te/timeoff/Menus.ascx.cs.</remarks>
    public class te_timeoff_menus_ascx : Menus {
        /// <summary>
        /// Static, so it is shared by every instance; the constructor sets it to true the first
        /// time an instance is built, and it then stays true.
        /// </summary>
        private static bool @__initialized;
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public te_timeoff_menus_ascx() {
            // Relative paths used by this control resolve against the ~/te/timeoff/ folder.
            this.AppRelativeVirtualPath = "~/te/timeoff/Menus.ascx";
            if ((global::ASP.te_timeoff_menus_ascx.@__initialized == false)) {
                global::ASP.te_timeoff_menus_ascx.@__initialized = true;
            }
        }
        
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // Direct cast: if Context.Profile is a non-null object that is not a
                // DefaultProfile, this throws InvalidCastException.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected override bool SupportAutoEvents {
            get {
                // With false, handlers such as Page_Load are not bound to events automatically by
                // their method names.
                return false;
            }
        }
        
        protected global::ASP.global_asax ApplicationInstance {
            get {
                // Direct cast, so a non-null application instance of another type throws
                // InvalidCastException.
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_framework_buttonbar_ascx @__BuildControlbuttonBar() {
            global::ASP.usercontrol_framework_buttonbar_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_framework_buttonbar_ascx();
            // The field is assigned before initialization, so members of Menus that use buttonBar
            // see this instance.
            this.buttonBar = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "buttonBar";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.te_timeoff_menus_ascx @__ctrl) {
            global::ASP.usercontrol_framework_buttonbar_ascx @__ctrl1;
            @__ctrl1 = this.@__BuildControlbuttonBar();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The order of AddParsedSubObject calls sets the render order: the button bar first,
            // then the line-break literal.
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));

        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base setup must run before the child tree is built, so that the control is ready
            // to take child controls.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
namespace __ASP {
    using System.Diagnostics;
    using System.Security;
    using System.Security.Permissions;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using LorriLia.TE.TimeOff;
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    internal class FastObjectFactory_app_web_menus_ascx_f7e14aa0 {
        
        /// <summary>
        /// Private, so the class cannot be instantiated; it is used only through its static member.
        /// </summary>
        private FastObjectFactory_app_web_menus_ascx_f7e14aa0() {
        }
        
        private static object Create_ASP_te_timeoff_menus_ascx() {
            return new global::ASP.te_timeoff_menus_ascx();
        }
    }
}
