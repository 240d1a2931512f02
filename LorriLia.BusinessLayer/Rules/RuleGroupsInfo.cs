/*
 * Holds one read-only, serializable rule group: a string id, name, description, and timed and
 * execute-all flags, all set by the single constructor.
 */
namespace LorriLia.BusinessLayer.Rules
{
    using System;

    [Serializable]
    public class RuleGroupsInfo
    {
        /// <summary>
        /// Unlike the other fields this has no initializer, but the constructor always assigns it,
        /// so it holds exactly what the caller passed, null included.
        /// </summary>
        private string ruleDescription;
        private string ruleGroupName = string.Empty;

        private string ruleGroupId = string.Empty;
        private bool isTimedRule = false;
        private bool isExecuteAll = false;

        public RuleGroupsInfo(string Id, string name, bool isTimed, bool isExecAll, string description)
        {
            ruleGroupId = Id;
            ruleGroupName = name;
            isTimedRule = isTimed;
            isExecuteAll = isExecAll;
            ruleDescription = description;
        }

        public string RuleDescription
        {
            get { return ruleDescription; }
        }

        public string RuleGroupId
        {
            get { return ruleGroupId; }
        }

        public string RuleGroupName
        {
            get { return ruleGroupName; }
        }

        public bool IsTimedRule
        {
            get { return isTimedRule; }
        }

        public bool IsExecuteAll
        {
            get { return isExecuteAll; }
        }
    }
}
