namespace ASP
{
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// User control class for ~/General/Rules/Conditions/ConditionEscalation/TimeCondition.ascx (the
    /// escalation condition on the time since a field's value was set; its code-behind is
    /// TimeCondition.aspx.cs, a rule control the rule wizard loads by path), which no part holds: the
    /// fields its code-behind fills and reads.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_rules_conditions_conditionescalation_timecondition_ascx : global::LorriLia.General.Rules.Conditions.ConditionEscalation.TimeCondition
    {
        public general_rules_conditions_conditionescalation_timecondition_ascx()
        {
            AppRelativeVirtualPath = "~/General/Rules/Conditions/ConditionEscalation/TimeCondition.ascx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            ddlField = new DropDownList { ID = "ddlField", AutoPostBack = true };
            ddlValue = new DropDownList { ID = "ddlValue" };
            ddlTimeFactor = new DropDownList { ID = "ddlTimeFactor" };
            Add(this, ddlField, ddlValue, ddlTimeFactor);
        }
    }
}
