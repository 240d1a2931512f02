/*
 * Holds one accrual policy's settings as AccrualCalculationNew reads them: period, amount per
 * period, availability at period start or end, effective start, proration, carryover and maximum.
 */
using System;
namespace LorriLia.BusinessLayer.TE.TimeOff
{
    public class AccrualInfo
    {
        public int AccrualId { get; set; }

        public string AccrualName { get; set; }

        /// <summary>
        /// Defaults to true, so IsCarryOverValid accepts a zero or negative carryover unless this
        /// flag is cleared.
        /// </summary>
        public bool EnableNegativeCarryover { get; set; } = true;

        public double CarryOverAmount { get; set; }

        public string CarryOverExpiresAfter { get; set; }

        /// <summary>
        /// Null means no explicit expiry. The calculation then lets carryover last one year from
        /// the accrual-year start.
        /// </summary>
        DateTime? _UserAccrualExpireDate = null;
        public DateTime? UserAccrualExpireDate 
        { 
            get => _UserAccrualExpireDate; 
            set => _UserAccrualExpireDate = value; 
        }

        public double MaximumAccrualHours { get; set; }

        public Constants.AccrualPeriod AccrualPeriod { get; set; }

        public double AccrualPerPeriod { get; set; }

        public Constants.AccrualAvailabilty AccrualAvailableAtBeginOrEndOfPeriod { get; set; }

        public DateTime AccrualEffectiveStartDate { get; set; }
        /// <summary>
        /// Left out of XML serialization.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public DateTime AccrualEndDate { get; set; }

        public bool Prorate { get; set; }
        
        public string Description { get; set; }

        public int CreatedUserId { get; set; }
        public int ModifiedUserId { get; set; }

        public DateTime CreatedTimeStamp { get; set; }
        public DateTime ModifiedTimeStamp { get; set; }

        public bool IsMaximumAccrualHoursDefined
        {
            // -1 means no maximum. Any other value, including 0, caps the balance.
            get { return (MaximumAccrualHours != -1); }
        }
        public bool IsCarryOverAmountDefined
        {
            get { return (CarryOverAmount != -1); }
        }

        public bool IsCarryoverExpirationDateDefined
        {
            get 
            {
                return !String.IsNullOrEmpty(CarryOverExpiresAfter);
            }
        }
    }
}
