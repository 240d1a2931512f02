/*
 * Charges invoice payments to Stripe cards and builds the URLs that the payment pages go to next.
 * ProcessTransaction sends a buyer who is paying with a new card to an encrypted PayByStripe page.
 * Otherwise it charges the saved card against a customer from GetCustomerId, stores the charged
 * card on the buyer and points the ref url at the status page. ProcessNewCard creates a new
 * customer from the buyer's token and address, charges it, and returns a status URL for either
 * outcome. GetUpcommingInvoice previews the prorated cost of changing a subscription's quantity.
 */
using System;
using Stripe;
using LorriLia.BusinessLayer.Invoice;
using LorriLia.BusinessLayer.Invoice.Helper;
using LorriLia.Utils;
using System.Collections.Generic;
using System.Net;

namespace LorriLia.General.Invoice
{
    public class Stripe : GatewayBase
    {
        /// <summary>
        /// Sets the labels and settings the gateway base exposes for configuration: the publishable
        /// key is shown as the user id and the secret key as the first key.
        /// </summary>
        public Stripe()
        {
            GatewayName = BusinessLayer.Integration.IntegrationApps.Stripe.ToString();
            DisplayName = "Credit Card";
            IsRecurring = false;

            UserIdName = "Publishable key";
            Key1Name = "Secret key";
            Key2Name = "Payment Capability:Credit Card";
            Key3Name = string.Empty;
            Key4Name = string.Empty;

            // Tilde-separated currency codes; of these, only JPY is treated as zero-decimal by
            // IsZeroDecimalCurrency, so every other code is scaled by 100 before charging.
            CurrencyTypes = "USD~AUD~CAD~CZK~DKK~EUR~HKD~HUF~ILS~JPY~MXN~NOK~NZD~PHP~PLN~GBP~SGD~SEK~CHF~TWD~THB";

            SignupURL = "https://dashboard.stripe.com/register";
        }

        /// <summary>
        /// The ref url is read for logging and replaced on success. On the new-card path the result
        /// comes back as constructed, with no status set, and only url changed.
        /// </summary>
        public override GenericTransactionInfo ProcessTransaction(InvoiceTransactionInfo invoiceTransactionInfo, ref string url)
        {
            var transactionResult = new GenericTransactionInfo();
            var log = AppSettings.SetNewLog("PaymentProcessCapture");
            log.WriteInfo("Gateway", "Stripe");

            var transactionInvoiceObject = invoiceTransactionInfo.InvoiceObj;
            var buyer = transactionInvoiceObject.BuyerInfo;
            if (buyer.ChargeNewCard)
            {
                log.WriteInfo("Payment Processing: Stripe:", "Charge New Card");
                log.WriteInfo("Payment Processing: Stripe: Redirect Url: ", url);
                // Carries everything the card-entry page needs to rebuild the charge. The whole
                // string is encrypted into one URL-safe value and sent as the single queryStr
                // parameter.
                var queryStr = $"invId={transactionInvoiceObject.InvoiceId}" +
                               $"&customId={invoiceTransactionInfo.CustomDataId}" +
                               $"&amount={invoiceTransactionInfo.Amount}" +
                               $"&currency={invoiceTransactionInfo.Currency}" +
                               $"&orgId={transactionInvoiceObject.Organization}" +
                               $"&seller={transactionInvoiceObject.SellerCompany}" +
                               $"&actId={transactionInvoiceObject.Account}";

                queryStr = OCSecurity.EncryptUrlSafeString(queryStr);
                url = new OCResources().AppPath($"invoice/PayByStripe.aspx?queryStr={queryStr}");
                return transactionResult;
            }

            log.WriteInfo("Payment Processing: Stripe:", "Charge Saved Card");
            string customerId;
            // Finding or creating the customer can call Stripe. A StripeException here becomes a
            // declined result with the message, and no charge is attempted.
            try
            {
                customerId = GetCustomerId(invoiceTransactionInfo, transactionInvoiceObject);
            }
            catch (StripeException stripeException)
            {
                log.WriteError("Stripe payment failed", "Error: General.Invoice.Stripe.ProcessTransaction() >> " + stripeException.Message, stripeException);
                transactionResult.TransactionError = stripeException.Message;
                transactionResult.PaymentStatus = TransactionStatus.transaction_declined;
                return transactionResult;
            }

            // Stripe takes the amount in the smallest currency unit: 12.34 USD becomes 1234 and
            // 500 JPY stays 500. Source is the saved card id, so that card on the customer is
            // charged.
            var options = new ChargeCreateOptions
            {
                Amount = Convert.ToInt32(invoiceTransactionInfo.Amount * (IsZeroDecimalCurrency(transactionInvoiceObject.Currency) ? 1 : 100)), //make it as the smallest currency unit
                Currency = transactionInvoiceObject.Currency,
                Description = $"Id: {transactionInvoiceObject.InvoiceId}; Number: {transactionInvoiceObject.Number}",
                Customer = customerId,
                Source = transactionInvoiceObject.BuyerInfo.CardInfo.CardId
            };

            var service = new ChargeService();
            // The secret key is passed for each request, so each seller's own gateway key is used
            // without touching the global StripeConfiguration.
            var requestOptions = new RequestOptions
            {
                ApiKey = invoiceTransactionInfo.Gateway.SecretKey
            };

            try
            {
                var stripeCharge = service.Create(options, requestOptions);

                // Order matters here. SaveCardDetails replaces buyer.CardInfo with the charged
                // card and writes the charge id into buyer.Id, and the next line sets buyer.Id
                // back to the customer id.
                SaveCardDetails(stripeCharge, transactionInvoiceObject);
                buyer.Id = customerId;

                // Only the exact status "succeeded" counts as approved; any other status maps to
                // declined.
                transactionResult.PaymentStatus = stripeCharge.Status == "succeeded" ? TransactionStatus.transaction_approved : TransactionStatus.transaction_declined;
                log.WriteInfo("Payment Processing: Stripe: Status", stripeCharge.Status);
                log.WriteInfo("Payment Processing: Stripe: Transaction Id: ", ((Card)stripeCharge.Source).Id);
                log.WriteInfo("Payment Processing: Stripe: Card Details: ", $"Card #: {((Card)stripeCharge.Source).Last4}; Expiration: {((Card)stripeCharge.Source).ExpMonth}/{((Card)stripeCharge.Source).ExpYear}");
                // Builds the status-page URL from the charge. oldCardId is read after
                // SaveCardDetails, so it holds the newly charged card id. Both customer_id values
                // equal customerId because buyer.Id was just set. Only the address fields are
                // URL-encoded. isSuccess=yes is added only when the status matches "succeeded"
                // ignoring case.
                url = new OCResources().AppPath("invoice/payment/status.aspx" +
                   $"?INVOICE_ID={transactionInvoiceObject.InvoiceId}" +
                   "&BANK_NAME=" +
                   $"&PAYMENT_ACCOUNT={((Card)stripeCharge.Source).Last4}" +
                   $"&CARD_TYPE={((Card)stripeCharge.Source).Brand}" +
                   $"&customer_id={customerId}" +
                   $"&AMOUNT={invoiceTransactionInfo.Amount}" +
                   "&REBID=" +
                   "&AVS=1" +
                   $"&trans_id={stripeCharge.Id}" +
                   $"&customId={invoiceTransactionInfo.CustomDataId}" +
                   $"&exp_mo={((Card)stripeCharge.Source).ExpMonth}&exp_yr={((Card)stripeCharge.Source).ExpYear}" +
                   $"&status={stripeCharge.Status}" +
                   $"&RRNO={((Card)stripeCharge.Source).Id}" +
                   "&CVV2=_" +
                   "&PAYMENT_TYPE=CREDIT" +
                   "&isStripe=yes" +
                   $"&oldCardId={buyer.CardInfo.CardId}" +
                   $"&customer_id={transactionInvoiceObject.BuyerInfo.Id}" +
                   $"&invId={transactionInvoiceObject.InvoiceId}" +
                   (string.Equals(stripeCharge.Status, "succeeded", StringComparison.CurrentCultureIgnoreCase) ? "&isSuccess=yes" : "") +
                   $"&card_id={((Card)stripeCharge.Source).Id}" +
                  $"&addr1={WebUtility.UrlEncode(buyer.Address1)}" +
                  $"&addr2={WebUtility.UrlEncode(buyer.Address2)}" +
                  $"&city={WebUtility.UrlEncode(buyer.City)}" +
                  $"&state={WebUtility.UrlEncode(buyer.State)}" +
                  $"&country={WebUtility.UrlEncode(buyer.Country)}" +
                  $"&zip={WebUtility.UrlEncode(buyer.ZipCode)}");
                 
            }
            catch (StripeException stripeException)
            {
                // A failed charge is recorded as declined with Stripe's message, and url keeps
                // whatever value it had on entry.
                log.WriteError("Stripe payment failed", "Error: General.Invoice.Stripe.ProcessTransaction() >> " + stripeException.Message, stripeException);
                StripeError stripeError = stripeException.StripeError;
                transactionResult.TransactionError = stripeException.Message;
                transactionResult.PaymentStatus = TransactionStatus.transaction_declined;
            }

            return transactionResult;
        }

        /// <summary>
        /// Returns buyer.Id unchanged when it is non-empty. Otherwise it asks Stripe for a customer
        /// id through CreateCustomerIfNotExist.
        /// </summary>
        private static string GetCustomerId(InvoiceTransactionInfo invoiceTransactionInfo, BusinessLayer.Invoice.Invoice transactionInvoiceObject)
        {
            var customerId = transactionInvoiceObject.BuyerInfo.Id;
            if (!IsBuyerExist(transactionInvoiceObject))
            {
                customerId = CreateCustomerIfNotExist(invoiceTransactionInfo, transactionInvoiceObject, ref customerId);
            }

            return customerId;
        }

        /// <summary>
        /// With an empty customerId, creates a customer whose source is the buyer's AccessKey token
        /// and whose email is the buyer's. Otherwise it updates that customer's source. Either way
        /// it returns the Stripe customer id, and a StripeException reaches the caller.
        /// </summary>
        private static string CreateCustomerIfNotExist(InvoiceTransactionInfo invoiceTransactionInfo, BusinessLayer.Invoice.Invoice transactionInvoiceObject, ref string customerId)
        {
            var service = new CustomerService();
            var requestOptions = new RequestOptions
            {
                ApiKey = invoiceTransactionInfo.Gateway.SecretKey
            };

            Customer customer;

            if (string.IsNullOrEmpty(customerId))
            {
                var customerOption = new CustomerCreateOptions
                {
                    Source = transactionInvoiceObject.BuyerInfo.AccessKey,
                    Email = transactionInvoiceObject.BuyerInfo.Email,
                };
                customer = service.Create(customerOption, requestOptions);
            }
            else
            {
                var customerOption = new CustomerUpdateOptions
                {
                    Source = transactionInvoiceObject.BuyerInfo.AccessKey,
                };
                customer = service.Update(customerId, customerOption, requestOptions);

            }

            return customer.Id;
        }

        /// <summary>
        /// Compares ignoring case, so "jpy" and "JPY" both count as zero-decimal.
        /// </summary>
        private static bool IsZeroDecimalCurrency(string currency)
        {
            return string.Equals(currency, "JPY", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// A buyer counts as existing once it holds a non-empty Stripe id.
        /// </summary>
        private static bool IsBuyerExist(BusinessLayer.Invoice.Invoice transactionInvoiceObject)
        {
            return transactionInvoiceObject.BuyerInfo.Id.Length > 0;
        }

        /// <summary>
        /// Copies the charged card onto the buyer so later saved-card payments can reuse its id.
        /// </summary>
        private void SaveCardDetails(Charge stripeCharge, BusinessLayer.Invoice.Invoice invoiceObj)
        {
            var buyer = invoiceObj.BuyerInfo;
            var cardType = ((Card)stripeCharge.Source).Brand;
            // Enum.Parse is case-sensitive, so the upper-cased brand must exactly match a
            // PaymentCapability member name. A brand with no matching member throws
            // ArgumentException, which the StripeException handlers do not catch.
            var creditCardType = (PaymentCapability)Enum.Parse(typeof(PaymentCapability), cardType.ToUpper());
            buyer.Id = stripeCharge.Id;
            buyer.CardInfo = new CardInfo
            {
                CardLast4Digits = ((Card)stripeCharge.Source).Last4,
                ExpirationMonth = Convert.ToInt32(((Card)stripeCharge.Source).ExpMonth),
                ExpirationYear = Convert.ToInt32(((Card)stripeCharge.Source).ExpYear),
                CreditCardType = creditCardType,
                CardId = ((Card)stripeCharge.Source).Id
            };
        }

        /// <summary>
        /// Always creates a new customer, without checking buyer.Id, and charges it. Both outcomes
        /// come back as a status URL, so a StripeException never leaves this method. The customer
        /// created before a failed charge is not removed.
        /// </summary>
        public string ProcessNewCard(InvoiceTransactionInfo invoiceTransactionInfo)
        {
            var log = AppSettings.SetNewLog("PaymentProcessCapture");
            log.WriteInfo("Gateway", "Stripe");

            BusinessLayer.Invoice.Invoice invoice = invoiceTransactionInfo.InvoiceObj;
            BuyerInfo buyer = invoice.BuyerInfo;

            // Fields known before charging go in the base URL; the charge result or the failure
            // fields are appended below.
            var paymentStatusUrl = new OCResources().AppPath(
                "invoice/payment/status.aspx?isStripe=yes" +
                $"&PAYMENT_TYPE=CREDIT" +
                $"&invId={invoice.InvoiceId}" +
                $"&customId={invoiceTransactionInfo.CustomDataId}" +
                $"&LoggedInUserId={invoiceTransactionInfo.LoggedInUserId}");

            var customerService = new CustomerService();
            var requestOptions = new RequestOptions
            {
                ApiKey = invoiceTransactionInfo.Gateway.SecretKey,
            };

            // The buyer's AccessKey token becomes the customer's card source. Shipping reuses the
            // buyer's company, phone and address.
            var customerOptions = new CustomerCreateOptions
            {
                Source = invoiceTransactionInfo.InvoiceObj.BuyerInfo.AccessKey,
                Email = buyer.Email,
                Shipping = new ShippingOptions
                {
                    Name = buyer.Company,
                    Phone = buyer.Phone,
                    Address = new AddressOptions
                    {
                        Line1 = buyer.Address1,
                        Line2 = buyer.Address2,
                        City = buyer.City,
                        State = buyer.State,
                        Country = buyer.Country,
                        PostalCode = buyer.ZipCode
                    }
                }
            };


            try
            {
                var customer = customerService.Create(customerOptions, requestOptions);

                // No Source is given, so Stripe charges the customer's default source, the token
                // attached at creation. The (long) cast drops any fraction rather than rounding.
                var chargeOptions = new ChargeCreateOptions
                {
                    Amount = (long)(invoiceTransactionInfo.Amount * (IsZeroDecimalCurrency(invoice.Currency) ? 1 : 100)), //make it as the smallest currency unit
                    Currency = invoice.Currency,
                    Description = $"Id: {invoice.InvoiceId}; Number: {invoice.Number}",
                    Customer = customer.Id
                };
                var chargeService = new ChargeService();
                var charge = chargeService.Create(chargeOptions, requestOptions);
                // Converts back from the smallest unit for display: 1234 becomes 12.34, and 1200
                // becomes 12 because "#.##" drops trailing zeros. A zero amount formats as an
                // empty string. On this path isSuccess is always yes, while status carries
                // Stripe's own value.
                paymentStatusUrl += "&amount=" + (charge.Amount / (IsZeroDecimalCurrency(invoice.Currency) ? 1d : 100d)).ToString("#.##") +
                       "&status=" + charge.Status +
                       "&trans_id=" + charge.Id +
                       "&card_type=" + ((Card)charge.Source).Brand +
                       "&payment_account=" + ((Card)charge.Source).Last4 +
                       $"&exp_mo={((Card)charge.Source).ExpMonth}" +
                       $"&exp_yr={((Card)charge.Source).ExpYear}" +
                       "&card_id=" + ((Card)charge.Source).Id +
                       "&customer_id=" + customer.Id +
                       "&addr1=" + WebUtility.UrlEncode(buyer.Address1) +
                       "&addr2=" + WebUtility.UrlEncode(buyer.Address2) +
                       "&city=" + WebUtility.UrlEncode(buyer.City) +
                       "&state=" + WebUtility.UrlEncode(buyer.State) +
                       "&country=" + WebUtility.UrlEncode(buyer.Country) +
                       "&zip=" + WebUtility.UrlEncode(buyer.ZipCode) +
                       "&isSuccess=yes";

                log.WriteInfo("Payment Processing: Stripe: Status", charge.Status);
                log.WriteInfo("Payment Processing: Stripe: Transaction Id: ", charge.Id);
                log.WriteInfo("Payment Processing: Stripe: Card Details: ", $"Card #: {((Card)charge.Source).Last4}; Expiration: {((Card)charge.Source).ExpMonth}/{((Card)charge.Source).ExpYear}");
            }
            catch (StripeException stripeException)
            {
                // Failure fields are sent empty, trans_id is the literal text null, and Stripe's
                // message is URL-encoded as error so the status page can show it.
                log.WriteError("Payment Processing: Stripe: Failed:", stripeException.Message, null);
                paymentStatusUrl += "&amount=" + invoiceTransactionInfo.Amount.ToString("#.##");
                paymentStatusUrl += "&status=failed";
                paymentStatusUrl += "&trans_id=null";
                paymentStatusUrl += "&card_type=";
                paymentStatusUrl += "&payment_account=";
                paymentStatusUrl += "&exp_mo=";
                paymentStatusUrl += "&exp_yr=";
                paymentStatusUrl += "&isSuccess=no";
                paymentStatusUrl += "&error=" + WebUtility.UrlEncode(stripeException.Message);
            }

            return paymentStatusUrl;
        }

        /// <summary>
        /// Sets the global StripeConfiguration.ApiKey, unlike the per-request keys above. Later
        /// Stripe calls that pass no RequestOptions use this key.
        /// </summary>
        public double GetUpcommingInvoice(string secretKey, string subscriptionId, int numUsers, DateTime prorationDate)
        {
            StripeConfiguration.ApiKey = secretKey;

            var subscriptionService = new SubscriptionService();
            var subscription = subscriptionService.Get(subscriptionId);

            var newItems = new List<InvoiceSubscriptionDetailsItemOptions>
            {
                new InvoiceSubscriptionDetailsItemOptions
                {
                    // Only the subscription's first item is repriced, keeping its price and
                    // setting its quantity to numUsers. A subscription with no items throws here.
                    Id = subscription.Items.Data[0].Id,
                    Price = subscription.Items.Data[0].Price.Id,
                    Quantity = numUsers
                },
            };

            // Stripe.net 50 (the oldest served) previews the invoice with CreatePreview in place of Upcoming.
            var upcomingInvoiceOptions = new InvoiceCreatePreviewOptions
            {
                Subscription = subscriptionId,
                SubscriptionDetails = new InvoiceSubscriptionDetailsOptions
                {
                    Items = newItems,
                    ProrationDate = prorationDate,
                    ProrationBehavior = "always_invoice"
                }
            };

            var invoiceService = new InvoiceService();
            // ProrationDate fixes when the proration is calculated. "always_invoice" puts the
            // prorated change into this preview, so AmountDue reflects the quantity change.
            global::Stripe.Invoice upcomingInvoice = invoiceService.CreatePreview(upcomingInvoiceOptions);

            // Always divides by 100, whatever the currency: 2500 becomes 25.0.
            var amount = Convert.ToDouble((double)upcomingInvoice.AmountDue / 100);

            // When nothing is due and the preview leaves a credit, the negative ending balance is
            // returned instead, so -1500 becomes -15.0.
            if (amount == 0 && upcomingInvoice.EndingBalance < 0)
            {
                amount = Convert.ToDouble(upcomingInvoice.EndingBalance / 100d);
            }

            return amount;
        }
    }
}
