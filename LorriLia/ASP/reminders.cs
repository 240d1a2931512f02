/*
 * Builds the reminders user control's child controls and exposes typed accessors for the current
 * profile and application. FrameworkInitialize runs the base initialization and then
 * __BuildControlTree, which calls one builder per control. Each builder stores its control in the
 * matching field inherited from LorriLia.UserControl.reminders, so that class's code and the
 * rendered tree share the same instances. The control renders as two auto-posting drop-down lists
 * followed by a "before it is due" label.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class reminders : global::LorriLia.UserControl.reminders {
        
        
/// <summary>
/// Static, so it is shared by every instance in the process; the first constructor call sets it and
/// it then stays true.
/// </summary>
static bool @__initialized = false;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public reminders() {
            // Ties each instance to its markup's app-relative location, which is the base for
            // resolving "~"-relative paths inside the control.
            this.AppRelativeVirtualPath = "~/UserControl/reminders.ascx";
            if ((reminders.@__initialized == false)) {
                reminders.@__initialized = true;
            }
        }
        
        /// <summary>
        /// The explicit cast throws InvalidCastException if the context's profile is not a
        /// DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false stops the framework from wiring handlers such as Page_Load to this
        /// control by method name.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlWhoToRemind() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlWhoToRemind = @__ctrl;
            // The skin is applied before the properties below are set, so the explicit ID, style
            // and AutoPostBack values take precedence over the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlWhoToRemind";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "Width:160px");
            // Each selection change posts the form back, so the server can react to the choice at
            // once.
            @__ctrl.AutoPostBack = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlWhenToRemind() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlWhenToRemind = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlWhenToRemind";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "Width:160px");
            @__ctrl.AutoPostBack = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblBefore() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblBefore = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblBefore";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding-top: 5px; display: inline-block;");
            @__ctrl.Text = "before it is due";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(reminders @__ctrl) {
            System.Web.UI.WebControls.DropDownList @__ctrl1;
            @__ctrl1 = this.@__BuildControlddlWhoToRemind();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n "));
            System.Web.UI.WebControls.DropDownList @__ctrl2;
            @__ctrl2 = this.@__BuildControlddlWhenToRemind();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n&nbsp;"));
            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.@__BuildControllblBefore();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first, so the children exist before later lifecycle
            // stages touch the fields.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
namespace __ASP {
    
    
    /// <summary>
    /// The private constructor prevents instances of the class, so it is used only through its
    /// static Create method.
    /// </summary>
    internal class FastObjectFactory_app_web_reminders_ascx_6be62623 {
        
        
private FastObjectFactory_app_web_reminders_ascx_6be62623 () {
}
        
        
/// <summary>
/// Each call returns a new control instance, so separate uses never share one control.
/// </summary>
private static object Create_ASP_reminders() {
            return new global::ASP.reminders();
        }
    }
}
#pragma warning restore 1591
