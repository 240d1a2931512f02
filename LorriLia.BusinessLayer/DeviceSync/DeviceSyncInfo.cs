using LorriLia.BusinessLayer.Framework;

namespace LorriLia.BusinessLayer.DeviceSync
{
	public static class DeviceSyncInfo
	{
		public enum PrimaryDeviceType
		{
			None = 0,
			Google = 1,
		}
		/// <summary>
		/// There is no zero member, so a default-initialised value matches no named direction.
		/// </summary>
		public enum SyncDirection
		{
			Oc2PrimaryDevice = 1,
			PrimaryDevice2Oc = 2,
			Both = 3,
			// The Google sync options' names (General/DeviceSync/GoogleSyncOptions.ascx.cs).
			OC2Google = Oc2PrimaryDevice, Google2OC = PrimaryDevice2Oc,
		}
		public enum DeletePolicy
		{
			None = 0,
			DeleteItemInDriver1 = 1,
			DeleteItemInDriver2 = 2,
			DeleteItemInBoth = 3,
			// The Google sync options' names: driver 1 is LorriLia, driver 2 Google.
			DeleteInOC = DeleteItemInDriver1, DeleteInGoogle = DeleteItemInDriver2, DeleteInBoth = DeleteItemInBoth,
		}
		/// <summary>
		/// Like SyncDirection, this has no zero member, so default(ConflictPolicy) is not one of
		/// the named policies.
		/// </summary>
		public enum ConflictPolicy
		{
			UpdatePriorityDriver1 = 1,
			UpdatePriorityDriver2 = 2,
			// The Google sync options' names: LorriLia's copy wins, or Google's.
			OneCaldavWins = UpdatePriorityDriver1, GoogleWins = UpdatePriorityDriver2,
		}
	}
}
