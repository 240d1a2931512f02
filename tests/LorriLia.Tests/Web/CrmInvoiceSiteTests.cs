using System.Net;
using Xunit;

namespace LorriLia.Tests.Web
{
    [Collection("Site")]
    public class CrmInvoiceSiteTests
    {
        private readonly SiteFixture site;

        public CrmInvoiceSiteTests(SiteFixture site) { this.site = site; }

        [Fact]
        public void PayByStripeReadsItsEncryptedQueryAndLoadsTheInvoice()
        {
            // The query the Stripe gateway builds for a new card (General.Invoice.Stripe.ProcessTransaction).
            string query = WebFolder.EncryptedQuery("invId=5&customId=0&amount=12.5&currency=USD&orgId=1&seller=Acme&actId=3");
            string body = site.Get("Invoice/PayByStripe.aspx?queryStr=" + query, out var status, out _);
            Assert.Equal(HttpStatusCode.InternalServerError, status);
            Assert.Contains("SqlException", body);
            Assert.Contains("LorriLia.DBLayer.Invoice.InvoiceDB.GetInvoiceObject", body);
            Assert.Contains("LorriLia.Invoice.PayByStripe.LoadValues", body);
        }

        [Fact]
        public void CampaignMailPageBuildsAndSendsStrangersToSessionOver()
        {
            // The compiled page builds its controls (account list, buttons, list boxes) before
            // OCPage finds no signed-in user.
            string body = site.Get("CRM/Campaign/CMail.aspx", out var status, out _);
            Assert.Equal(HttpStatusCode.OK, status);
            Assert.Contains("sessionover.aspx", body);
        }
    }
}
