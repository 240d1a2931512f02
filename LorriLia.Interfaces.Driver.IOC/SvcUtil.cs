/*
 * Holds integer type codes and two stateless static helpers. One builds a readable
 * operating-system description, and the other turns a possibly empty database value into an int.
 */
using System;
using System.Data;

namespace LorriLia.Interfaces.Driver.IOC
{
	public class SvcUtil
	{
		public SvcUtil()
		{
		}
		#region Datatable definition
        public const int TYPE_ACCOUNT_DATA = 101;
        public const int SVC_TYPE_ACCOUNT = 31;
        public const int SVC_TYPE_TIMESHEET = 34;
        public const int SVC_TYPE_TIMESHEET_DETAILS = 35;
        public const int SVC_TYPE_SERVICE_ITEM = 33;
        public const int SVC_TYPE_RETURN_VALUE = 25;
        public const int SVC_TYPE_PAYROLL = 40;
        public const int SVC_TYPE_MEMBER = 11;
        public const int SVC_TYPE_PROJECT = 32;
        public const int SVC_TYPE_EXPENSE_TYPE = 38;
        public const int SVC_TYPE_EXPENSE = 36;
        public const int SVC_TYPE_EXPENSE_DETAILS = 37;
        public const int SVC_TYPE_PAY_METHODS = 102;
		#endregion
		#region Env
		/// <summary>
		/// Returns the OSVersion text with a Windows label in parentheses, chosen by platform and
		/// then by major or minor version.
		/// </summary>
		public static string GetOSVersion()
		{
			string ver = "";
		
			OperatingSystem os = System.Environment.OSVersion;
		
			switch (os.Platform) 
			{
				case System.PlatformID.Win32Windows:
					switch (os.Version.Minor) 
					{
						case 0:
							ver = "Windows 95";
							break;                
						case 10:
							if (os.Version.Revision.ToString() == "2222A")    
								ver = "Windows 98 Second Edition";
							else
								ver = "Windows 98";
							break;                
						case 90:
							ver = "Windows Me";
							break;
					}
					break;
				case System.PlatformID.Win32NT:
					switch (os.Version.Major) 
					{
						case 3:
							ver = "Windows NT 3.51";
							break;                
						case 4:
							ver = "Windows NT 4.0";
							break;                
						case 5:
							if (os.Version.Minor == 0) 
								ver =  "Windows 2000";
							else 
							{
								// For 5.x with a nonzero minor version, the full version is
								// compared with 5.2.3790.0: 5.1.2600.0 is lower and gives Windows
								// XP, while 5.2.3790.0 gives Windows Server 2003.
								if (os.Version.CompareTo(new Version("5.2.3790.0"))>=0)                               
									ver =  "Windows Server 2003";
								else
									ver =  "Windows XP";

							}		
							break;
					}
					break;
			}

			return os.ToString() + " (" + ver + ")";

		}
		#endregion
		public static int ReplaceDBNull(object o, int i)
		{
			// Null is tested first, so Equals is never called on a null reference. Null, DBNull
			// and the empty string yield i; "42" gives 42, and a non-numeric string makes
			// Convert.ToInt32 throw.
			return (o == null || Convert.IsDBNull(o) || o.Equals(string.Empty) ? i : Convert.ToInt32(o));
		}
	}
}
