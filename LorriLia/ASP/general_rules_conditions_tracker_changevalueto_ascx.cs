/*
 * Lays out a user control that reads as the sentence "If the field [ddlStatus] is changed to
 * [ddlValue]", on top of the ChangeValueTo base type. FrameworkInitialize runs the base setup and
 * then __BuildControlTree. That method calls one builder per child in display order and adds each
 * child to this control, with line-break literals in between. The first list posts back when its
 * selection changes. The second list starts with a single "------" item. A separate factory class
 * creates new instances through a private static method.
 */
namespace ASP {
    using System.Diagnostics;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Optimization;
    using System.Web.Profile;
    using System.Web.Routing;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;

    using LorriLia.General;
    using LorriLia.General.Rules;
    using LorriLia.General.Rules.Conditions;
    using LorriLia.General.Rules.Conditions.Tracker;
    
    
    /// <summary>
    /// loc22, ddlStatus, Localize1 and ddlValue are assigned here but not declared in this class,
    /// so they must come from the base type, which can then read the built controls.
    /// </summary>
    public class general_rules_conditions_tracker_changevalueto_ascx : LorriLia.General.Rules.Conditions.Tracker.ChangeValueTo {
        
        /// <summary>
        /// This flag is shared by every instance; the first constructor call sets it to true, and
        /// it stays true for the rest of the process.
        /// </summary>
        private static bool __initialized;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public general_rules_conditions_tracker_changevalueto_ascx() {
            // Records the app-relative path of the markup this control is tied to.
            this.AppRelativeVirtualPath = "~/General/Rules/Conditions/Tracker/ChangeValueTo.ascx";
            if ((global::ASP.general_rules_conditions_tracker_changevalueto_ascx.__initialized == false)) {
                global::ASP.general_rules_conditions_tracker_changevalueto_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// This is a direct cast, so it throws InvalidCastException if Context.Profile holds some
        /// other profile type.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off automatic binding of handlers named like Page_Load for this
        /// control.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// This is a direct cast of the running application object, so it throws if that object is
        /// not the ASP.global_asax type.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize __BuildControlloc22() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc22 = @__ctrl;
            @__ctrl.ID = "loc22";
            @__ctrl.Text = "If the field";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlStatus() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlStatus = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlStatus";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(150D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.AutoPostBack = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize __BuildControlLocalize1() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.Localize1 = @__ctrl;
            @__ctrl.ID = "Localize1";
            @__ctrl.Text = " is changed to ";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control3() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "------";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(global::System.Web.UI.WebControls.ListItemCollection __ctrl) {
            global::System.Web.UI.WebControls.ListItem __ctrl1;
            __ctrl1 = this.__BuildControl__control3();
            __ctrl.Add(__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlValue() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlValue = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlValue";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(150D, global::System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control2(@__ctrl.Items);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.general_rules_conditions_tracker_changevalueto_ascx __ctrl) {
            global::System.Web.UI.WebControls.Localize @__ctrl1;
            @__ctrl1 = this.__BuildControlloc22();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.WebControls.DropDownList @__ctrl2;
            @__ctrl2 = this.__BuildControlddlStatus();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.WebControls.Localize @__ctrl3;
            @__ctrl3 = this.__BuildControlLocalize1();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.WebControls.DropDownList @__ctrl4;
            @__ctrl4 = this.__BuildControlddlValue();
            @__parser.AddParsedSubObject(@__ctrl4);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    /// <summary>
    /// The private constructor means this factory is never instantiated; it is used only through
    /// its static method.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class FastObjectFactory_app_web_changevalueto_ascx_f287c340 {
        
        private FastObjectFactory_app_web_changevalueto_ascx_f287c340() {
        }
        
        /// <summary>
        /// Returns a new control on every call, with no caching or sharing between calls.
        /// </summary>
        private static object Create_ASP_general_rules_conditions_tracker_changevalueto_ascx() {
            return new global::ASP.general_rules_conditions_tracker_changevalueto_ascx();
        }
    }
}
