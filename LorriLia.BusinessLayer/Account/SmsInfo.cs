/*
 * Holds a user's SMS settings and packs them into one colon-separated string of 11 fields, which
 * ToString writes and the string constructor reads back.
 */
using System;

namespace LorriLia.BusinessLayer.Account
{
	/// <summary>
	/// Summary description for SmsInfo
	/// </summary>
	[Serializable]
	public class SmsInfo
	{
		private const int SMS_INFO_LENGTH = 11;

		public string SmsPhoneNumber { get; set; } = string.Empty;

		public string SmsVerficationCode { get; set; } = string.Empty;

		public SmsInfo()
		{
		}

		public SmsInfo(string info)
		{
			string[] arr = info.Split(':');
			// Input that does not split into exactly 11 parts, such as a phone number containing a
			// colon, leaves every property at its default instead of failing.
			if (arr.Length == SMS_INFO_LENGTH)
			{
				SmsPhoneNumber = arr[3];
				SmsVerficationCode = arr[4];
				// The booleans are read from the "True"/"False" text that ToString writes; any
				// other text throws FormatException.
				SmsVerfied = Convert.ToBoolean(arr[6]);
				SmsEnabled = Convert.ToBoolean(arr[7]);
				SmsEnableSystemNotification = Convert.ToBoolean(arr[8]);
				SmsEnableManualAlerts = Convert.ToBoolean(arr[9]);
			}
		}

		public override string ToString()
		{
			// Fields 0 to 2, 5 and 10 stay empty, so the 10 colons yield the 11 parts the
			// constructor expects, with values at positions 3, 4, 6, 7, 8 and 9.
			string info = string.Format(
												":::{0}:{1}::{2}:{3}:{4}:{5}:",
												SmsPhoneNumber,
												SmsVerficationCode,
												SmsVerfied,
												SmsEnabled,
												SmsEnableSystemNotification,
												SmsEnableManualAlerts);

			return info;
		}

		public bool SmsVerfied { get; set; }

		public bool SmsEnabled { get; set; }

		public bool SmsEnableSystemNotification { get; set; }

		public bool SmsEnableManualAlerts { get; set; }
	}
}
