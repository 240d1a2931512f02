using System.Collections.Generic;
using PayPal.Api;

namespace LorriLia.General.Invoice
{
    public class PaypalConfiguration
    {
        public string ClientId;
        public string ClientSecret;
        public string WebhookId;
        public string PaymentMode;

        // Create the configuration map that contains mode and other optional configuration details.
        public Dictionary<string, string> GetConfig()
        {
            var sdkConfig = new Dictionary<string, string>();
            // Dictionary.Add throws on duplicate keys, so each key appears once.
            sdkConfig.Add("mode", PaymentMode);
            // The connection timeout is given in milliseconds, so 360000 is 6 minutes.
            sdkConfig.Add("connectionTimeout", "360000");
            sdkConfig.Add("requestRetries", "1");
            sdkConfig.Add("clientId", ClientId);
            sdkConfig.Add("clientSecret", ClientSecret);
            sdkConfig.Add("webhook.id", WebhookId);
            return sdkConfig;
        }

        // Create accessToken
        private string GetAccessToken()
        {
            // ###AccessToken
            // Retrieve the access token from
            // OAuthTokenCredential by passing in
            // ClientID and ClientSecret
            // It is not mandatory to generate Access Token on a per call basis.
            // Typically the access token can be generated once and
            // reused within the expiry window
            var sdkConfig = GetConfig();
            // A new token is requested on every call without an explicit token, which makes one
            // network call each time.
            var accessToken = new OAuthTokenCredential(sdkConfig["clientId"], sdkConfig["clientSecret"], sdkConfig).GetAccessToken();
            return accessToken;
        }

        // Returns APIContext object
        public APIContext GetAPIContext(string accessToken = "")
        {
            // ### Api Context
            // Pass in a `APIContext` object to authenticate 
            // the call and to send a unique request id 
            // (that ensures idempotency). The SDK generates
            // a request id if you do not pass one explicitly.
            var apiContext = new APIContext(string.IsNullOrEmpty(accessToken) ? GetAccessToken() : accessToken);
            apiContext.Config = GetConfig();
            return apiContext;
        }
    }
}
