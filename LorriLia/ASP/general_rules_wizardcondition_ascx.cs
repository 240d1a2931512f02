/*
 * Builds the fixed layout of a rule-wizard condition panel on top of
 * LorriLia.General.Rules.WizardCondition, whose inherited members receive the child controls it
 * creates. When ASP.NET initializes the control, FrameworkInitialize calls __BuildControlTree.
 * That method interleaves static HTML fragments with two placeholders, a drop-down list, an add
 * button and several literals, each made by its own builder method. The order of the
 * AddParsedSubObject calls is the order in which things render, so the markup fragments and the
 * controls must stay in step. A second namespace holds a small factory whose static method returns
 * a fresh instance of this control.
 */
namespace ASP {
    #line 1 "..\..\General\Rules\WizardCondition.ascx"
    
    #line default
    #line hidden
    
    #line 2 "..\..\General\Rules\WizardCondition.ascx"
    
    #line default
    #line hidden
    
    #line 3 "..\..\General\Rules\WizardCondition.ascx"
    
    #line default
    #line hidden
    
    #line 4 "..\..\General\Rules\WizardCondition.ascx"
    
    #line default
    #line hidden
    
    #line 5 "..\..\General\Rules\WizardCondition.ascx"
    
    #line default
    #line hidden
    
    #line 6 "..\..\General\Rules\WizardCondition.ascx"
    using System.Web;
    
    #line default
    #line hidden
    
    #line 7 "..\..\General\Rules\WizardCondition.ascx"
    using System.Web.Security;
    
    #line default
    #line hidden
    
    #line 8 "..\..\General\Rules\WizardCondition.ascx"
    using System.Web.UI;
    
    #line default
    #line hidden
    
    #line 9 "..\..\General\Rules\WizardCondition.ascx"
    using System.Web.UI.HtmlControls;
    
    #line default
    #line hidden
    
    #line 10 "..\..\General\Rules\WizardCondition.ascx"
    using System.Web.UI.WebControls;
    
    #line default
    #line hidden
    
    #line 11 "..\..\General\Rules\WizardCondition.ascx"
    using System.Web.UI.WebControls.WebParts;
    
    #line default
    #line hidden
    
    #line 12 "..\..\General\Rules\WizardCondition.ascx"
    
    #line default
    #line hidden
    
    #line 14 "..\..\General\Rules\WizardCondition.ascx"
    
    #line default
    #line hidden
    
    #line 15 "..\..\General\Rules\WizardCondition.ascx"
    using LorriLia.Component.Web.UI;
    
    #line default
    #line hidden
    
    #line 16 "..\..\General\Rules\WizardCondition.ascx"
    using LorriLia.Component.Web.Utils;
    
    #line default
    #line hidden
    
    #line 17 "..\..\General\Rules\WizardCondition.ascx"
    using LorriLia.General.Rules;
    
    #line default
    #line hidden
    
    #line 18 "..\..\General\Rules\WizardCondition.ascx"
    using Telerik.Web.UI;
    
    #line default
    #line hidden
    
    
    /// <summary>
    /// None of the members the builders assign (litTrigger, phConditionList, AddButton and others)
    /// is declared here, so they come from WizardCondition. That lets base-class code reach each
    /// created control by name.
    /// </summary>
    public class general_rules_wizardcondition_ascx : LorriLia.General.Rules.WizardCondition {
        
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_rules_wizardcondition_ascx() {
            // ASP.NET uses this app-relative path to find the control's own folder,
            // ~/General/Rules/. Relative URLs and template-directory lookups resolve against that
            // folder.
            this.AppRelativeVirtualPath = "~/General/Rules/WizardCondition.ascx";
            if ((global::ASP.general_rules_wizardcondition_ascx.@__initialized == false)) {
                global::ASP.general_rules_wizardcondition_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed shortcut to the current request's profile. The explicit cast throws
        /// InvalidCastException if the configured profile object is not a DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off automatic wiring of handlers by method name, such as
        /// Page_Load. Lifecycle handlers must be attached explicitly or reached through overrides.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Typed access to the running application object. It is subject to the same cast rule as
        /// Profile, so a different application class would throw here.
        /// </summary>
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControllitTriggerTitle() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.litTriggerTitle = @__ctrl;
            @__ctrl.ID = "litTriggerTitle";
            
            #line 41 "..\..\General\Rules\WizardCondition.ascx"
             @__ctrl.Text = "Trigger:";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControllitTrigger() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.litTrigger = @__ctrl;
            @__ctrl.ID = "litTrigger";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.PlaceHolder @__BuildControlphTriggerList() {
            System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.PlaceHolder();
            this.phTriggerList = @__ctrl;
            @__ctrl.ID = "phTriggerList";
            @__ctrl.EnableViewState = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControllitConditionTitle() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.litConditionTitle = @__ctrl;
            @__ctrl.ID = "litConditionTitle";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlConditionsFromRulebase() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlConditionsFromRulebase = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlConditionsFromRulebase";
            
            #line 55 "..\..\General\Rules\WizardCondition.ascx"
             @__ctrl.AutoPostBack = false;
            
            #line default
            #line hidden
            
            #line 54 "..\..\General\Rules\WizardCondition.ascx"
             @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(375);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 71 "..\..\General\Rules\WizardCondition.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                \t<i class=\"icon-oc-add buttonIcon\"></i>Add Condition&nbsp;\r\n" +
                    "                "));
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcButton @__BuildControlAddButton() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.AddButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(@__BuildControl__control2);
            @__ctrl.ID = "AddButton";
            @__ctrl.CssClass = "m-t-0";
            @__ctrl.Primary = true;
            @__ctrl.EnableViewState = false;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("alternatetext", "Add Condition");
            @__ctrl.CausesValidation = false;
            @__ctrl.SingleClick = true;
            @__ctrl.SingleClickText = "Adding...";
            
            #line 77 "..\..\General\Rules\WizardCondition.ascx"
             @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControllitCurrentConditions() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.litCurrentConditions = @__ctrl;
            @__ctrl.ID = "litCurrentConditions";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.PlaceHolder @__BuildControlphConditionList() {
            System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.PlaceHolder();
            this.phConditionList = @__ctrl;
            @__ctrl.ID = "phConditionList";
            @__ctrl.EnableViewState = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.general_rules_wizardcondition_ascx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 21 "..\..\General\Rules\WizardCondition.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<div class=\"vertical-label-form\">\r\n    <div>\r\n        <div>\r\n            "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.Literal @__ctrl2;
            @__ctrl2 = this.@__BuildControllitTriggerTitle();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 26 "..\..\General\Rules\WizardCondition.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </div>\r\n        <div>\r\n            "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.Literal @__ctrl3;
            @__ctrl3 = this.@__BuildControllitTrigger();
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line 27 "..\..\General\Rules\WizardCondition.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.PlaceHolder @__ctrl4;
            @__ctrl4 = this.@__BuildControlphTriggerList();
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line 29 "..\..\General\Rules\WizardCondition.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n        </div>\r\n    </div>\r\n    <div>\r\n        <div>\r\n            "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.Literal @__ctrl5;
            @__ctrl5 = this.@__BuildControllitConditionTitle();
            @__parser.AddParsedSubObject(@__ctrl5);
            
            #line 35 "..\..\General\Rules\WizardCondition.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </div>\r\n        <div>\r\n            "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.DropDownList @__ctrl6;
            @__ctrl6 = this.@__BuildControlddlConditionsFromRulebase();
            @__parser.AddParsedSubObject(@__ctrl6);
            
            #line 56 "..\..\General\Rules\WizardCondition.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
            #line default
            #line hidden
            LorriLia.Component.Web.UI.OcButton @__ctrl7;
            @__ctrl7 = this.@__BuildControlAddButton();
            @__parser.AddParsedSubObject(@__ctrl7);
            
            #line 80 "..\..\General\Rules\WizardCondition.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </div>\r\n    </div>\r\n    <div>\r\n        <div class=\"label\">\r\n            "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.Literal @__ctrl8;
            @__ctrl8 = this.@__BuildControllitCurrentConditions();
            @__parser.AddParsedSubObject(@__ctrl8);
            
            #line 86 "..\..\General\Rules\WizardCondition.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </div>\r\n        <div>\r\n            "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.PlaceHolder @__ctrl9;
            @__ctrl9 = this.@__BuildControlphConditionList();
            @__parser.AddParsedSubObject(@__ctrl9);
            
            #line 88 "..\..\General\Rules\WizardCondition.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("                \r\n        </div>\r\n    </div>\r\n</div>\r\n"));
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
namespace __ASP {
    
    
    /// <summary>
    /// The private constructor keeps this class from being instantiated; it only holds the static
    /// creation method below.
    /// </summary>
    internal class FastObjectFactory_app_web_wizardcondition_ascx_990f7fc2 {
        
        private FastObjectFactory_app_web_wizardcondition_ascx_990f7fc2() {
        }
        
        /// <summary>
        /// Each call builds a new control through the public constructor, so every instance gets
        /// its own virtual path and, once initialized, its own child controls.
        /// </summary>
        private static object Create_ASP_general_rules_wizardcondition_ascx() {
            return new global::ASP.general_rules_wizardcondition_ascx();
        }
    }
}
