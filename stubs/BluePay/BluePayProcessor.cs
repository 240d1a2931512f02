// Stand-in for BluePay's .NET client (a payment service, not served as a package), in the
// namespace its callers use, with the members they call. No request leaves the machine and no
// money moves: every request ends with status "E" (error) and a message saying so, and a
// transaction query finds no transaction (its fields are empty).
namespace LorriLia.General.Invoice
{
    public class BluePayProcessor
    {
        private const string NotProcessed = "No payment service is connected: nothing was charged.";

        private string status = string.Empty;
        private string message = string.Empty;

        /// <param name="mode">"TEST" or "LIVE".</param>
        public BluePayProcessor(string accountId, string secretKey, string mode)
        {
        }

        /// <summary>Sets up a sale of the amount on the card of the master transaction.</summary>
        public void Sale(string amount, string masterId)
        {
        }

        /// <summary>Sets up a query of one transaction between two dates (yyyy-MM-dd).</summary>
        public void GetSingleTransQuery(string transId, string reportStart, string reportEnd, string excludeErrors)
        {
        }

        /// <summary>Sends the request that was set up; the stand-in answers that nothing was done.</summary>
        public string Process()
        {
            status = "E";
            message = NotProcessed;
            return "Result=ERROR&MESSAGE=" + message;
        }

        /// <summary>"1" approved, "0" declined, "E" error.</summary>
        public string GetStatus() { return status; }
        public string GetMessage() { return message; }
        public string GetTransId() { return string.Empty; }
        public string GetMaskedPaymentAccount() { return string.Empty; }
        public string GetCardType() { return string.Empty; }
        /// <summary>MMYY.</summary>
        public string GetCardExpire() { return string.Empty; }
        public string GetAddr1() { return string.Empty; }
        public string GetAddr2() { return string.Empty; }
        public string GetCity() { return string.Empty; }
        public string GetState() { return string.Empty; }
        public string GetCountry() { return string.Empty; }
        public string GetZip() { return string.Empty; }
    }
}
