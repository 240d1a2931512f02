/*
 * Names a service type by its number. ToString formats both, so name "x" with type 14 gives
 * "(Name=x, Type=14)".
 */
namespace LorriLia.Interfaces.Driver.SyncBroker
{
	public class SyncServiceTypeData
	{
		public SyncServiceTypeData(string name, int type)
		{
			Name = name;
			Type = type;
		}

		public string Name { get; set; }
		public int Type { get; set; }

		public string ToString()
		{
			return string.Format("(Name={0}, Type={1})", Name, Type);
		}

	}
}
