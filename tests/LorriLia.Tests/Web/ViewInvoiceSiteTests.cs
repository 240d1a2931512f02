using System.Net;
using Xunit;

namespace LorriLia.Tests.Web
{
    [Collection("Site")]
    public class ViewInvoiceSiteTests
    {
        private readonly SiteFixture site;

        public ViewInvoiceSiteTests(SiteFixture site) { this.site = site; }

        [Fact]
        // The invoice view (885 code-behind on its written compiled page), with the query the
        // invoice list's rows build: it builds its controls before OCPage finds no signed-in user.
        public void ViewInvoiceBuildsAndSendsStrangersToSessionOver()
        {
            string body = site.Get("invoice/viewinvoice.aspx?orgid=1&invId=1&pgNo=0", out var status, out _);
            Assert.Equal(HttpStatusCode.OK, status);
            Assert.Contains("sessionover.aspx", body);
        }
    }
}
