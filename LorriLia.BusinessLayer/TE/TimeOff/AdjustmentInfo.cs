/*
 * One manual balance adjustment. The ledger adds AdjustmentHours as a signed amount at
 * AdjustmentDate when that date falls before CurrentDate.
 */
namespace LorriLia.BusinessLayer.TE.TimeOff
{
    using System;
    public class AdjustmentInfo
    {
        public DateTime AdjustmentDate { get; set; }
        public int AdjustmentMadeByUserId { get; set; }
        public double AdjustmentHours { get; set; }
        public string Description { get; set; }
        public int AdjustmentId { get; set; }
        public string UserFullName { get; set; }
        public int UserId { get; set; }


    }
}
