/*
 * Pairs an accrual policy with the start and end dates of a period.
 */
namespace LorriLia.BusinessLayer.TE.TimeOff
{
    using System;

    public class AccrualPeriodsInfo
    {
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public AccrualInfo AccrualInfo { get; set; }
    }
}
