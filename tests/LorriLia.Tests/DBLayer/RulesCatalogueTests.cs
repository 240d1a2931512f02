using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using LorriLia.BusinessLayer.Rules;
using LorriLia.DBLayer.Rules;
using LorriLia.Tests.Web;
using Xunit;
using ApplicationType = LorriLia.BusinessLayer.Framework.Constants.ApplicationType;

namespace LorriLia.Tests.DBLayer
{
    public class RulesCatalogueTests
    {
        /// <summary>
        /// Reads the catalogue APP_DATA/Rules.xml as the site's RulesXmlHelper does; the site's bin/
        /// holds the handler classes and the registered controls.
        /// </summary>
        public class CatalogueReader : MarshalByRefObject
        {
            public RuleGroupItem Build(int appId, string ruleGroupId)
            {
                return RulesXmlHelper.BuildObjects(appId, ruleGroupId);
            }

            /// <summary>Each group of each application, as the rules pages list them:
            /// "appid groupId", with " timed" for a time-triggered group.</summary>
            public string[] Groups()
            {
                return Enum.GetValues(typeof(ApplicationType)).Cast<int>().Distinct()
                    .SelectMany(app => RulesXmlHelper.GetRuleGroupsFromXml(app)
                        .Select(g => app + " " + g.RuleGroupId + (g.IsTimedRule ? " timed" : "")))
                    .ToArray();
            }

            /// <summary>
            /// Each listed condition or action whose class is not in its assembly with the method the
            /// engine calls by reflection, or whose location no bin/*.compiled registers as a control
            /// of that class (the one the wizard loads); and each notification not registered.
            /// </summary>
            public string[] Faults()
            {
                Dictionary<string, string> registered = Directory
                    .GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "bin"), "*.compiled")
                    .Select(XElement.Load)
                    .ToDictionary(e => "~" + (string)e.Attribute("virtualPath"),
                        e => (string)e.Attribute("type") + "," + (string)e.Attribute("assembly"));
                var faults = new List<string>();
                foreach (string line in Groups())
                {
                    string[] key = line.Split(' ');
                    RuleGroupItem group = RulesXmlHelper.BuildObjects(int.Parse(key[0]), key[1]);
                    var rules = group.GetConditions().Select(c => new[] { c.ConditionName, c.AssemblyName, c.Location, "CheckCondition" })
                        .Concat(group.GetActions().Select(a => new[] { a.ActionName, a.AssemblyName, a.Location, "Execute" }));
                    foreach (string[] rule in rules)
                    {
                        Type handler = Type.GetType(rule[0] + "," + rule[1]);
                        string control;
                        if (handler == null || handler.GetMember(rule[3]).Length == 0
                            || !registered.TryGetValue(rule[2], out control) || !handler.IsAssignableFrom(Type.GetType(control)))
                            faults.Add(line + ": " + rule[0]);
                    }
                    faults.AddRange(group.GetNotifications().Where(n => !registered.ContainsKey(n.Location))
                        .Select(n => line + ": " + n.Location));
                }
                return faults.ToArray();
            }
        }

        [Fact]
        public void OnScreenContactRulesStartWithTheFieldTriggerAndSetFieldValues()
        {
            // The group and application that the contact screens' widgets pass (ONCHANGE), and the
            // same group id under another application.
            RuleGroupItem[] groups = WebFolder.InDomain((CatalogueReader reader) =>
                new[] { reader.Build(22, "CRMOnScreenRules"), reader.Build(5, "CRMOnScreenRules") });
            RuleGroupItem group = groups[0];
            Assert.False(group.IsTimeTrigger);
            ConditionInfo trigger = group.GetConditions().Single(c => c.ConditionType == "Trigger");
            Assert.Equal("~/General/Rules/Triggers/ContactManager/CRMTrigger.ascx", trigger.Location);
            Assert.Equal("ONCHANGE", trigger.TriggerName);
            Assert.Equal(new[] { "SetFixedValue", "SetPreviousValue", "ShowAWarning" },
                group.GetActions().Select(a => a.ActionName.Substring(a.ActionName.LastIndexOf('.') + 1)));
            // The same group id under another application is not found.
            Assert.Null(groups[1]);
        }

        [Fact]
        public void EachGroupThatTheCallersRunIsListedWithRegisteredControlsOnTheirHandlers()
        {
            var (groups, faults) = WebFolder.InDomain((CatalogueReader reader) => (reader.Groups(), reader.Faults()));
            // The groups that RuleBaseDB.RunRule's callers pass (the issue, timesheet and CRM
            // saves, the contact screens' widgets) and the escalation group that the
            // time-triggered rule job runs, each once under its application.
            Assert.Equal(new[]
            {
                "5 IssueTrackerNotifications", "5 IssueTrackerEscalation timed", "8 TimeSheetErrorChecking",
                "22 ContactManagerWorkflow", "22 CRMOnScreenRules", "22 ContactManagerGrantAccess",
                "24 AccountManagerGrantAccess", "24 AccountManagerWorkflow", "28 OpportunityGrantAccess"
            }, groups);
            Assert.Empty(faults);
        }
    }
}
