using System.Net;
using Xunit;

namespace LorriLia.Tests.Web
{
    /// <summary>
    /// The desktop screens (calendar, e-mail, members) and the general task screens build their
    /// control trees and reach the program's own session check: a stranger is sent to the
    /// session-over page.
    /// </summary>
    [Collection("Site")]
    public class DesktopSiteTests
    {
        private readonly SiteFixture site;

        public DesktopSiteTests(SiteFixture site) { this.site = site; }

        private void AssertSessionOver(string path)
        {
            string body = site.Get(path, out var status, out _);
            Assert.Equal(HttpStatusCode.OK, status);
            Assert.Contains("sessionover.aspx", body);
        }

        [Fact]
        public void CalendarListWithItsListControlSendsStrangersToSessionOver()
        {
            AssertSessionOver("Desktop/Calendar/calendarList.aspx");
        }

        [Fact]
        public void NewEventWithItsEventControlSendsStrangersToSessionOver()
        {
            AssertSessionOver("Desktop/Calendar/newEvent.aspx");
        }

        [Fact]
        public void CalendarAdminPagesSendStrangersToSessionOver()
        {
            AssertSessionOver("Desktop/Calendar/Admin/admin.aspx");
            AssertSessionOver("Desktop/Calendar/Admin/UserPreferences.aspx");
            AssertSessionOver("Desktop/Calendar/Admin/maintainResources.aspx");
        }

        [Fact]
        public void RsvpStatusAndFolderAddRenameAskForTheUserBeforeTheData()
        {
            AssertSessionOver("Desktop/Calendar/rsvpStatus.aspx?id=1");
            AssertSessionOver("Desktop/Email/AddRenameFolder.aspx?Mode=2&AccountId=1&FolderId=1");
        }

        [Fact]
        public void EmailPagesSendStrangersToSessionOver()
        {
            AssertSessionOver("Desktop/Email/search.aspx");
            AssertSessionOver("Desktop/Email/NewEditAccounts.aspx");
            AssertSessionOver("General/Email/SendSimpleEmail.aspx");
        }

        [Fact]
        public void LdapImportWithItsMemberImportControlSendsStrangersToSessionOver()
        {
            AssertSessionOver("Desktop/AddressBook/importLDAP.aspx");
        }

        [Fact]
        public void MemberNoticeSendsStrangersToSessionOver()
        {
            AssertSessionOver("Desktop/Member/notice.aspx");
        }

        [Fact]
        public void RecurringTaskDeleteSendsStrangersToSessionOver()
        {
            AssertSessionOver("General/task/confirmdeleterecurringtask.aspx");
        }
    }
}
