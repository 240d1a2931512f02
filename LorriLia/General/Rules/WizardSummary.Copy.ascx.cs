/*
 * Declares protected fields for the control's literals, time-trigger drop-down, rule-name text box
 * with its required validator and enabled check box, which ASP.NET fills from same-ID markup
 * controls, and turns off automatic event wiring.
 */
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace LorriLia.General.Rules
{
    public partial class WizardSummary : RulesControl
    {
        protected Literal litRule;
        protected Literal litSummary;
        protected Literal litSaveRuleAs;
        protected HtmlTableCell timeFreq;
        protected Literal Literal12;
        protected DropDownList ddlTimeTrigger;
        protected Literal Literal6;
        protected TextBox tbRuleName;
        protected RequiredFieldValidator RequiredFieldValidator2;
        protected Label Literal9;
        protected CheckBox cbEnabled;

        /// <summary>
        /// Returning false stops ASP.NET from hooking up Page_Load-style methods by name, so any
        /// handlers here must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get
            {
                return false;
            }
        }

    }
}
