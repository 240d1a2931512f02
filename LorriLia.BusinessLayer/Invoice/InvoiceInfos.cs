using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using LorriLia.BusinessLayer.Invoice.Helper;
using LorriLia.BusinessLayer.Template;

namespace LorriLia.BusinessLayer.Invoice
{
    public partial class Invoice
    {
        public int InvoiceId { get; set; } = LorriLia.Utils.Constants.NotAvailable;
        /// <summary>The recurring master invoice this one was made from; 0 for none.</summary>
        public int ParentInvoiceId { get; set; }
        /// <summary>The seller organization (group id).</summary>
        public int Organization { get; set; } = LorriLia.Utils.Constants.NotAvailable;
        /// <summary>The buyer (CRM account id).</summary>
        public int Account { get; set; } = LorriLia.Utils.Constants.NotAvailable;
        public string Number { get; set; } = string.Empty;
        public string POnumber { get; set; } = string.Empty;
        public DateTime Date { get; set; }
        public string Description { get; set; } = string.Empty;
        public double Total { get; set; }
        public double Discount { get; set; }
        public double AmountPaid { get; set; }
        public double OutStandingAmount { get; set; }
        public string InternalNotes { get; set; } = string.Empty;
        public string InternalMemo { get; set; } = string.Empty;
        public string Currency { get; set; } = string.Empty;
        public CultureInfo Culture { get; set; }
        public CultureInfo FinalCulture { get; set; }
        public int TermId { get; set; }
        public string TermStr { get; set; } = string.Empty;
        public double TermsDiscount { get; set; }
        public double TermDays { get; set; }
        public InvoiceStatus Status { get; set; } = InvoiceStatus.Incomplete;
        public DateTime CreatedDate { get; set; }
        public DateTime ModifiedDate { get; set; }
        public int CreatedUser { get; set; } = LorriLia.Utils.Constants.NotAvailable;
        public int ModifiedUser { get; set; } = LorriLia.Utils.Constants.NotAvailable;
        public int TemplateId { get; set; } = LorriLia.Utils.Constants.NotAvailable;
        public string TemplatePath { get; set; } = string.Empty;
        public TemplateType TemplateType { get; set; } = TemplateType.ReceivedInvoice;
        public bool IsArchive { get; set; }
        /// <summary>Not yet saved.</summary>
        public bool IsNew { get; set; }
        public RecurringMaster RecurringInfo { get; set; }
        public List<InvoiceItem> Items { get; set; } = new List<InvoiceItem>();
        public SellerInfo SellerInfo { get; set; }
        public BuyerInfo BuyerInfo { get; set; }
        /// <summary>The total of the lines with their taxes, less the discount.</summary>
        public double GrandTotal { get; set; }
        /// <summary>The buyer's name and the values formatted in the invoice's culture, for the templates.</summary>
        public string AccountName { get; set; } = string.Empty;
        public string DateStr { get; set; } = string.Empty;
        public string DiscountStr { get; set; } = string.Empty;
        public string TotalStr { get; set; } = string.Empty;
        public string GrandTotalStr { get; set; } = string.Empty;

        public string SellerCompany
        {
            get { return SellerInfo == null ? string.Empty : SellerInfo.CompanyName; }
        }
    }

    /// <summary>
    /// A line of an invoice; Tax1 and Tax2 are tax ids (TaxInfo).
    /// </summary>
    [Serializable()]
    public class InvoiceItem
    {
        public int InvoiceDetailId { get; set; } = LorriLia.Utils.Constants.NotAvailable;
        public int InvoiceId { get; set; } = LorriLia.Utils.Constants.NotAvailable;
        public string ItemName { get; set; } = string.Empty;
        public string ItemDescription { get; set; } = string.Empty;
        public double UnitCost { get; set; }
        public double Quantity { get; set; }
        public int Tax1 { get; set; }
        public int Tax2 { get; set; }
        public DateTime CreatedDate { get; set; }
        public DateTime ModifiedDate { get; set; }
        public int CreatedUser { get; set; } = LorriLia.Utils.Constants.NotAvailable;
        public int ModifiedUser { get; set; } = LorriLia.Utils.Constants.NotAvailable;
        /// <summary>The item of the organization's item list it was picked from.</summary>
        public int ItemId { get; set; } = LorriLia.Utils.Constants.NotAvailable;
        /// <summary>Quantity times unit cost with the taxes.</summary>
        public double ItemTotal { get; set; }
        public bool IsNew { get; set; }
        public bool IsDeleted { get; set; }
        /// <summary>The values formatted in the invoice's culture, for the templates.</summary>
        public string QtyStr { get; set; } = string.Empty;
        public string UnitCostStr { get; set; } = string.Empty;
        public string Tax1Str { get; set; } = string.Empty;
        public string Tax2Str { get; set; } = string.Empty;
        public string ItemTotalStr { get; set; } = string.Empty;
        /// <summary>The item's row number in the new invoice page's grid, and the grid's row count
        /// (the page's confirm script takes a row whose number is the count for a new row).</summary>
        public int Count { get; set; }
        public int Totalcount { get; set; }
    }

    [Serializable()]
    public class TaxInfo
    {
        public int TaxId { get; set; }
        public string Name { get; set; } = string.Empty;
        public string Description { get; set; } = string.Empty;
        /// <summary>Percent.</summary>
        public double Value { get; set; }
    }

    /// <summary>
    /// Payment terms: days to pay and the discount for paying in them.
    /// </summary>
    [Serializable()]
    public class TermInfo
    {
        public int TermId { get; set; }
        public string Name { get; set; } = string.Empty;
        public string Description { get; set; } = string.Empty;
        public double Discount { get; set; }
        public int NoOfDays { get; set; }
    }

    /// <summary>
    /// The invoicing details of the seller organization.
    /// </summary>
    [Serializable()]
    public class SellerInfo
    {
        public int OrgId { get; set; } = LorriLia.Utils.Constants.NotAvailable;
        public string CompanyName { get; set; } = string.Empty;
        public string Currency { get; set; } = string.Empty;
        public CultureInfo Culture { get; set; }
        public string Address1 { get; set; } = string.Empty;
        public string Address2 { get; set; } = string.Empty;
        public string City { get; set; } = string.Empty;
        public string State { get; set; } = string.Empty;
        public string ZipCode { get; set; } = string.Empty;
        public string Country { get; set; } = string.Empty;
        public string InvoiceEmail { get; set; } = string.Empty;
        public string BusinessPhone { get; set; } = string.Empty;
        public string Mobile { get; set; } = string.Empty;
        public string Fax { get; set; } = string.Empty;
        public string InvoicePrefix { get; set; } = string.Empty;
        /// <summary>The default template type (TemplateType number).</summary>
        public int InvoiceTemplate { get; set; }
        public string TemplatePath { get; set; } = string.Empty;
        public string Notes { get; set; } = string.Empty;
    }

    /// <summary>
    /// The buyer of an invoice.
    /// </summary>
    [Serializable()]
    public class BuyerInfo
    {
        public int OrgId { get; set; } = LorriLia.Utils.Constants.NotAvailable;
        public string Name1 { get; set; } = string.Empty;
        public string Name2 { get; set; } = string.Empty;
        public string Email { get; set; } = string.Empty;
        public string Address1 { get; set; } = string.Empty;
        public string Address2 { get; set; } = string.Empty;
        public string City { get; set; } = string.Empty;
        public string State { get; set; } = string.Empty;
        public string Country { get; set; } = string.Empty;
        public string Phone { get; set; } = string.Empty;
        public string ZipCode { get; set; } = string.Empty;
        public CardInfo CardInfo { get; set; }
        /// <summary>The buyer's customer id at the payment provider.</summary>
        public string Id { get; set; } = string.Empty;
        public string Company { get; set; } = string.Empty;
        /// <summary>The id of the saved card to charge (0: none).</summary>
        public int InternalCardId { get; set; }
        public bool ChargeNewCard { get; set; }
        /// <summary>The card token the provider's script gave for a new card.</summary>
        public string AccessKey { get; set; } = string.Empty;
        public string PaymentType { get; set; } = string.Empty;
        /// <summary>The bank account to debit (ACH), when the buyer pays by bank account rather than by card.</summary>
        public ACHInfo ACHInfo { get; set; }
    }

    /// <summary>
    /// A bank account for ACH debits.
    /// </summary>
    [Serializable()]
    public class ACHInfo
    {
        public string BankRoutingNo { get; set; } = string.Empty;
        public string CustomerAccountNo { get; set; } = string.Empty;
        public bool IsSavingsAccount { get; set; }
    }

    /// <summary>
    /// A saved payment card (only its last digits).
    /// </summary>
    [Serializable()]
    public class CardInfo
    {
        public string CardId { get; set; } = string.Empty;
        public string NameOnCard { get; set; } = string.Empty;
        public PaymentCapability CreditCardType { get; set; }
        public string CardLast4Digits { get; set; } = string.Empty;
        public int ExpirationMonth { get; set; }
        public int ExpirationYear { get; set; }
        public string CardBrand { get; set; } = string.Empty;
        /// <summary>Only while paying; never stored.</summary>
        [NonSerialized] private string cvvNumber;
        public string CvvNumber { get { return cvvNumber; } set { cvvNumber = value; } }
    }

    /// <summary>
    /// A payment gateway set up by an organization (the JSON of its integration).
    /// </summary>
    [Serializable()]
    public class GatewayInfo
    {
        public int GroupId { get; set; } = LorriLia.Utils.Constants.NotAvailable;
        public GatewayProvider Provider { get; set; }
        public string BusinessAccount { get; set; } = string.Empty;
        public string SecretKey { get; set; } = string.Empty;
        public string AccessToken { get; set; }
        public dynamic WebhookId { get; set; }
        /// <summary>The card brands (PaymentCapability names) accepted, joined by "~".</summary>
        public string PaymentCapability { get; set; } = string.Empty;
        public bool AcceptsRecurring { get; set; }
        public bool CvvVerfication { get; set; }
        public bool AcceptACH { get; set; }
        public bool AcceptACHRecurring { get; set; }
        /// <summary>The integration's JSON.</summary>
        public string JsonData { get; set; }
    }

    public enum GatewayProvider
    {
        PayPal, Braintree, Stripe, BluePay,
        // Other spellings of the providers above.
        Paypal = PayPal, stripe = Stripe, Bluepay = BluePay
    }

    /// <summary>
    /// The card brands a gateway accepts (a card's brand, upper-cased, names its value).
    /// </summary>
    public enum PaymentCapability
    {
        VISA, MASTERCARD, AMEX, DISCOVER, JCB
    }

    public static class GatewayProviderEx
    {
        /// <summary>
        /// The provider of a name (any case); PayPal for an unknown name.
        /// </summary>
        public static GatewayProvider GetProviderFromString(string provider)
        {
            GatewayProvider result;
            return Enum.TryParse(provider, true, out result) ? result : GatewayProvider.PayPal;
        }
    }

    public static class InvoiceListFilterEx
    {
        /// <summary>
        /// The invoice lists a user can choose, each once, in the order of the enumeration.
        /// </summary>
        public static List<Helper.InvoiceListFilter> GetInvoiceListFilters()
        {
            return Enum.GetValues(typeof(Helper.InvoiceListFilter)).Cast<Helper.InvoiceListFilter>().Distinct().ToList();
        }

        /// <summary>
        /// The name of an invoice list as the filter lists show it (the date lists hold the invoices still due).
        /// </summary>
        public static string GetFilterDisplayString(Helper.InvoiceListFilter filter)
        {
            switch (filter)
            {
                case Helper.InvoiceListFilter.AllInvoices: return "-- All Invoices --";
                case Helper.InvoiceListFilter.ReceivedInvoices: return "Invoices";
                case Helper.InvoiceListFilter.RecurringInvoices: return "Recurring Invoices";
                case Helper.InvoiceListFilter.QuotationInvoices: return "Quotations";
                case Helper.InvoiceListFilter.Today: return "Due Today";
                case Helper.InvoiceListFilter.Yesterday: return "Due Yesterday";
                case Helper.InvoiceListFilter.ThisWeek: return "Due This Week";
                case Helper.InvoiceListFilter.LastWeek: return "Due Last Week";
                case Helper.InvoiceListFilter.NextWeek: return "Due Next Week";
                case Helper.InvoiceListFilter.ThisMonth: return "Due This Month";
                case Helper.InvoiceListFilter.LastMonth: return "Due Last Month";
                case Helper.InvoiceListFilter.NextMonth: return "Due Next Month";
                case Helper.InvoiceListFilter.ThisYear: return "Due This Year";
                case Helper.InvoiceListFilter.LastYear: return "Due Last Year";
                case Helper.InvoiceListFilter.NextYear: return "Due Next Year";
                case Helper.InvoiceListFilter.Incomplete: return "Saved Status";
                case Helper.InvoiceListFilter.Success: return "Paid in Full Status";
                case Helper.InvoiceListFilter.Partial: return "Partially Paid Status";
                default: return filter + " Status";
            }
        }
    }

    /// <summary>
    /// A payment (or its attempt) on an invoice.
    /// </summary>
    [Serializable()]
    public class GenericTransactionInfo
    {
        public int InvoiceID { get; set; } = LorriLia.Utils.Constants.NotAvailable;
        public double Amount { get; set; }
        public string Currency { get; set; } = string.Empty;
        public DateTime PaymentDate { get; set; }
        public string PaymentType { get; set; }
        public TransactionStatus PaymentStatus { get; set; } = TransactionStatus.Incomplete;
        public double PaymentFee { get; set; }
        public string TransactionType { get; set; } = string.Empty;
        public string TransactionID { get; set; }
        public string BuyerEmail { get; set; }
        public string SellerEmail { get; set; }
        public string TransactionNotes { get; set; }
        public bool IsRecurring { get; set; }
        /// <summary>The amount as the provider sent it (text).</summary>
        public string AmountPaid { get; set; }
        public string TransactionError { get; set; }
        public Account.AddressInfo Address { get; set; }
        public CardInfo CardDetails { get; set; }
        public int CustomDataId { get; set; }
        public int LoggedInUserId { get; set; } = LorriLia.Utils.Constants.NotAvailable;
        /// <summary>The buyer's customer id at the payment provider.</summary>
        public string customerId { get; set; }
        public GatewayProvider Provider { get; set; }
        public string RecurringId { get; set; }
        public int Cycles { get; set; }
        public DateTime SubscriptionDate { get; set; }
        /// <summary>The provider's own note on the payment.</summary>
        public string ExternalNotifyInfo { get; set; }
    }

    /// <summary>
    /// The schedule of a recurring invoice, kept with the subscription's transaction.
    /// </summary>
    [Serializable()]
    public class RecurringMaster : GenericTransactionInfo
    {
        public RecurringMaster()
        {
            Cycles = LorriLia.Utils.Constants.NotAvailable;
        }

        /// <summary>
        /// A row of the recurring master table (the columns InsInvoiceRecurringMasterSP writes), as
        /// the recurring invoice job reads them.
        /// </summary>
        public RecurringMaster(System.Data.DataRow dr) : this()
        {
            InvoiceID = LorriLia.Utils.OCConvert.ReplaceDBNull(dr["invoice_id"], LorriLia.Utils.Constants.NotAvailable);
            Amount = LorriLia.Utils.OCConvert.ReplaceDBNull(dr["amount"], 0d);
            BuyerEmail = LorriLia.Utils.OCConvert.ReplaceDBNull(dr["buyer_email"], string.Empty);
            SellerEmail = LorriLia.Utils.OCConvert.ReplaceDBNull(dr["seller_email"], string.Empty);
            Currency = LorriLia.Utils.OCConvert.ReplaceDBNull(dr["currency"], string.Empty);
            Provider = GatewayProviderEx.GetProviderFromString(LorriLia.Utils.OCConvert.ReplaceDBNull(dr["provider"], string.Empty));
            RecurringId = LorriLia.Utils.OCConvert.ReplaceDBNull(dr["subscription_id"], string.Empty);
            SubscriptionDate = LorriLia.Utils.OCConvert.ReplaceDBNull(dr["subscription_date"], DateTime.MinValue);
            StartDate = SubscriptionDate;
            NextRecurring = LorriLia.Utils.OCConvert.ReplaceDBNull(dr["next_recurring_date"], DateTime.MinValue);
            Cycles = LorriLia.Utils.OCConvert.ReplaceDBNull(dr["recurring_times"], LorriLia.Utils.Constants.NotAvailable);
            Frequency = LorriLia.Utils.OCConvert.ReplaceDBNull(dr["recurring_frequency"], LorriLia.Utils.Constants.NotAvailable);
            Period = LorriLia.Utils.OCConvert.ReplaceDBNull(dr["recurring_period"], string.Empty);
            GroupID = LorriLia.Utils.OCConvert.ReplaceDBNull(dr["group_id"], LorriLia.Utils.Constants.NotAvailable);
        }

        public int GroupID { get; set; } = LorriLia.Utils.Constants.NotAvailable;
        /// <summary>Every Frequency Periods; NotAvailable when not set.</summary>
        public int Frequency { get; set; } = LorriLia.Utils.Constants.NotAvailable;
        /// <summary>"Daily", "Weekly", "Monthly" or "Yearly".</summary>
        public string Period { get; set; } = string.Empty;
        public DateTime StartDate { get; set; }
        public DateTime NextRecurring { get; set; }
        public bool IsError { get; set; }
        public bool IsParticipator { get; set; }
        public bool IsAutomated { get; set; }
        public string CardId { get; set; } = string.Empty;
        /// <summary>The masked card and the texts shown on the invoice.</summary>
        public string CreditCardNo { get; set; } = string.Empty;
        public string ExpiryDate { get; set; } = string.Empty;
        public string FrequencyStr { get; set; } = string.Empty;
        public string StartDateStr { get; set; } = string.Empty;

        /// <summary>
        /// Sets the period (and the frequency when given) from a provider's text: "&lt;n&gt; &lt;unit&gt;" or
        /// "&lt;unit&gt;", the unit a day, week, month or year (or its first letter).
        /// </summary>
        public static void FillPeriod(string period, RecurringMaster recurringMaster)
        {
            var parts = (period ?? string.Empty).Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 0) return;
            int frequency;
            if (parts.Length > 1 && int.TryParse(parts[0], out frequency)) recurringMaster.Frequency = frequency;
            switch (char.ToUpperInvariant(parts[parts.Length - 1][0]))
            {
                case 'D': recurringMaster.Period = "Daily"; break;
                case 'W': recurringMaster.Period = "Weekly"; break;
                case 'M': recurringMaster.Period = "Monthly"; break;
                case 'Y': recurringMaster.Period = "Yearly"; break;
            }
        }
    }

    /// <summary>
    /// The result of paying an invoice.
    /// </summary>
    public class InvoiceTransactionInfo
    {
        public Invoice InvoiceObj { get; set; }
        public double Amount { get; set; }
        public TransactionStatus Status { get; set; }
        /// <summary>What is paid: "Full", "Partial" or "OutStanding".</summary>
        public string AmountPaid { get; set; }
        public string Currency { get; set; } = string.Empty;
        public GatewayInfo Gateway { get; set; }
        public int CustomDataId { get; set; }
        public int LoggedInUserId { get; set; } = LorriLia.Utils.Constants.NotAvailable;
        public DateTime TransactionDate { get; set; }
        public string ErrorInfo { get; set; } = string.Empty;
    }
}

namespace LorriLia.BusinessLayer.Invoice.Helper
{
    public enum InvoiceStatus
    {
        Incomplete, Pending, Partial, Success, Failed, Disputed, Declined, Void,
        AllPaymentTypes,
        // Other names of the statuses above.
        Paid = Success, Save = Incomplete, Draft = Incomplete, Sent = Pending, PaymentProcessingError = Failed
    }

    /// <summary>
    /// The kind of an invoice's template (template_type_id) as the invoice list marks it: 1 a
    /// billing invoice, 2 an estimate, 3 a quote.
    /// </summary>
    public enum InvoiceTemplateType
    {
        Billing = 1, Estimate = 2, Quote = 3,
        // The new invoice page's name for the standard (HTML) billing template.
        SampleHTML = Billing
    }

    /// <summary>
    /// The invoice templates (invoice_template_id) that are PayPal payment forms, on which the
    /// buyer pays through PayPal: the invoice view offers no payment of its own for them.
    /// </summary>
    public enum TemplateConstants
    {
        PayPalPaymentStandard = 3, PayPalPaymentAdvancedSingle = 4
    }

    /// <summary>
    /// The invoice lists: by kind, by date of the invoice and by status.
    /// </summary>
    public enum InvoiceListFilter
    {
        AllInvoices, ReceivedInvoices, RecurringInvoices, QuotationInvoices,
        Today, Yesterday, ThisWeek, LastWeek, NextWeek, ThisMonth, LastMonth, NextMonth, ThisYear, LastYear, NextYear,
        Incomplete, Pending, Partial, Success, Failed, Disputed, Declined, Void,
        Everything = AllInvoices,
        // The names the customer portal's invoice lists use.
        All = AllInvoices, DueToday = Today, DueYesterday = Yesterday, DueThisWeek = ThisWeek, DueLastWeek = LastWeek,
        DueNextWeek = NextWeek, DueThisMonth = ThisMonth, DueLastMonth = LastMonth, DueNextMonth = NextMonth,
        DueThisYear = ThisYear, DueLastYear = LastYear, DueNextYear = NextYear, Save = Incomplete
    }
}

namespace LorriLia.BusinessLayer.Group
{
    /// <summary>
    /// A note on an invoice.
    /// </summary>
    [Serializable()]
    public class InvoiceNotes
    {
        public int InvoiceNoteId { get; set; }
        public int InvoiceId { get; set; }
        public string Description { get; set; } = string.Empty;
        public bool ReadOnly { get; set; }
        public DateTime ModifiedDate { get; set; }
        public string ModifiedUser { get; set; } = string.Empty;
    }
}
