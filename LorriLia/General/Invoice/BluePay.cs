using System;
using System.Globalization;
using System.Web;
using LorriLia.BusinessLayer.Invoice;
using LorriLia.BusinessLayer.Invoice.Helper;
using LorriLia.Utils;

namespace LorriLia.General.Invoice
{
    /// <summary>
    /// The BluePay gateway. The payment page's BluePay.js turns a new card or bank account into a
    /// token (a BluePay transaction id); a saved card is charged again through the transaction that
    /// saved it. An approved sale goes on to the payment status page, as BluePay's own redirect does.
    /// </summary>
    public class BluePay : GatewayBase
    {
        public BluePay()
        {
            GatewayName = GatewayProvider.BluePay.ToString();
            DisplayName = "Credit Card";
            IsRecurring = false;

            UserIdName = "Account Id";
            Key1Name = "Secret key";
            // The part after ":" lists the ways to pay; "ACH" adds the bank account choice.
            Key2Name = "Payment Capability:Credit Card~ACH";
            Key3Name = string.Empty;
            Key4Name = string.Empty;

            CurrencyTypes = "USD~CAD";

            SignupURL = "https://www.bluepay.com";
        }

        public override GenericTransactionInfo ProcessTransaction(InvoiceTransactionInfo invoiceTransactionInfo, ref string url)
        {
            var transactionResult = new GenericTransactionInfo();
            var log = AppSettings.SetNewLog("PaymentProcessCapture");
            log.WriteInfo("Gateway", "BluePay");

            var invoice = invoiceTransactionInfo.InvoiceObj;
            var buyer = invoice.BuyerInfo;
            var savedCard = buyer.CardInfo != null && buyer.CardInfo.CardId.Length > 0;
            var mode = string.Equals(AppSettings.PaymentProcessingMode, "demo", StringComparison.CurrentCultureIgnoreCase) ? "TEST" : "LIVE";
            var processor = new BluePayProcessor(invoiceTransactionInfo.Gateway.BusinessAccount, invoiceTransactionInfo.Gateway.SecretKey, mode);
            var amount = invoiceTransactionInfo.Amount.ToString("F2", CultureInfo.InvariantCulture);
            processor.Sale(amount, savedCard ? buyer.CardInfo.CardId : buyer.AccessKey);
            processor.Process();
            log.WriteInfo("Payment Processing: BluePay: Status", processor.GetStatus());

            if (processor.GetStatus() != "1")
            {
                log.WriteInfo("Payment Processing: BluePay: Failed", processor.GetMessage());
                transactionResult.TransactionError = processor.GetMessage();
                transactionResult.PaymentStatus = TransactionStatus.transaction_declined;
                return transactionResult;
            }

            transactionResult.PaymentStatus = TransactionStatus.transaction_approved;
            url = new OCResources().AppPath("invoice/payment/status.aspx?isBluePay=yes" +
                $"&invId={invoice.InvoiceId}" +
                "&Result=APPROVED" +
                $"&AMOUNT={amount}" +
                $"&ORDER_ID={processor.GetTransId()}" +
                $"&customId={invoiceTransactionInfo.CustomDataId}" +
                $"&PAYMENT_TYPE={(buyer.PaymentType == "ACH" ? "ACH" : "CREDIT")}" +
                $"&PAYMENT_ACCOUNT={processor.GetMaskedPaymentAccount()}" +
                $"&CARD_TYPE={processor.GetCardType()}" +
                $"&CARD_EXPIRE={processor.GetCardExpire()}" +
                $"&LoggedInUserId={invoiceTransactionInfo.LoggedInUserId}" +
                (savedCard ? $"&oldCardId={buyer.CardInfo.CardId}" : string.Empty) +
                $"&addr1={HttpUtility.UrlEncode(buyer.Address1)}" +
                $"&addr2={HttpUtility.UrlEncode(buyer.Address2)}" +
                $"&city={HttpUtility.UrlEncode(buyer.City)}" +
                $"&state={HttpUtility.UrlEncode(buyer.State)}" +
                $"&country={HttpUtility.UrlEncode(buyer.Country)}" +
                $"&zip={HttpUtility.UrlEncode(buyer.ZipCode)}");
            return transactionResult;
        }
    }
}
