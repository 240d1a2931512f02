namespace ASP {
    using System;
    
    
    /// <summary>
    /// general_rules_wizard_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public class general_rules_wizard_aspx : global::LorriLia.General.Rules.Wizard, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler {
        
        private const string PagePath = "~/General/Rules/Wizard.aspx";
        
        private static bool isInitialized;
        
        private static object stringResource;
        
        private static object fileDependencies;
        
        public general_rules_wizard_aspx() {
            this.AppRelativeVirtualPath = "~/General/Rules/Wizard.aspx";
            if (!isInitialized) {
                string[] dependencies = new string[] {
                    PagePath,
                    "~/general/popup.master",
                    "~/UserControl/GuardWarning.ascx",
                    "~/General/Rules/WizardCondition.ascx",
                    "~/General/Rules/WizardAction.ascx",
                    "~/General/Rules/WizardSummary.ascx"
                };
                fileDependencies = this.GetWrappedFileDependencies(dependencies);
                isInitialized = true;
            }
        }
        
        /// <summary>
        /// Profile property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// ApplicationInstance property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(stringResource, 0);
            this.BuildControlTree(this);
            this.AddWrappedFileDependencies(fileDependencies);
            this.Request.ValidateInput();
        }
        
        public override int GetTypeHashCode() {
            return -247509707;
        }
        
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        
        private void BuildControlTree(general_rules_wizard_aspx page) {
            page.MasterPageFile = "~/general/popup.master";
            this.InitializeCulture();
            this.AddContentTemplate("popupContent", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.BuildPopupContent)));
            global::System.Web.UI.IParserAccessor parser = page;
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// The RadWizard that the code-behind drives: its Condition, Action and Confirm steps hold the
        /// wizard's condition, action and summary controls; the popup master brings the script manager.
        /// </summary>
        private void BuildPopupContent(global::System.Web.UI.Control container) {
            global::System.Web.UI.IParserAccessor parser = container;
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            parser.AddParsedSubObject(this.BuildGuardWarning());
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            parser.AddParsedSubObject(this.BuildErrorLabel());
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            ajaxManager = new global::LorriLia.Component.Web.UI.OCAjaxManager();
            ajaxManager.ID = "ajaxManager";
            parser.AddParsedSubObject(ajaxManager);
            LoadingPanel1 = new global::LorriLia.Component.Web.UI.OCAjaxLoadingPanel();
            LoadingPanel1.ID = "LoadingPanel1";
            parser.AddParsedSubObject(LoadingPanel1);
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            parser.AddParsedSubObject(this.BuildWizard());
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        private global::ASP.usercontrol_guardwarning_ascx BuildGuardWarning() {
            global::ASP.usercontrol_guardwarning_ascx warning = new global::ASP.usercontrol_guardwarning_ascx();
            free = warning;
            warning.InitializeAsUserControl(this.Page);
            warning.ID = "free";
            return warning;
        }
        
        private global::System.Web.UI.WebControls.Label BuildErrorLabel() {
            global::System.Web.UI.WebControls.Label label = new global::System.Web.UI.WebControls.Label();
            lblError = label;
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.Visible = false;
            label.ID = "lblError";
            label.ForeColor = global::System.Drawing.Color.Red;
            return label;
        }
        
        private global::Telerik.Web.UI.RadWizard BuildWizard() {
            global::Telerik.Web.UI.RadWizard wizard = new global::Telerik.Web.UI.RadWizard();
            ocWizard = wizard;
            wizard.TemplateControl = this;
            wizard.ApplyStyleSheetSkin(this);
            wizard.ID = "ocWizard";
            wizard.ActiveStepIndex = 0;
            wizard.DisplayCancelButton = true;
            wizard.Height = new global::System.Web.UI.WebControls.Unit(350d, global::System.Web.UI.WebControls.UnitType.Pixel);
            wizard.Width = new global::System.Web.UI.WebControls.Unit(600d, global::System.Web.UI.WebControls.UnitType.Pixel);
            wizard.WizardSteps.Add(this.BuildConditionStep());
            wizard.WizardSteps.Add(this.BuildActionStep());
            wizard.WizardSteps.Add(this.BuildSummaryStep());
            return wizard;
        }
        
        private static global::Telerik.Web.UI.RadWizardStep CreateStep(string id, global::Telerik.Web.UI.RadWizardStepType stepType, string title) {
            global::Telerik.Web.UI.RadWizardStep step = new global::Telerik.Web.UI.RadWizardStep();
            step.ID = id;
            step.StepType = stepType;
            step.Title = title;
            return step;
        }
        
        private global::Telerik.Web.UI.RadWizardStep BuildConditionStep() {
            global::Telerik.Web.UI.RadWizardStep step = CreateStep("radConditionStep", global::Telerik.Web.UI.RadWizardStepType.Start, "Condition");
            radConditionStep = step;
            global::System.Web.UI.IParserAccessor parser = step;
            global::ASP.general_rules_wizardcondition_ascx condition = new global::ASP.general_rules_wizardcondition_ascx();
            wizardCondition = condition;
            condition.InitializeAsUserControl(this.Page);
            condition.ID = "wizardCondition";
            parser.AddParsedSubObject(condition);
            global::System.Web.UI.WebControls.HiddenField hidden = new global::System.Web.UI.WebControls.HiddenField();
            hdnCondition = hidden;
            hidden.ID = "hdnCondition";
            parser.AddParsedSubObject(hidden);
            return step;
        }
        
        private global::Telerik.Web.UI.RadWizardStep BuildActionStep() {
            global::Telerik.Web.UI.RadWizardStep step = CreateStep("actionStep", global::Telerik.Web.UI.RadWizardStepType.Step, "Action");
            actionStep = step;
            global::ASP.general_rules_wizardaction_ascx action = new global::ASP.general_rules_wizardaction_ascx();
            wizardAction = action;
            action.InitializeAsUserControl(this.Page);
            action.ID = "wizardAction";
            ((global::System.Web.UI.IParserAccessor)step).AddParsedSubObject(action);
            return step;
        }
        
        private global::Telerik.Web.UI.RadWizardStep BuildSummaryStep() {
            global::Telerik.Web.UI.RadWizardStep step = CreateStep("ruleSummary", global::Telerik.Web.UI.RadWizardStepType.Finish, "Confirm");
            ruleSummary = step;
            global::ASP.general_rules_wizardsummary_ascx summary = new global::ASP.general_rules_wizardsummary_ascx();
            wizardSummary = summary;
            summary.InitializeAsUserControl(this.Page);
            summary.ID = "wizardSummary";
            ((global::System.Web.UI.IParserAccessor)step).AddParsedSubObject(summary);
            return step;
        }
    }
}
