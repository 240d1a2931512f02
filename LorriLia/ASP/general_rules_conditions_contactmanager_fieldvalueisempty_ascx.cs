/*
 * Builds the user control for the FieldValueIsEmpty.ascx markup and subclasses the condition class
 * that holds its logic. When the page framework calls FrameworkInitialize, base setup runs first
 * and then the child tree is assembled in order: the text "If the field ", a field drop-down, and
 * the text "is empty", each followed by a CRLF literal. The builder methods also assign the loc1,
 * ddlField and loc2 fields from the base class, so its logic can reach those controls once
 * initialization finishes. A separate factory class creates new instances of the control.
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
    
    
    public class general_rules_conditions_contactmanager_fieldvalueisempty_ascx : LorriLia.General.Rules.Conditions.ContactManager.FieldValueIsEmpty {
        private static bool __initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_rules_conditions_contactmanager_fieldvalueisempty_ascx() {
            // Links the control to its markup path, which the framework uses to resolve relative
            // paths inside the control.
            this.AppRelativeVirtualPath = "~/General/Rules/Conditions/ContactManager/FieldValueIsEmpty.ascx";
            // Only the first instance constructed in the process flips the static flag; later
            // instances leave it unchanged.
            if ((global::ASP.general_rules_conditions_contactmanager_fieldvalueisempty_ascx.@__initialized == false)) {
                global::ASP.general_rules_conditions_contactmanager_fieldvalueisempty_ascx.@__initialized = true;
            }
        }
        
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                // The cast throws an InvalidCastException if the current profile is not a
                // DefaultProfile.
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected global_asax ApplicationInstance {
            get {
                // The cast throws an InvalidCastException if the running application object is not
                // the global_asax type.
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize __BuildControlloc1() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc1 = @__ctrl;
            @__ctrl.ID = "loc1";
            @__ctrl.Text = "If the field ";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlField() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlField = @__ctrl;
            // The theme skin is applied before Width is set, so the 230-pixel width set next
            // overrides any width from the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlField";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(230D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize __BuildControlloc2() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc2 = @__ctrl;
            @__ctrl.ID = "loc2";
            @__ctrl.Text = "is empty";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.general_rules_conditions_contactmanager_fieldvalueisempty_ascx __ctrl) {
            System.Web.UI.WebControls.Localize @__ctrl1;
            @__ctrl1 = this.__BuildControlloc1();
            // Children are added through the parser interface in markup order, and that order
            // becomes their rendering order.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.WebControls.DropDownList @__ctrl2;
            @__ctrl2 = this.__BuildControlddlField();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.WebControls.Localize @__ctrl3;
            @__ctrl3 = this.__BuildControlloc2();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base initialization must run before the tree is built so the framework is ready when
            // the children are attached.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    /// <summary>
    ///FastObjectFactory_app_web_fieldvalueisempty_ascx_9e3da92e 的类
    ///</summary>
    internal class FastObjectFactory_app_web_fieldvalueisempty_ascx_9e3da92e {
        
        /// <summary>
        ///请不要直接创建此类的实例。
        ///</summary>
        private FastObjectFactory_app_web_fieldvalueisempty_ascx_9e3da92e() {
        }
        
        /// <summary>
        ///创建给定类型的对象实例，此类型为提供此工厂的类型。仅内部使用。
        ///</summary>
        private static object Create_ASP_general_rules_conditions_contactmanager_fieldvalueisempty_ascx() {
            // Each call returns a fresh instance and nothing is cached between calls.
            return new ASP.general_rules_conditions_contactmanager_fieldvalueisempty_ascx();
        }
    }
}
