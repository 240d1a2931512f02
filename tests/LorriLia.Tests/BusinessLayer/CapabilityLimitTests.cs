using LorriLia.BusinessLayer.Framework.Version;
using LorriLia.Utils;
using Xunit;
using FrameworkConstants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.Tests.BusinessLayer
{
    public class CapabilityLimitTests
    {
        static Capability For(int edition, CapabilityName name)
        {
            return new Capability(new ConfigureInfo { Edition = edition }, name);
        }

        [Fact]
        public void ContactsStopAtTheCrmDataLimitOfEditionsWithoutTheCapability()
        {
            // Standard (0) and Professional (4) hold contacts up to the CRM data limit, no further.
            foreach (int edition in new[] { 0, 4 })
            {
                Assert.False(For(edition, CapabilityName.TotalContacts).IsLimitExceeded(FrameworkConstants.CRMDataLimit - 1));
                Assert.True(For(edition, CapabilityName.TotalContacts).IsLimitExceeded(FrameworkConstants.CRMDataLimit));
            }
        }

        [Fact]
        public void LimitsWithoutANumberLetNothingPastThem()
        {
            // The new project page: an edition without the project capability may add none.
            Assert.True(For(0, CapabilityName.MaxNoOfProjects).IsLimitExceeded(0));
            Assert.True(For(4, CapabilityName.ActivityStream).IsLimitExceeded(0));
        }

        [Fact]
        public void TheEnterpriseEditionHasNoLimit()
        {
            Assert.False(For(1, CapabilityName.MaxNoOfProjects).IsLimitExceeded(100000));
            Assert.False(For(3, CapabilityName.TotalContacts).IsLimitExceeded(100000));
        }
    }
}
