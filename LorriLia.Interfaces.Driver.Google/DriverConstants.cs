/*
 * Service-type codes that GoogleDriver uses as keys for its sub-drivers and for the schemas it
 * fetches, with ServiceName turning each code into the label written to log messages.
 */
namespace LorriLia.Interfaces.Driver.Google
{
	/// <summary>
	/// Contain the constants for the Driver Interfaces
	/// </summary>
	public class DriverConstants
	{
		public const int SVC_TYPE_CONTACT = 18;
		public const int SVC_TYPE_EVENT = 14;
		public const int SVC_TYPE_RETURN = 25;
		public const int SVC_TYPE_CONTACT_FOLDER = 100;
		public const int SVC_TYPE_CALENDAR = 101;
		public const string Application = "LorriLia";

		public static string ServiceName(int serviceType)
		{
			switch(serviceType)
			{
				case DriverConstants.SVC_TYPE_CONTACT :
					return "Contact";				
				case DriverConstants.SVC_TYPE_EVENT :
					return "Event";
				case SVC_TYPE_CALENDAR:
					return "Calendar";
				case SVC_TYPE_CONTACT_FOLDER:
					return "ContactFolder";
				case DriverConstants.SVC_TYPE_RETURN :
					return "Return";
				// Unmatched codes, such as zero, give Unknown rather than throwing, so error
				// logging still works.
				default :
					return "Unknown";
			}			
		}
	}
}
