using Xunit;

namespace LorriLia.Tests.Web
{
    /// <summary>
    /// The older e-mail account form, the calendar ocXml import, the licence page and the time-off
    /// calendar build their trees and reach the program's session check; the photo url that the
    /// REST services hand out ("i/" and the encrypted key) reaches the document lookup.
    /// </summary>
    [Collection("Site")]
    public class AccountImportLicenseSiteTests
    {
        private readonly SiteFixture site;

        public AccountImportLicenseSiteTests(SiteFixture site) { this.site = site; }

        [Fact]
        public void AccountFormEventImportLicenceAndTimeOffCalendarSendStrangersToSessionOver()
        {
            site.AssertSessionOver("Desktop/Email/editAccount.aspx?id=3", "Desktop/Calendar/ImportContacts.aspx?file=ocXml",
                "Setup/Site/ManageLicense.aspx", "te/TimeOff/CalendarList.aspx?isTimeOff=true");
        }

        [Fact]
        public void ContactPhotoUrlReachesTheDocumentLookup()
        {
            // The key the contact services write: object type, contact id, group id, thumbnail,
            // access function, encrypted under the site's machine key.
            string id = WebFolder.EncryptedQuery("22;5;1;True;2");
            site.AssertEndsAtTheDatabase("i/" + id, "DocumentDB");
        }
    }
}
