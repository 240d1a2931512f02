/*
 * Declares two contracts for rule conditions. Each method takes an application object, its old
 * values, a ConditionInfo and an extra parameter, and returns a RuleBaseConditionRet.
 */
using LorriLia.Utils;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Rules;
namespace LorriLia.General.Rules.Conditions
{
    public interface IRulebaseConditionControls
    {
        RuleBaseConditionRet CheckCondition(object appObject, object appObjectOldValues, ConditionInfo conditionInfo, object additionalParameter);
    }
    public interface IRulebaseExecuteAllConditions
    {
        RuleBaseConditionRet CheckConditionsExecuteAll(object appObject, object appObjectOldValues, ConditionInfo conditionInfo, object additionalParameter);
    }
}
