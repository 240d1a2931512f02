namespace LorriLia.BusinessLayer.Invoice
{
    /// <summary>
    /// An invoice of the organization.
    /// </summary>
    public partial class Invoice
    {
        public Invoice()
        {
        }

        /// <summary>A copy of another invoice's values (its items and parts are shared).</summary>
        public Invoice(Invoice other)
        {
            foreach (var property in typeof(Invoice).GetProperties())
                if (property.CanRead && property.CanWrite && property.GetIndexParameters().Length == 0)
                    property.SetValue(this, property.GetValue(other));
        }
    }
}

namespace LorriLia.BusinessLayer.Invoice.Helper
{
    /// <summary>
    /// The outcome of a payment transaction on an invoice.
    /// </summary>
    public enum TransactionStatus
    {
        Success,
        Failed,
        Incomplete,
        Pending,
        Declined,
        /// <summary>The buyer has seen the invoice (logged, no payment).</summary>
        Review,
        // Other names of the outcomes above.
        Completed = Success, SUCCESS = Success, Succeed = Success, Failure = Failed, Fail = Failed,
        transaction_approved = Success, transaction_declined = Declined
    }
}
