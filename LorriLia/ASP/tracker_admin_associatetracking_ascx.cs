/*
 * Builds an admin user control's child controls: a combobox followed by a span holding a primary
 * "Add New Share" button that raises the "AddItem" command. FrameworkInitialize calls the base,
 * then __BuildControlTree. That method creates each child through its own builder method, which
 * stores the child in the inherited field, and appends the children with literal markup in
 * document order. A separate internal class creates new instances through a static method.
 */
namespace ASP {
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class tracker_admin_associatetracking_ascx : global::LorriLia.Tracker.Admin.AssociateTracking {

        /// <summary>
        /// Static, so it is set once on the first construction and shared by all instances; nothing
        /// else here reads it.
        /// </summary>
        private static bool @__initialized;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public tracker_admin_associatetracking_ascx() {
            this.AppRelativeVirtualPath = "~/Tracker/Admin/AssociateTracking.ascx";
            if ((@__initialized == false)) {
                @__initialized = true;
            }
        }
        
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected override bool SupportAutoEvents {
            get {
                // Returning false keeps ASP.NET from binding page events to handlers by method
                // name.
                return false;
            }
        }
        
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCCombobox __BuildControlddlExtranetAssociate() {
            LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCCombobox();
            // The field is assigned before configuration so the base class can reach the combobox
            // once the tree exists.
            this.ddlExtranetAssociate = @__ctrl;
            // The skin is applied before the explicit property sets below, so those values
            // override any skin settings.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlExtranetAssociate";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            // This becomes the button's inner content: an icon element followed by the label text.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t<i class=\"icon-oc-add buttonIcon\"></i>Add New Share&nbsp;\r\n\t"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcButton __BuildControlbtnAddNew() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.btnAddNew = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The template wraps __BuildControl__control2, which runs each time the template is
            // instantiated.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            @__ctrl.ID = "btnAddNew";
            @__ctrl.Primary = true;
            // The command name travels in the command event arguments, so a handler can tell this
            // button's command apart from others.
            @__ctrl.CommandName = "AddItem";
            // View state is off, so these properties are not persisted and are rebuilt from this
            // method on every request.
            @__ctrl.EnableViewState = false;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("alternatetext", "Add Customer Portal Share");
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.SkinnedButton;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(tracker_admin_associatetracking_ascx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            LorriLia.Component.Web.UI.OCCombobox __ctrl1;
            __ctrl1 = this.__BuildControlddlExtranetAssociate();
            // The order of AddParsedSubObject calls is the render order: combobox, opening span,
            // button, closing span.
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<span style=\"margin-left:20px; vertical-align:top\">\r\n"));
            LorriLia.Component.Web.UI.OcButton __ctrl2;
            __ctrl2 = this.__BuildControlbtnAddNew();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</span>\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The tree is built after the base initialization, so all the child controls exist
            // before later lifecycle events reach them.
            this.__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    
    
    /// <summary>
    ///FastObjectFactory_app_web_associatetracking_ascx_11fa28f9 class.
    /// </summary>
    internal class FastObjectFactory_app_web_associatetracking_ascx_11fa28f9 {
        
        private FastObjectFactory_app_web_associatetracking_ascx_11fa28f9() {
        }
        
        /// <summary>
        /// Creates an instance of the ASP.tracker_admin_associatetracking_ascx class.
        /// </summary>
        private static object Create_ASP_tracker_admin_associatetracking_ascx() {
            // Each call returns a separate instance, and its constructor sets the virtual path.
            return new ASP.tracker_admin_associatetracking_ascx();
        }
    }
}
