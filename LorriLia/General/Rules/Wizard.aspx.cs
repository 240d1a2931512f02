/*
 * Drives a popup rule editor built from a RadWizard with condition, action and summary steps.
 * Page_Init reads ids and flags from the query string, builds the rule group definition with
 * RulesXmlHelper, and hands its conditions, triggers and actions to the three step user controls.
 * Page_Load creates or loads the RulesInfo on the first request, then round-trips it and the rule
 * group through ViewState on postbacks. The step controls share that object through
 * CurrentRuleInfo. Next validates and stores each step, Previous resets state, and Finish checks
 * capability and rule name before saving through the summary step and closing the window.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using LorriLia.BusinessLayer.Rules;
using LorriLia.BusinessLayer.Framework.Version;
using LorriLia.Component.Web.UI;
 
using LorriLia.DBLayer.Rules;
using LorriLia.Utils;

using Telerik.Web.UI;
using System.Collections.Generic;
using LorriLia.BusinessLayer.Framework;
using System;
using System.Collections.Generic;
using System.Linq;

namespace LorriLia.General.Rules
{
    public class Wizard : OCBase
    {
        PopupMaster master;

        /// <summary>
        /// Edition/capability guard, configured by BlockFreeAndProfessionalEdition during
        /// Page_Init.
        /// </summary>
        protected LorriLia.UserControl.GuardWarning free;
        
        
        protected WizardCondition wizardCondition;

        protected WizardAction wizardAction;

        protected WizardSummary wizardSummary;

        /// <summary>
        /// Rebuilt from RulesXmlHelper in every Page_Init, then replaced by the ViewState copy in
        /// Page_Load on postbacks.
        /// </summary>
        protected RuleGroupItem ruleFromRuleBase = null;

        protected OCResources ocr = null;

        protected OCAjaxManager ajaxManager;
        protected OCAjaxLoadingPanel LoadingPanel1;
        protected System.Web.UI.WebControls.Label lblError;
        protected RadWizard ocWizard;
        protected RadWizardStep radConditionStep;
        protected RadWizardStep actionStep;
        /// <summary>
        /// Carries the condition text produced when the Condition step passes, so the Action step
        /// can put it in the summary.
        /// </summary>
        protected System.Web.UI.WebControls.HiddenField hdnCondition;
        protected RadWizardStep ruleSummary;

        private int userID;
        private int groupID;
        private int applicationId;
        private int ruleId;
        private int secondaryId;
        private bool isEdit;
        private string ruleGroupId;
        protected string RuleDeleteWarning;
        /// <summary>
        /// Working rule object that WizardCondition reads and fills through its parent reference;
        /// it persists across postbacks only via ViewState["RulesInfo"].
        /// </summary>
        public RulesInfo CurrentRuleInfo { get; set; }
        private Capability capability;
        /// <summary>
        /// The step controls' properties are set here during Init so that they are in place before
        /// those controls run their own Load handlers, which read them.
        /// </summary>
        protected void Page_Init(object sender, EventArgs e)
        {
            master = (PopupMaster)this.Master;
            ocr = new OCResources();

            RuleDeleteWarning=ocr["All future actions on campaigns will be removed. To preserve them, Press Cancel, uncheck Enable and press Save. Then create a new rule."];

            
            // Must run first: applicationId, ruleGroupId, isEdit and ruleId feed every later step
            // of this method.
            SetValuesFromQueryString();

            // A null result means the rule group definition could not be built, and the page stops
            // with an OCException instead of rendering an empty wizard.
            ruleFromRuleBase = RulesXmlHelper.BuildObjects(applicationId,ruleGroupId);
            if (ruleFromRuleBase == null)
                throw new OCException(ExceptionType.InvalidData, "Error: Invalid rule xml file");

            wizardCondition.ConditionListFromRuleBase = ruleFromRuleBase.GetConditions();
            wizardCondition.TriggerListFromRuleBase = ruleFromRuleBase.Triggers;
            wizardCondition.IsEdit = isEdit;


            wizardAction.IsEdit = isEdit;
            wizardAction.ActionListFromRuleBase = ruleFromRuleBase.GetActions();


            wizardSummary.IsEdit = isEdit;
            wizardSummary.RuleId = ruleId;
            wizardSummary.TimeFrequencyUiVisible = ruleFromRuleBase.IsTimeTrigger;
            wizardSummary.IsTimeTriggerFromRuleBase = ruleFromRuleBase.IsTimeTrigger;
            BlockFreeAndProfessionalEdition();

            // Disables popup menu entries 1 to 4 and, further down, hides the menu bar entirely.
            master.DisableMenuUp(1);
            master.DisableMenuUp(2);
            master.DisableMenuUp(3);
            master.DisableMenuUp(4);
            // Checked again in OcWizard_FinishButtonClick; when it is not allowed, saving is
            // refused.
            capability = new Capability(SessionSettings.GetConfigureInfo(), CapabilityName.DataManagement);
            master.ShowPopMenuBar = false;
        }
        /// <summary>
        /// Clears any error from an earlier request so that a message only shows on the request
        /// that raised it.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            //get the rules infromation if in edit mode.
            lblError.Visible = false;
            RulesInfoDB linkBase = new RulesInfoDB();

            if (!this.IsPostBack)
            {
                // Edit mode loads the stored rule from the database; otherwise an empty rule is
                // created from the same ids.
                CurrentRuleInfo = isEdit ? linkBase.GetRulesInfo(userID, groupID, applicationId, ruleId, ruleGroupId,secondaryId) :
                    new RulesInfo(userID, groupID, applicationId, ruleGroupId,secondaryId);
                
                if (isEdit)
                    wizardSummary.FillFinishStep();

                // Both objects are kept in ViewState, so they must be serializable; later
                // postbacks reuse them instead of reloading, and step changes accumulate on them.
                this.ViewState.Add("RuleGroup", ruleFromRuleBase);
                this.ViewState.Add("RulesInfo", CurrentRuleInfo);
            }
            else
            {
                CurrentRuleInfo = (RulesInfo)this.ViewState["RulesInfo"];
                ruleFromRuleBase = (RuleGroupItem)this.ViewState["RuleGroup"];
            }
            FillWizardForms();
        }
        /// <summary>
        /// Returns true only in edit mode when an action from the rule group definition, matched by
        /// ActionName against the saved rule's actions, has IsTimed set on the definition side.
        /// </summary>
        protected bool IsAnyActionTimed()
        {
            if (!isEdit)
                return false;

            foreach (ActionInfo actionInfo in ruleFromRuleBase.GetActions())
                foreach (ActionInfo actionInfoExist in CurrentRuleInfo.GetActionInfoList())
                    if (actionInfo.ActionName == actionInfoExist.ActionName)
                        if (actionInfo.IsTimed)
                            return true;

            return false;
        }
        public void ShowError(string error)
        {
            lblError.Text = error;
            lblError.Visible = true;
        }
        protected void Page_PreRender(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// A non-null capability takes precedence and skips the edition checks. Otherwise Standard
        /// and Professional editions get Enterprise as the minimum required edition, and Enterprise
        /// hides the guard.
        /// </summary>
        private void BlockFreeAndProfessionalEdition()
        {
            if (capability != null)
            {
                free.Capability = capability;
                return;
            }
            if (LorriLia.BusinessLayer.Framework.Constants.IsStandardEdition || LorriLia.BusinessLayer.Framework.Constants.IsProfessionalEdition)
            {
                free.MinimumRequiredEdition = LorriLia.BusinessLayer.Framework.Constants.EditionType.Enterprise.ToString();
                free.CurrentEdition = ((LorriLia.BusinessLayer.Framework.Constants.EditionType)SessionSettings.Edition).ToString();
            }
            if (LorriLia.BusinessLayer.Framework.Constants.IsEnterpriseEdition)
            {
                free.Visible = false;
                free.MinimumRequiredEdition = LorriLia.BusinessLayer.Framework.Constants.EditionType.Enterprise.ToString();
                free.CurrentEdition = ((LorriLia.BusinessLayer.Framework.Constants.EditionType)SessionSettings.Edition).ToString();
            }
        }
        /// <summary>
        /// Reads the keys uid, gid, appid, ruleid, edit, ruleGroupId and secid, passing each
        /// through OCString.ReplaceNullOrEmpty with the fallback shown.
        /// </summary>
        private void SetValuesFromQueryString()
        {
            userID = OCString.ReplaceNullOrEmpty(Request.QueryString["uid"], LorriLia.Utils.Constants.NotAvailable);
            groupID = OCString.ReplaceNullOrEmpty(Request.QueryString["gid"], LorriLia.Utils.Constants.NotAvailable);
            applicationId = OCString.ReplaceNullOrEmpty(Request.QueryString["appid"], LorriLia.Utils.Constants.NotAvailable);
            ruleId = OCString.ReplaceNullOrEmpty(Request.QueryString["ruleid"], LorriLia.Utils.Constants.NotAvailable);
            isEdit = OCString.ReplaceNullOrEmpty(Request.QueryString["edit"], false);
            ruleGroupId = OCString.ReplaceNullOrEmpty(Request.QueryString["ruleGroupId"], string.Empty);
            secondaryId = OCString.ReplaceNullOrEmpty(Request.QueryString["secid"], LorriLia.Utils.Constants.NotAvailable);
        }
        private void FillWizardForms()
        {
            if (!IsPostBack)
                wizardSummary.FillFinishStep();
        }
        /// <summary>
        /// Closes the popup on the client by registering a startup call to CloseRadWindow().
        /// </summary>
        private void OcWizard_CancelButtonClick(object sender, WizardEventArgs e)
        {
            Page.ClientScript.RegisterStartupScript(Page.GetType(),
              "mykey", "CloseRadWindow();", true);
        }
        private void OcWizard_NavigationBarButtonClick(object sender, WizardEventArgs e)
        {
            // Outside edit mode, the active step is reset to the current step, so a navigation bar
            // click does not move the wizard.
            if (!isEdit)
                ((RadWizard)sender).ActiveStepIndex = e.CurrentStepIndex;
            //restricts modification of previous saved rules while navigating among the Wizard steps

        }
        /// <summary>
        /// Dispatches on the title of the step being left. Setting e.CurrentStep.Active = true
        /// keeps the wizard on that step when validation fails.
        /// </summary>
        private void OcWizard_NextButtonClick(object sender, WizardEventArgs e)
        {
            switch (e.CurrentStep.Title)
            {
                case "Condition":

                    // Fails only when no condition entry exists and the rule group marks
                    // conditions as required.
                    if ((wizardCondition.IsAnyUIConditionExist() ? false : ruleFromRuleBase.IsConditionRequired))
                    {
                        ShowError(ocr["* At least one condition should be added"]);
                        e.CurrentStep.Active = true;
                        return;
                    }
                    // Rebuilds the condition controls before saving. SaveConditions then writes
                    // them into CurrentRuleInfo and leaves the first validation message in
                    // IsErrorMsgEmpty.
                    wizardCondition.AddConditionSession();
                    wizardCondition.SaveConditions();
                    if (string.IsNullOrEmpty(wizardCondition.IsErrorMsgEmpty))
                    {
                        hdnCondition.Value = CurrentRuleInfo.GetConditionsString();
                        return;
                    }
                    else
                    {
                        ShowError(wizardCondition.IsErrorMsgEmpty);
                        e.CurrentStep.Active = true;
                        return;
                    }
                case "Action":

                    if (!wizardAction.IsAnyUIActionExist())
                    {
                        ShowError(ocr["* At least one Action should be selected"]);
                        e.CurrentStep.Active = true;
                    }
                    else
                    {
                        wizardAction.SaveActions();

                        if (!string.IsNullOrEmpty(wizardAction.IsErrorMsgEmpty))
                        {
                            ShowError(wizardAction.IsErrorMsgEmpty);
                            e.CurrentStep.Active = true;
                            return;
                        }
                        // A GrantAccess action whose third argument is "-1" blocks the step with
                        // the role-selection message.
                        foreach (ActionInfo actInfo in CurrentRuleInfo.GetActionInfoList())
                        {
                            if (actInfo.ActionName.EndsWith("GrantAccess"))
                            {
                                if (actInfo.ArgumentList[2] == "-1")
                                {
                                    ShowError(ocr["* Please select a Role to continue."]);
                                    e.CurrentStep.Active = true;
                                    return;
                                }
                            }
                        }

                        // Summary text combines the trigger descriptions, the condition text saved
                        // at the Condition step, and the action text.
                        wizardSummary.SetSummaryText
                            = string.Format
                            ("<i>Trigger:</i> {0}<i>Condition:</i> {1}<i>Action:</i> {2}",
                            wizardCondition.GetTriggersString(),
                            hdnCondition.Value,
                            CurrentRuleInfo.GetActionsString()
                            );
                    }
                    break;
                case "Confirm":

                    

                    break;
                default:
                    break;
            }
        }
        private void OcWizard_PreviousButtonClick(object sender, WizardEventArgs e)
        {
            // Dispatches on the title of the step being returned to, not the one being left.
            switch (e.NextStep.Title)
            {
                case "Condition":
                    wizardCondition.AddConditionSession();
                    break;
                case "Action":
                    // Replaces the stored rule with a fresh empty one; the next postback's
                    // Page_Load picks it up from ViewState.
                    ViewState["RulesInfo"] =
                        new RulesInfo(userID, groupID, applicationId, ruleGroupId,secondaryId);
                    break;
                case "TimeTrigger":
                    //removes previous added action from current Rule object.
                    List<ActionInfo> listAction = CurrentRuleInfo.GetActionInfoList();
                    // Walks from the end so that removals do not shift entries that have not yet
                    // been visited.
                    for (int index = listAction.Count - 1; index >= 0; index--)
                        CurrentRuleInfo.RemoveAction(listAction[index]);
                    break;
                case "Finish":
                    //removes previous added action from current Rule object.
                    List<ActionInfo> listActionFinish = CurrentRuleInfo.GetActionInfoList();
                    for (int index = listActionFinish.Count - 1; index >= 0; index--)
                        CurrentRuleInfo.RemoveAction(listActionFinish[index]);

                    break;
                default:
                    break;
            }
        }
        private void SetTitle(string title)
        {
            if (this.Master != null)
                ((PopupMaster)this.Master).Title = title;
        }
        private void OcWizard_ActiveStepChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// The capability check runs first, so a disallowed edition never reaches the name check or
        /// the save.
        /// </summary>
        private void OcWizard_FinishButtonClick(object sender, WizardEventArgs e)
        {
            if (capability != null && !capability.IsAllowed)
            {
                ShowError(string.Format(ocr["Rules cannot be saved in your {0} of LorriLia"], LorriLia.BusinessLayer.Account.Constants.GetEditionString(SessionSettings.Edition)));
                return;
            }
            // The rule name is only required when the active step is the one with ID ruleSummary.
            if (ocWizard.ActiveStep.ID.Equals("ruleSummary"))
            {
                string summaryName = wizardSummary.SaveUiText;
                if (summaryName.Equals(string.Empty))
                {
                    ShowError(ocr["* Rule Name cannot be empty."]);
                    e.CurrentStep.Active = true;
                    return;
                }
            }
            wizardSummary.SaveFinishStep();
            Page.ClientScript.RegisterStartupScript(Page.GetType(),
                "mykey", "CloseRadWindow();", true);
        }
        /// <summary>
        /// Client script submits the opener's first form and closes this window. Clearing
        /// Session["AddedConditions"] drops the condition list that WizardCondition keeps between
        /// requests.
        /// </summary>
        private void CloseWindow()
        {
            System.Text.StringBuilder sbScript = new System.Text.StringBuilder();
            sbScript.Append("opener.document.forms[0].submit();");
            sbScript.Append("self.close();");
            ClientScript.RegisterClientScriptBlock(this.GetType(), "CloseWindowScript", sbScript.ToString(), true);
            //remove session variable for Add condition, used in the page.

            Session["AddedConditions"] = null;

        }
        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent must run before base.OnInit, because base.OnInit raises Init and
        /// Page_Init has to be attached by then.
        /// </summary>
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
            this.PreRender += new System.EventHandler(this.Page_PreRender);
            ocWizard.NextButtonClick += new Telerik.Web.UI.WizardEventHandler(this.OcWizard_NextButtonClick);
            ocWizard.PreviousButtonClick += new Telerik.Web.UI.WizardEventHandler(this.OcWizard_PreviousButtonClick);
            ocWizard.FinishButtonClick += new Telerik.Web.UI.WizardEventHandler(this.OcWizard_FinishButtonClick);
            ocWizard.ActiveStepChanged += new System.EventHandler(this.OcWizard_ActiveStepChanged);
            ocWizard.CancelButtonClick += new Telerik.Web.UI.WizardEventHandler(this.OcWizard_CancelButtonClick);
            ocWizard.NavigationBarButtonClick += new Telerik.Web.UI.WizardEventHandler(this.OcWizard_NavigationBarButtonClick);


        }
        #endregion
    }
}
