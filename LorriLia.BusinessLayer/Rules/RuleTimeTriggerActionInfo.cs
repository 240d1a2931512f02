/*
 * Holds the values that link a rule and an action to an execution date and to a parent object
 * given by type and id. The constructor sets all five values, and each stays writable afterwards.
 */
using System;

namespace LorriLia.BusinessLayer.Rules
{
    public class RuleTimeTriggerActionInfo
    {
        public RuleTimeTriggerActionInfo(int ruleId,DateTime executionDate ,int actionId, BusinessConstants.ObjectType parentType, int parentId)
        {
            RuleId = ruleId;
            ExecutionDate = executionDate;
            ActionId = actionId;
            ParentType = parentType;
            ParentId = parentId;
        }

        public int RuleId { get; set; }
        
        public DateTime ExecutionDate { get; set; }
        
        public int ActionId { get; set; }

        public BusinessConstants.ObjectType ParentType { get; set; }

        public int ParentId { get; set; }
    }
}
