/*
 * One row of a user's time-off ledger: its date, type, signed accrual or used hours and the
 * running balance. The numbers live in underscore-prefixed doubles, which AccrualCalculationNew
 * reads and writes. The string properties format those doubles to two decimals for display and
 * parse strings back into them with the current culture.
 */
using LorriLia.Utils;
using System;

namespace LorriLia.BusinessLayer.TE.TimeOff
{
    [Serializable]
    public class UserAccrualInfo
    {
        public DateTime AccrualDate { get; set; }

		/// <summary>
		/// Left out of XML, so the formatted AccrualAmount string is what gets serialized.
		/// _UsedAmount and _Balance have no such exclusion.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public double _AccrualAmount { get; set; }
		/// <summary>
		/// Zero shows as empty on TimeOff and TimeOffReverted rows and as "0.00" on other rows.
		/// Other values use "#0.00", so -6 gives "-6.00" and 0.5 gives "0.50".
		/// </summary>
		public string AccrualAmount {
			get { 
                if (_AccrualAmount == 0)
                {
                    if (AccrualType == Constants.AccrualType.TimeOffReverted || AccrualType == Constants.AccrualType.TimeOff)
                        return string.Empty;

                    return "0.00";
                }

                return _AccrualAmount.ToString("#0.00"); 
            }
			// double.Parse uses the current culture. An empty or null value, as the getter writes
			// for zero on time-off rows, reads back as 0.
			set { _AccrualAmount = string.IsNullOrEmpty(value) ? 0 : double.Parse(value); }
		}

		/// <summary>
		/// Zero shows as "0.00" only on TimeOffReverted rows and as empty otherwise. The setter
		/// maps empty to 0 and parses with the current culture, like AccrualAmount.
		/// </summary>
		public string UsedAmount {
			get {
                if (_UsedAmount == 0)
                {
                    if (AccrualType == Constants.AccrualType.TimeOffReverted)
                        return "0.00";

                    return string.Empty;
                }
				return _UsedAmount.ToString ("#0.00");
				}
			set { _UsedAmount = string.IsNullOrEmpty (value) ? 0 : double.Parse (value); }
		}

        /// <summary>
        /// Unlike the other setters, this one does not map an empty or null value to 0 and passes
        /// it straight to double.Parse.
        /// </summary>
        public string Balance
        {
            get { return _Balance.ToString("#0.00"); }
            set { _Balance = double.Parse(value); }
        }



        public Constants.AccrualType AccrualType { get; set; }

        public string Description { get; set; }

		public double _UsedAmount { get; set; }
        
        public double _Balance { get; set; }

        public string AccrualPolicyName { get; set; }
    }
}
