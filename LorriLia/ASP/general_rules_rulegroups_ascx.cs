/*
 * Builds the rule groups user control's children after base initialization: one placeholder for
 * rule group grids, stored in the inherited field, then a line break.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using LorriLia.General.Rules;

namespace ASP
{
	public class general_rules_rulegroups_ascx : LorriLia.General.Rules.RulesGroup
	{
		public general_rules_rulegroups_ascx()
		{
			base.AppRelativeVirtualPath = "~/general/Rules/RuleGroups.ascx";
		}

		protected override bool SupportAutoEvents
		{
			// False stops ASP.NET from wiring Page_ handlers by method name.
			get { return false; }
		}

		protected override void FrameworkInitialize()
		{
			base.FrameworkInitialize();
			phRuleGroupGrids = new PlaceHolder();
			phRuleGroupGrids.ID = "phRuleGroupGrids";
			IParserAccessor parser = this;
			parser.AddParsedSubObject(phRuleGroupGrids);
			parser.AddParsedSubObject(new LiteralControl("\r\n"));
		}
	}
}
