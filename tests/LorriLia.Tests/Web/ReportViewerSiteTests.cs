using Xunit;

namespace LorriLia.Tests.Web
{
    /// <summary>The RDL report viewer and the pages built on it.</summary>
    [Collection("Site")]
    public class ReportViewerSiteTests
    {
        private readonly SiteFixture site;

        public ReportViewerSiteTests(SiteFixture site) { this.site = site; }

        [Fact]
        public void TrackerViewReportBuildsItsViewerAndSendsStrangersToSessionOver()
        {
            // The page builds its report viewer control (and the viewer's renderer) before its
            // session check sends a visitor without a session away.
            site.AssertSessionOver("Tracker/Reports/ViewReport.aspx?report_id=1&pNum=1");
        }
    }
}
