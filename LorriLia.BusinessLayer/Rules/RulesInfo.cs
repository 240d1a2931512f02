/*
 * Holds one rule with its owner ids, conditions, actions, notifications and triggers, and renders
 * it as HTML fragments for display. Each constructor sets the ids and starts the four lists empty;
 * the Add and Remove methods edit them, while the Set methods swap in a caller's list by
 * reference. ToString joins a header and the per-part strings in a fixed order, and
 * GetFrequencyString turns TimeTriggerFrequency into a day count. The notification list is
 * readonly and has no setter.
 */
using System;
using System.Collections.Generic;
using System.Text;
using LorriLia.Utils;

namespace LorriLia.BusinessLayer.Rules
{
    [Serializable]
    public class RulesInfo
    {
        private List<ConditionInfo> conditionList;
        private List<ActionInfo> actionList;
        private readonly List<NotificationInfo> notificationList;
        private List<TriggerInfo> triggerList;
        private readonly int userID;
        private readonly int groupID;
        private readonly int _applicationId;
        private readonly int secondary_id;
        /// <summary>
        /// Set only by the constructor that takes a running counter and total value; zero
        /// otherwise.
        /// </summary>
        private int runningCounter;
        private int totalValue;
        private int ruleId;
        private readonly string rule_Group_Id;

        public int RuleId
        {
            get { return ruleId; }
            set { ruleId = value; }
        }

        /// <summary>
        /// -1 by default; GetFrequencyString writes nothing unless this is above zero.
        /// </summary>
        public int TimeTriggerFrequency { get; set; } = -1;

        public string Name { get; set; } = string.Empty;

        public bool IsEnabled { get; set; } = true;

        public RulesInfo(int userid, int groupId, int applicationId, string ruleGroupId, int secondaryId)
        {
            userID = userid;
            groupID = groupId;
            _applicationId = applicationId;
            rule_Group_Id = ruleGroupId;
            secondary_id = secondaryId;
            conditionList = new List<ConditionInfo>();
            actionList = new List<ActionInfo>();
            notificationList = new List<NotificationInfo>();
            triggerList = new List<TriggerInfo>();
        }

        /// <summary>
        /// The only constructor that sets Name and IsEnabled; the others leave Name empty and
        /// IsEnabled true.
        /// </summary>
        public RulesInfo(string name, int userid, int groupId, int applicationId, string ruleGroupId, int secondaryId, int ruleid, bool isEnabled)
        {
            Name = name;
            userID = userid;
            groupID = groupId;
            _applicationId = applicationId;
            rule_Group_Id = ruleGroupId;
            secondary_id = secondaryId;
            ruleId = ruleid;
            IsEnabled = isEnabled;
            conditionList = new List<ConditionInfo>();
            actionList = new List<ActionInfo>();
            notificationList = new List<NotificationInfo>();
            triggerList = new List<TriggerInfo>();
        }

        public RulesInfo(int userid, int groupId, int applicationId, string ruleGroupId, int secondaryId, int runningcounter, int totalvalue, int ruleid)
        {
            userID = userid;
            groupID = groupId;
            _applicationId = applicationId;
            rule_Group_Id = ruleGroupId;
            secondary_id = secondaryId;
            runningCounter = runningcounter;
            totalValue = totalvalue;
            ruleId = ruleid;
            conditionList = new List<ConditionInfo>();
            actionList = new List<ActionInfo>();
            notificationList = new List<NotificationInfo>();
            triggerList = new List<TriggerInfo>();
        }

        public int UserID
        {
            get { return userID; }
        }

        public int GroupID
        {
            get { return groupID; }
        }

        public int ApplicationId
        {
            get { return _applicationId; }
        }

        public int SecondaryId
        {
            get { return secondary_id; }
        }

        public string RuleGroupID
        {
            get { return rule_Group_Id; }
        }

        public void AddCondition(ConditionInfo info)
        {
            conditionList.Add(info);
        }

        public void AddAction(ActionInfo info)
        {
            actionList.Add(info);
        }

        public void AddNotification(NotificationInfo info)
        {
            notificationList.Add(info);
        }

        /// <summary>
        /// Removes the first entry equal to info and returns false when none matches; the two
        /// Remove methods below do the same for their lists.
        /// </summary>
        public bool RemoveCondition(ConditionInfo info)
        {
            return conditionList.Remove(info);
        }

        public bool RemoveAction(ActionInfo info)
        {
            return actionList.Remove(info);
        }

        public bool RemoveNotification(NotificationInfo info)
        {
            return notificationList.Remove(info);
        }

        public List<ConditionInfo> GetConditionInfoList()
        {
            return conditionList;
        }

        public int ConditionCount
        {
            get { return conditionList.Count; }
        }

        /// <summary>
        /// Replaces the list by reference, so later AddCondition calls and ConditionCount act on
        /// the caller's list. SetTriggerInfoList and SetActionInfoList work the same way.
        /// </summary>
        public void SetConditionInfoList(List<ConditionInfo> conditionInfos)
        {
            conditionList = conditionInfos;
        }

        public List<TriggerInfo> GetTriggerInfoList()
        {
            return triggerList;
        }

        public void SetTriggerInfoList(List<TriggerInfo> triggerInfos)
        {
            triggerList = triggerInfos;
        }

        public List<ActionInfo> GetActionInfoList()
        {
            return actionList;
        }

        public void SetActionInfoList(List<ActionInfo> actionInfos)
        {
            actionList = actionInfos;
        }

        public List<NotificationInfo> GetNotificationInfoList()
        {
            return notificationList;
        }

        /// <summary>
        /// Each part is followed by a newline, in this order: header, triggers, conditions,
        /// actions, notifications, frequency; an empty part still adds a blank line.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(ToHtmlString());
            sb.AppendLine(GetTriggersString());
            sb.AppendLine(GetConditionsString());
            sb.AppendLine(GetActionsString());
            sb.AppendLine(GetNotificationsString());
            sb.AppendLine(GetFrequencyString());
            return sb.ToString();
        }

        public string GetConditionsString()
        {
            StringBuilder sb = new StringBuilder();
            foreach (ConditionInfo condition in conditionList)
            {
                // A flag other than NONE is written in italics on its own line before the
                // condition's description; NONE writes only the description.
                if (!condition.OperatorFlag.Equals(OperatorFlag.NONE))
                {
                    sb.AppendFormat("<i> {0} </i><br/>", condition.OperatorFlag.ToString());
                }
                sb.AppendFormat("{0} <br/>", condition.Description);
            }
            return sb.ToString();
        }

        public string GetTriggersString()
        {
            StringBuilder sb = new StringBuilder();
            foreach (TriggerInfo trigger in triggerList)
            {
                // Separates triggers with an italic AND. Each trigger adds at least " <br/>", so
                // the check is false only before the first: triggers T1 and T2 give "T1
                // <br/><i>AND</i>T2 <br/>".
                if (sb.Length > 0)
                {
                    sb.Append("<i>AND</i>");
                }
                sb.AppendFormat("{0} <br/>", trigger.Description);
            }
            return sb.ToString();
        }

        private string ToHtmlString()
        {
            // Each field sits on its own line, led by a line break and spaces from the literal and
            // ended by <br>.
            return string.Format(
                "\r\n                RuleId={0}<br>" +
                "\r\n                UserId={1}<br>" +
                "\r\n                GroupId={2}<br>" +
                "\r\n                applicationId={3}<br>" +
                "\r\n                ruleGroupId={4}<br>" +
                "\r\n                secondaryId={5}<br>",
                RuleId, userID, groupID, _applicationId, rule_Group_Id, secondary_id);
        }

        public string GetActionsString()
        {
            StringBuilder sb = new StringBuilder();
            foreach (ActionInfo action in actionList)
            {
                // Actions with an empty description are skipped, and the thin-rule separator goes
                // only between written descriptions: "A", "", "B" give A, one separator, then B,
                // with no doubled separator for the skipped one.
                if (!action.Description.Equals(string.Empty))
                {
                    if (sb.Length > 0)
                    {
                        sb.Append("<hr class=\"thin-rule\"/>");
                    }
                    sb.Append(action.Description);
                }
            }
            return sb.ToString();
        }

        public string GetNotificationsString()
        {
            StringBuilder sb = new StringBuilder();
            foreach (NotificationInfo notification in notificationList)
            {
                // Notifications with an empty description are skipped; each of the rest becomes
                // its description between spaces, followed by <br/>.
                if (!notification.Description.Equals(string.Empty))
                {
                    sb.AppendFormat(" {0} <br/>", notification.Description);
                }
            }
            return sb.ToString();
        }

        public string GetFrequencyString()
        {
            string frequency = string.Empty;
            if (TimeTriggerFrequency > 0)
            {
                OCResources res = new OCResources();
                // Treats the frequency as minutes, 1440 to a day, with integer division: 2880
                // gives 2 and 1000 gives 0.
                string days = (TimeTriggerFrequency / 1440).ToString();
                // The phrase and the unit are fetched through the OCResources indexer with these
                // keys.
                frequency = res["Run this rule every"] + " <i>" + days + "</i> " + res["days(s)"];
            }
            return frequency;
        }
    }
}
