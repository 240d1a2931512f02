using System;

namespace LorriLia.BusinessLayer.TimeOff
{
    /// <summary>
    /// A user's time-off balance, with the dates of the last accrual and the next reset.
    /// </summary>
    public class TimeOffUserAccruals
    {
        #region Attributes

        public double AvailableTime { get; set; }

        public DateTime LastAccrualDate { get; set; }

        public DateTime NextResetDate { get; set; }

        #endregion Attributes

        /// <summary>
        /// empty constructor for cloning
        /// </summary>
        public TimeOffUserAccruals()
        {
        }

        /// <summary>
        /// constructor for build TimeOffUserAccruals
        /// </summary>
        /// <param name="availableTime">available time</param>
        /// <param name="lastAccrualDate">last Accrual Date</param>
        /// <param name="nextResetDate">next Reset Date</param>
        public TimeOffUserAccruals(double availableTime, DateTime lastAccrualDate, DateTime nextResetDate)
        {
            AvailableTime = availableTime;
            LastAccrualDate = lastAccrualDate;
            NextResetDate = nextResetDate;
        }
    }
}
