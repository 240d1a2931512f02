using System.Collections.Generic;

namespace LorriLia.Interfaces.Driver.SyncBroker
{
	public class SyncPolicy
	{
		public static readonly int UpdatePriorityDriver1 = 10;
		public static readonly int UpdatePriorityDriver2 = 11;

		/// <summary>
		/// Priority defaults to driver 2. Both direction flags and both no-delete flags start
		/// false.
		/// </summary>
		public SyncPolicy()
		{
			Priority = UpdatePriorityDriver2;
			AllowedServiceTypes = new List<SyncServiceTypeData>();
		}
		public List<SyncServiceTypeData> AllowedServiceTypes { get; set; }

		public void AddAllowedServiceType(SyncServiceTypeData svcData)
		{
			// The public setter can assign null, so the list is rebuilt before adding.
			if (AllowedServiceTypes == null)
			{
				AllowedServiceTypes = new List<SyncServiceTypeData>();
			}
			AllowedServiceTypes.Add(svcData);
		}

		public int Priority { get; set; }

		public bool DoNotDeleteInDriver1 = false;
		public bool DoNotDeleteInDriver2 = false;

		public bool SyncDirectionDriver1ToDriver2 = false;
		public bool SyncDirectionDriver2ToDriver1 = false;

		// The options stored for a device (DeviceSyncDB.InsertSyncOptions), as the Google sync
		// pages fill them: the device, the direction, conflict and delete policies
		// (DeviceSyncInfo's values) and who stored them when.
		public int DeviceId { get; set; }
		public int SyncDirection { get; set; }
		public int ConflictPolicy { get; set; }
		public int DeletePolicy { get; set; }
		public System.DateTime CreatedDateTime { get; set; }
		public int CreatedUserId { get; set; }
	}
}
