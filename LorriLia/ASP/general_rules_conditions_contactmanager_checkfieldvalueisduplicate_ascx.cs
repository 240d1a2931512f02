/*
 * Builds the editing UI for a rule condition that reads as one sentence: a localized prefix, a
 * drop-down of fields, then a localized suffix. FrameworkInitialize runs the base setup and then
 * __BuildControlTree. That method calls each __BuildControl method in turn, and each one creates a
 * control, stores it in its inherited field (loc1, ddlField, loc2) and hands it back to be added
 * as a child. Profile and ApplicationInstance give typed access to the current request's context
 * objects, and the factory class creates instances with a plain constructor call.
 */
using System.Web;
using System.Web.Caching;
using System.Web.Security;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;


namespace ASP {
    /// <summary>
    /// general_rules_conditions_contactmanager_checkfieldvalueisduplicate_ascx 的类
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_rules_conditions_contactmanager_checkfieldvalueisduplicate_ascx : LorriLia.General.Rules.Conditions.ContactManager.CheckFieldValueIsDuplicate {
        
        /// <summary>
        /// Becomes true the first time any instance is constructed and then stays true for as long
        /// as the static field lives.
        /// </summary>
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_rules_conditions_contactmanager_checkfieldvalueisduplicate_ascx() {
            // Records the app-relative path of the .ascx markup this control represents, and is
            // set on every construction.
            this.AppRelativeVirtualPath = "~/General/Rules/Conditions/ContactManager/CheckFieldValueIsDuplicate.ascx";
            if ((global::ASP.general_rules_conditions_contactmanager_checkfieldvalueisduplicate_ascx.@__initialized == false)) {
                global::ASP.general_rules_conditions_contactmanager_checkfieldvalueisduplicate_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Profile 属性。
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // A direct cast, so reading this throws InvalidCastException if the context
                // profile is not a DefaultProfile.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// ApplicationInstance 属性。
        /// </summary>
        protected global::global_asax ApplicationInstance {
            get {
                // A direct cast, so reading this throws InvalidCastException if the running
                // application object is not global_asax.
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc1() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            // Storing the control in the field before returning lets the inherited code reach it
            // by name once the tree is built.
            this.loc1 = @__ctrl;
            @__ctrl.ID = "loc1";
            @__ctrl.Text = "If the value of ";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlField() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlField = @__ctrl;
            // The page's stylesheet skin is applied first, so the ID and the 230-pixel width set
            // afterwards take precedence over the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlField";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(230);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc2() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc2 = @__ctrl;
            @__ctrl.ID = "loc2";
            @__ctrl.Text = " is already exists";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.general_rules_conditions_contactmanager_checkfieldvalueisduplicate_ascx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            global::System.Web.UI.WebControls.Localize @__ctrl1;
            // Children are added through IParserAccessor in sentence order: prefix text, field
            // list, suffix text. Reordering these calls reorders the rendered output.
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl1 = this.@__BuildControlloc1();
            @__parser.AddParsedSubObject(@__ctrl1);
            // A line-break literal follows each control; it only adds whitespace to the HTML
            // between the parts.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.WebControls.DropDownList @__ctrl2;
            @__ctrl2 = this.@__BuildControlddlField();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.WebControls.Localize @__ctrl3;
            @__ctrl3 = this.@__BuildControlloc2();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base class initializes first, and only then is the child tree attached, so the
            // controls exist before later page lifecycle stages run.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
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
    
    
    // Factory to avoid reflection when creating pages
    
    internal class @FastObjectFactory_app_web_checkfieldvalueisduplicate_ascx_9e3da92e {
        
        private @FastObjectFactory_app_web_checkfieldvalueisduplicate_ascx_9e3da92e() {
        }
        
        /// <summary>
        /// Returns a new, separate control instance on every call, while the private constructor
        /// above keeps the factory class itself from being instantiated.
        /// </summary>
        private static object @Create_ASP_general_rules_conditions_contactmanager_checkfieldvalueisduplicate_ascx() {
            return new global::ASP.general_rules_conditions_contactmanager_checkfieldvalueisduplicate_ascx();
        }
    }
}
