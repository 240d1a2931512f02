namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// The compiled markup of ~/General/Rules/WizardSummary.ascx, which no part holds: the rule wizard's
    /// last step, laid out as the summary step of the older compiled wizard page (general_rules_wizard_aspx.cs): the rule text,
    /// the run frequency of time-triggered rules (in minutes, one day by default), the rule's name
    /// (required) and its enabled box.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_rules_wizardsummary_ascx : global::LorriLia.General.Rules.WizardSummary
    {
        private static readonly string[,] TimeTriggerIntervals = new string[,] {
            { "15", "15 minutes" }, { "30", "30 minutes" }, { "60", "1 Hour" }, { "120", "2 Hours" },
            { "180", "3 Hours" }, { "240", "4 Hours" }, { "300", "5 Hours" }, { "360", "6 Hours" },
            { "480", "8 Hours" }, { "600", "10 Hours" }, { "720", "12 Hours" }, { "1440", "1 Day" },
            { "2880", "2 Days" }, { "4320", "3 Days" }, { "5760", "4 Days" }, { "7200", "5 Days" },
            { "8640", "6 Days" }, { "10080", "1 week" }, { "20160", "2 weeks" }, { "30240", "3 weeks" },
            { "43200", "1 month" }
        };

        private const string DefaultTimeTrigger = "1440";

        public general_rules_wizardsummary_ascx()
        {
            this.AppRelativeVirtualPath = "~/General/Rules/WizardSummary.ascx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private void __BuildControlTree(general_rules_wizardsummary_ascx __ctrl)
        {
            litRule = new Literal { ID = "litRule", Text = "<b>Rule:</b>" };
            litSummary = new Literal { ID = "litSummary" };
            litSaveRuleAs = new Literal { ID = "litSaveRuleAs", Text = "<b>Save Rule As:</b>" };

            timeFreq = new HtmlGenericControl("div") { ID = "timeFreq" };
            Literal12 = new Literal { ID = "Literal12", Text = "Run this rule every " };
            ddlTimeTrigger = new DropDownList { ID = "ddlTimeTrigger" };
            for (int i = 0; i < TimeTriggerIntervals.GetLength(0); i++)
            {
                var item = new ListItem(TimeTriggerIntervals[i, 1], TimeTriggerIntervals[i, 0]);
                item.Selected = item.Value == DefaultTimeTrigger;
                ddlTimeTrigger.Items.Add(item);
            }
            Add(timeFreq, Literal12, ddlTimeTrigger);

            Literal6 = new Literal { ID = "Literal6", Text = "Name:" };
            tbRuleName = new TextBox { ID = "tbRuleName", Width = Unit.Pixel(250), CausesValidation = true };
            RequiredFieldValidator2 = new RequiredFieldValidator
            {
                ID = "RequiredFieldValidator2",
                ControlToValidate = "tbRuleName",
                SetFocusOnError = true,
                Display = ValidatorDisplay.Dynamic,
                ErrorMessage = "* Name is Required field"
            };
            Literal9 = new Label { ID = "Literal9", Text = "Enabled:" };
            cbEnabled = new CheckBox { ID = "cbEnabled", ToolTip = "Check to enable execution of the rule.", Checked = true };

            Add(__ctrl, "\r\n<table width=\"100%\">\r\n    <tr>\r\n        <td>", litRule, "<br />\r\n            ", litSummary,
                "\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>", litSaveRuleAs, "</td>\r\n    </tr>\r\n    <tr>\r\n        <td>", timeFreq,
                "</td>\r\n    </tr>\r\n    <tr>\r\n        <td>", Literal6, " ", tbRuleName, " ", RequiredFieldValidator2,
                "</td>\r\n    </tr>\r\n    <tr>\r\n        <td>", Literal9, " ", cbEnabled, "</td>\r\n    </tr>\r\n</table>\r\n");
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
