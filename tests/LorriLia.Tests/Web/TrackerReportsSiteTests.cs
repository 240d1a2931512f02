using System.Net;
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
            foreach (string path in new[] { "tracker/reports/reports.aspx?pNum=1", "tracker/reports/tracktime.aspx?pNum=1" })
            {
                string body = site.Get(path, out var status, out _);
                Assert.True(status == HttpStatusCode.OK, path + ": " + status);
                Assert.Contains("sessionover.aspx", body);
            }
        }
    }
}
