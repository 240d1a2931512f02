using System;

namespace LorriLia.BusinessLayer.TE.Expense
{
    /// <summary>
    /// An expense type of the organization, with its rule on whether users may change the billable flag.
    /// </summary>
    [Serializable()]
    public partial class ExpenseTypeInfo
    {
        /// <summary>"Y" or "N".</summary>
        public string AllowBillableModify { get; set; } = string.Empty;
    }

    /// <summary>
    /// An airfare line of an expense report.
    /// </summary>
    [Serializable()]
    public partial class ExpenseAirfareInfo
    {
        public int PaymentMethodId { get; set; }
        public DateTime ExpenseDate { get; set; }
        public double Amount { get; set; }
        public double Tax { get; set; }
        public string Description { get; set; } = string.Empty;
        /// <summary>"Y" or "N".</summary>
        public string IsBillable { get; set; } = string.Empty;
        public string DepartureAirport { get; set; } = string.Empty;
        public string ArrivalAirport { get; set; } = string.Empty;
        public DateTime DepartureDate { get; set; }
        public DateTime ArrivalDate { get; set; }
    }
}
