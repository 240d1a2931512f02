/*
 * Defines a user control for the action step of a rules wizard: a title, a drop-down of actions
 * with an Add button, a heading for the current actions and a placeholder for the action list, all
 * set inside fixed HTML markup. FrameworkInitialize runs the base setup and then
 * __BuildControlTree, which calls each builder method in turn. Each builder creates one child
 * control, configures it and stores it in a field the WizardAction base class declares. Each
 * result is added to the control's children in markup order. A separate factory class creates
 * instances through a private static method.
 */
namespace ASP {
    using System;
    using System.Web.Security;
    using System.Web;
    
    
    public class general_rules_wizardaction_ascx : global::LorriLia.General.Rules.WizardAction {
        /// <summary>
        /// Static flag that the constructor sets to true on the first construction; later
        /// constructions find it already set and leave it unchanged.
        /// </summary>
        private static bool __initialized;
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_rules_wizardaction_ascx() {
            // Ties every instance to the markup path it was built from.
            this.AppRelativeVirtualPath = "~/General/Rules/WizardAction.ascx";
            if ((global::ASP.general_rules_wizardaction_ascx.__initialized == false)) {
                global::ASP.general_rules_wizardaction_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Throws InvalidCastException if the request's profile is not a DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off automatic wiring of Page_Load-style methods by name, so event
        /// handlers must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// The cast fails unless the running application object is of type global_asax.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControllitActionTitle() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.litActionTitle = @__ctrl;
            @__ctrl.ID = "litActionTitle";
            return @__ctrl;
        }
        
        /// <summary>
        /// The skin is applied before ID and the other properties are set, so the explicit values
        /// below take precedence over the skin. With AutoPostBack off, changing the selection does
        /// not submit the form; the Add button does.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlActionsFromRulebase() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlActionsFromRulebase = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlActionsFromRulebase";
            @__ctrl.AutoPostBack = false;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(375D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the Add button's content template with an icon element followed by the text "Add
        /// Action".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                \t\t<i class=\"icon-oc-add buttonIcon\"></i>Add Action&nbsp;\r\n                \t"));
        }
        
        /// <summary>
        /// The button renders its content through a template that calls __BuildControl__control2.
        /// CausesValidation is false, so clicking it skips page validation. SingleClick shows
        /// "Adding..." after the first click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton __BuildControlAddButton() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.AddButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            @__ctrl.ID = "AddButton";
            @__ctrl.CssClass = "m-t-0";
            @__ctrl.Primary = true;
            @__ctrl.EnableViewState = false;
            @__ctrl.CausesValidation = false;
            @__ctrl.SingleClick = true;
            @__ctrl.SingleClickText = "Adding...";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("alternatetext", "Add Action");
            @__ctrl.ButtonType = global::Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControllitCurrentActions() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.litCurrentActions = @__ctrl;
            @__ctrl.ID = "litCurrentActions";
            return @__ctrl;
        }
        
        /// <summary>
        /// View state is off for this placeholder, so any controls added to it are not restored on
        /// postback and must be recreated on every request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.PlaceHolder __BuildControlphActionList() {
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.PlaceHolder();
            this.phActionList = @__ctrl;
            @__ctrl.ID = "phActionList";
            @__ctrl.EnableViewState = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Child order here is render order: each literal chunk and each control is appended in
        /// sequence. Reordering these calls would move controls relative to the surrounding div
        /// markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.general_rules_wizardaction_ascx __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<div class=\"vertical-label-form\">\r\n    <div>\r\n        <div>\r\n            "));
            global::System.Web.UI.WebControls.Literal litActionTitle1 = this.__BuildControllitActionTitle();
            @__parser.AddParsedSubObject(litActionTitle1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </div>\r\n        <div>\r\n            "));
            global::System.Web.UI.WebControls.DropDownList ddlActionsFromRulebase1 = this.__BuildControlddlActionsFromRulebase();
            @__parser.AddParsedSubObject(ddlActionsFromRulebase1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            global::LorriLia.Component.Web.UI.OcButton AddButton1 = this.__BuildControlAddButton();
            @__parser.AddParsedSubObject(AddButton1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </div>\r\n    </div>\r\n    <div>\r\n        <div>\r\n            "));
            global::System.Web.UI.WebControls.Literal litCurrentActions1 = this.__BuildControllitCurrentActions();
            @__parser.AddParsedSubObject(litCurrentActions1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </div>\r\n        <div>\r\n            "));
            global::System.Web.UI.WebControls.PlaceHolder phActionList1 = this.__BuildControlphActionList();
            @__parser.AddParsedSubObject(phActionList1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </div>\r\n    </div>\r\n</div>\r\n"));
        }
        
        /// <summary>
        /// The base initialization runs first, and then the child tree is built. As a result,
        /// litActionTitle, ddlActionsFromRulebase and the other fields are set before the later
        /// lifecycle stages run.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    using System;
    using System.Web.Security;
    using System.Web;
    
    
    /// <summary>
    /// The private constructor means this class is never instantiated. Its only other member is a
    /// private static method that returns a new control instance.
    /// </summary>
    internal class FastObjectFactory_app_web_wizardaction_ascx_990f7fc2 {
        
        private FastObjectFactory_app_web_wizardaction_ascx_990f7fc2() {
        }
        
        private static object Create_ASP_general_rules_wizardaction_ascx() {
            return new ASP.general_rules_wizardaction_ascx();
        }
    }
}
