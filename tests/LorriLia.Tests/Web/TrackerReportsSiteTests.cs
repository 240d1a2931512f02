using Xunit;

namespace LorriLia.Tests.Web
{
    [Collection("Site")]
    public class TrackerReportsSiteTests
    {
        private readonly SiteFixture site;

        public TrackerReportsSiteTests(SiteFixture site) { this.site = site; }

        [Fact]
        public void TheBinderReportListAndTrackTimeReportBuildAndSendStrangersToSessionOver()
        {
            // With the query their links build: the track time report's cancel path and the report
            // list's track time link (createQueryString starts with pNum).
            site.AssertSessionOver("tracker/reports/reports.aspx?pNum=1", "tracker/reports/tracktime.aspx?pNum=1");
        }
    }
}
