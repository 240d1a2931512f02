/*
 * Final rule-wizard step that shows the rule name, the enabled flag and, for time-triggered rules,
 * a frequency in days. It writes these into the hosting Wizard's CurrentRuleInfo and saves the
 * rule. In edit mode FillFinishStep copies the stored rule into the controls. SaveFinishStep
 * copies them back and either updates the rule with RuleId or inserts a new one, both under the
 * session user.
 */
using System;
using System.Web.UI.WebControls;

using LorriLia.BusinessLayer.Rules;
using LorriLia.UserControl;
using LorriLia.Utils;

namespace LorriLia.General.Rules
{

    public class WizardSummary : System.Web.UI.UserControl
    {

        #region event handlers
        #region private members
        private OCResources ocr;
        private Wizard parent;
        #endregion

        protected Literal litRule;
        protected Literal litSummary;
        protected Literal litSaveRuleAs;
        protected System.Web.UI.HtmlControls.HtmlGenericControl timeFreq;
        protected Literal Literal12;
        protected DropDownList ddlTimeTrigger;
        protected Literal Literal6;
        protected TextBox tbRuleName;
        protected RequiredFieldValidator RequiredFieldValidator2;
        protected Label Literal9;
        protected CheckBox cbEnabled;

        #region public members

        public bool IsEdit
        {
            get;
            set;
        }

        public int RuleId
        {
            get;
            set;
        }

        public bool TimeFrequencyUiVisible
        {
            set
            {
                timeFreq.Visible = value;
            }
        }

        public bool IsTimeTriggerFromRuleBase
        {
            get;
            set;
        }
        
        #endregion
        
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(Page_Load);
            this.Init += new System.EventHandler(Page_Init);
        }

        protected void Page_Init(object sender, System.EventArgs e)
        {
            ocr = new OCResources();
            // Throws an InvalidCastException unless the control is hosted on a Wizard page.
            parent = (Wizard)this.Page;
            litRule.Text = ocr["Rule:"];
            litSaveRuleAs.Text = ocr["Save As:"];
        }

        protected void Page_Load(object sender, System.EventArgs e)
        {
            if(!IsPostBack)
            {
            }
        }
        #endregion

        #region public methods
        
        public string SaveUiText 
        {
            get 
            {
                return tbRuleName.Text.Trim();
            }
        }
        
        public void FillFinishStep()
        {    
            if(IsEdit)
            {
                if(IsTimeTriggerFromRuleBase)
                {
                    int days = AppSettings.ReminderCallbackTimeSpan;
                    // The dropdown must contain an item whose value is the stored frequency as
                    // text, or setting SelectedValue throws.
                    ddlTimeTrigger.SelectedValue = parent.CurrentRuleInfo.TimeTriggerFrequency.ToString();
                }
            
                tbRuleName.Text= parent.CurrentRuleInfo.Name;
                cbEnabled.Checked = parent.CurrentRuleInfo.IsEnabled;
            }
        }

        /// <summary>
        /// SetSummaryText replaces the whole summary, so it has to be called before this method or
        /// it overwrites the sentence appended here.
        /// </summary>
        public void SaveFinishStep()
        {
            if (IsTimeTriggerFromRuleBase)
            {
                string val = ddlTimeTrigger.SelectedValue;
                // Convert.ToInt32 throws for a non-numeric value. A selected "7" gives a frequency
                // of 7 and appends a line reading "Run This rule every <b>7</b> days." through the
                // resource lookups.
                parent.CurrentRuleInfo.TimeTriggerFrequency = Convert.ToInt32(val);
                litSummary.Text += "<br/> " + ocr["Run This rule every"] + " <b>" + val + "</b> " + ocr["days"] + ".";
            }
            parent.CurrentRuleInfo.Name = tbRuleName.Text.Trim();
            parent.CurrentRuleInfo.IsEnabled = cbEnabled.Checked;
            var ruleDB = new DBLayer.Rules.RulesInfoDB();
            // The caller must set IsEdit and RuleId; when IsEdit is false, RuleId is not used.
            if (IsEdit)
            {
                ruleDB.UpdateRules(parent.CurrentRuleInfo, RuleId,SessionSettings.UserId);
            }
            else
            {
                ruleDB.InsertRulesInfo(parent.CurrentRuleInfo,SessionSettings.UserId);
            }
        }

        public string SetSummaryText
        { 
            set 
            {
                litSummary.Text = value;
            }
        }
        #endregion
    }
}
