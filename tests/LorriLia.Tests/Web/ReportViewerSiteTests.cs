using System;
using System.Web.UI;
using Xunit;

namespace LorriLia.Tests.Web
{
    /// <summary>The RDL report viewer and the pages built on it, and the filters it loads.</summary>
    [Collection("Site")]
    public class ReportViewerSiteTests
    {
        private readonly SiteFixture site;

        public ReportViewerSiteTests(SiteFixture site) { this.site = site; }

        /// <summary>The report date filter, loaded as the viewer loads a filter, given a stored value and asked for it again.</summary>
        public class DateFilterReader : MarshalByRefObject
        {
            public string StoredValueAgain(string stored)
            {
                Control filter = new Page().LoadControl(Type.GetType("ASP.general_reports_controls_filters_datefilter_ascx, LorriLia"), null);
                filter.GetType().GetMethod("LoadValues").Invoke(filter, new object[] { stored.Split(':') });
                return (string)filter.GetType().GetMethod("GetValueString").Invoke(filter, null);
            }
        }

        [Fact]
        public void TrackerViewReportBuildsItsViewerAndSendsStrangersToSessionOver()
        {
            // The page builds its report viewer control (and the viewer's renderer) before its
            // session check sends a visitor without a session away.
            site.AssertSessionOver("Tracker/Reports/ViewReport.aspx?report_id=1&pNum=1");
        }

        [Fact]
        public void DateFilterKeepsAStoredRangeInItsNodeTemplate()
        {
            // The range's dates go into the text boxes of the tree node's template and are read back from them.
            Assert.Equal("1:2026-01-05:2026-02-01", WebFolder.InDomain((DateFilterReader r) => r.StoredValueAgain("1:2026-01-05:2026-02-01")));
        }
    }
}
