// Stand-in for the PayPal .NET SDK (a payment service, not served as a package): the types and
// members the program calls. No request leaves the machine and no money moves: creating or
// executing a payment throws PaymentsException with a PayPal-style JSON error body, so every
// payment stays unpaid.
using System;
using System.Collections.Generic;

namespace PayPal
{
    public class ConnectionException : Exception
    {
        public ConnectionException(string message, string response) : base(message)
        {
            Response = response;
        }

        /// <summary>The body the service answered with (JSON).</summary>
        public string Response { get; private set; }
    }

    public class PaymentsException : ConnectionException
    {
        public PaymentsException(string message, string response) : base(message, response)
        {
        }
    }
}

namespace PayPal.Api
{
    public class OAuthTokenCredential
    {
        private readonly string clientId;

        public OAuthTokenCredential(string clientId, string clientSecret, Dictionary<string, string> config)
        {
            this.clientId = clientId;
        }

        /// <summary>No service is asked: the token only names the client it was made for.</summary>
        public string GetAccessToken()
        {
            return "Bearer " + clientId;
        }
    }

    public class APIContext
    {
        public APIContext(string accessToken)
        {
            AccessToken = accessToken;
        }

        public string AccessToken { get; private set; }
        public Dictionary<string, string> Config { get; set; }
    }

    public class RedirectUrls
    {
        public string return_url { get; set; }
        public string cancel_url { get; set; }
    }

    public class Amount
    {
        public string currency { get; set; }
        public string total { get; set; }
    }

    public class Transaction
    {
        public string invoice_number { get; set; }
        public string reference_id { get; set; }
        public string description { get; set; }
        public Amount amount { get; set; }
    }

    public class PayerInfo
    {
        public string email { get; set; }
    }

    public class Payer
    {
        public string payment_method { get; set; }
        public PayerInfo payer_info { get; set; }
    }

    public class Payee
    {
        public string email { get; set; }
    }

    public class PaymentExecution
    {
        public string payer_id { get; set; }
    }

    public class Links
    {
        public string href { get; set; }
        public string rel { get; set; }
    }

    public class Payment
    {
        public string id { get; set; }
        public string intent { get; set; }
        public string state { get; set; }
        public string create_time { get; set; }
        public string failure_reason { get; set; }
        public Payer payer { get; set; }
        public Payee payee { get; set; }
        public List<Transaction> transactions { get; set; }
        public RedirectUrls redirect_urls { get; set; }
        public List<Links> links { get; set; }

        public Payment Create(APIContext apiContext)
        {
            throw NotProcessed();
        }

        public Payment Execute(APIContext apiContext, PaymentExecution paymentExecution)
        {
            throw NotProcessed();
        }

        /// <summary>The href of the "approval_url" link, if the payment has one.</summary>
        public string GetApprovalUrl()
        {
            if (links == null) return null;
            foreach (var link in links)
                if (link.rel == "approval_url") return link.href;
            return null;
        }

        private static PaymentsException NotProcessed()
        {
            return new PaymentsException("No payment service is connected: nothing was charged.",
                "{\"name\":\"PAYMENT_NOT_PROCESSED\",\"message\":\"No payment service is connected: nothing was charged.\"}");
        }
    }
}
