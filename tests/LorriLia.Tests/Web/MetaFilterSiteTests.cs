using System.Net;
using Xunit;

namespace LorriLia.Tests.Web
{
    /// <summary>The CRM report and list filter pages and the filter condition pop-ups.</summary>
    [Collection("Site")]
    public class MetaFilterSiteTests
    {
        private readonly SiteFixture site;

        public MetaFilterSiteTests(SiteFixture site) { this.site = site; }

        [Theory]
        [InlineData("CRM/filter.aspx?mid=11&eid=1")]
        [InlineData("CRM/Accounts/Report.aspx?mid=11&eid=1")]
        [InlineData("CRM/Contacts/Report.aspx?mid=2&eid=1")]
        [InlineData("CRM/Opportunities/Report.aspx?mid=12&eid=1")]
        public void FilterPagesBuildTheirFilterControlsAndSendStrangersToSessionOver(string path)
        {
            // Each page builds its filter control (and the report pages their options) before the
            // session check sends a visitor without a session away.
            string body = site.Get(path, out var status, out _);
            Assert.Equal(HttpStatusCode.OK, status);
            Assert.Contains("sessionover.aspx", body);
        }

        [Theory]
        [InlineData("General/Metabase/EditFilter.aspx?mid=2&eid=1", "LorriLia.General.Metabase.EditFilter.GetFieldSource")]
        [InlineData("General/Tracker/EditFilter.aspx?pNum=1", "LorriLia.General.Tracker.EditFilter.Page_Load")]
        public void ConditionPopUpsEndAtTheirOwnDatabaseCall(string path, string frame)
        {
            // The pop-ups read the fields to offer from the database: with no SQL Server they end
            // at the connection that their own call opens.
            string body = site.Get(path, out var status, out _);
            Assert.Equal(HttpStatusCode.InternalServerError, status);
            Assert.Contains("SqlException", body);
            Assert.Contains(frame, body);
        }
    }
}
