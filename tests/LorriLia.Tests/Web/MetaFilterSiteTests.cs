using Xunit;

namespace LorriLia.Tests.Web
{
    /// <summary>The CRM report and list filter pages and the filter condition pop-ups.</summary>
    [Collection("Site")]
    public class MetaFilterSiteTests
    {
        private readonly SiteFixture site;

        public MetaFilterSiteTests(SiteFixture site) { this.site = site; }

        [Fact]
        public void FilterPagesBuildTheirFilterControlsAndSendStrangersToSessionOver()
        {
            // Each page builds its filter control (and the report pages their options) before the
            // session check sends a visitor without a session away.
            site.AssertSessionOver("CRM/filter.aspx?mid=11&eid=1", "CRM/Accounts/Report.aspx?mid=11&eid=1",
                "CRM/Contacts/Report.aspx?mid=2&eid=1", "CRM/Opportunities/Report.aspx?mid=12&eid=1");
        }

        [Fact]
        public void ConditionPopUpsEndAtTheirOwnDatabaseCall()
        {
            // The pop-ups read the fields to offer from the database: with no SQL Server they end
            // at the connection that their own call opens.
            site.AssertEndsAtTheDatabase("General/Metabase/EditFilter.aspx?mid=2&eid=1", "LorriLia.General.Metabase.EditFilter.GetFieldSource");
            site.AssertEndsAtTheDatabase("General/Tracker/EditFilter.aspx?pNum=1", "LorriLia.General.Tracker.EditFilter.Page_Load");
        }
    }
}
