/*
 * Shows the outcome of a payment after the buyer returns from PayPal, BluePay or Stripe. On the
 * first request, Page_Load picks the gateway from the request parameters and one Execute method
 * builds a GenericTransactionInfo and loads the invoice into shared fields. Page_Load then stores
 * the transaction and provider name in ViewState, so postbacks reuse them instead of running the
 * gateway step again. Both are handed to statusCtrl for display. Only on a non-postback request
 * does WriteTransactionValues save the transaction, log the raw data, send the payment email and,
 * for completed payments with custom data, notify an external URL.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Telerik.Web.UI;
using LorriLia.BusinessLayer.Integration;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Invoice;
using LorriLia.BusinessLayer.Invoice.Helper;
using LorriLia.BusinessLayer.Template;
using LorriLia.UserControl;
using LorriLia.UserControl.Invoice;
using LorriLia.DBLayer.Invoice;
using LorriLia.DBLayer.Template;
using LorriLia.Utils;
using LorriLia.General;
using LorriLia.General.Invoice;
using LorriLia.BusinessLayer.Setup.Json;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.Invoice.Payment
{
    public partial class Status : OCBase
    {
        protected Notify notifyMsg;
        /// <summary>
        /// Shared transaction result: an Execute method builds it, or Page_Load restores it from
        /// ViewState, and both Page_Load and WriteTransactionValues read it.
        /// </summary>
        GenericTransactionInfo genericTransactionInfo;
        InvoiceDB invoiceDb;
        /// <summary>
        /// Set by the Execute methods on the first request; on postbacks the new page instance
        /// starts with it null, so Page_Load reloads it from the database.
        /// </summary>
        BusinessLayer.Invoice.Invoice invoiceObj;
        protected void Page_Load(object sender, EventArgs e)
        {
            invoiceDb = new InvoiceDB();
            string provider = IntegrationApps.LorriLia.ToString();
            // An empty ViewState means this is the first request after the gateway redirect, so
            // the gateway response must be processed now.
            if (ViewState["transInfo"] == null)
            {
                // PayerID is tested first, so a PayPal return wins even if isBluePay or isStripe
                // is also present.
                if (!string.IsNullOrEmpty(Request.Params["PayerID"]))
                {
                    ExecutePaypalPayment();
                    // PayPal returns are recorded under the IntegrationApps.LorriLia name, which
                    // is the same value as the default.
                    provider = IntegrationApps.LorriLia.ToString();
                }
                else if (Request.QueryString["isBluePay"] != null)
                {
                    ExecuteBluePayPayment();
                    provider = "BluePay";
                }
                else if (Request.QueryString["isStripe"] != null)
                {
                    ExecuteStripePayment();
                    provider = IntegrationApps.Stripe.ToString();
                }
                // Keeping the result in ViewState stops a postback from executing or rebuilding
                // the payment a second time.
                ViewState["transInfo"] = genericTransactionInfo;
                ViewState["provider"] = provider;
            }
            else
            {
                genericTransactionInfo = (GenericTransactionInfo)ViewState["transInfo"];
                provider = ViewState["provider"].ToString();
            }
            // statusCtrl must receive the transaction, invoice and provider before LoadValues
            // runs, because LoadValues is called only after they are set.
            statusCtrl.genericTransactionInfo = genericTransactionInfo;
            if (invoiceObj == null)
            {
                invoiceObj = invoiceDb.GetInvoiceObject(genericTransactionInfo.InvoiceID, false);
            }
            statusCtrl.invoiceObj = invoiceObj;
            statusCtrl.Provider = provider;
            statusCtrl.LoadValues();
            // This runs on every load, including postbacks, whenever oldCardId is present in the
            // query string.
            if (!string.IsNullOrEmpty(Request.QueryString["oldCardId"]))
            {
                statusCtrl.UpdateSavedCardAddress(Request.QueryString["oldCardId"]);
            }
            // This guard lets the database writes, email and external notification happen once per
            // return from the gateway, not on each postback.
            if (!IsPostBack)
            {
                WriteTransactionValues(provider);
            }
        }

        /// <summary>
        /// Completes a PayPal payment: the groupId selects the group's PayPal gateway account, and
        /// Paypal.ExecutePayment uses paymentId and PayerID to return the transaction info whose
        /// InvoiceID loads the invoice.
        /// </summary>
        private void ExecutePaypalPayment()
        {
            string payerId = Request.Params["PayerID"];
            string paymentId = Request.Params["paymentId"];
            // groupId arrives as URL-safe Base64 text of the group number; decoded text that is
            // not an integer makes Convert.ToInt32 throw.
            int invGroupId = Convert.ToInt32(BaseConversion.FromBase64UrlSafeString(Request.Params["groupId"]));
            GatewayProvider gatewayType = GatewayProvider.PayPal;
            GatewayInfo accountInfo = new InvoiceDB().GetGatewayByProvider(invGroupId, gatewayType, true);
            genericTransactionInfo = Paypal.ExecutePayment(paymentId, payerId, accountInfo);
            invoiceObj = invoiceDb.GetInvoiceObject(genericTransactionInfo.InvoiceID, false);
        }

        /// <summary>
        /// Builds the BluePay result entirely from query-string values set on the return redirect,
        /// and adds card and address details for card payments.
        /// </summary>
        private void ExecuteBluePayPayment()
        {
            // Convert.ToInt32 returns 0 for a missing invId.
            int invId = Convert.ToInt32(Request.QueryString["invId"]);
            invoiceObj = invoiceDb.GetInvoiceObject(invId, false);
            // Result "approved" in any case gives Completed, and any other value, including none,
            // gives Failure. AMOUNT 1234.5 becomes AmountPaid "1,234.50" under an en-US culture.
            // PAYMENT_TYPE must be exactly "CREDIT" for Credit Card, and a non-empty REBID marks
            // the payment recurring. A missing customId converts to 0, which later skips the
            // external notification.
            genericTransactionInfo = new GenericTransactionInfo
            {
                PaymentStatus = string.Equals(Request.QueryString["Result"], "approved", StringComparison.CurrentCultureIgnoreCase) ? TransactionStatus.Completed : TransactionStatus.Failure,
                InvoiceID = invId,
                PaymentDate = DateTime.Now,
                Amount = Convert.ToDouble(Request.QueryString["AMOUNT"]),
                AmountPaid = Convert.ToDouble(Request.QueryString["AMOUNT"]).ToString("N2"),
                Currency = "USD",
                TransactionID = Request.QueryString["ORDER_ID"],
                BuyerEmail = invoiceObj.BuyerInfo.Email,
                SellerEmail = invoiceObj.SellerInfo.InvoiceEmail,
                CustomDataId = Convert.ToInt32(Request.QueryString["customId"]),
                IsRecurring = !string.IsNullOrEmpty(Request.QueryString["REBID"]),
                TransactionType = Request.QueryString["PAYMENT_TYPE"] == "CREDIT" ? "Credit Card" : "ACH",
                TransactionNotes = Request.RawUrl,
                LoggedInUserId = string.IsNullOrEmpty(Request.QueryString["LoggedInUserId"]) ? Constants.NotAvailable : Convert.ToInt32(Request.QueryString["LoggedInUserId"])
            };
            if (genericTransactionInfo.PaymentStatus == TransactionStatus.Failure)
            {
                genericTransactionInfo.TransactionError = Request.QueryString["MESSAGE"];
            }
            // Card details are recorded for failed card payments as well as completed ones.
            if (genericTransactionInfo.TransactionType == "Credit Card")
            {
                string expiryDate = Request.QueryString["CARD_EXPIRE"];
                // CARD_EXPIRE is month followed by a two-digit year: "526" gives month "5" and
                // year "26", and "1226" gives "12" and "26".
                string expMonth = expiryDate.Length == 3 ? expiryDate.Substring(0, 1) : expiryDate.Substring(0, 2);
                string expYear = expiryDate.Length == 3 ? expiryDate.Substring(1) : expiryDate.Substring(2);
                genericTransactionInfo.CardDetails = new CardInfo
                {
                    CardLast4Digits = Request.QueryString["PAYMENT_ACCOUNT"].ToLower().Replace("x", ""),
                    CardBrand = Request.QueryString["CARD_TYPE"],
                    ExpirationMonth = Convert.ToInt32(expMonth),
                    ExpirationYear = Convert.ToInt32(expYear),
                    CardId = genericTransactionInfo.TransactionID
                };
                // Without oldCardId the billing address is fetched from BluePay; with it, the
                // address comes from the query string.
                if (string.IsNullOrEmpty(Request.QueryString["oldCardId"]))
                {
                    GatewayProvider gatewayType = GatewayProvider.BluePay;
                    GatewayInfo accountInfo = new InvoiceDB().GetGatewayByProvider(invoiceObj.Organization, gatewayType, true);
                    // The processor runs in TEST mode only when PaymentProcessingMode is "demo" in
                    // any case, and in LIVE mode otherwise.
                    string bluePayMode = string.Equals(AppSettings.PaymentProcessingMode, "demo", StringComparison.CurrentCultureIgnoreCase) ? "TEST" : "LIVE";
                    BluePayProcessor processor = new BluePayProcessor(accountInfo.BusinessAccount, accountInfo.SecretKey, bluePayMode);
                    // The query covers yesterday to tomorrow, so a transaction made today is found
                    // even across a date boundary.
                    processor.GetSingleTransQuery(genericTransactionInfo.TransactionID, DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd"), DateTime.Today.AddDays(1).ToString("yyyy-MM-dd"), "0");
                    processor.Process();
                    genericTransactionInfo.Address = new AddressInfo
                    {
                        Line1 = Server.UrlDecode(processor.GetAddr1()),
                        Line2 = Server.UrlDecode(processor.GetAddr2()),
                        City = Server.UrlDecode(processor.GetCity()),
                        State = Server.UrlDecode(processor.GetState()),
                        Country = Server.UrlDecode(processor.GetCountry()),
                        Zip = Server.UrlDecode(processor.GetZip())
                    };
                }
                else
                {
                    genericTransactionInfo.Address = new AddressInfo
                    {
                        Line1 = Server.UrlDecode(Request.QueryString["addr1"]),
                        Line2 = Server.UrlDecode(Request.QueryString["addr2"]),
                        City = Server.UrlDecode(Request.QueryString["city"]),
                        State = Server.UrlDecode(Request.QueryString["state"]),
                        Country = Server.UrlDecode(Request.QueryString["country"]),
                        Zip = Server.UrlDecode(Request.QueryString["zip"])
                    };
                }
            }
        }

        /// <summary>
        /// Builds the Stripe result from query-string values; card and address details are added
        /// only for completed card payments.
        /// </summary>
        private void ExecuteStripePayment()
        {
            int invId = Convert.ToInt32(Request.QueryString["invId"]);
            invoiceObj = invoiceDb.GetInvoiceObject(invId, false);
            // Status "succeeded" in any case gives Completed, and anything else gives Failure. A
            // missing or empty customId becomes -1, unlike BluePay's 0.
            genericTransactionInfo = new GenericTransactionInfo
            {
                PaymentStatus = string.Equals(Request.QueryString["status"], "succeeded", StringComparison.CurrentCultureIgnoreCase) ? TransactionStatus.Completed : TransactionStatus.Failure,
                InvoiceID = invId,
                PaymentDate = DateTime.Now,
                Amount = Convert.ToDouble(Request.QueryString["amount"]),
                AmountPaid = Convert.ToDouble(Request.QueryString["amount"]).ToString("N2"),
                Currency = "USD",
                TransactionID = Request.QueryString["trans_id"],
                BuyerEmail = invoiceObj.BuyerInfo.Email,
                SellerEmail = invoiceObj.SellerInfo.InvoiceEmail,
                CustomDataId = string.IsNullOrEmpty(Request.QueryString["customId"]) ? -1 : Convert.ToInt32(Request.QueryString["customId"]),
                IsRecurring = !string.IsNullOrEmpty(Request.QueryString["REBID"]),
                TransactionType = Request.QueryString["PAYMENT_TYPE"] == "CREDIT" ? "Credit Card" : "ACH",
                TransactionNotes = Request.RawUrl,
                customerId = Request.QueryString["customer_id"]
            };

            if (genericTransactionInfo.TransactionType == "Credit Card" && genericTransactionInfo.PaymentStatus == TransactionStatus.Completed)
            {
                genericTransactionInfo.CardDetails = new CardInfo
                {
                    CardLast4Digits = Request.QueryString["payment_account"].ToLower().Replace("x", ""),
                    CardBrand = Request.QueryString["card_type"],
                    ExpirationMonth = Convert.ToInt32(Request.QueryString["exp_mo"]),
                    ExpirationYear = Convert.ToInt32(Request.QueryString["exp_yr"]),
                    CardId = Request.QueryString["card_id"]
                };
                genericTransactionInfo.Address = new AddressInfo
                {
                    Line1 = Server.UrlDecode(Request.QueryString["addr1"]),
                    Line2 = Server.UrlDecode(Request.QueryString["addr2"]),
                    City = Server.UrlDecode(Request.QueryString["city"]),
                    State = Server.UrlDecode(Request.QueryString["state"]),
                    Country = Server.UrlDecode(Request.QueryString["country"]),
                    Zip = Server.UrlDecode(Request.QueryString["zip"])
                };
            }
            // The gateway's error text is kept only for failed payments.
            if (genericTransactionInfo.PaymentStatus == TransactionStatus.Failure)
            {
                genericTransactionInfo.TransactionError = Request.QueryString["error"];
            }
        }

        /// <summary>
        /// Saves the transaction first, then writes an "Information" history row holding the raw
        /// gateway data (TransactionNotes, which is the request's raw URL for BluePay and Stripe),
        /// then sends the inline payment email to the admin address.
        /// </summary>
        private void WriteTransactionValues(string provider)
        {
            invoiceDb.InsertOrUpdateTransaction(genericTransactionInfo);
            invoiceDb.InsertInvoiceTransactionHistory(invoiceObj.InvoiceId, invoiceObj.Organization,
                Constants.NotAvailable, "Information", provider + " Gateway", "Raw Data from " + provider, genericTransactionInfo.TransactionNotes);

            //send email
            InvoiceTransactionInfo invoiceState = new InvoiceTransactionInfo
            {
                InvoiceObj = invoiceObj,
                Amount = genericTransactionInfo.Amount,
                Status = genericTransactionInfo.PaymentStatus
            };
            new TemplateDB().SendInvoiceTemplateEmail(TemplateNameId.InlineInvoicePayment, invoiceState.Status, invoiceState.Amount, invoiceState.InvoiceObj, string.Empty, string.Empty, DateTime.Now, AppSettings.AdminEmailAddress, new OCResources().IsMediumOrLowTrust(), null);

            //Notify external user
            if (genericTransactionInfo.PaymentStatus == TransactionStatus.Completed && genericTransactionInfo.CustomDataId != 0)
            {
                DataSet customSet = invoiceDb.GetCustomData(invoiceObj.InvoiceId, genericTransactionInfo.CustomDataId);
                // Only the first row is used, and an empty result throws here.
                DataRow row = customSet.Tables[0].Rows[0];
                CustomData customData = GetCustomData(row);
                // notify_url is stored as URL-safe Base64 and decoded to the target address.
                string notifyUrl = BaseConversion.FromBase64UrlSafeString(row["notify_url"].ToString());
                // custom_data is re-encoded as URL-safe Base64 so its raw text can travel in the
                // query string; TransactionStatus appears as the enum name, such as Completed.
                string qsParam = "OCAccountMetaId=" + invoiceObj.Account + "&extAcctId=" + customData.ExtAcctId + "&extInvId=" + customData.ExtInvId + "&OCInvoiceId=" + invoiceObj.InvoiceId + "&TransactionStatus=" + genericTransactionInfo.PaymentStatus + "&Amount=" + genericTransactionInfo.Amount + "&customData=" + BaseConversion.ToBase64UrlSafeString(row["custom_data"].ToString()) + "&Provider="+ provider;
                NotifyExternalUser.SendNotification(notifyUrl, qsParam);
            }
        }
        /// <summary>
        /// Swaps every single quote for a double quote before parsing, so stored text like
        /// {'a':'1'} reaches CustomData as {"a":"1"}.
        /// </summary>
        public CustomData GetCustomData(DataRow dataRow)
        {
            string strCustom = dataRow["custom_data"].ToString().Replace("'","\"");
            CustomData customData = new CustomData(strCustom);
            return customData;
        }

        protected void btnBack_Click(object sender, EventArgs e)
        {
            // Returns to the URL stored in the session under backURL; a missing entry makes
            // ToString throw.
            Response.Redirect(Session["backURL"].ToString());
        }

        protected override void OnInit(EventArgs e)
        {
            // Load is wired up before the base initialisation runs.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new EventHandler(Page_Load);
        }
    }
}
