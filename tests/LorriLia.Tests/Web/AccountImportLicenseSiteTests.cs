using System.Net;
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

        private void AssertSessionOver(string path)
        {
            string body = site.Get(path, out var status, out _);
            Assert.Equal(HttpStatusCode.OK, status);
            Assert.Contains("sessionover.aspx", body);
        }

        [Fact]
        public void AccountFormAndEventImportSendStrangersToSessionOver()
        {
            AssertSessionOver("Desktop/Email/editAccount.aspx?id=3");
            AssertSessionOver("Desktop/Calendar/ImportContacts.aspx?file=ocXml");
        }

        [Fact]
        public void LicencePageAndTimeOffCalendarSendStrangersToSessionOver()
        {
            AssertSessionOver("Setup/Site/ManageLicense.aspx");
            AssertSessionOver("te/TimeOff/CalendarList.aspx?isTimeOff=true");
        }

        [Fact]
        public void ContactPhotoUrlReachesTheDocumentLookup()
        {
            // The key the contact services write: object type, contact id, group id, thumbnail,
            // access function, encrypted under the site's machine key.
            string id = CrmInvoiceSiteTests.StripeQuery("22;5;1;True;2");
            string body = site.Get("i/" + id, out var status, out _);
            Assert.Equal(HttpStatusCode.InternalServerError, status);
            Assert.Contains("SqlException", body);
            Assert.Contains("DocumentDB", body);
        }
    }
}
