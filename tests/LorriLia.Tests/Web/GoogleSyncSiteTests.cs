using System.Net;
using Xunit;

namespace LorriLia.Tests.Web
{
    /// <summary>The Google sync and sign-in screens (calendar Google login and sync options, Google Apps).</summary>
    [Collection("Site")]
    public class GoogleSyncSiteTests
    {
        private readonly SiteFixture site;

        public GoogleSyncSiteTests(SiteFixture site) { this.site = site; }

        [Fact]
        public void CalendarGoogleLoginAndSyncOptionsSendStrangersToSessionOver()
        {
            // The login page and its Google sign-in control each bring a ScriptManager; only one may
            // stay. The sync options with the link the calendar's import and export page builds for
            // a synchronized device.
            site.AssertSessionOver("Desktop/Calendar/GoogleLogin.aspx?isCal=true", "Desktop/Calendar/GoogleSyncOptions.aspx?isCal=true&deviceId=1");
        }

        [Fact]
        public void GoogleAppsSendsTheBrowserToGoogleSignInForTheDomainDirectory()
        {
            site.Get("General/DeviceSync/GoogleApps.aspx", out var status, out var location);
            Assert.Equal(HttpStatusCode.Redirect, status);
            Assert.StartsWith("https://accounts.google.com/", location.ToString());
            Assert.Contains("admin.directory.user.readonly", WebUtility.UrlDecode(location.Query));
        }
    }
}
