/*
 * Builds a user control that shows one sentence-style rule condition: the text "If the value of
 * field", a drop-down list of field names, then "is changed from its current value".
 * FrameworkInitialize runs the base setup and then builds the child controls in that fixed order,
 * each builder storing its control in the matching inherited field so ChangeValue's own code can
 * reach it. A factory class in a second namespace returns a new instance of the control.
 */
namespace ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.Hosting;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.Routing;
    using LorriLia.Common;
    using LorriLia.General.Rules;
    using LorriLia.General.Rules.Conditions.Tracker;
    
    
    public class general_rules_conditions_tracker_changevalue_ascx : LorriLia.General.Rules.Conditions.Tracker.ChangeValue {
        
        private static bool @__initialized;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_rules_conditions_tracker_changevalue_ascx() {
            // The app-relative path ties this instance to its markup location and is set before
            // any child control is built.
            this.AppRelativeVirtualPath = "~/General/Rules/Conditions/Tracker/ChangeValue.ascx";
            if ((global::ASP.general_rules_conditions_tracker_changevalue_ascx.@__initialized == false)) {
                global::ASP.general_rules_conditions_tracker_changevalue_ascx.@__initialized = true;
            }
        }
        
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Returning false stops ASP.NET from wiring page events such as Page_Load by method name,
        /// so any handlers must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException if the running application object is not a
        /// global_asax.
        /// </summary>
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc22() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc22 = @__ctrl;
            @__ctrl.ID = "loc22";
            @__ctrl.Text = "If the value of field";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlFieldNames() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlFieldNames = @__ctrl;
            // The stylesheet skin is applied before ID and Width are set, so the 150-pixel width
            // set here overrides any width the skin supplies.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlFieldNames";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlLocalize1() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.Localize1 = @__ctrl;
            @__ctrl.ID = "Localize1";
            // The leading non-breaking space keeps a visible gap between the drop-down and this
            // text, which a plain leading space might collapse.
            @__ctrl.Text = "\u00A0is changed from its current value";
            return @__ctrl;
        }
        
        /// <summary>
        /// The order of AddParsedSubObject calls is the rendering order, so the sentence reads
        /// text, drop-down, text, with line-break literals between the parts.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.general_rules_conditions_tracker_changevalue_ascx @__ctrl) {
            System.Web.UI.WebControls.Localize @__ctrl1;
            @__ctrl1 = this.@__BuildControlloc22();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.WebControls.DropDownList @__ctrl2;
            @__ctrl2 = this.@__BuildControlddlFieldNames();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.WebControls.Localize @__ctrl3;
            @__ctrl3 = this.@__BuildControlLocalize1();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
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
    
    
    internal class @FastObjectFactory_app_web_changevalue_ascx_f287c340 {
        
        /// <summary>
        /// The private constructor means the class cannot be instantiated; only its static method
        /// is used.
        /// </summary>
        private @FastObjectFactory_app_web_changevalue_ascx_f287c340() {
        }
        
        /// <summary>
        /// Each call returns a separate, newly built control.
        /// </summary>
        private static object Create_ASP_general_rules_conditions_tracker_changevalue_ascx() {
            return new ASP.general_rules_conditions_tracker_changevalue_ascx();
        }
    }
}
