using System.Net;
using Xunit;

namespace LorriLia.Tests.Web
{
    /// <summary>
    /// Pages whose parts come from two versions (markup, code-behind, master) run their own code.
    /// </summary>
    [Collection("Site")]
    public class PageFaultsSiteTests
    {
        private readonly SiteFixture site;

        public PageFaultsSiteTests(SiteFixture site) { this.site = site; }

        private void AssertSendsStrangersToSessionOver(string path)
        {
            string body = site.Get(path, out var status, out _);
            Assert.Equal(HttpStatusCode.OK, status);
            Assert.Contains("sessionover.aspx", body);
        }

        [Fact]
        public void PopupPageWithItsOwnScriptManagerRunsInThePopupMaster()
        {
            // The page brings a ScriptManager; the popup master's own would be a second one.
            AssertSendsStrangersToSessionOver("General/TrackTime/delete.aspx");
        }

        [Fact]
        public void SetupPageRunsInTheMasterItsCodeCastsTo()
        {
            AssertSendsStrangersToSessionOver("Setup/Site/AdminPrivilege.aspx");
        }

        [Fact]
        public void PageCodeUsesTheControlsItsMarkupCreates()
        {
            AssertSendsStrangersToSessionOver("CRM/Admin/bulkOperation.aspx");
        }

        [Fact]
        public void LoginPagesWithoutTheirIdShowTheirMessage()
        {
            foreach (string path in new[] { "Extranet/Users/Login.aspx", "CustomerPortal/Users/Login.aspx" })
            {
                string body = site.Get(path, out var status, out _);
                Assert.Equal(HttpStatusCode.OK, status);
                Assert.Contains("Please enter a valid login URL", body);
            }
        }

        [Fact]
        public void IntegrationsPageReadsItsCatalogue()
        {
            // The catalogue is read before the installed integrations, which need a signed-in user.
            AssertSendsStrangersToSessionOver("Setup/Settings/Integrations.aspx");
        }
    }
}
