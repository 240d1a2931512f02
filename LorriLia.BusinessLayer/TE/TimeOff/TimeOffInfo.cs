/*
 * A time-off request as the accrual ledger reads it. AccrualCalculationNew uses StartDate, Hours
 * and Description, and OcTimeOffUtils splits the request according to RequestPeriod.
 */
namespace LorriLia.BusinessLayer.TE.TimeOff
{
    using System;

    public class TimeOffInfo
    {
        public int TimeOffId { get; set; }

        public int GroupId { get; set; }

        public int CategoryId { get; set; }

        public DateTime StartDate { get; set; }
        
        public DateTime EndDate { get; set; }        
        
        public DateTime StartTime { get; set; }

        /// <summary>
        /// Subtracted from the ledger's running balance when the request starts on or before the
        /// calculation's CurrentDate.
        /// </summary>
        public double Hours { get; set; }

        public string Description { get; set; }

        public int StatusId { get; set; }

        public string StatusName { get; set; }

        public int UserId { get; set; }

        public string UserFullName { get; set; }

        public int EventId { get; set; }

        public bool IsArchive { get; set; }

        public string DatesRequested { get; set; }

        /// <summary>
        /// Stores a Constants.RequestPeriod value as int. ConvertTimeOffsIntoDaily keeps 0 (Hourly)
        /// whole.
        /// </summary>
        public int RequestPeriod { get; set; }

        public string ApprovedBy { get; set; }

        public string Category { get; set; }

        public string CategoryCode { get; set; }

        public int WorkFlowTypeId { get; set; }

      
    }
}
