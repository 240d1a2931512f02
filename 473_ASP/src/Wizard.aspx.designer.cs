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
        
        private const string CancelIconUrl = "~/images/icons/Small/cancel.gif";
        
        private const string NextIconUrl = "~/images/icons/Small/next.gif";
        
        private const string PreviousIconUrl = "~/images/icons/Small/previous.gif";
        
        private const string NavigationStart = "\r\n            <table rules=\"rows\">\r\n                <tr>\r\n                    <td>\r\n                        ";
        
        private const string NavigationSeparator = "\r\n                        ";
        
        private const string NavigationEnd = "\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n        ";
        
        private const string SectionHeaderEnd = "<br />\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                                ";
        
        private const string StepEnd = "\r\n                            </td>\r\n                        </tr>\r\n                    </table>\r\n                </div>\r\n            ";
        
        private static readonly string[,] TimeTriggerIntervals = new string[,] {
            { "15", "15 minutes" },
            { "30", "30 minutes" },
            { "60", "1 Hour" },
            { "120", "2 Hours" },
            { "180", "3 Hours" },
            { "240", "4 Hours" },
            { "300", "5 Hours" },
            { "360", "6 Hours" },
            { "480", "8 Hours" },
            { "600", "10 Hours" },
            { "720", "12 Hours" },
            { "1440", "1 Day" },
            { "2880", "2 Days" },
            { "4320", "3 Days" },
            { "5760", "4 Days" },
            { "7200", "5 Days" },
            { "8640", "6 Days" },
            { "10080", "1 week" },
            { "20160", "2 weeks" },
            { "30240", "3 weeks" },
            { "43200", "1 month" }
        };
        
        private const string DefaultTimeTrigger = "1440";
        
        private static bool isInitialized;
        
        private static object stringResource;
        
        private static object fileDependencies;
        
        public general_rules_wizard_aspx() {
            this.AppRelativeVirtualPath = PagePath;
            if (!isInitialized) {
                string[] dependencies = new string[] {
                    PagePath,
                    "~/general/popup.master",
                    "~/UserControl/FloMenu.ascx",
                    "~/UserControl/FreeGuardWarning.ascx",
                    "~/UserControl/Notify.ascx"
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
        
        private void BuildPopupContent(global::System.Web.UI.Control container) {
            global::System.Web.UI.IParserAccessor parser = container;
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            parser.AddParsedSubObject(this.BuildScriptManager());
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            parser.AddParsedSubObject(this.BuildFreeGuardWarning());
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            parser.AddParsedSubObject(this.BuildErrorLabel());
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            parser.AddParsedSubObject(this.BuildWizard());
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        private global::LorriLia.Component.Web.UI.OCScriptManager BuildScriptManager() {
            global::LorriLia.Component.Web.UI.OCScriptManager scriptManager = new global::LorriLia.Component.Web.UI.OCScriptManager();
            ScriptManager1 = scriptManager;
            scriptManager.TemplateControl = this;
            scriptManager.ID = "ScriptManager1";
            return scriptManager;
        }
        
        private global::ASP.usercontrol_freeguardwarning_ascx BuildFreeGuardWarning() {
            global::ASP.usercontrol_freeguardwarning_ascx warning = new global::ASP.usercontrol_freeguardwarning_ascx();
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
        
        private global::System.Web.UI.WebControls.Wizard BuildWizard() {
            global::System.Web.UI.WebControls.Wizard wizard = new global::System.Web.UI.WebControls.Wizard();
            Wizard1 = wizard;
            wizard.TemplateControl = this;
            wizard.ApplyStyleSheetSkin(this);
            wizard.StartNavigationTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.BuildStartNavigation));
            wizard.FinishNavigationTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.BuildFinishNavigation));
            wizard.HeaderTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.BuildHeader));
            wizard.StepNavigationTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.BuildStepNavigation));
            wizard.ID = "Wizard1";
            wizard.ActiveStepIndex = 0;
            wizard.DisplayCancelButton = true;
            wizard.Height = new global::System.Web.UI.WebControls.Unit(350d, global::System.Web.UI.WebControls.UnitType.Pixel);
            wizard.Width = new global::System.Web.UI.WebControls.Unit(600d, global::System.Web.UI.WebControls.UnitType.Pixel);
            wizard.DisplaySideBar = false;
            wizard.StepStyle.VerticalAlign = global::System.Web.UI.WebControls.VerticalAlign.Top;
            wizard.StepStyle.Width = new global::System.Web.UI.WebControls.Unit(100d, global::System.Web.UI.WebControls.UnitType.Percentage);
            wizard.WizardSteps.Add(this.BuildConditionStep());
            wizard.WizardSteps.Add(this.BuildActionStep());
            wizard.WizardSteps.Add(this.BuildNotificationStep());
            wizard.WizardSteps.Add(this.BuildSummaryStep());
            wizard.CancelButtonClick += new global::System.EventHandler(this.Wizard1_CancelButtonClick);
            wizard.NextButtonClick += new global::System.Web.UI.WebControls.WizardNavigationEventHandler(this.Wizard1_NextButtonClick);
            wizard.PreviousButtonClick += new global::System.Web.UI.WebControls.WizardNavigationEventHandler(this.Wizard1_PreviousButtonClick);
            wizard.FinishButtonClick += new global::System.Web.UI.WebControls.WizardNavigationEventHandler(this.Wizard1_FinishButtonClick);
            wizard.ActiveStepChanged += new global::System.EventHandler(this.Wizard1_ActiveStepChanged);
            return wizard;
        }
        
        private global::LorriLia.Component.Web.UI.OcSmallButton CreateNavigationButton(string id, string iconUrl, string commandName, string text, bool causesValidation) {
            global::LorriLia.Component.Web.UI.OcSmallButton button = new global::LorriLia.Component.Web.UI.OcSmallButton();
            button.TemplateControl = this;
            button.ApplyStyleSheetSkin(this);
            button.Icon.PrimaryIconUrl = iconUrl;
            button.ID = id;
            if (!causesValidation) {
                button.CausesValidation = false;
            }
            button.CommandName = commandName;
            button.Text = text;
            return button;
        }
        
        private void BuildStartNavigation(global::System.Web.UI.Control container) {
            global::System.Web.UI.IParserAccessor parser = container;
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(NavigationStart));
            parser.AddParsedSubObject(this.CreateNavigationButton("StartNextButton", NextIconUrl, "MoveNext", "Next", true));
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(NavigationSeparator));
            parser.AddParsedSubObject(this.CreateNavigationButton("CancelButton", CancelIconUrl, "Cancel", "Cancel", false));
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(NavigationEnd));
        }
        
        private void BuildFinishNavigation(global::System.Web.UI.Control container) {
            global::System.Web.UI.IParserAccessor parser = container;
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(NavigationStart));
            parser.AddParsedSubObject(this.CreateNavigationButton("FinishPreviousButton", PreviousIconUrl, "MovePrevious", "Previous", false));
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(NavigationSeparator));
            parser.AddParsedSubObject(this.CreateNavigationButton("FinishButton", "~/images/icons/Small/save.gif", "MoveComplete", "Save Rule", true));
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(NavigationSeparator));
            parser.AddParsedSubObject(this.CreateNavigationButton("CancelButton", CancelIconUrl, "Cancel", "Cancel", false));
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(NavigationEnd));
        }
        
        private void BuildStepNavigation(global::System.Web.UI.Control container) {
            global::System.Web.UI.IParserAccessor parser = container;
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(NavigationStart));
            parser.AddParsedSubObject(this.CreateNavigationButton("StepPreviousButton", PreviousIconUrl, "MovePrevious", "Previous", false));
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(NavigationSeparator));
            parser.AddParsedSubObject(this.CreateNavigationButton("StepNextButton", NextIconUrl, "MoveNext", "Next", true));
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(NavigationSeparator));
            parser.AddParsedSubObject(this.CreateNavigationButton("CancelButton", CancelIconUrl, "Cancel", "Cancel", false));
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(NavigationEnd));
        }
        
        private void BuildHeader(global::System.Web.UI.Control container) {
            global::System.Web.UI.IParserAccessor parser = container;
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            <table width=\"100%\">\r\n                <tr>\r\n                    <td align=\"center\" class=\"light1-m1\" style=\"font-weight: bold;\" valign=\"middle\">\r\n                        "));
            global::System.Web.UI.WebControls.Literal title = CreateLiteral("litTitle", "Title");
            title.TemplateControl = this;
            parser.AddParsedSubObject(title);
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td valign=\"middle\">\r\n                        "));
            global::System.Web.UI.WebControls.Literal breadCrumb = CreateLiteral("litBreadCrumb", "BC");
            breadCrumb.TemplateControl = this;
            parser.AddParsedSubObject(breadCrumb);
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n        "));
        }
        
        private static global::System.Web.UI.WebControls.Literal CreateLiteral(string id, string text) {
            global::System.Web.UI.WebControls.Literal literal = new global::System.Web.UI.WebControls.Literal();
            literal.ID = id;
            if (text != null) {
                literal.Text = text;
            }
            return literal;
        }
        
        private static global::System.Web.UI.WebControls.PlaceHolder CreatePlaceHolder(string id) {
            global::System.Web.UI.WebControls.PlaceHolder placeHolder = new global::System.Web.UI.WebControls.PlaceHolder();
            placeHolder.ID = id;
            return placeHolder;
        }
        
        private static global::System.Web.UI.WebControls.WizardStep CreateStep(string id, global::System.Web.UI.WebControls.WizardStepType stepType, string title) {
            global::System.Web.UI.WebControls.WizardStep step = new global::System.Web.UI.WebControls.WizardStep();
            step.ID = id;
            step.StepType = stepType;
            step.Title = title;
            return step;
        }
        
        private global::System.Web.UI.WebControls.WizardStep BuildConditionStep() {
            global::System.Web.UI.WebControls.WizardStep step = CreateStep("conditionStep", global::System.Web.UI.WebControls.WizardStepType.Start, "Condition");
            conditionStep = step;
            global::System.Web.UI.IParserAccessor parser = step;
            parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 421, true));
            global::System.Web.UI.WebControls.Literal conditionsHeader = CreateLiteral("Literal1", "<b>Conditions:</b>");
            Literal1 = conditionsHeader;
            parser.AddParsedSubObject(conditionsHeader);
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(SectionHeaderEnd));
            global::System.Web.UI.WebControls.PlaceHolder conditionHolder = CreatePlaceHolder("phCondition");
            phCondition = conditionHolder;
            parser.AddParsedSubObject(conditionHolder);
            parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(421, 524, true));
            global::System.Web.UI.WebControls.Literal currentConditionsHeader = CreateLiteral("Literal2", "<b>Current Conditions:</b>");
            Literal2 = currentConditionsHeader;
            parser.AddParsedSubObject(currentConditionsHeader);
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(SectionHeaderEnd));
            global::System.Web.UI.WebControls.PlaceHolder conditionListHolder = CreatePlaceHolder("phConditionList");
            phConditionList = conditionListHolder;
            conditionListHolder.EnableViewState = false;
            parser.AddParsedSubObject(conditionListHolder);
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(StepEnd));
            return step;
        }
        
        private global::System.Web.UI.WebControls.WizardStep BuildActionStep() {
            global::System.Web.UI.WebControls.WizardStep step = CreateStep("actionStep", global::System.Web.UI.WebControls.WizardStepType.Step, "Rule - Action");
            actionStep = step;
            global::System.Web.UI.IParserAccessor parser = step;
            parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(945, 420, true));
            global::System.Web.UI.WebControls.Literal ruleHeader = CreateLiteral("Literal3", "<b>Rule:</b>");
            Literal3 = ruleHeader;
            parser.AddParsedSubObject(ruleHeader);
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(SectionHeaderEnd));
            global::System.Web.UI.WebControls.Literal conditionText = CreateLiteral("litConditionText", null);
            litConditionText = conditionText;
            parser.AddParsedSubObject(conditionText);
            parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1365, 529, true));
            global::System.Web.UI.WebControls.Literal actionsHeader = CreateLiteral("Literal4", "<b>Actions:</b>");
            Literal4 = actionsHeader;
            parser.AddParsedSubObject(actionsHeader);
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(SectionHeaderEnd));
            global::System.Web.UI.WebControls.PlaceHolder actionsHolder = CreatePlaceHolder("phActions");
            phActions = actionsHolder;
            parser.AddParsedSubObject(actionsHolder);
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(StepEnd));
            return step;
        }
        
        private global::System.Web.UI.WebControls.WizardStep BuildNotificationStep() {
            global::System.Web.UI.WebControls.WizardStep step = CreateStep("notificationStep", global::System.Web.UI.WebControls.WizardStepType.Step, "Rule - Notification");
            notificationStep = step;
            global::System.Web.UI.IParserAccessor parser = step;
            parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1894, 421, true));
            global::System.Web.UI.WebControls.Literal ruleHeader = CreateLiteral("Literal7", "<b><u>Rule</u></b>");
            Literal7 = ruleHeader;
            parser.AddParsedSubObject(ruleHeader);
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(SectionHeaderEnd + "<br />\r\n                                "));
            global::System.Web.UI.WebControls.Literal actionText = CreateLiteral("litActionText", null);
            litActionText = actionText;
            parser.AddParsedSubObject(actionText);
            parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2315, 529, true));
            global::System.Web.UI.WebControls.Literal notificationsHeader = CreateLiteral("Literal8", "<b>Notifications:</b>");
            Literal8 = notificationsHeader;
            parser.AddParsedSubObject(notificationsHeader);
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(SectionHeaderEnd));
            global::System.Web.UI.WebControls.PlaceHolder notificationsHolder = CreatePlaceHolder("phNotifications");
            phNotifications = notificationsHolder;
            parser.AddParsedSubObject(notificationsHolder);
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(StepEnd));
            return step;
        }
        
        private global::System.Web.UI.WebControls.WizardStep BuildSummaryStep() {
            global::System.Web.UI.WebControls.WizardStep step = CreateStep("ruleSummary", global::System.Web.UI.WebControls.WizardStepType.Finish, "Confirm Rule");
            ruleSummary = step;
            global::System.Web.UI.IParserAccessor parser = step;
            parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2844, 486, true));
            global::System.Web.UI.WebControls.Literal ruleHeader = CreateLiteral("Literal10", "<b>Rule:</b>");
            Literal10 = ruleHeader;
            parser.AddParsedSubObject(ruleHeader);
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(SectionHeaderEnd));
            global::System.Web.UI.WebControls.Literal summary = CreateLiteral("litSummary", null);
            litSummary = summary;
            parser.AddParsedSubObject(summary);
            parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3330, 398, true));
            global::System.Web.UI.WebControls.Literal saveAsHeader = CreateLiteral("Literal11", "<b>Save Rule As:</b>");
            Literal11 = saveAsHeader;
            parser.AddParsedSubObject(saveAsHeader);
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            "));
            parser.AddParsedSubObject(this.BuildTimeFrequencyCell());
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        </tr>\r\n                        <tr>\r\n                            <td>\r\n                                "));
            global::System.Web.UI.WebControls.Literal nameLabel = CreateLiteral("Literal6", "Name:");
            Literal6 = nameLabel;
            parser.AddParsedSubObject(nameLabel);
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            parser.AddParsedSubObject(this.BuildRuleNameTextBox());
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            parser.AddParsedSubObject(this.BuildRuleNameValidator());
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td>\r\n                                "));
            global::System.Web.UI.WebControls.Literal enabledLabel = CreateLiteral("Literal9", "Enabled:");
            Literal9 = enabledLabel;
            parser.AddParsedSubObject(enabledLabel);
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            parser.AddParsedSubObject(this.BuildEnabledCheckBox());
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(StepEnd));
            return step;
        }
        
        private global::System.Web.UI.HtmlControls.HtmlTableCell BuildTimeFrequencyCell() {
            global::System.Web.UI.HtmlControls.HtmlTableCell cell = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            timeFreq = cell;
            cell.ID = "timeFreq";
            global::System.Web.UI.IParserAccessor parser = cell;
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.Literal runEveryLabel = CreateLiteral("Literal12", "Run this rule every ");
            Literal12 = runEveryLabel;
            parser.AddParsedSubObject(runEveryLabel);
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                \r\n                                "));
            parser.AddParsedSubObject(this.BuildTimeTriggerList());
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                \r\n                                \r\n                                <br />\r\n                            "));
            return cell;
        }
        
        private global::System.Web.UI.WebControls.DropDownList BuildTimeTriggerList() {
            global::System.Web.UI.WebControls.DropDownList list = new global::System.Web.UI.WebControls.DropDownList();
            ddlTimeTrigger = list;
            list.ApplyStyleSheetSkin(this);
            list.ID = "ddlTimeTrigger";
            for (int i = 0; i < TimeTriggerIntervals.GetLength(0); i++) {
                global::System.Web.UI.WebControls.ListItem item = new global::System.Web.UI.WebControls.ListItem();
                item.Value = TimeTriggerIntervals[i, 0];
                item.Text = TimeTriggerIntervals[i, 1];
                if (item.Value == DefaultTimeTrigger) {
                    item.Selected = true;
                }
                list.Items.Add(item);
            }
            return list;
        }
        
        private global::System.Web.UI.WebControls.TextBox BuildRuleNameTextBox() {
            global::System.Web.UI.WebControls.TextBox textBox = new global::System.Web.UI.WebControls.TextBox();
            tbRuleName = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "tbRuleName";
            textBox.Text = "";
            textBox.Width = new global::System.Web.UI.WebControls.Unit(250d, global::System.Web.UI.WebControls.UnitType.Pixel);
            textBox.CausesValidation = true;
            return textBox;
        }
        
        private global::System.Web.UI.WebControls.RequiredFieldValidator BuildRuleNameValidator() {
            global::System.Web.UI.WebControls.RequiredFieldValidator validator = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            RequiredFieldValidator2 = validator;
            validator.ApplyStyleSheetSkin(this);
            validator.ID = "RequiredFieldValidator2";
            validator.ControlToValidate = "tbRuleName";
            validator.SetFocusOnError = true;
            validator.Display = global::System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            validator.ErrorMessage = "* Name is Required field";
            return validator;
        }
        
        private global::System.Web.UI.WebControls.CheckBox BuildEnabledCheckBox() {
            global::System.Web.UI.WebControls.CheckBox checkBox = new global::System.Web.UI.WebControls.CheckBox();
            cbEnabled = checkBox;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "cbEnabled";
            checkBox.ToolTip = "Check to enable execution of the rule.";
            checkBox.Checked = true;
            return checkBox;
        }
    }
}
