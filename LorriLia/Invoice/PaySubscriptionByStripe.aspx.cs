/*
 * Runs a two-step Stripe checkout for a subscription, or replaces the saved card on an existing
 * one. On the first request it reads account and price data posted from another page, finds or
 * creates the Stripe customer, and opens an incomplete subscription. It keeps the subscription,
 * customer and payment intent ids in ViewState for the second step. When the form comes back with
 * a Stripe card token, it either confirms the payment or swaps the saved card. A confirmed payment
 * records the card, a parent recurring invoice and its first child invoice, and extends the
 * account's subscription when paid, then redirects to a status page.
 */
using System;
using System.IO;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Configuration;
using LorriLia.Utils;
using LorriLia.General;
using LorriLia.DBLayer;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Metabase;
using LorriLia.DBLayer.Invoice;
using LorriLia.DBLayer.Account;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Invoice;
using LorriLia.BusinessLayer.Invoice.Helper;
using LorriLia.BusinessLayer;
using Telerik.Web.UI;
using LorriLia.Component.Web.UI;
using Stripe;

namespace LorriLia.Invoice
{
    /// <summary>
    /// The same class serves both steps, told apart by whether the posted form has a stripeToken,
    /// so the fields below must survive between them through ViewState or hidden fields.
    /// </summary>
    public class PaySubscriptionByStripe : System.Web.UI.Page
    {
        #region Members
        /// <summary>
        /// Refilled on every load from the gateway's BusinessAccount value, while the secret key
        /// goes into the global Stripe configuration.
        /// </summary>
        protected string StripePublicKey;
        protected Stripe.Customer stripeCustomer;
        protected LorriLia.UserControl.Invoice.TransactionResult statusCtrl;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected System.Web.UI.HtmlControls.HtmlGenericControl Body;
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        /// <summary>
        /// Holds the user price id across the round trip. The second step matches invoice lines
        /// against it to count users, and uses it to look up the edition and package.
        /// </summary>
        protected System.Web.UI.WebControls.HiddenField hdnUserPriceId;
        protected System.Web.UI.WebControls.HiddenField hdnStoragePriceId;
        protected System.Web.UI.WebControls.HiddenField hdnOcAcctId;
        /// <summary>
        /// Id of the account meta row. Both the saved card and the invoice are tied to it, so it
        /// must parse as an int when the token comes back.
        /// </summary>
        protected System.Web.UI.WebControls.HiddenField hdnOcAcctMetaId;
        protected System.Web.UI.WebControls.Literal litSellerName;
        protected System.Web.UI.WebControls.Literal litAmount;
        protected System.Web.UI.WebControls.HiddenField hdnInvoiceId;
        protected System.Web.UI.WebControls.TextBox txtNameOnCard;
        protected System.Web.UI.WebControls.TextBox txtAddress1;
        protected System.Web.UI.WebControls.HiddenField hdnAddressId;
        protected System.Web.UI.WebControls.TextBox txtAddress2;
        protected System.Web.UI.WebControls.TextBox txtCity;
        protected System.Web.UI.WebControls.TextBox txtState;
        protected System.Web.UI.WebControls.TextBox txtZip;
        protected LorriLia.Component.Web.UI.OCCombobox ddlCountry;
        protected System.Web.UI.WebControls.Label lblProduct;
        protected System.Web.UI.WebControls.Label lblCharge;
        protected System.Web.UI.WebControls.Label lblPeriod;
        /// <summary>
        /// Only read from the posted form and saved to ViewState. The second step picks its branch
        /// by whether PaymentIntentId is in ViewState, not by this flag.
        /// </summary>
        protected bool IsChangeCard = false;
        #endregion
        #region Event Handlers
        /// <summary>
        /// Each request rebuilds the Stripe key and ids from configuration, then takes one of three
        /// paths: first-visit checkout, first-visit card change, or token postback.
        /// </summary>
        protected void Page_Load(object sender, System.EventArgs e)
        {
            // The setting must have at least three dot-separated integer parts, or the indexing or
            // Convert calls below throw.
            string extKeys = WebConfigurationManager.AppSettings["ExternalInvoiceKey"].ToString();
            string[] keys = extKeys.Split(new char[] { '.' });
            int ticks = Convert.ToInt32(keys[2]);
            // Both ids subtract an offset drawn from a new Random built with the same seed, so
            // orgId and userId each lose the same value.
            int orgId = Convert.ToInt32(keys[1]) - new Random(ticks).Next(10000, 99999);
            int userId = Convert.ToInt32(keys[0]) - new Random(ticks).Next(10000, 99999);

            InvoiceDB invDB = new InvoiceDB();
            // The organization's Stripe gateway supplies both the secret key used by every Stripe
            // service call in this request and the public key.
            GatewayInfo gateway = invDB.GetGatewayByProvider(orgId, GatewayProvider.Stripe, true);
            Stripe.StripeConfiguration.ApiKey = gateway.SecretKey;
            StripePublicKey = gateway.BusinessAccount;


            // No token means the card form has not been submitted yet, so the page only prepares
            // state and renders.
            if (Request.Form["stripeToken"] == null)
            {
                // Convert.ToBoolean turns a missing field into false, so a plain checkout is
                // assumed unless the caller posts isChangeCard.
                this.IsChangeCard = Convert.ToBoolean(Request.Form["isChangeCard"]);
                this.ViewState["isChangeCard"] = this.IsChangeCard;

                ddlCountry.Items.Clear();
                ddlCountry.DataSource = new GeneralDB().GetCountries(false, false);
                ddlCountry.DataTextField = "name";
                ddlCountry.DataValueField = "id";
                ddlCountry.DataBind();


                if (!this.IsChangeCard)
                {
                    MetaDB metaDB = new MetaDB();
                    // A missing or empty OCAccountMetaId is passed as -1 to the create-or-retrieve
                    // call, along with the posted account contact details.
                    hdnOcAcctMetaId.Value = metaDB.CreateOrRetriveAccountMeta
                                (
                                string.IsNullOrEmpty(Request.Form["OCAccountMetaId"]) ? -1 : Convert.ToInt32(Request.Form["OCAccountMetaId"]), orgId, userId, Request.Form["accountName"], Request.Form["accountNumber"], Request.Form["mainPhone"], Request.Form["otherPhone"], Request.Form["fax"], Request.Form["address1"], Request.Form["address2"], Request.Form["city"], Request.Form["zipcode"], Request.Form["email_address"]
                              ).ToString();
                    hdnOcAcctId.Value = Request.Form["ExtAcctId"];


                    this.hdnUserPriceId.Value = Request.Form["userPriceId"];
                    this.hdnStoragePriceId.Value = Request.Form["storagePriceId"];

                    int userQuantity = Convert.ToInt32(Request.Form["userQuantity"]);

                    var priceService = new Stripe.PriceService();
                    // Expanding "product" fills price.Product, so its name can be shown without a
                    // second request.
                    var price = priceService.Get(this.hdnUserPriceId.Value, new Stripe.PriceGetOptions { Expand = new List<string> { "product" } });

                    this.lblProduct.Text = string.Format("{0} ({1} user(s))", price.Product.Name, userQuantity);
                    this.lblPeriod.Text = price.Recurring.Interval.ToString();

                    var customerService = new Stripe.CustomerService();
                    // Customers are looked up by the posted email. When several match, the first
                    // one returned is reused, and a new customer is created only when none exist.
                    var createOptions = new Stripe.CustomerListOptions
                    {
                        Email = Request.Form["email_address"]
                    };
                    var customers = customerService.List(createOptions);
                    if (customers.Data.Count == 0)
                    {
                        AddressOptions addrOptions = new AddressOptions
                        {
                            City = Request.Form["city"],
                            Country = Request.Form["country"],
                            Line1 = Request.Form["address1"],
                            PostalCode = Request.Form["zipcode"],
                            State = Request.Form["state"]
                        };

                        var options = new Stripe.CustomerCreateOptions
                        {
                            Email = Request.Form["email_address"],
                            Name = Request.Form["accountName"],
                            Address = addrOptions
                        };
                        this.stripeCustomer = customerService.Create(options);
                    }
                    else
                    {
                        this.stripeCustomer = customers.Data[0];
                    }
                    // Saved so the token postback can attach the card to this same customer.
                    this.ViewState["customerId"] = this.stripeCustomer.Id;

                    // With "default_incomplete" the subscription is created before any card is on
                    // file, and its first invoice waits for a payment that is confirmed in the
                    // second step.
                    var subscriptionOption = new Stripe.SubscriptionCreateOptions
                    {
                        Customer = this.stripeCustomer.Id,

                        Items = new List<Stripe.SubscriptionItemOptions>(),
                        PaymentBehavior = "default_incomplete",
                    };

                    var itemOption = new Stripe.SubscriptionItemOptions
                    {
                        Price = Request.Form["userPriceId"],
                        Quantity = Convert.ToInt32(Request.Form["userQuantity"])
                    };
                    subscriptionOption.Items.Add(itemOption);
                    // The storage line is added only when a storage price id was posted, so a
                    // subscription can have one or two items.
                    if (!string.IsNullOrEmpty(Request.Form["storagePriceId"]))
                    {
                        subscriptionOption.Items.Add(new Stripe.SubscriptionItemOptions
                        {
                            Price = Request.Form["storagePriceId"],
                            Quantity = Convert.ToInt32(Request.Form["storageQuantity"])
                        });
                    }

                    // Stripe.net 50 (the oldest served): the invoice holds its payments and confirmation secret in place of payment_intent.
                    subscriptionOption.AddExpand("latest_invoice.payments");
                    subscriptionOption.AddExpand("latest_invoice.confirmation_secret");
                    var subscriptionService = new Stripe.SubscriptionService();
                    try
                    {
                        Stripe.Subscription subscription = subscriptionService.Create(subscriptionOption);
                        // AmountDue is in the smallest currency unit: 2500 shows as "25" and 1999
                        // as "19.99". With the "#.##" format a zero amount renders as an empty
                        // string.
                        this.lblCharge.Text = ((double)subscription.LatestInvoice.AmountDue / 100).ToString("#.##");

                        this.ViewState["SubscriptionId"] = subscription.Id;
                        this.ViewState["ClientSecret"] = subscription.LatestInvoice.ConfirmationSecret.ClientSecret;
                        // Takes the payment intent of the first payment on the latest invoice.
                        // This needs the payments expansion requested above.
                        this.ViewState["PaymentIntentId"] = subscription.LatestInvoice.Payments.Data[0].Payment.PaymentIntentId;
                    }
                    catch (StripeException ex)
                    {
                        Console.WriteLine($"Failed to create subscription.{ex}");
                        throw;
                    }
                }
                else
                {
                    hdnOcAcctMetaId.Value = Request.Form["OCAccountMetaId"].ToString();
                    this.ViewState["SubscriptionId"] = Request.Form["subscriptionId"];
                    this.ViewState["customerId"] = Request.Form["customerId"];
                    this.ViewState["oldCardId"] = Request.Form["oldCardId"];
                }
            }
            else //Stripe.js calls after CheckOut Stripe.js call happens
            {
                // These ViewState values were written during the first request, so this branch
                // expects a postback of the same page.
                var subscriptionId = this.ViewState["SubscriptionId"].ToString();
                var customerId = this.ViewState["customerId"].ToString();
                string stripeToken = Request.Form["stripeToken"].ToString();

                // The token becomes the customer's default source. Country is taken from the
                // dropdown's display text, not its id value.
                var customerOptions = new CustomerUpdateOptions
                {
                    Source = stripeToken,
                    Address = new AddressOptions
                    {
                        Line1 = this.txtAddress1.Text,
                        Line2 = this.txtAddress2.Text,
                        City = this.txtCity.Text,
                        State = this.txtState.Text,
                        PostalCode = this.txtZip.Text,
                        Country = this.ddlCountry.SelectedItem.Text
                    }
                };
                var csService = new Stripe.CustomerService();
                Stripe.Customer cust = csService.Update(customerId, customerOptions);

                // Only the checkout path stores a PaymentIntentId. The card-change path leaves it
                // null and falls to the else branch.
                if (this.ViewState["PaymentIntentId"] != null)
                {
                    string clientSecret = this.ViewState["ClientSecret"].ToString();
                    string paymentIntentId = this.ViewState["PaymentIntentId"].ToString();


                    // Join the 2 items together to complete the payment.
                    Stripe.PaymentIntentConfirmOptions confirmOption = new PaymentIntentConfirmOptions
                    {
                        PaymentMethod = cust.DefaultSourceId,
                    };
                    var paymnetIntentSrc = new PaymentIntentService();
                    // Confirms the invoice's payment intent with the customer's new default source
                    // as its payment method.
                    Stripe.PaymentIntent paymentIntent = paymnetIntentSrc.Confirm(paymentIntentId, confirmOption);

                    // Get card info with CustomerI.Id and cardId
                    CardService cardSrc = new Stripe.CardService();
                    // The card is read back under the customer using the payment method the intent
                    // was confirmed with, giving the brand, last four digits and expiry used
                    // below.
                    Card card = cardSrc.Get(cust.Id, paymentIntent.PaymentMethodId);

                    // Insert Payment Card info into DB
                    int cardDBID = InsertCardInfo(card, cust.Address, Convert.ToInt32(hdnOcAcctMetaId.Value));



                    //
                    // RecurradCreation
                    //
                    var subscriptionSrv = new Stripe.SubscriptionService();
                    Stripe.Subscription subscription = subscriptionSrv.Get(subscriptionId);
                    // Length of the first item's billing period in days. About 30 for a monthly
                    // price and 365 for a yearly one, which the Period rule below relies on.
                    var period = (subscription.Items.Data[0].CurrentPeriodEnd- subscription.Items.Data[0].CurrentPeriodStart).TotalDays ;

                    var invoiceService = new Stripe.InvoiceService();
                    Stripe.Invoice stripeInvoice = invoiceService.Get(subscription.LatestInvoiceId);

                    LorriLia.BusinessLayer.Invoice.Invoice inv = new LorriLia.BusinessLayer.Invoice.Invoice();
                    inv.Items = new List<LorriLia.BusinessLayer.Invoice.InvoiceItem>();
                    int usersQty = 0;
                    // Copies each Stripe invoice line into a local item. If no line carries the
                    // user price id, usersQty stays 0.
                    for (int i =0; i<stripeInvoice.Lines.Data.Count;i++)
                    {
                        var d = stripeInvoice.Lines.Data[i];
                        if (d.Pricing.PriceDetails.Price== this.hdnUserPriceId.Value)
                        {
                            usersQty = Convert.ToInt32(d.Quantity);
                        }
                        // UnitCost is the line amount divided by its quantity, then by 100. For
                        // example, 3000 over 3 users gives 10.
                        inv.Items.Add(new LorriLia.BusinessLayer.Invoice.InvoiceItem
                        {
                            ItemName = d.Description,
                            Quantity = Convert.ToDouble(d.Quantity),
                            UnitCost = (double)(d.Amount / Convert.ToDouble(d.Quantity) / 100)
                        });
                    }

                    RecurringMaster m = new RecurringMaster();
                    // The next billing date is the end of the current period of the first
                    // subscription item.
                    m.NextRecurring = subscription.Items.Data[0].CurrentPeriodEnd;
                    m.CardId = cardDBID.ToString();
                    m.Currency = paymentIntent.Currency;
                    m.Amount = (double)paymentIntent.Amount / 100;
                    m.BuyerEmail = cust.Email;
                    m.IsAutomated = true;
                    m.Provider = GatewayProvider.Stripe;
                    m.SubscriptionDate = subscription.Items.Data[0].CurrentPeriodStart;
                    // Any period longer than 31 days counts as Yearly. A 31-day month such as 1
                    // Jan to 1 Feb stays Monthly.
                    m.Period = period > 31 ? "Yearly" : "Monthly";
                    m.RecurringId = subscription.Id;
                    inv.RecurringInfo = m; //recurringID and nextbilling date;


                    inv.Account = Convert.ToInt32(this.hdnOcAcctMetaId.Value);
                    // Any other intent status, such as one needing further action, records a
                    // processing error, and the later subscription extension is then skipped.
                    if (paymentIntent.Status == "succeeded")
                    {
                        inv.Status = InvoiceStatus.Paid;
                    }
                    else
                    {
                        inv.Status = InvoiceStatus.PaymentProcessingError;
                    }
                    inv.ModifiedUser = (inv.CreatedUser = userId);
                    inv.Organization = orgId;
                    inv.Date = (inv.CreatedDate = (inv.ModifiedDate = DateTime.UtcNow));
                    inv.POnumber = (inv.InternalMemo = string.Empty);
                    inv.IsArchive = false;

                    string invoiceNumber = string.Empty;
                    // The parent invoice is inserted before the recurring master so that the
                    // master can carry the new invoice id.
                    invDB.GetInvoiceDefaultNumber(orgId, ref invoiceNumber, true);
                    inv.Number = invoiceNumber;
                    int ivnId = invDB.InsInvoice(inv);
                    m.InvoiceID = ivnId;
                    invDB.InsertRecurringMaster(m);

                    //creation of recurring invoice and recrusror
                    inv.InvoiceId = -1;

                    // The same Invoice object is reused as the first child. Clearing its id and
                    // recurring info and setting ParentInvoiceId turns it into a new paid invoice
                    // linked to the parent.
                    inv.RecurringInfo = null;
                    inv.ParentInvoiceId = ivnId;
                    inv.AmountPaid = (inv.Total = (double)paymentIntent.Amount / 100);
                    inv.Discount = 0;
                    // The number is fetched again for the child instead of reusing the parent's
                    // value.
                    invDB.GetInvoiceDefaultNumber(orgId, ref invoiceNumber, true);

                    inv.Number = invoiceNumber;
                    inv.IsNew = true;
                    invDB.ProcessInvoice(inv);

                    //
                    // AccountCreation
                    //
                    LorriLia.BusinessLayer.Account.TransactionInfo transaction = new TransactionInfo(inv.Account);
                    ProfileDB profileDB = new ProfileDB();
                    ConfigureInfo config = profileDB.GetLoginSession(userId);
                    string warning = string.Empty;

                    transaction.PurchaseMethod = PurchaseMethod.Stripe;
                    SubscriptionDB subDB = new SubscriptionDB();
                    int editionInt = 0;
                    // These defaults stay in place when no edition lists this price id as its
                    // monthly or yearly price.
                    int packageInt = 9;
                    this.GetEditionAndPackageFromPriceId(this.hdnUserPriceId.Value, ref editionInt, ref packageInt);

                    // The account's subscription is extended, and linked to the meta row, only for
                    // a succeeded payment, using the user count and period length found above.
                    if (inv.Status == InvoiceStatus.Paid)
                    {
                        subDB.ExtendSubscription(transaction, Convert.ToInt32(this.hdnOcAcctId.Value), usersQty, Convert.ToInt32(period), new ArrayList(), ref warning, packageInt, config, editionInt);

                        new AccountDB().UpdateAccountsMetaAccountId(Convert.ToInt32(this.hdnOcAcctId.Value), Convert.ToInt32(this.hdnOcAcctMetaId.Value));
                    }

                    #region Redirect to status page
                    OCResources appRes = new OCResources();
                    string transURL = "";
                    // The status page receives the amount, intent status, card details and
                    // customer address on the query string. The free-text address parts are
                    // URL-encoded.
                    transURL = appRes.AppPath("invoice/payment/status.aspx?isStripe=yes&PAYMENT_TYPE=CREDIT" + string.Format("&invId={0}", inv.InvoiceId) + "&customId=0&LoggedInUserId=-1");

                    transURL = transURL
                        + "&amount=" + ((double)paymentIntent.Amount / 100).ToString("#.##")
                        + "&status=" + paymentIntent.Status
                        + "&trans_id=" + paymentIntent.Id
                        + "&card_type=" + card.Brand
                        + "&payment_account=" + card.Last4
                        + string.Format("&exp_mo={0}", card.ExpMonth)
                        + string.Format("&exp_yr={0}", card.ExpYear)
                        + "&card_id=" + card.Id
                        + "&customer_id=" + cust.Id
                        + "&addr1=" + HttpUtility.UrlEncode(cust.Address.Line1)
                        + "&addr2=" + HttpUtility.UrlEncode(cust.Address.Line2)
                        + "&city=" + HttpUtility.UrlEncode(cust.Address.City)
                        + "&state=" + HttpUtility.UrlEncode(cust.Address.State)
                        + "&country=" + HttpUtility.UrlEncode(cust.Address.Country)
                        + "&zip=" + HttpUtility.UrlEncode(cust.Address.PostalCode)
                        + "&isSuccess=yes&REBID=" + subscriptionId;
                    // Response.Redirect ends the response here, so nothing after the checkout path
                    // runs on success.
                    Response.Redirect(transURL);
                    #endregion
                }
                else //update card trans
                {
                    // Set in ViewState during the first request of the card-change path, from the
                    // posted oldCardId.
                    string oldCardId = this.ViewState["oldCardId"].ToString();
                    // After the update the new token is the customer's default source, so that id
                    // names the new card.
                    Stripe.Card card = new CardService().Get(cust.Id, cust.DefaultSourceId);
                    // Replaces the stored card row for oldCardId with the new card's details and
                    // the address typed into the form.
                    new InvoiceDB().UpdateInvoiceSaveCard(oldCardId, card.Id, txtNameOnCard.Text, card.Last4, card.ExpMonth.ToString(), card.ExpYear.ToString(), card.Brand, txtAddress1.Text, txtAddress2.Text, txtCity.Text, txtState.Text, txtZip.Text, ddlCountry.SelectedItem.Text);

                    OCResources appRes = new OCResources();
                    // SavedCardInfo reads these four query values to show the card that was saved.
                    Response.Redirect(appRes.AppPath("Invoice/SavedCardInfo.aspx?")
                       + "cardBrand=" + card.Brand
                       + "&cardLast4=" + card.Last4 + "&"
                       + string.Format("cardExpiryMonth={0}&", card.ExpMonth)
                       + string.Format("cardExpiryYear={0}", card.ExpYear));
                }
            }
        }
        #endregion
        #region Utilities 
        /// <summary>
        /// Stores the card under the given account with provider "Stripe" and the name typed on the
        /// form, and returns the new row's id. That id becomes the recurring master's CardId.
        /// </summary>
        public int InsertCardInfo(Card card, Address address, int accountId)
        {
            InvoiceDB invDB = new InvoiceDB();

            // A null address stores null in every address column instead of failing.
            return invDB.InsertInvoiceSaveCard(accountId, null, card.Id, card.CustomerId, "Stripe", card.Last4, card.ExpMonth.ToString(), card.ExpYear.ToString(), card.Brand, this.txtNameOnCard.Text, address==null?null:address.Line1, address == null ? null : address.Line2, address == null ? null : address.City, address == null ? null : address.State, address == null ? null : address.PostalCode, address == null ? null : address.Country, string.Empty);
        }
        /// <summary>
        /// Scans every package and edition for a monthly or yearly price id equal to priceId. When
        /// several match, the last one wins, and with no match both ref values keep what the caller
        /// passed in.
        /// </summary>
        public void GetEditionAndPackageFromPriceId(string priceId, ref int edition, ref int package)
        {
            AccountingInfo accountInfo = new AccountingInfo();
            foreach (AccountingPackageInfo info in accountInfo.AccountingPackages)
            {
                foreach (AccountingEditionInfo tool in info.EditionList)
                {
                    if (tool.MonthlyStripePriceId == priceId || tool.YearlyStripePriceId == priceId)
                    {
                        edition = tool.EditionId;
                        package = info.Id;
                    }
                }
            }
        }
        #endregion
    }
}
