/*
 * Builds the child controls of a form fragment that asks after how many days a contact should be
 * added to a daily call list. The fragment holds one label, three day-count text boxes with
 * defaults 2, 15 and 30, and four validators. FrameworkInitialize calls __BuildControlTree, which
 * calls each builder in a fixed order and adds the results as children, with literal text between
 * them. The rendered sentence reads "Add to Daily Call List to call after [2] days, [15] days and
 * [30] days.", followed by the error messages. The text boxes and the required validator are
 * stored in members inherited from DailyCallListFixed, so that class's code can read the entered
 * values.
 */
#pragma warning disable 1591

namespace ASP {
    /// <summary>
    /// general_rules_actions_contactmanager_dailycalllistfixed_ascx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public class general_rules_actions_contactmanager_dailycalllistfixed_ascx : LorriLia.General.Rules.Actions.ContactManager.DailyCallListFixed {
        
        /// <summary>
        /// __initialized field.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// </remarks>
        private static bool @__initialized;
        
        /// <summary>
        /// general_rules_actions_contactmanager_dailycalllistfixed_ascx constructor.
        /// </summary>
        /// <remarks>
        /// Auto-generated constructor.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_rules_actions_contactmanager_dailycalllistfixed_ascx() {
            // Ties the control to its markup path, which the page framework uses to resolve "~/"
            // and relative URLs for this control.
            this.AppRelativeVirtualPath = "~/General/Rules/Actions/ContactManager/DailyCallListFixed.ascx";
            // The flag is static, so it is set on the first construction in the application domain
            // and stays true for every later instance.
            if ((global::ASP.general_rules_actions_contactmanager_dailycalllistfixed_ascx.@__initialized == false)) {
                global::ASP.general_rules_actions_contactmanager_dailycalllistfixed_ascx.@__initialized = true;
            }
        }

        /// <summary>
        /// Typed view of the current request's profile; the cast throws InvalidCastException if
        /// Context.Profile is of another type.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Typed view of the running application object; the cast throws InvalidCastException
        /// unless it is a global_asax instance.
        /// </summary>
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// BuildControlloc22 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc22() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            // Assigned before its properties are set, so the inherited member and the child added
            // to the tree are the same object.
            this.loc22 = @__ctrl;
            @__ctrl.ID = "loc22";
            // The text ends with "after" because the first text box follows it directly in the
            // rendered sentence.
            @__ctrl.Text = "Add to Daily Call List to call after";
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControltxtDays1 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtDays1() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtDays1 = @__ctrl;
            // The stylesheet skin is applied before the properties below are set, so the explicit
            // ID, Columns, Text and style override any skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtDays1";
            @__ctrl.Columns = 3;
            // Default first delay; the base class reads this value through the txtDays1 member
            // unless the user changes it.
            @__ctrl.Text = "2";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 95px;");
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControltxtDays2 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtDays2() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtDays2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtDays2";
            @__ctrl.Columns = 3;
            // Default second delay. Unlike the first box, no required validator guards it, so it
            // may be submitted empty.
            @__ctrl.Text = "15";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 95px;");
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControltxtDays3 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtDays3() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtDays3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtDays3";
            @__ctrl.Columns = 3;
            // Default third delay; like the second box it is checked only for range, so it may
            // also be submitted empty.
            @__ctrl.Text = "30";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 95px;");
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control2 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RangeValidator @__BuildControl__control2() {
            global::System.Web.UI.WebControls.RangeValidator @__ctrl;
            // This validator gets no ID and is not stored in a member, so it is reached only as a
            // child in the control tree.
            @__ctrl = new global::System.Web.UI.WebControls.RangeValidator();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.EnableClientScript = true;
            // The string must match the ID set in __BuildControltxtDays1; if either changes alone,
            // the validator cannot find its target and throws at run time.
            @__ctrl.ControlToValidate = "txtDays1";
            @__ctrl.Display = global::System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            // Integer type makes the bounds compare as numbers: "15" passes, "1000" and "-1" fail,
            // and text that is not an integer, such as "2.5", also fails.
            @__ctrl.Type = global::System.Web.UI.WebControls.ValidationDataType.Integer;
            @__ctrl.MinimumValue = "0";
            @__ctrl.MaximumValue = "999";
            // Dynamic display takes no space until validation fails; the leading <br/> puts the
            // message on its own line below the sentence.
            @__ctrl.Text = "<br/>Error: First value must be between 0 and 999";
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlRequiredFieldValidator1 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredFieldValidator1() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            // Unlike the range validators, this one is kept in a member, so the base class can
            // inspect it.
            this.RequiredFieldValidator1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RequiredFieldValidator1";
            @__ctrl.EnableClientScript = true;
            @__ctrl.Display = global::System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            // A RangeValidator accepts empty input, so this validator is what makes the first box
            // mandatory; the two together mean non-empty and between 0 and 999.
            @__ctrl.ControlToValidate = "txtDays1";
            @__ctrl.Text = "<br/>Error: First value must be entered";
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control3 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RangeValidator @__BuildControl__control3() {
            global::System.Web.UI.WebControls.RangeValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RangeValidator();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.EnableClientScript = true;
            // With no required validator on txtDays2, an empty box passes, which is why the
            // message says "empty or between 0 and 999".
            @__ctrl.ControlToValidate = "txtDays2";
            @__ctrl.Display = global::System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.Type = global::System.Web.UI.WebControls.ValidationDataType.Integer;
            @__ctrl.MinimumValue = "0";
            @__ctrl.MaximumValue = "999";
            @__ctrl.Text = "<br/>Error: Second value must be empty or between 0 and 999";
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control4 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RangeValidator @__BuildControl__control4() {
            global::System.Web.UI.WebControls.RangeValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RangeValidator();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.EnableClientScript = true;
            // The same rule as for the second box, applied to txtDays3: empty, or an integer from
            // 0 to 999.
            @__ctrl.ControlToValidate = "txtDays3";
            @__ctrl.Display = global::System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.Type = global::System.Web.UI.WebControls.ValidationDataType.Integer;
            @__ctrl.MinimumValue = "0";
            @__ctrl.MaximumValue = "999";
            @__ctrl.Text = "<br/>Error: Third value must be empty or between 0 and 999";
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlTree method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.general_rules_actions_contactmanager_dailycalllistfixed_ascx @__ctrl) {
            System.Web.UI.WebControls.Localize @__ctrl1;
            System.Web.UI.WebControls.TextBox @__ctrl2;
            System.Web.UI.WebControls.TextBox @__ctrl3;
            System.Web.UI.WebControls.TextBox @__ctrl4;
            System.Web.UI.WebControls.RangeValidator @__ctrl5;
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl6;
            System.Web.UI.WebControls.RangeValidator @__ctrl7;
            System.Web.UI.WebControls.RangeValidator @__ctrl8;
            // The order of the builder calls and AddParsedSubObject calls below sets the order of
            // the children in the Controls collection and in the rendered output.
            @__ctrl1 = this.@__BuildControlloc22();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Each call appends the object as the next child of this control, so the label renders
            // first.
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__ctrl2 = this.@__BuildControltxtDays1();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Literal text between the boxes completes the sentence; for example, with the
            // defaults it reads "2 days, 15 days and 30 days."
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" days,\r\n"));
            @__ctrl3 = this.@__BuildControltxtDays2();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" days and\r\n"));
            @__ctrl4 = this.@__BuildControltxtDays3();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" days.\r\n"));
            // The validators come after the sentence, so their messages appear beneath it, in the
            // order first range, first required, second, third.
            @__ctrl5 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__ctrl6 = this.@__BuildControlRequiredFieldValidator1();
            @__parser.AddParsedSubObject(@__ctrl6);
            // Whitespace-only literals keep the markup's line breaks, which the browser renders as
            // spaces.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n "));
            @__ctrl7 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__ctrl8 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl8);
        }
        
        /// <summary>
        /// FrameworkInitialize method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialization runs before any child is added, so whatever it sets up is in
            // place when the tree is built.
            base.FrameworkInitialize();
            // The control passes itself as the parent, so every built control becomes a direct
            // child of this instance.
            this.@__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    // Type factory for 'general_rules_actions_contactmanager_dailycalllistfixed_ascx'.
    internal class FastObjectFactory_app_web_dailycalllistfixed_ascx_361eaf47 {
        
        /// <summary>
        /// The private constructor means this type is never instantiated; it only holds the static
        /// creation method.
        /// </summary>
        private FastObjectFactory_app_web_dailycalllistfixed_ascx_361eaf47() {
        }
        
        /// <summary>
        /// Creates an instance of the ASP.general_rules_actions_contactmanager_dailycalllistfixed_ascx type.
        /// </summary>
        private static object Create_ASP_general_rules_actions_contactmanager_dailycalllistfixed_ascx() {
            // Each call returns a new control through the public constructor, so every instance
            // starts with the default texts 2, 15 and 30.
            return new ASP.general_rules_actions_contactmanager_dailycalllistfixed_ascx();
        }
    }
}
#pragma warning restore 1591
