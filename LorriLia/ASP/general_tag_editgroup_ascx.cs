/*
 * Builds the edit-group user control's child tree when the framework initializes it. The tree
 * holds a hidden notify control, a label literal, a combobox, a textbox, and Save and Reset
 * buttons, all set between pieces of HTML table markup. FrameworkInitialize runs the base step
 * first, then __BuildControlTree, which calls each __BuildControl method in render order. Each of
 * those methods stores its new control in the matching field of the base EditGroup type, and the
 * tree method appends it through IParserAccessor. The two buttons get their icon-and-label content
 * from template methods wrapped in CompiledTemplateBuilder.
 */
namespace ASP {
    public class general_tag_editgroup_ascx : LorriLia.General.Tag.EditGroup {
        
        /// <summary>
        /// A static flag, so it is shared by all instances. The first construction sets it to true,
        /// and later constructions find it already true and leave it unchanged.
        /// </summary>
        private static bool __initialized;

        [global::System.Diagnostics.DebuggerNonUserCode()]
        public general_tag_editgroup_ascx() {
            // Binds this instance to the .ascx virtual path, so relative URLs and resources inside
            // the control resolve against the General/Tag folder.
            this.AppRelativeVirtualPath = "~/General/Tag/EditGroup.ascx";
            if ((__initialized == false)) {
                __initialized = true;
            }
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException if the request's profile is not a
        /// DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Returning false stops the control from wiring Page_Load-style methods by their names, so
        /// event handlers must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }

        /// <summary>
        /// Like Profile, this is a cast that throws if the running application object is not
        /// global_asax.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.usercontrol_notify_ascx __BuildControlnotifyMsg() {
            global::ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_notify_ascx();
            // The field is assigned before initialization, so the base type's notifyMsg refers to
            // this instance. InitializeAsUserControl then lets the child run its own setup against
            // this page.
            this.notifyMsg = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            // Starts hidden and renders nothing until other code sets Visible to true.
            @__ctrl.Visible = false;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Literal __BuildControllit11() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.lit11 = @__ctrl;
            @__ctrl.ID = "lit11";
            @__ctrl.Text = "New Group Name";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCCombobox __BuildControlcmbGroups1() {
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCCombobox();
            this.cmbGroups1 = @__ctrl;
            // The page's style sheet skin is applied first, so the ID, CssClass and
            // AllowCustomText values set afterwards take precedence over skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cmbGroups1";
            @__ctrl.CssClass = "w145";
            @__ctrl.AllowCustomText = true;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtGroupName() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtGroupName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtGroupName";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // This is the Save button's inner content, an icon element followed by the label. It
            // is added each time the button instantiates its template.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <i class=\"icon-oc-save buttonIcon\"></i>Save&nbsp;\r\n                "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OcButton __BuildControlbtnSave() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnSave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The content comes from a template rather than plain text, so the button can render
            // the icon markup built by __BuildControl__control2.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            @__ctrl.ID = "btnSave";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("alternatetext", "Save");
            // With view state off, nothing about this button is carried across postbacks. The tree
            // is rebuilt on every request, so these settings are reapplied each time anyway.
            @__ctrl.EnableViewState = false;
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            @__ctrl.Primary = true;
            @__ctrl.CssClass = "m-r-24";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control3(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <i class=\"icon-oc-cancel buttonIcon\"></i>Cancel&nbsp;\r\n                "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OcButton __BuildControlbtnReset() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnReset = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // This works the same way as Save, but uses the cancel-icon template. It also leaves
            // Primary and CssClass unset, so it renders as a secondary button.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control3));
            @__ctrl.ID = "btnReset";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("alternatetext", "Reset");
            @__ctrl.EnableViewState = false;
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(ASP.general_tag_editgroup_ascx __ctrl) {
            // Each AddParsedSubObject appends, so call order is render order. The notify control
            // is added first and so appears above the table.
            global::ASP.usercontrol_notify_ascx @__ctrl1 = this.__BuildControlnotifyMsg();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // The table markup is split across several LiteralControls so the controls can sit
            // between the pieces. Any edit must keep tags balanced across those separate strings.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<table class=\" topgap\">\r\n    <tr>\r\n        <td class=\"p-b-16\">\r\n            <span class=\"p-l-4\">\r\n                "));
            global::System.Web.UI.WebControls.Literal @__ctrl2 = this.__BuildControllit11();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </span>\r\n            "));
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl3 = this.__BuildControlcmbGroups1();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            global::System.Web.UI.WebControls.TextBox @__ctrl4 = this.__BuildControltxtGroupName();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td class=\"p-t-16\">\r\n            "));
            global::LorriLia.Component.Web.UI.OcButton @__ctrl5 = this.__BuildControlbtnSave();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n            "));
            global::LorriLia.Component.Web.UI.OcButton @__ctrl6 = this.__BuildControlbtnReset();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The base step runs first, then the tree is built. The control fields stay null until
            // this method has run.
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
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.SessionState;
    using System.Web.UI.WebControls.WebParts;
    using LorriLia.Component.Web.UI;
    using LorriLia.General.Tag;
    using Telerik.Web.UI;
    using ASP;
    
    
    /// <summary>
    /// The private constructor means the class is never instantiated. Its only use is the static
    /// Create method.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class FastObjectFactory_app_web_editgroup_ascx_8ef7bc27 {
        
        private FastObjectFactory_app_web_editgroup_ascx_8ef7bc27() {
        }
        
        private static object Create_ASP_general_tag_editgroup_ascx() {
            // Returns a fresh control by calling its parameterless constructor.
            // FrameworkInitialize builds the child tree later, not here.
            return new ASP.general_tag_editgroup_ascx();
        }
    }
}
