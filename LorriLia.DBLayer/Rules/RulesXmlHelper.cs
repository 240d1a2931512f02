/*
 * Reads Rules.xml, found through OCResources, and turns its entries into rule objects for one
 * application id. BuildObjects walks the children of rule_base whose appid matches, picks the
 * rule_group with the requested id, and fills a RuleGroupItem with its conditions, actions,
 * notifications and triggers. GetRuleGroupsFromXml walks the same matching application nodes but
 * reads only each group's header fields into a flat list. Both methods load the file from disk
 * again on every call and share no state.
 */
#region Namespace declarations

using System.Collections.Generic;
using System.Xml;
using LorriLia.BusinessLayer.Rules;
using LorriLia.Utils;
using System.Diagnostics.Contracts;
#endregion Namespace declarations

namespace LorriLia.DBLayer.Rules
{
    /// <summary>
    /// Object to help create rule groups as defined in Rules.Xml.
    /// A rule group has certain conditions, actions, notifications and triggers.
    /// The Rule group items yield such a object tree
    /// </summary>
    public class RulesXmlHelper
    {
        /// <summary>
        /// Returns null when no appid and rule_group_id pair matches. When several groups match,
        /// each builds a fresh RuleGroupItem and the last one found is returned.
        /// </summary>
        public static RuleGroupItem BuildObjects(int AppId, string ruleGroupId)
        {
            OCResources objOCResource = new OCResources();

            string rulesXmlPath = objOCResource.ResourceDiskPath(@"/Rules.xml");

            /////Xml Doc
            XmlDocument xmlDoc = new XmlDocument();
            // Load throws if the file is missing or is not well-formed XML, so nothing below runs
            // in that case.
            xmlDoc.Load(rulesXmlPath);

            RuleGroupItem objRuleGroup = null;

            // Selected relative to the document node, so this finds the root element only when it
            // is named rule_base.
            var ruleBaseNode = xmlDoc.SelectSingleNode(@"./rule_base");
            Contract.Assert(ruleBaseNode != null, "rules.xml is not correctly formed");

            // Every child of rule_base needs an appid element holding an integer; a child without
            // one gives a null reference, and non-numeric text makes Convert.ToInt32 throw a
            // FormatException.
            foreach (XmlNode node in ruleBaseNode.ChildNodes)
            {
                // For example, appid text "3" matches when AppId is 3; other application nodes are
                // skipped whole.
                if (System.Convert.ToInt32(node.SelectSingleNode(@"./appid").InnerText).Equals(AppId))
                {

                    var ruleGroups = node.SelectNodes(@"./rule_group");

                    // Both flags are declared once per application node, not per group, so a value
                    // set by an earlier matching group stays for a later matching group that has
                    // no isExecuteAll element.
                    bool b_isTimeTriggered = false;
                    bool b_isExecuteAll = false;
                    foreach (XmlNode rule_groupNode in ruleGroups)
                    {
                        string rule_group_id = rule_groupNode.SelectSingleNode(@"./rule_group_id").InnerText;
                        // Ordinal, case-sensitive comparison: "RG1" does not match "rg1".
                        if (rule_group_id.Equals(ruleGroupId))
                        {
                            // isTimeTriggered is required; text such as "True" or "false" parses,
                            // while "Yes" makes Convert.ToBoolean throw.
                            b_isTimeTriggered =
                                System.Convert.ToBoolean(
                                    rule_groupNode.SelectSingleNode(@"./isTimeTriggered").InnerText.ToLower());

                            // isExecuteAll is optional; when absent the flag keeps its current
                            // value.
                            if (rule_groupNode.SelectSingleNode(@"./isExecuteAll") != null)
                                b_isExecuteAll = System.Convert.ToBoolean(rule_groupNode.SelectSingleNode(@"./isExecuteAll").InnerText.ToLower());

                            objRuleGroup = new RuleGroupItem(rule_group_id, b_isTimeTriggered, b_isExecuteAll);

                            //Added for process all conditions
                            var processType = rule_groupNode.SelectSingleNode(@"./IsConditionRequired");
                            // A missing IsConditionRequired element means true; when present, only
                            // the exact text "Yes" gives true, so "yes" or "No" give false.
                            objRuleGroup.IsConditionRequired = processType == null || processType.InnerText == "Yes";

                            /////Conditions node 
                            var conditionsNode = rule_groupNode.SelectSingleNode(@"./conditions");
                            // The conditions element is required, and each child must have name,
                            // location, description, assemblyName, conditionType and triggerName,
                            // or a null reference is thrown.
                            for (int iCondition = 0; iCondition < conditionsNode.ChildNodes.Count; iCondition++)
                            {
                                XmlNode conditionNode = conditionsNode.ChildNodes.Item(iCondition);
                                string conditionName = conditionNode.SelectSingleNode(@"./name").InnerText;
                                string conditionDocName =
                                        conditionNode.SelectSingleNode(@"./location").InnerText;
                                string conditionDescription =
                                    conditionNode.SelectSingleNode(@"./description").InnerText;
                                string conditionAssemblyName =
                                    conditionNode.SelectSingleNode(@"./assemblyName").InnerText;

                                string conditionType = conditionNode.SelectSingleNode(@"./conditionType").InnerText;
                                string triggerName = conditionNode.SelectSingleNode(@"./triggerName").InnerText;
                                // The location text is passed in the document-name position of
                                // ConditionInfo.
                                objRuleGroup.AddCondition(new ConditionInfo(conditionName, conditionDocName,
                                        conditionDescription, conditionAssemblyName, conditionType, triggerName));
                            }

                            ////Actions node 
                            var actionsNode = rule_groupNode.SelectSingleNode(@"./actions");
                            for (int iAction = 0; iAction < actionsNode.ChildNodes.Count; iAction++)
                            {
                                XmlNode actionNode = actionsNode.ChildNodes.Item(iAction);
                                string actionName = actionNode.SelectSingleNode(@"./name").InnerText;
                                string actionClassName = actionNode.SelectSingleNode(@"./location").InnerText;
                                string actionDescription = actionNode.SelectSingleNode(@"./description").InnerText;
                                string actionAssemblyName = actionNode.SelectSingleNode(@"./assemblyName").InnerText;

                                // The type element is optional; only the exact text "Timed" marks
                                // the action as timed, so a missing element or "timed" gives
                                // false.
                                var actionTypeNode = actionNode.SelectSingleNode(@"./type");
                                //Timed only if the type is given as Timed
                                bool isTimed = actionTypeNode != null && actionTypeNode.InnerText == "Timed";
                                objRuleGroup.AddAction(new ActionInfo(
                                    actionName, actionClassName, actionDescription, actionAssemblyName , isTimed
                                    ));
                            }
                            /////Notifications node 
                            var notificationsNode = rule_groupNode.SelectSingleNode(@"./notifications");
                            // The notifications element is required; each child needs name,
                            // location and description.
                            for (int iNotifications = 0; iNotifications < notificationsNode.ChildNodes.Count; iNotifications++)
                            {
                                XmlNode notificationNode = notificationsNode.ChildNodes.Item(iNotifications);
                                string notificationName = notificationNode.SelectSingleNode(@"./name").InnerText;
                                string notificationDocName =
                                        notificationNode.SelectSingleNode(@"./location").InnerText;
                                string notificationDescription =
                                    notificationNode.SelectSingleNode(@"./description").InnerText;

                                objRuleGroup.AddNotifications(new NotificationInfo(
                                        notificationName, notificationDocName, notificationDescription));
                            }

                            /////Triggers node 
                            var triggersNode = rule_groupNode.SelectSingleNode(@"./triggers");
                            // The triggers element is required; type, time and description must
                            // each appear, and Item(0) takes the first one when several are
                            // present.
                            for (int iTriggers = 0; iTriggers < triggersNode.ChildNodes.Count; iTriggers++)
                            {
                                XmlNode triggerNode = triggersNode.ChildNodes.Item(iTriggers);
                                var typeNode = triggerNode.SelectNodes(@"./type");
                                var timeNode = triggerNode.SelectNodes(@"./time");
                                var descriptionNode = triggerNode.SelectNodes(@"./description");
                                string triggerName = ".";
                                string triggerDocName = ".";
                                string type = typeNode.Item(0).InnerText;
                                string time = timeNode.Item(0).InnerText;

                                string description = descriptionNode.Item(0).InnerText;

                                // The presence of assemblyName decides which TriggerInfo
                                // constructor is used: without it only type, time and description
                                // are stored.
                                var zipCodeNode = triggerNode.SelectSingleNode(@"./assemblyName");
                                if (zipCodeNode == null)
                                {
                                    objRuleGroup.AddTriggers(new TriggerInfo(type, time, description));
                                }
                                else
                                {
                                    // name and location are read, and required, only for triggers
                                    // that carry assemblyName.
                                    triggerName = triggerNode.SelectNodes(@"./name").Item(0).InnerText;
                                    triggerDocName = triggerNode.SelectNodes(@"./location").Item(0).InnerText;
                                    string zipCode = zipCodeNode.InnerText;
                                    objRuleGroup.AddTriggers(new TriggerInfo(
                                                                 type, triggerDocName, description, zipCode, time, triggerName));
                                }
                            }
                        }
                    }
                }
            }

            // Null here means no matching application node or rule group was found.
            return objRuleGroup;
        }

        /// <summary>
        /// Returns an empty list when no appid matches. Unlike BuildObjects there is no check on
        /// rule_base, so a missing root element gives a null reference at the loop below.
        /// </summary>
        public static List<RuleGroupsInfo> GetRuleGroupsFromXml(int AppId)
        {
            OCResources objOCResource = new OCResources();
            List<RuleGroupsInfo> RuleGroups = new List<RuleGroupsInfo>();

            string rulesXmlPath = objOCResource.ResourceDiskPath(@"/Rules.xml");

            /////Xml Doc
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(rulesXmlPath);

            var ruleBaseNode = xmlDoc.SelectSingleNode(@"./rule_base");
            foreach (XmlNode node in ruleBaseNode.ChildNodes)
            {
                // Same appid matching as in BuildObjects: integer text compared with AppId.
                if (System.Convert.ToInt32(node.SelectSingleNode(@"./appid").InnerText).Equals(AppId))
                {

                    var ruleGroups = node.SelectNodes(@"./rule_group");
                    foreach (XmlNode rule_groupNode in ruleGroups)
                    {
                        string rule_group_id = rule_groupNode.SelectSingleNode(@"./rule_group_id").InnerText;
                        // rule_group_Name is required here but not read by BuildObjects;
                        // rule_group_description is optional and becomes an empty string when
                        // absent.
                        string rule_group_Name = rule_groupNode.SelectSingleNode(@"./rule_group_Name").InnerText;
                        var descNode = rule_groupNode.SelectSingleNode(@"./rule_group_description");
                        string rule_group_description = descNode == null ? string.Empty : descNode.InnerText;
                        // Kept as lowered text and converted to bool only when the RuleGroupsInfo
                        // is built, so an invalid value throws at that point.
                        string b_isTimeTriggered = rule_groupNode.SelectSingleNode(@"./isTimeTriggered").InnerText.ToLower();

                        // Reset for every group, so one group's isExecuteAll never carries over to
                        // the next.
                        bool b_isExecuteAll = false;
                        if (rule_groupNode.SelectSingleNode(@"./isExecuteAll") != null)
                            b_isExecuteAll = System.Convert.ToBoolean(rule_groupNode.SelectSingleNode(@"./isExecuteAll").InnerText.ToLower());

                        RuleGroups.Add(new RuleGroupsInfo(rule_group_id, rule_group_Name,
                            System.Convert.ToBoolean(b_isTimeTriggered), b_isExecuteAll, rule_group_description));
                    }
                }
            }
            // One entry per rule_group, in document order, across all application nodes with a
            // matching appid.
            return RuleGroups;
        }
    }
}
