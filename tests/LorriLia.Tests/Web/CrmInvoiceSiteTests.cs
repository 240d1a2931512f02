using System;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using LorriLia.Utils;
using Xunit;

namespace LorriLia.Tests.Web
{
    [Collection("Site")]
    public class CrmInvoiceSiteTests
    {
        private readonly SiteFixture site;

        public CrmInvoiceSiteTests(SiteFixture site) { this.site = site; }

        // The query the Stripe gateway builds for a new card (General.Invoice.Stripe.ProcessTransaction),
        // encrypted under the site's machine key as OCSecurity.EncryptUrlSafeString does.
        internal static string StripeQuery(string plain)
        {
            string dir = Path.GetDirectoryName(typeof(CrmInvoiceSiteTests).Assembly.Location);
            while (!File.Exists(Path.Combine(dir, "web", "web.config"))) dir = Directory.GetParent(dir).FullName;
            string key = Regex.Match(File.ReadAllText(Path.Combine(dir, "web", "web.config")), "decryptionKey=\"([^\"]+)\"").Groups[1].Value;
            return BaseConversion.ToBase64UrlSafeString(OCSecurity.EncryptString(plain, key));
        }

        [Fact]
        public void PayByStripeReadsItsEncryptedQueryAndLoadsTheInvoice()
        {
            string query = StripeQuery("invId=5&customId=0&amount=12.5&currency=USD&orgId=1&seller=Acme&actId=3");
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
