/*
 * Builds the child controls of a user control that reads as "If the [column] is left empty", where
 * the column is picked from a dropdown. FrameworkInitialize calls __BuildControlTree, which calls
 * the builder methods one by one and adds each result to the control in the order it should
 * render. Each builder also stores its control in a field (loc22, Localize1, or the inherited
 * ddlEmptyInfo), so the base class can reach the controls once initialization has run.
 */
namespace ASP {
    using System.Web;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    public class general_rules_conditions_timesheet_emptyinfo_ascx : LorriLia.General.Rules.Conditions.Timesheet.EmptyInfo {
        
        /// <summary>
        /// Assigned only by __BuildControlloc22, so it stays null until FrameworkInitialize has
        /// built the control tree.
        /// </summary>
        protected System.Web.UI.WebControls.Localize loc22;
        
        protected System.Web.UI.WebControls.Localize Localize1;
        
        /// <summary>
        /// Static, so it is shared by every instance in the application domain; the first
        /// constructor call sets it to true and later calls skip the branch.
        /// </summary>
        private static bool __initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_rules_conditions_timesheet_emptyinfo_ascx() {
            // Records the application-relative path of the .ascx markup that this control class
            // stands for.
            this.AppRelativeVirtualPath = "~/General/Rules/Conditions/Timesheet/EmptyInfo.ascx";
            if ((global::ASP.general_rules_conditions_timesheet_emptyinfo_ascx.__initialized == false)) {
                global::ASP.general_rules_conditions_timesheet_emptyinfo_ascx.__initialized = true;
            }
        }
        
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // A direct cast, so it throws InvalidCastException if the current profile is not a
                // DefaultProfile.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected override bool SupportAutoEvents {
            get {
                // Returning false stops ASP.NET from wiring handlers such as Page_Load by method
                // name, so any event handlers must be attached explicitly.
                return false;
            }
        }
        
        protected global::global_asax ApplicationInstance {
            get {
                // A direct cast, so it throws if the running application instance is not of type
                // global_asax.
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControlloc22() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc22 = @__ctrl;
            
            @__ctrl.ID = "loc22";
            @__ctrl.Text = "If the";
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control3() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            
            // The values are the strings the dropdown posts back; picking "Task Column", for
            // example, gives a selected value of "1".
            @__ctrl.Value = "0";
            @__ctrl.Text = "Project Column";
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control4() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            
            @__ctrl.Value = "1";
            @__ctrl.Text = "Task Column";
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control5() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            
            @__ctrl.Value = "2";
            @__ctrl.Text = "Payroll Column";
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1;
            __ctrl1 = this.__BuildControl__control3();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2;
            __ctrl2 = this.__BuildControl__control4();
            __ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.ListItem __ctrl3;
            __ctrl3 = this.__BuildControl__control5();
            __ctrl.Add(__ctrl3);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlEmptyInfo() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            // Stores the dropdown in the inherited field before configuring it, so base-class code
            // reads this same instance.
            this.ddlEmptyInfo = @__ctrl;
            
            // The skin is applied before the explicit properties, so the Width set below overrides
            // any width the skin supplies.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlEmptyInfo";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(150D, global::System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control2(@__ctrl.Items);
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControlLocalize1() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.Localize1 = @__ctrl;
            
            @__ctrl.ID = "Localize1";
            @__ctrl.Text = "is left empty";
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.general_rules_conditions_timesheet_emptyinfo_ascx @__ctrl) {
            System.Web.UI.WebControls.Localize __ctrl1;
            __ctrl1 = this.__BuildControlloc22();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            __parser.AddParsedSubObject(__ctrl1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n&nbsp;&nbsp;\r\n"));
            
            System.Web.UI.WebControls.DropDownList __ctrl2;
            __ctrl2 = this.__BuildControlddlEmptyInfo();
            __parser.AddParsedSubObject(__ctrl2);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;\r\n"));
            
            System.Web.UI.WebControls.Localize __ctrl3;
            __ctrl3 = this.__BuildControlLocalize1();
            __parser.AddParsedSubObject(__ctrl3);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first, and then the child tree is built on every
            // instance, so the fields are set before later page lifecycle stages use them.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
