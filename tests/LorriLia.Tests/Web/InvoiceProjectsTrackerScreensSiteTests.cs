using System.Net;
using System.Net.Http;
using System.Text;
using Xunit;

namespace LorriLia.Tests.Web
{
    [Collection("Site")]
    public class InvoiceProjectsTrackerScreensSiteTests
    {
        private readonly SiteFixture site;

        public InvoiceProjectsTrackerScreensSiteTests(SiteFixture site) { this.site = site; }

        [Fact]
        public void InvoiceProjectAndTrackerPagesSendStrangersToSessionOver()
        {
            // With the queries of the invoice menu's Archived and the admin menu's Items and Taxes,
            // the projects menu, the account lists' edit links, the import page's items, the report
            // grid's view link, and the tracker's print preview, report pages and binder pop-ups.
            site.AssertSessionOver("invoice/archive.aspx", "invoice/admin/Item.aspx?orgid=1", "invoice/admin/taxlist.aspx?orgid=1",
                "projects/accounts.aspx", "projects/newaccount.aspx", "projects/accountedit.aspx?id=1&isClient=true",
                "Projects/importQuickBooksData.aspx", "projects/sync.aspx?mid=3&eid=1&mode=importCsv", "projects/RDLReports.aspx",
                "projects/rdlschedulereports.aspx", "Projects/ViewReport.aspx?report_id=1&appId=29",
                "tracker/casePrintPreview.aspx?id=5&pNum=1",
                "tracker/reports/detReports.aspx?pNum=1", "Tracker/Reports/viewreportcrystal.aspx?pNum=1", "Tracker/ShareList.aspx?pNum=1",
                "Tracker/rdlschedulereports.aspx?pNum=1", "Tracker/Admin/restoreProject.aspx?id=1&name=B", "Tracker/Admin/removeProject.aspx?id=1&name=B");
        }

        [Fact]
        public void InvoicePayAndTrackerIssuePagesReadTheirRecordFromTheDatabase()
        {
            // The invoice view's Accept Payment, Stripe's return to the status page and the invoice
            // list's history pop-up; the issue list's view and edit links (the view control has the
            // e-mail box and send button its code-behind wires) and the filter detail pop-up; each
            // with the query its link builds.
            site.AssertEndsAtTheDatabase("Invoice/PayInvoice.aspx?orgId=1&invId=1&pgNo=0", "LorriLia.Invoice.PayInvoice.Page_Init");
            site.AssertEndsAtTheDatabase("invoice/payment/status.aspx?isStripe=yes&PAYMENT_TYPE=CREDIT&invId=1&customId=0&LoggedInUserId=-1",
                "LorriLia.Invoice.Payment.Status.ExecuteStripePayment");
            site.AssertEndsAtTheDatabase("Invoice/InvoiceHistory.aspx?invId=1&invNum=INV-1", "LorriLia.Invoice.InvoiceHistory.Page_Load");
            site.AssertEndsAtTheDatabase("tracker/ViewCase.aspx?mode=edit&id=5&pkey=5&mid=10&show=", "LorriLia.General.Tracker.ViewCaseCtrl.Page_Init");
            site.AssertEndsAtTheDatabase("tracker/EditCase.aspx?mode=edit&id=5&pNum=1", "LorriLia.General.Tracker.EditCaseCtrl.Page_Init");
            site.AssertEndsAtTheDatabase("tracker/filterDetail.aspx?id=1", "LorriLia.Tracker.FilterDetail.Page_Init");
        }

        [Fact]
        public void BillingWizardBuildsItsStepsAndAsksTheInvoiceMenuForItsTitle()
        {
            // The invoice menu adds its buttons only for a signed-in user, so the wizard's Page_Init
            // finds none to name the page after.
            string body = site.Get("invoice/billing/wizard.aspx", out var status, out _);
            Assert.Equal(HttpStatusCode.InternalServerError, status);
            Assert.Contains("LorriLia.Invoice.Billing.Wizard.Page_Init", body);
        }

        [Fact]
        public void PostsFromOutsideReachTheDatabase()
        {
            // Another site's invoice post (as the licence pages make it) and Google Checkout's
            // new-order notification.
            const string notification = "<new-order-notification xmlns=\"http://checkout.google.com/schema/2\" serial-number=\"1\">"
                + "<google-order-number>1</google-order-number><buyer-billing-address><email>a@example.com</email></buyer-billing-address>"
                + "<financial-order-state>CHARGED</financial-order-state>"
                + "<shopping-cart><items><item><unit-price currency=\"USD\">10</unit-price><merchant-private-item-data><id>1</id>"
                + "</merchant-private-item-data></item></items></shopping-cart></new-order-notification>";
            foreach (var (path, content, caller) in new[]
            {
                ("invoice/externalProcess.aspx", (HttpContent)new StringContent("POnumber=1", Encoding.ASCII, "application/x-www-form-urlencoded"),
                    "LorriLia.Invoice.ExternalProcess.ProcessLogin"),
                ("Invoice/Payment/GCNotify.aspx", new StringContent(notification, Encoding.UTF8, "text/xml"), "LorriLia.Invoice.Payment.GCNotify.Page_Load"),
            })
            {
                using (var response = site.Client.PostAsync(path, content).Result)
                {
                    string body = response.Content.ReadAsStringAsync().Result;
                    Assert.True(response.StatusCode == HttpStatusCode.InternalServerError, path + ": " + response.StatusCode);
                    // GCNotify passes on only the message of the connection's SqlException.
                    Assert.Matches("SqlException|Snix_Connect", body);
                    Assert.Contains(caller, body);
                }
            }
        }

        [Fact]
        public void MonitorChartsPageAnswersWithItsForm()
        {
            string body = site.Get("Monitor/Charts.aspx", out var status, out _);
            Assert.Equal(HttpStatusCode.OK, status);
            Assert.Contains("action=\"Charts.aspx\"", body);
        }
    }
}
