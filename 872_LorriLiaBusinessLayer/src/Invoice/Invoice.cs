namespace LorriLia.BusinessLayer.Invoice
{
    /// <summary>
    /// An invoice of the organization.
    /// </summary>
    public partial class Invoice
    {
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
        // Other names of the outcomes above.
        Completed = Success, SUCCESS = Success, Succeed = Success, Failure = Failed, Fail = Failed
    }
}
