/*
 * Collects the conditions, actions, notifications and triggers of one rule group, with its name
 * and flags kept in a RuleGroupsInfo built by the constructor. The Add methods append to lists
 * that the Get methods and Triggers hand back directly, so callers share and can change the same
 * lists.
 */
using System;
using System.Collections.Generic;

namespace LorriLia.BusinessLayer.Rules
{
    [Serializable]
    public class RuleGroupItem
    {
        private List<ActionInfo> mActions;
        private List<NotificationInfo> mNotifications;
        private List<ConditionInfo> mConditions;
        private RuleGroupsInfo ruleGroupsInfo;

        public RuleGroupItem(string groupName, bool isTimeTrigger, bool isExecuteAll)
        {
            // Only the name and the two flags are given; the first and last arguments are empty
            // strings, and the name and flag properties below read back from this object,
            // IsTimeTrigger from its IsTimedRule.
            ruleGroupsInfo = new RuleGroupsInfo(string.Empty, groupName, isTimeTrigger, isExecuteAll, string.Empty);
            mConditions = new List<ConditionInfo>();
            mActions = new List<ActionInfo>();
            mNotifications = new List<NotificationInfo>();
            Triggers = new List<TriggerInfo>();
        }

        public RuleGroupsInfo RuleGroupsInfo
        {
            get { return ruleGroupsInfo; }
        }

        public List<TriggerInfo> Triggers { get; set; }

        public void AddCondition(ConditionInfo condition)
        {
            mConditions.Add(condition);
        }

        public void AddAction(ActionInfo act)
        {
            mActions.Add(act);
        }

        public void AddNotifications(NotificationInfo notify)
        {
            mNotifications.Add(notify);
        }

        /// <summary>
        /// Appends to whatever list Triggers holds at the time, including one assigned through its
        /// setter.
        /// </summary>
        public void AddTriggers(TriggerInfo trigger)
        {
            Triggers.Add(trigger);
        }

        /// <summary>
        /// Not set by the constructor, so false until assigned.
        /// </summary>
        public bool IsConditionRequired { get; set; }

        public string RuleGroupName
        {
            get { return ruleGroupsInfo.RuleGroupName; }
        }

        public bool IsTimeTrigger
        {
            get { return ruleGroupsInfo.IsTimedRule; }
        }

        public bool IsExecuteAll
        {
            get { return ruleGroupsInfo.IsExecuteAll; }
        }

        public List<ConditionInfo> GetConditions()
        {
            return mConditions;
        }

        public List<ActionInfo> GetActions()
        {
            return mActions;
        }

        public List<NotificationInfo> GetNotifications()
        {
            return mNotifications;
        }
    }
}
