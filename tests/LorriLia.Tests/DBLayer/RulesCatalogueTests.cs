using System;
using System.IO;
using System.Linq;
using LorriLia.BusinessLayer.Rules;
using LorriLia.DBLayer.Rules;
using Xunit;

namespace LorriLia.Tests.DBLayer
{
    public class RulesCatalogueTests
    {
        /// <summary>
        /// Reads the catalogue in a domain whose base folder is web/, where the site's
        /// RulesXmlHelper finds APP_DATA/Rules.xml outside a request.
        /// </summary>
        public class CatalogueReader : MarshalByRefObject
        {
            public RuleGroupItem Build(int appId, string ruleGroupId)
            {
                return RulesXmlHelper.BuildObjects(appId, ruleGroupId);
            }
        }

        [Fact]
        public void OnScreenContactRulesStartWithTheFieldTriggerAndSetFieldValues()
        {
            string dir = Path.GetDirectoryName(typeof(CatalogueReader).Assembly.Location);
            while (!File.Exists(Path.Combine(dir, "web", "APP_DATA", "Rules.xml")))
                dir = Directory.GetParent(dir).FullName;
            AppDomain domain = AppDomain.CreateDomain("rules", null,
                new AppDomainSetup { ApplicationBase = Path.Combine(dir, "web") + Path.DirectorySeparatorChar });
            try
            {
                var reader = (CatalogueReader)domain.CreateInstanceFromAndUnwrap(
                    typeof(CatalogueReader).Assembly.Location, typeof(CatalogueReader).FullName);

                // The group and application that the contact screens' widgets pass (ONCHANGE).
                RuleGroupItem group = reader.Build(22, "CRMOnScreenRules");
                Assert.False(group.IsTimeTrigger);
                ConditionInfo trigger = group.GetConditions().Single(c => c.ConditionType == "Trigger");
                Assert.Equal("~/General/Rules/Triggers/ContactManager/CRMTrigger.ascx", trigger.Location);
                Assert.Equal("ONCHANGE", trigger.TriggerName);
                Assert.Equal(new[] { "SetFixedValue", "SetPreviousValue" },
                    group.GetActions().Select(a => a.ActionName.Substring(a.ActionName.LastIndexOf('.') + 1)));
                // The same group id under another application is not found.
                Assert.Null(reader.Build(5, "CRMOnScreenRules"));
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }
    }
}
