using System.Net;
using Xunit;

namespace LorriLia.Tests.Web
{
    /// <summary>The track-time report screens and the report wizard.</summary>
    [Collection("Site")]
    public class ReportsQuartzSiteTests
    {
        private readonly SiteFixture site;

        public ReportsQuartzSiteTests(SiteFixture site) { this.site = site; }

        [Fact]
        public void TaskTrackTimeReportBuildsItsReportControlAndSendsStrangersToSessionOver()
        {
            // The page builds the generic track-time report control (dates, export list, crystal
            // viewer) before its session check sends a visitor without a session away.
            string body = site.Get("Desktop/Task/report.aspx", out var status, out _);
            Assert.Equal(HttpStatusCode.OK, status);
            Assert.Contains("sessionover.aspx", body);
        }

        [Fact]
        public void ReportWizardBuildsItsStepsAndSendsStrangersToSessionOver()
        {
            // The query the reports pages' "new report" link builds; the wizard builds its six
            // steps' controls before its session read sends a visitor without a session away.
            string body = site.Get("General/Reports/RDLReportWizard.aspx?file=&appId=20", out var status, out _);
            Assert.Equal(HttpStatusCode.OK, status);
            Assert.Contains("sessionover.aspx", body);
        }
    }
}
