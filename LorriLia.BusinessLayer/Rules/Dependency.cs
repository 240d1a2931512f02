/*
 * Flattens a RulesInfo into one trigger plus lists of conditions and actions for a rule. The
 * RulesInfo constructor walks the rule's conditions, routing type "Trigger" into Trigger and
 * "CONDITION" into Conditions, then turns every action into an entry in Actions. Each part's first
 * argument is split on underscores: pieces 1, 2 and 3 give AttributeId, Type and IsFixed, and the
 * third argument gives Value.
 */
namespace LorriLia.BusinessLayer.Rules
{
    using LorriLia.Utils;
    using System.Collections.Generic;

    public class Dependency
    {
        /// <summary>
        /// Leaves Trigger, Conditions and Actions null.
        /// </summary>
        public Dependency()
        {
        }

        public Dependency(RulesInfo ruleInfo)
        {
            RuleId = ruleInfo.RuleId;
            Trigger = new DependencyValue();
            Conditions = new List<DependencyValue>();
            Actions = new List<DependencyValue>();

            List<ConditionInfo> conditionInfoList = ruleInfo.GetConditionInfoList();
            foreach (var conditionInfo in conditionInfoList)
            {
                // Matching is exact and case-sensitive. If several trigger conditions exist, each
                // overwrites the one before, and a rule with none keeps a Trigger whose Id is 0.
                if (conditionInfo.ConditionType == "Trigger")
                {
                    Trigger.Id = ruleInfo.RuleId;
                    // For a first argument of "a_12_3_True" the split gives Type 3, AttributeId 12
                    // and IsFixed true. Fewer than four pieces throws IndexOutOfRangeException,
                    // and a non-numeric piece throws FormatException.
                    Trigger.Type = System.Convert.ToInt32(conditionInfo.ArgumentList[0].ToString().Split('_')[2]);
                    Trigger.AttributeId = System.Convert.ToInt32(conditionInfo.ArgumentList[0].ToString().Split('_')[1]);
                    Trigger.Value = System.Convert.ToString(conditionInfo.ArgumentList[2]);
                    Trigger.IsFixed = System.Convert.ToBoolean(conditionInfo.ArgumentList[0].ToString().Split('_')[3]);
                }
                if (conditionInfo.ConditionType == "CONDITION")
                {
                    var Condition = new DependencyValue();
                    Condition.AttributeId = System.Convert.ToInt32(conditionInfo.ArgumentList[0].ToString().Split('_')[1]);
                    Condition.Id = ruleInfo.RuleId;
                    Condition.Type = System.Convert.ToInt32(conditionInfo.ArgumentList[0].ToString().Split('_')[2]);
                    Condition.Value = conditionInfo.ArgumentList[2] == "" ? "" : System.Convert.ToString(conditionInfo.ArgumentList[2]);
                    Condition.IsFixed = System.Convert.ToBoolean(conditionInfo.ArgumentList[0].ToString().Split('_')[3]);

                    Conditions.Add(Condition);
                }
            }

            List<ActionInfo> actionInfoList = ruleInfo.GetActionInfoList();
            foreach (ActionInfo actionInfo in actionInfoList)
            {
                var action = new DependencyValue();

                // An action without a first argument keeps only its value: AttributeId is set to
                // Constants.NotAvailable, Id and Type stay 0, and IsFixed stays false.
                if (actionInfo.ArgumentList[0].ToString() == "")
                {
                    action.AttributeId = Constants.NotAvailable;
                    action.Value = System.Convert.ToString(actionInfo.ArgumentList[2]);
                }
                else
                {
                    action.AttributeId = System.Convert.ToInt32(actionInfo.ArgumentList[0].ToString().Split('_')[1]);
                    action.Id = ruleInfo.RuleId;
                    action.Type = System.Convert.ToInt32(actionInfo.ArgumentList[0].ToString().Split('_')[2]);
                    action.IsFixed = System.Convert.ToBoolean(actionInfo.ArgumentList[0].ToString().Split('_')[3]);
                    action.Value = System.Convert.ToString(actionInfo.ArgumentList[2]);
                }

                Actions.Add(action);
            }
        }

        public int RuleId { get; set; }

        public DependencyValue Trigger { get; set; }

        public List<DependencyValue> Conditions { get; set; }

        public List<DependencyValue> Actions { get; set; }
    }
}
