using LorriLia.BusinessLayer.Invoice;
using LorriLia.DBLayer.Invoice;
using Xunit;

namespace LorriLia.Tests.DBLayer
{
    /// <summary>The payment gateway settings that the Stripe and PayPal set-up pages store, read back for the pay pages.</summary>
    public class GatewaySettingsTests
    {
        [Fact]
        public void StoredSettingsGiveTheProviderAndTheAchChoices()
        {
            // The keys of the set-up pages' saved object.
            GatewayInfo gateway = new InvoiceDB().GetGateway("{\"UserIdName\":\"pk\",\"SecretKey\":\"sk\",\"WebhookId\":null,\"Provider\":\"Stripe\",\"PaymentCapability\":\"Card,\","
                + "\"AcceptsRecurring\":false,\"CvvVerfication\":false,\"AcceptACH\":true,\"AcceptACHRecurring\":true}");

            Assert.Equal(GatewayProvider.Stripe, gateway.Provider);
            Assert.True(gateway.AcceptACH && gateway.AcceptACHRecurring);
        }
    }
}
