namespace LorriLia.General.Invoice
{
    /// <summary>
    /// A PayPal payment created in this session and not executed yet: which invoice and amount its
    /// payment id stands for (kept in the session's "PaypalTransactions" list).
    /// </summary>
    [System.Serializable]
    public class PaypalTransaction
    {
        public int invoiceId;
        public double amount;
        public string paymentId;
    }
}
