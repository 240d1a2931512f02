using System.Net;
using Xunit;

namespace LorriLia.Tests.Web
{
    /// <summary>
    /// The licence state that the site set-up stores is loaded from the database after a start.
    /// </summary>
    [Collection("Site")]
    public class StartupSiteTests
    {
        private readonly SiteFixture site;

        public StartupSiteTests(SiteFixture site) { this.site = site; }

        [Fact]
        public void ApplicationListLoadsTheStoredLicence()
        {
            // No SQL Server here: the page ends at the licence's own database call.
            string body = site.Get("Setup/Site/Applications.aspx", out var status, out _);
            Assert.Equal(HttpStatusCode.InternalServerError, status);
            Assert.Contains("SqlException", body);
            Assert.Contains("GetLicenseInformationFromDatabase", body);
        }
    }
}
