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
        // The invoice list, new invoice and invoice view pages (compiled 673, the seven parts of 911,
        // the written viewinvoice page) and the setup's view of a user's invoice, with the queries the
        // invoice menu, the invoice list's rows and the user invoice list build: each builds its
        // controls before OCPage finds no signed-in user.
        [InlineData("Invoice/InvoiceList.aspx?orgid=1")]
        [InlineData("Invoice/NewInvoice.aspx?orgid=1&isNew=")]
        [InlineData("invoice/viewinvoice.aspx?orgid=1&invId=1&pgNo=0")]
        [InlineData("Setup/Site/viewUserInvoice.aspx?orgId=1&invId=1")]
        public void InvoicePagesBuildAndSendStrangersToSessionOver(string path)
        {
            string body = site.Get(path, out var status, out _);
            Assert.Equal(HttpStatusCode.OK, status);
            Assert.Contains("sessionover.aspx", body);
        }
    }
}
