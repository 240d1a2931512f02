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
        public void TaskTrackTimeReportAndReportWizardSendStrangersToSessionOver()
        {
            // The task report page builds the generic track-time report control (dates, export list,
            // crystal viewer); the wizard, with the query the reports pages' "new report" link
            // builds, builds its six steps' controls; then the session check sends a stranger away.
            site.AssertSessionOver("Desktop/Task/report.aspx", "General/Reports/RDLReportWizard.aspx?file=&appId=20");
        }
    }
}
