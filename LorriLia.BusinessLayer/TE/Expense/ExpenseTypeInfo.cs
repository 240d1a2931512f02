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
    public partial class ExpenseAirfareInfo : ExpenseDetailInfo
    {
        public ExpenseAirfareInfo() { }
        public ExpenseAirfareInfo(ExpenseDetailInfo detail) : base(detail) { }
        public string DepartureAirport { get; set; } = string.Empty;
        public string ArrivalAirport { get; set; } = string.Empty;
        public DateTime DepartureDate { get; set; }
        public DateTime ArrivalDate { get; set; }

        public override bool IsDetailAvailable
        {
            get { return !string.IsNullOrEmpty(DepartureAirport) || !string.IsNullOrEmpty(ArrivalAirport); }
        }
    }
}
