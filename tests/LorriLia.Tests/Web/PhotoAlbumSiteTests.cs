using System.Net;
using Xunit;

namespace LorriLia.Tests.Web
{
    /// <summary>The office portal's photo album page.</summary>
    [Collection("Site")]
    public class PhotoAlbumSiteTests
    {
        private readonly SiteFixture site;

        public PhotoAlbumSiteTests(SiteFixture site) { this.site = site; }

        [Fact]
        public void AlbumsPageIsServedAndSendsStrangersToSessionOver()
        {
            // The file explorer's folder is the session group's: without a session the page's own
            // load ends at the program's session notice.
            string body = site.Get("OfficePortal/Photo/albums.aspx", out var status, out _);
            Assert.Equal(HttpStatusCode.OK, status);
            Assert.Contains("sessionover.aspx", body);
        }
    }
}
