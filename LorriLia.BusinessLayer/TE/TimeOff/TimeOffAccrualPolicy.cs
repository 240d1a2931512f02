/*
 * Carries a time-off accrual policy's settings: amounts, accrual and reset schedules, units, hours
 * per day and audit fields. The default constructor fills in NotAvailable markers, empty strings,
 * zeros and the current local time. The copy constructor copies another instance property by
 * property, audit timestamps included, so a copy keeps the source's creation and modification
 * times.
 */
using LorriLia.Utils;
using System;

namespace LorriLia.BusinessLayer.TE.TimeOff
{
	public class TimeOffAccrualPolicy
    {
        /// <summary>
        /// PolicyId, LowBalanceAllowed, both user ids and HoursperDay start at
        /// LorriLia.Utils.Constants.NotAvailable, not 0. Both weekday fields start at 1.
        /// </summary>
        public TimeOffAccrualPolicy()
        {
            PolicyId = LorriLia.Utils.Constants.NotAvailable;
            PolicyName = string.Empty;
            Balance = 0;
            LowBalanceAllowed = LorriLia.Utils.Constants.NotAvailable;
            Accrue = string.Empty;
            AccrualAmount = 0;
            AccrualWeekDay = 1;
            AccrualDay = string.Empty;
            AccrualPeriod = string.Empty;
            Prorate = false;
            Units = string.Empty;
            ResetAmount = 0;
            ResetAccrue = string.Empty;
            ResetDay = string.Empty;
            ResetWeekDay = 1;
            Units = string.Empty;
            Description = string.Empty;
            CreatedUserId = LorriLia.Utils.Constants.NotAvailable;
            ModifiedUserId = LorriLia.Utils.Constants.NotAvailable;
            CreatedTimeStamp = DateTime.Now;
            ModifiedTimeStamp = DateTime.Now;
            HoursperDay = LorriLia.Utils.Constants.NotAvailable;
        }

        /// <summary>
        /// copyObj must be non-null. Every property is copied except ResetPer, which neither
        /// constructor sets, so it stays null.
        /// </summary>
        public TimeOffAccrualPolicy(TimeOffAccrualPolicy copyObj)
        {
            PolicyId = copyObj.PolicyId;
            PolicyName = copyObj.PolicyName;
            Balance = copyObj.Balance;
            LowBalanceAllowed = copyObj.LowBalanceAllowed;
            Accrue = copyObj.Accrue;
            AccrualAmount = copyObj.AccrualAmount;
            AccrualWeekDay = copyObj.AccrualWeekDay;
            AccrualDay = copyObj.AccrualDay;
            AccrualPeriod = copyObj.AccrualPeriod;
            Prorate = copyObj.Prorate;            
            ResetAmount = copyObj.ResetAmount;
            ResetAccrue = copyObj.ResetAccrue;
            ResetDay = copyObj.ResetDay;
            ResetWeekDay = copyObj.ResetWeekDay;
            Units = copyObj.Units;
            HoursperDay = copyObj.HoursperDay;
            Description = copyObj.Description;
            CreatedUserId = copyObj.CreatedUserId;
            ModifiedUserId = copyObj.ModifiedUserId;
            CreatedTimeStamp = copyObj.CreatedTimeStamp;
            ModifiedTimeStamp = copyObj.ModifiedTimeStamp;
        }
        
        /// <summary>
        /// The private setter makes the constructors its only writers: empty by default, copied
        /// from the source otherwise.
        /// </summary>
        public string ResetAccrue { get; private set; }      

        public int PolicyId { get; set; }

        public string PolicyName { get; set; }

        public double Balance { get; set; }
        
        public int LowBalanceAllowed { get; set; }          

        public string Accrue { get; set; }

        public double AccrualAmount { get; set; }
        
        public int AccrualWeekDay { get; set; }      
        
        public string AccrualDay { get; set; }

        /// <summary>
        /// A free-form string here, unlike the Constants.AccrualPeriod enum that AccrualInfo uses.
        /// </summary>
        public string AccrualPeriod { get; set; }

        public bool Prorate { get; set; }

        public double ResetAmount { get; set; }

        public int ResetWeekDay { get; set; }

        public string ResetDay { get; set; }

        public string ResetPer { get; set; }

        public string Units { get; set; } 

        public int HoursperDay { get; set; }

        public string Description { get; set; }

        public int CreatedUserId { get; set; }

        public int ModifiedUserId { get; set; }

        /// <summary>
        /// Set to DateTime.Now (local time) by the default constructor and copied unchanged by the
        /// copy constructor, as is ModifiedTimeStamp.
        /// </summary>
        public DateTime CreatedTimeStamp { get; set; }
        
        public DateTime ModifiedTimeStamp { get; set; }
    }
}
