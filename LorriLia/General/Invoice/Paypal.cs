/*
 * Connects PayPal REST payments to the invoice gateway framework. ProcessTransaction builds a
 * one-transaction "sale" payment for an invoice and creates it through the PayPal SDK. It records
 * the created payment's invoice id, amount and id in the web session and returns the approval link
 * through the ref parameter. After the payer approves, ExecutePayment completes the payment with
 * the payer id and maps the result; when PayPal rejects it, the session record fills in the
 * invoice details. GetTransactionResult and GetRecurringTransactionResult map notification
 * key/value fields, and both API paths get their context from GetApiContext.
 */
using PayPal;
using PayPal.Api;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Web;
using LorriLia.BusinessLayer.Invoice;
using LorriLia.BusinessLayer.Invoice.Helper;
using LorriLia.BusinessLayer.Integration;
using System.IO;
using Newtonsoft.Json;
using Microsoft.SqlServer.Server;
using Telerik.Web.UI;
using static LorriLia.BusinessLayer.Utility;
using LorriLia.Tools.Utility;
using LorriLia.Utils;

namespace LorriLia.General.Invoice
{
    public class Paypal : GatewayBase
    {
        /// <summary>
        /// Sets the labels for the credential fields this gateway asks for; the client id, client
        /// secret and webhook id later reach GetApiContext through GatewayInfo.
        /// </summary>
        public Paypal()
        {
            GatewayName = IntegrationApps.Paypal.ToString();
            DisplayName = "";
            IsRecurring = false;

            UserIdName = "Client Id";
            Key1Name = "Client Secret";
            Key2Name = string.Empty;
            Key3Name = string.Empty;
            Key4Name = "Webhook Id";
            // Tilde-separated list of ISO currency codes offered for this gateway.
            CurrencyTypes = "USD~AUD~CAD~CZK~DKK~EUR~HKD~HUF~ILS~JPY~MXN~NOK~NZD~PHP~PLN~GBP~SGD~SEK~CHF~TWD~THB";
            SignupURL = "https://www.paypal.com/us/mrb/pal=YOUR_REFERRAL_ID";
        }

        /// <summary>
        /// Creates the PayPal payment and hands back its approval URL through url. A Completed
        /// status here only means the payment was created and a redirect is ready; money is
        /// captured later by ExecutePayment.
        /// </summary>
        public override GenericTransactionInfo ProcessTransaction(InvoiceTransactionInfo transactionInfo, ref string url)
        {
            try
            {
                GatewayInfo gatewayInfo = transactionInfo.Gateway;
                Log processLog = AppSettings.SetNewLog("PaymentProcessCapture");
                processLog.WriteInfo("Gateway", IntegrationApps.Paypal.ToString());
                processLog.WriteInfo("Mode", AppSettings.PaymentProcessingMode.ToLower());
                LorriLia.BusinessLayer.Invoice.Invoice invoice = transactionInfo.InvoiceObj;
                APIContext apiContext = GetApiContext(gatewayInfo);

                var cancelURL = AppSettings.ExternalSiteRoot + "CustomerPortal/users/cancel.aspx";

                // The organization is sent back as groupId in URL-safe Base64, so it survives as a
                // query-string value on the return trip.
                var successUrl =
                        AppSettings.ExternalSiteRoot + "invoice/payment/status.aspx?groupId=" +
                        BaseConversion.ToBase64UrlSafeString(transactionInfo.InvoiceObj.Organization.ToString());
                RedirectUrls redirectUrls = new RedirectUrls()
                {
                    return_url = successUrl,
                    cancel_url = cancelURL
                };
                List<Transaction> transactions = new List<Transaction>();

                transactions.Add(new Transaction
                {
                    invoice_number = transactionInfo.InvoiceObj.InvoiceId.ToString(),
                    reference_id = transactionInfo.InvoiceObj.Number,
                    description = string.Format($"custom_id={transactionInfo.CustomDataId}"),
                    amount = new Amount
                    {
                        currency = transactionInfo.Currency,
                        total = transactionInfo.Amount.ToString("F2", CultureInfo.InvariantCulture)
                    }
                });
                // The "sale" intent makes execution capture the funds at once instead of only
                // authorizing them.
                Payment payment = new Payment()
                {
                    intent = "sale",
                    payer = new Payer
                    {
                        payment_method = IntegrationApps.Paypal.ToString()
                    },
                    transactions = transactions,
                    redirect_urls = redirectUrls
                };

                GenericTransactionInfo genericTransactionInfo = new GenericTransactionInfo();

                try
                {
                    Payment payInfo = payment.Create(apiContext);

                    List<PaypalTransaction> paypalTransactions;
                    // The session list builds up across payments in the same session, one entry
                    // per created payment. ExecutePayment later finds the entry by payment id,
                    // because on failure PayPal's response cannot supply those details.
                    if (HttpContext.Current.Session["PaypalTransactions"] == null)
                    {
                        paypalTransactions = new List<PaypalTransaction>();
                    }
                    else
                    {
                        paypalTransactions = (List<PaypalTransaction>)(HttpContext.Current.Session["PaypalTransactions"]);
                    }
                    paypalTransactions.Add(new PaypalTransaction
                    {
                        invoiceId = Convert.ToInt32(payInfo.transactions[0].invoice_number),
                        amount = Convert.ToDouble(payInfo.transactions[0].amount.total),
                        paymentId = payInfo.id
                    });
                    HttpContext.Current.Session["PaypalTransactions"] = paypalTransactions;
                    // The caller is expected to redirect the payer to this approval link.
                    url = payInfo.GetApprovalUrl();
                    processLog.WriteInfo("Payment Processing: Paypal: Redirect Url: ", url);
                    genericTransactionInfo.PaymentStatus = TransactionStatus.Completed;

                }
                catch (Exception ex)
                {
                    // On any failure the result is rebuilt from PayPal's error response by
                    // ExtractException and returned as Failed rather than thrown.
                    processLog.WriteError("Payment Processing: Paypal: Failed:", ex.Message);
                    ExtractException(ref genericTransactionInfo, ex);
                }

                return genericTransactionInfo;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Reads the exception's Response body as JSON and copies its "message" into
        /// TransactionError. It keeps the exception message and the raw response in the notes and
        /// marks the result Failed, stamped with local time.
        /// </summary>
        private static void ExtractException(ref GenericTransactionInfo genericTransactionInfo, Exception ex)
        {
            dynamic errorDetails = JsonConvert.DeserializeObject(((ConnectionException)ex).Response);
            var name = errorDetails["name"];
            var message = errorDetails["message"];
            var details = errorDetails["invoirmation_link"];
            var debugId = errorDetails["debug_link"];
            genericTransactionInfo.TransactionError = message;
            genericTransactionInfo.PaymentDate = DateTime.Now;
            genericTransactionInfo.TransactionNotes = $"Error: {ex.Message}; Error Details: {((ConnectionException)ex).Response}";
            genericTransactionInfo.PaymentStatus = TransactionStatus.Failed;
        }

        /// <summary>
        /// Maps a subscription notification into a RecurringMaster: item_number is the invoice id,
        /// mc_amount3 the amount and recur_times the cycle count, while period3 is parsed by
        /// FillPeriod. A missing key converted with Convert gives 0, but one followed by ToString()
        /// throws.
        /// </summary>
        public override RecurringMaster GetRecurringTransactionResult(Hashtable ht)
        {
            RecurringMaster objTransactionInfo = new RecurringMaster();
            objTransactionInfo.InvoiceID = Convert.ToInt32(ht["item_number"]);
            objTransactionInfo.Amount = Convert.ToDouble(ht["mc_amount3"]);
            objTransactionInfo.TransactionType = ht["txn_type"].ToString();
            objTransactionInfo.BuyerEmail = ht["payer_email"].ToString();
            objTransactionInfo.SellerEmail = ht["receiver_email"].ToString();
            objTransactionInfo.Currency = ht["mc_currency"].ToString();
            objTransactionInfo.Cycles = Convert.ToInt32(ht["recur_times"]);
            RecurringMaster.FillPeriod(ht["period3"].ToString(), objTransactionInfo);
            objTransactionInfo.RecurringId = ht["subscr_id"].ToString();
            objTransactionInfo.SubscriptionDate = Convert.ToDateTime(ht["subscr_date"]);
            objTransactionInfo.Provider = GatewayProvider.Paypal;

            return objTransactionInfo;
        }

        /// <summary>
        /// Maps a payment notification into a result. Fields read with ToString() must be present
        /// or a NullReferenceException follows, and mc_gross is cast directly, so it must be a
        /// string or absent.
        /// </summary>
        public override GenericTransactionInfo GetTransactionResult(Hashtable hashTable)
        {
            GenericTransactionInfo objTransactionInfo = new GenericTransactionInfo();
            objTransactionInfo.InvoiceID = Convert.ToInt32(hashTable["item_number"]);
            objTransactionInfo.AmountPaid = (string)hashTable["mc_gross"];
            objTransactionInfo.Amount = Convert.ToDouble(hashTable["mc_gross"]);
            objTransactionInfo.Currency = hashTable["mc_currency"].ToString();
            // The payment date is the local time the notification is processed, not a time taken
            // from the notification.
            objTransactionInfo.PaymentDate = System.DateTime.Now;
            objTransactionInfo.PaymentType = hashTable["payment_type"].ToString();
            // Both comparisons are exact and case-sensitive: only "VERIFIED" together with
            // "Completed" counts as Completed, and every other combination is Declined.
            if (hashTable["strResponse"].ToString().Equals("VERIFIED") && hashTable["payment_status"].ToString().Equals("Completed"))
                objTransactionInfo.PaymentStatus = TransactionStatus.Completed;
            else
                objTransactionInfo.PaymentStatus = TransactionStatus.Declined;
            objTransactionInfo.PaymentFee = Convert.ToDouble(hashTable["payment_fee"]);
            objTransactionInfo.TransactionType = hashTable["txn_type"].ToString();
            objTransactionInfo.TransactionID = hashTable["txn_id"].ToString();
            objTransactionInfo.BuyerEmail = hashTable["payer_email"].ToString();
            objTransactionInfo.SellerEmail = hashTable["receiver_email"].ToString();
            objTransactionInfo.TransactionNotes = hashTable["strResponse"].ToString();
            return objTransactionInfo;
        }

        /// <summary>
        /// Second step of the flow, called after the payer returns from approval. A Payment
        /// carrying only the id is enough for Execute, and the payer id comes from the approval
        /// redirect.
        /// </summary>
        public static GenericTransactionInfo ExecutePayment(string paymentId, string payerId, GatewayInfo gatewayInfo)
        {
            APIContext apiContext = GetApiContext(gatewayInfo);
            PaymentExecution pymntExecution = new PaymentExecution()
            {
                payer_id = payerId
            };
            Payment pymnt = new Payment()
            {
                id = paymentId
            };

            try
            {
                Payment executedPayment = pymnt.Execute(apiContext, pymntExecution);

                var objTransactionInfo = new GenericTransactionInfo
                {
                    PaymentStatus = executedPayment.state.ToLower() == "approved" ? TransactionStatus.Completed : TransactionStatus.Failed,
                    PaymentDate = Convert.ToDateTime(executedPayment.create_time),
                    Amount = Convert.ToDouble(executedPayment.transactions[0].amount.total),
                    AmountPaid = executedPayment.transactions[0].amount.total,
                    Currency = executedPayment.transactions[0].amount.currency,

                    TransactionID = executedPayment.id,
                    BuyerEmail = executedPayment.payee?.email,
                    SellerEmail = executedPayment.payer.payer_info.email,
                    ExternalNotifyInfo = executedPayment.transactions[0].description,
                    InvoiceID = Convert.ToInt32(executedPayment.transactions[0].invoice_number),
                    PaymentType = IntegrationApps.Paypal.ToString(),
                    TransactionType = IntegrationApps.Paypal.ToString(),
                    TransactionNotes = executedPayment.transactions[0].ToString(),
                    TransactionError = executedPayment.failure_reason
                };
                // Reverses the "custom_id=<id>" encoding from ProcessTransaction. If there is no
                // '=', IndexOf returns -1, the substring starts at 0 and the whole description is
                // converted.
                if (!string.IsNullOrEmpty(executedPayment.transactions[0].description))
                {

                    var customdata_Id = executedPayment.transactions[0].description;
                    customdata_Id = customdata_Id.Substring(customdata_Id.IndexOf("=") + 1);
                    objTransactionInfo.CustomDataId = Convert.ToInt32(customdata_Id);
                }

                return objTransactionInfo;
            }
            catch (PaymentsException PayEx)
            {
                var genericTransactionInfo = new GenericTransactionInfo();
                ExtractException(ref genericTransactionInfo, PayEx);
                if (HttpContext.Current.Session["PaypalTransactions"] != null)
                {
                    var paypalTransactions = (List<PaypalTransaction>)HttpContext.Current.Session["PaypalTransactions"];
                    // Looks up the entry that ProcessTransaction stored for this payment id so the
                    // failed result still names the invoice and amount.
                    var paypalTransaction = paypalTransactions.Find(a => a.paymentId == paymentId);

                    genericTransactionInfo.InvoiceID = paypalTransaction.invoiceId;
                    genericTransactionInfo.Amount = paypalTransaction.amount;
                    // "N2" uses the current culture and group separators, so 1234.5 becomes
                    // "1,234.50" under en-US, unlike the invariant "F2" total sent to PayPal.
                    genericTransactionInfo.AmountPaid = paypalTransaction.amount.ToString("N2");
                    genericTransactionInfo.TransactionID = paymentId;
                    genericTransactionInfo.TransactionType = IntegrationApps.Paypal.ToString();
                }
                return genericTransactionInfo;
            }
        }

        private static APIContext GetApiContext(GatewayInfo gatewayInfo)
        {
            // Only a processing mode equal to "demo", ignoring case, uses the PayPal sandbox; any
            // other value goes live.
            var mode = AppSettings.PaymentProcessingMode.ToLower() == "demo" ? "sandbox" : "live";
            PaypalConfiguration conf = new PaypalConfiguration()
            {
                ClientId = gatewayInfo.BusinessAccount,
                ClientSecret = gatewayInfo.SecretKey,
                WebhookId = gatewayInfo.WebhookId,
                PaymentMode = mode
            };

            var apiContext = conf.GetAPIContext("");
            return apiContext;
        }
    }
}
