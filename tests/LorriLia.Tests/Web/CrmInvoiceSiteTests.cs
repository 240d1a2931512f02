using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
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
        public void BluePayReturnPostsItsStringOnlyToAPublicAddress()
        {
            // notify.aspx's BluePay return posts its post string to the redirectURL of the query;
            // one on this machine is not posted to, and the page still shows its result.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            try
            {
                int port = ((IPEndPoint)listener.LocalEndpoint).Port;
                Task<TcpClient> accepted = listener.AcceptTcpClientAsync();
                accepted.ContinueWith(t => { using (var client = t.Result) client.GetStream().Write(Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Length: 0\r\n\r\n"), 0, 38); }, TaskContinuationOptions.OnlyOnRanToCompletion);
                string body = site.Get("Invoice/Payment/notify.aspx?isBluePay=yes&poststring=status!1&redirectURL=http://127.0.0.1:" + port + "/notice", out var status, out _);
                Assert.Equal(HttpStatusCode.OK, status);
                Assert.Contains("Go back to LorriLia", body);
                Assert.False(accepted.IsCompleted);
            }
            finally { listener.Stop(); }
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
