/*
 * Read-only shared values: a driver id of 1, an error description string and -1.
 */
namespace LorriLia.Interfaces.Driver.SyncBroker
{
	public class SyncDbConstants
	{
		public SyncDbConstants()
		{
			
		}
		public static readonly int OutlookDriverId = 1;
		public static readonly string ErrorDescription = "errorDescription";
		public static readonly int NotAvailable = -1;
	}
}
