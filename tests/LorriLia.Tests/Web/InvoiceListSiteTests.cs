using Xunit;

namespace LorriLia.Tests.Web
{
    [Collection("Site")]
    public class InvoiceListSiteTests
    {
        private readonly SiteFixture site;

        public InvoiceListSiteTests(SiteFixture site) { this.site = site; }

        [Fact]
        public void InvoicePagesBuildAndSendStrangersToSessionOver()
        {
            // The invoice list, new invoice and invoice view pages (compiled invoice_invoice_aspx, the
            // partial files of invoice_newinvoice_aspx in LorriLia/ASP, the written viewinvoice page) and
            // the setup's view of a user's invoice, with the queries the
            // invoice menu, the invoice list's rows and the user invoice list build: each builds its
            // controls before OCPage finds no signed-in user.
            site.AssertSessionOver("Invoice/InvoiceList.aspx?orgid=1", "Invoice/NewInvoice.aspx?orgid=1&isNew=",
                "invoice/viewinvoice.aspx?orgid=1&invId=1&pgNo=0", "Setup/Site/viewUserInvoice.aspx?orgId=1&invId=1");
        }
    }
}
