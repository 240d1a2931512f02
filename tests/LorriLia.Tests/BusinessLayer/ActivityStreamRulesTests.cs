using LorriLia.BusinessLayer.Framework.Version;
using LorriLia.Utils;
using Xunit;

namespace LorriLia.Tests.BusinessLayer
{
    public class ActivityStreamRulesTests
    {
        static bool HistoryLimitExceeded(int edition, int days)
        {
            return new Capability(new ConfigureInfo { Edition = edition }, CapabilityName.ActivityStream).IsLimitExceeded(days);
        }

        [Fact]
        public void LongHistoryIsBeyondTheStandardAndProfessionalEditions()
        {
            Assert.True(HistoryLimitExceeded(0, 90));
            Assert.True(HistoryLimitExceeded(4, 360));
        }

        [Fact]
        public void EnterpriseEditionsSeeTheWholeHistory()
        {
            Assert.False(HistoryLimitExceeded(1, 360));
            Assert.False(HistoryLimitExceeded(3, 90));
        }
    }
}
