using System.Net;
using Xunit;

namespace LorriLia.Tests.Web
{
    [Collection("Site")]
    public class InvoiceListSiteTests
    {
        private readonly SiteFixture site;

        public InvoiceListSiteTests(SiteFixture site) { this.site = site; }

        [Theory]
        // The invoice list and new invoice pages (compiled 673 and the seven parts of 911) and the
        // setup's view of a user's invoice, with the queries the invoice menu and the user invoice
        // list build: each builds its controls before OCPage finds no signed-in user.
        [InlineData("Invoice/InvoiceList.aspx?orgid=1")]
        [InlineData("Invoice/NewInvoice.aspx?orgid=1&isNew=")]
        [InlineData("Setup/Site/viewUserInvoice.aspx?orgId=1&invId=1")]
        public void InvoicePagesBuildAndSendStrangersToSessionOver(string path)
        {
            string body = site.Get(path, out var status, out _);
            Assert.Equal(HttpStatusCode.OK, status);
            Assert.Contains("sessionover.aspx", body);
        }
    }
}
