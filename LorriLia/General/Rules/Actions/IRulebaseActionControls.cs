/*
 * Declares two contracts for rule actions. The first runs an action against an application object,
 * or by rule id and parent object type and id, and reports two flags. The second has one method,
 * ExecuteAll.
 */
using LorriLia.Utils;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Rules;
namespace LorriLia.General.Rules.Actions
{
    public interface IRulebaseActionControls
    {
        void Execute(object appObject, ActionInfo actionInfo, object additionalParameters);
        void TimedExecute(int ruleId, BusinessConstants.ObjectType parentObjectType, int parentId, ActionInfo actionInfo);

        bool IsUserFeedBack { get; }
        bool IsErrorAction { get; }

    }
    public interface IRulebaseExecuteAllActions
    {
        void ExecuteAll(object appObject, ActionInfo info, object opt);
    }
}
