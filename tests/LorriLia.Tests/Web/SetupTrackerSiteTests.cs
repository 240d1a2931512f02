using System.Net;
using Xunit;

namespace LorriLia.Tests.Web
{
    [Collection("Site")]
    public class SetupTrackerSiteTests
    {
        private readonly SiteFixture site;

        public SetupTrackerSiteTests(SiteFixture site) { this.site = site; }

        // A page of a signed-in user answers a stranger with the program's own session-over script,
        // once its compiled page, master and code-behind have run their start-up.
        private void AssertSendsStrangersToSessionOver(string path)
        {
            string body = site.Get(path, out var status, out _);
            Assert.True(status == HttpStatusCode.OK, path + " answered " + status);
            Assert.Contains("sessionover.aspx", body);
        }

        [Fact]
        public void SetupSitePagesRunWithTheSettingMaster()
        {
            // Their code-behinds cast the master to Setting in OnPreInit and Page_Init.
            AssertSendsStrangersToSessionOver("Setup/Site/accountInfo.aspx");
            AssertSendsStrangersToSessionOver("Setup/Site/ManageHolidays.aspx");
            AssertSendsStrangersToSessionOver("Setup/Site/LoginDetails.aspx");
            AssertSendsStrangersToSessionOver("Setup/Site/SiteHeader.aspx");
        }

        [Fact]
        public void SetupLicenceAndDocumentPagesRedirectStrangers()
        {
            foreach (string path in new[] { "Setup/Site/RequestLicense.aspx", "Setup/Site/Documents.aspx" })
            {
                site.Get(path, out var status, out var location);
                Assert.Equal(HttpStatusCode.Found, status);
                Assert.Contains("sessionover.aspx", location.ToString());
            }
        }

        [Fact]
        public void TrackerFilterBinderListAndNoteAreServed()
        {
            AssertSendsStrangersToSessionOver("Tracker/filter.aspx");
            AssertSendsStrangersToSessionOver("Tracker/projects.aspx");
            AssertSendsStrangersToSessionOver("Tracker/editNote.aspx");
            AssertSendsStrangersToSessionOver("Tracker/Reports/metareport.aspx");
        }

        [Fact]
        public void ProjectPagesAndTimeExpenseQuickHelpAreServed()
        {
            AssertSendsStrangersToSessionOver("Projects/newProject.aspx");
            AssertSendsStrangersToSessionOver("Projects/editNote.aspx");
            AssertSendsStrangersToSessionOver("QuickHelp/TE.aspx");
        }
    }
}
