/*
 * Builds the child controls of a form where the user picks how many weeks apart, from 1 to 10, a
 * contact goes on the Daily Call List, and how many days from now that starts. The class adds a
 * fixed caption, the week drop-down, literal text, the days text box and two validators that find
 * that text box by its ID. As it builds them, it stores four of them in fields inherited from its
 * base class. Building runs in FrameworkInitialize, after the base initialization. A separate
 * factory class has a static method that constructs a new instance.
 */
namespace ASP {
    using System.Diagnostics;
    using System.Drawing;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    
    
    
    public class general_rules_actions_contactmanager_dailycalllistrecurring_ascx : LorriLia.General.Rules.Actions.ContactManager.DailyCallListRecurring {
        
        /// <summary>
        /// Static, so it is shared by every instance in the process. The first construction sets it
        /// and it stays true for later ones.
        /// </summary>
        private static bool __initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_rules_actions_contactmanager_dailycalllistrecurring_ascx() {
            // Ties the instance to its markup path; relative URLs used by the control are resolved
            // against this path.
            this.AppRelativeVirtualPath = "~/General/Rules/Actions/ContactManager/DailyCallListRecurring.ascx";
            if ((global::ASP.general_rules_actions_contactmanager_dailycalllistrecurring_ascx.__initialized == false)) {
                global::ASP.general_rules_actions_contactmanager_dailycalllistrecurring_ascx.__initialized = true;
            }
        }
        
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                // Direct cast, so it throws InvalidCastException if the request's profile object
                // is not a DefaultProfile.
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected global::ASP.global_asax ApplicationInstance {
            get {
                // Direct cast, so it throws InvalidCastException if the running application object
                // is not the global_asax type.
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize __BuildControlloc22() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            // Stores the caption in the inherited loc22 field before its properties are set, so
            // base-class code can reach it.
            this.loc22 = @__ctrl;
            @__ctrl.ID = "loc22";
            // The caption is a fixed English string. It is the first text the control renders.
            @__ctrl.Text = "Add to Daily Call List to call every";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control3() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            // Only this item is marked selected, so a fresh form defaults to one week.
            @__ctrl.Selected = true;
            // No Value is set, so the item's value falls back to its text: selecting this item
            // posts "1".
            @__ctrl.Text = "1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control4() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "2";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control5() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "3";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control6() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "4";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control7() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "5";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control8() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "6";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control9() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "7";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control10() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "8";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control11() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "9";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control12() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "10";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl0;
            __ctrl0 = this.__BuildControl__control3();
            @__ctrl.Add(__ctrl0);
            System.Web.UI.WebControls.ListItem __ctrl1;
            __ctrl1 = this.__BuildControl__control4();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2;
            __ctrl2 = this.__BuildControl__control5();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.ListItem __ctrl3;
            __ctrl3 = this.__BuildControl__control6();
            @__ctrl.Add(__ctrl3);
            System.Web.UI.WebControls.ListItem __ctrl4;
            __ctrl4 = this.__BuildControl__control7();
            @__ctrl.Add(__ctrl4);
            System.Web.UI.WebControls.ListItem __ctrl5;
            __ctrl5 = this.__BuildControl__control8();
            @__ctrl.Add(__ctrl5);
            System.Web.UI.WebControls.ListItem __ctrl6;
            __ctrl6 = this.__BuildControl__control9();
            @__ctrl.Add(__ctrl6);
            System.Web.UI.WebControls.ListItem __ctrl7;
            __ctrl7 = this.__BuildControl__control10();
            @__ctrl.Add(__ctrl7);
            System.Web.UI.WebControls.ListItem __ctrl8;
            __ctrl8 = this.__BuildControl__control11();
            @__ctrl.Add(__ctrl8);
            System.Web.UI.WebControls.ListItem __ctrl9;
            __ctrl9 = this.__BuildControl__control12();
            @__ctrl.Add(__ctrl9);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlWeek() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlWeek = @__ctrl;
            // The page's style sheet skin is applied before the properties below are set, so those
            // explicit values override anything the skin sets.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlWeek";
            // With AutoPostBack off, changing the week count does not submit the page. The choice
            // reaches the server only with the next form post.
            @__ctrl.AutoPostBack = false;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(50);
            // Items go into the list's own Items collection. Calling this again on the same list
            // would append a second set of 1 to 10.
            this.__BuildControl__control2(@__ctrl.Items);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtDays() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtDays = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Both validators find this box through the string "txtDays". Renaming this ID without
            // changing their ControlToValidate breaks validation.
            @__ctrl.ID = "txtDays";
            @__ctrl.Columns = 3;
            // The default of 7 is inside the 0 to 999 range, so an untouched form passes both
            // validators.
            @__ctrl.Text = "7";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 95px;");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RangeValidator __BuildControl__control13() {
            // Unlike the other validator, this one gets no ID and is not stored in a field. It can
            // only be reached through the control tree.
            System.Web.UI.WebControls.RangeValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RangeValidator();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.EnableClientScript = true;
            @__ctrl.ControlToValidate = "txtDays";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            // Integer comparison, so values are checked as numbers: "12" passes, "1000" and "-1"
            // fail, and non-numeric text such as "abc" fails because it cannot be converted.
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            @__ctrl.MinimumValue = "0";
            @__ctrl.MaximumValue = "999";
            // A range validator passes empty input, which is why a separate required-field
            // validator covers a blank box.
            @__ctrl.Text = "<br/>Error: Starting days must be between 0 and 999";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlRequiredFieldValidator1() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            // Stored in the inherited RequiredFieldValidator1 field so base-class code can check
            // or change it.
            this.RequiredFieldValidator1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RequiredFieldValidator1";
            @__ctrl.EnableClientScript = true;
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ControlToValidate = "txtDays";
            // Shown in red on its own line, next to the range message, when the days box is left
            // blank.
            @__ctrl.Text = "<br/>Error: Starting days must be entered";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.general_rules_actions_contactmanager_dailycalllistrecurring_ascx @__ctrl) {
            System.Web.UI.WebControls.Localize @__ctrl1;
            @__ctrl1 = this.__BuildControlloc22();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // Literal line breaks between controls only add whitespace to the output. Removing
            // them changes spacing, not behavior.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.WebControls.DropDownList @__ctrl2;
            @__ctrl2 = this.__BuildControlddlWeek();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\nweek(s) starting "));
            System.Web.UI.WebControls.TextBox @__ctrl3;
            @__ctrl3 = this.__BuildControltxtDays();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" days from now\r\n"));
            System.Web.UI.WebControls.RangeValidator @__ctrl4;
            @__ctrl4 = this.__BuildControl__control13();
            // The range validator goes in before the required-field validator, so its message
            // renders first when both are visible.
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl5;
            @__ctrl5 = this.__BuildControlRequiredFieldValidator1();
            @__parser.AddParsedSubObject(@__ctrl5);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base initialization runs first, and then the child tree is built. Until this method
            // has run, the inherited fields set above have not been assigned.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    /// <summary>
    /// Holds a static creation method for the control. The class itself is internal and cannot be
    /// instantiated.
    /// </summary>
    internal class FastObjectFactory_app_web_dailycalllistrecurring_ascx_361eaf47 {
        
        /// <summary>
        /// The private constructor stops anything outside this class from creating an instance of
        /// the factory.
        /// </summary>
        private FastObjectFactory_app_web_dailycalllistrecurring_ascx_361eaf47() {
        }
        
        private static object Create_ASP_general_rules_actions_contactmanager_dailycalllistrecurring_ascx() {
            // Each call returns a new control through the parameterless constructor, which sets
            // the virtual path. The child controls are added when FrameworkInitialize runs.
            return new global::ASP.general_rules_actions_contactmanager_dailycalllistrecurring_ascx();
        }
    }
}
