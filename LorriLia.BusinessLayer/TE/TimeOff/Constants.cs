/*
 * Groups the time-off enums and maps accrual types to display labels.
 */
namespace LorriLia.BusinessLayer.TE.TimeOff
{
    public class Constants
    {
        /// <summary>
        /// Returns one label for each AccrualType. FinalBalance and any value outside the enum,
        /// such as a default 0, give an empty string.
        /// </summary>
        public static string GetAccrualType(AccrualType accrualType)
        {
            string strAccrualType = string.Empty;
            switch (accrualType)
            {
                case AccrualType.InitialSetup:
                    strAccrualType = "Initial Setup";
                    break;
                
                case AccrualType.Accrual:
                    strAccrualType = "Accrual";
                    break;

                case AccrualType.CarryOver:
                    strAccrualType = "Carry Over";
                    break;
                
                case AccrualType.Adjustment:
                    strAccrualType = "Adjustment";
                    break;
                
                case AccrualType.TimeOffReverted:
                    strAccrualType = "TimeOff - Reverted";
                    break;

                case AccrualType.TimeOff:
                    strAccrualType = "TimeOff";
                    break;
                
                case AccrualType.CarryOverExpire:
                    strAccrualType = "Carry Over Expire";
                    break;

            }
            return strAccrualType;
        }

        /// <summary>
        /// Numbered from 1. AccrualCalculationNew handles Daily, Weekly, Monthly and Yearly, and
        /// Hourly and PerPayPeriod get no accrual there.
        /// </summary>
        public enum AccrualPeriod
        {
            Hourly = 1,
            Daily,
            Weekly,
            Monthly,
            Yearly,
            // Accrues once each pay period (NewAccrualPolicy); no counterpart above.
            PerPayPeriod
        }

        /// <summary>
        /// Hourly is 0, HalfDay 1, FullDay 2 and MulitDays 3. DAILY, HALF, Range and Multiple are
        /// aliases with the same values and compare equal. TimeOffInfo stores these values as int.
        /// </summary>
        public enum RequestPeriod
        {
            Hourly,
            HalfDay,
            FullDay,
            DAILY = FullDay, HALF = HalfDay,
            MulitDays = 3, Range = MulitDays, Multiple = MulitDays
        }

        /// <summary>
        /// Beginning and End are aliases of the two values. The per-period accrual methods add one
        /// period for BeginOfThePeriod.
        /// </summary>
        public enum AccrualAvailabilty
        {
            BeginOfThePeriod = 1,
            EndOfThePeriod = 2,
            Beginning = BeginOfThePeriod, End = EndOfThePeriod
        }

        /// <summary>
        /// Starts at 1, so a default 0 matches no member.
        /// </summary>
        public enum AccrualType
        {
            InitialSetup = 1,
            Accrual,
            CarryOver,
            TimeOff,
            Adjustment,
            TimeOffReverted,
            FinalBalance,
            CarryOverExpire
        }
    }
}
