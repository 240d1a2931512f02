/*
 * Extension helpers that turn DBNull into a default, plus the pairing of two drivers' item lists
 * by tag. GetSlowSyncBrokerList builds one SyncBrokerInfo for each matched pair or unmatched row.
 * IsItemIdMatchesFromBrokerItemId looks a source sid up in the broker's sid set, with a looser
 * match for one driver and service type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace LorriLia.Interfaces.Driver.SyncBroker
{
	public static class Utility
	{
		public static DateTime ReplaceDbNull(this object value, DateTime defaultValue)
		{
			return value != System.DBNull.Value ? Convert.ToDateTime(value) : defaultValue;
		}

		public static int ReplaceDbNull(this object value, int defaultValue)
		{
			// Casts rather than converts, so a value that is not DBNull must already be an int.
			return value != System.DBNull.Value ? (int)value : defaultValue;
		}

		public static string ReplaceDbNull(this object value, string defaultValue)
		{
			return value != System.DBNull.Value ? (string)value : defaultValue;
		}

		public static List<SyncBrokerInfo> GetSlowSyncBrokerList(DataView driver1DataView, DataView driver2DataView)
		{
			var syncBrokerList = new List<SyncBrokerInfo>();
			if((driver1DataView.Count < 0) && (driver2DataView.Count <0))
				return syncBrokerList;

			// With one side empty, every row of the other becomes a one-sided entry. When both are
			// empty the result is an empty list.
			if (driver1DataView.Count == 0)
			{
				CopyDriver2ToSyncBrokerList(driver2DataView, syncBrokerList);
				return syncBrokerList;
			}

			if (driver2DataView.Count == 0)
			{
				CopyDriver1ToSyncBrokerList(driver1DataView, syncBrokerList);
				return syncBrokerList;
			}

			RunIfBothDriverHaveData(driver1DataView, driver2DataView, syncBrokerList);
			return syncBrokerList;
		}

		private static void CopyDriver1ToSyncBrokerList(DataView driver1Dv, List<SyncBrokerInfo> syncBrokerList)
		{
			for (int i = 0; i < driver1Dv.Count; i++)
			{
				syncBrokerList.Add(new SyncBrokerInfo(driver1Dv[i], null));
			}
		}

		private static void CopyDriver2ToSyncBrokerList(DataView driver2Dv, List<SyncBrokerInfo> syncBrokerList)
		{
			for (int i = 0; i < driver2Dv.Count; i++)
			{
				syncBrokerList.Add(new SyncBrokerInfo(null, driver2Dv[i]));
			}
		}

		/// <summary>
		/// A merge walk that assumes both views are sorted ascending by tag under the same
		/// comparison as CompareTags. Driver 1 tags [a, c] and driver 2 tags [b, c] give (a, -),
		/// (-, b) and (c, c).
		/// </summary>
		private static void RunIfBothDriverHaveData(DataView driver1Dv, DataView driver2Dv, List<SyncBrokerInfo> syncBrokerList)
		{
			int driver1Index = 0;
			int driver2Index = 0;

			while ((driver1Index < driver1Dv.Count) || (driver2Index < driver2Dv.Count))
			{
				bool driver1Ov = (driver1Index >= driver1Dv.Count);
				bool driver2Ov = (driver2Index >= driver2Dv.Count);

				if (driver1Ov)
				{
					syncBrokerList.Add(new SyncBrokerInfo(null, driver2Dv[driver2Index++]));
					continue;
				}

				if (driver2Ov)
				{
					syncBrokerList.Add(new SyncBrokerInfo(driver1Dv[driver1Index++], null));
					continue;
				}

				var brokerInfo = new SyncBrokerInfo(driver1Dv[driver1Index], driver2Dv[driver2Index]);

				// Rows whose tags are both empty are never paired, and each is emitted on its own.
				if (brokerInfo.IsBothTagsEmpty())
				{
					syncBrokerList.Add(new SyncBrokerInfo(driver1Dv[driver1Index++], null));
					syncBrokerList.Add(new SyncBrokerInfo(null, driver2Dv[driver2Index++]));
					continue;
				}

				int diff = brokerInfo.CompareTags();
				if (diff == 0)
				{
					syncBrokerList.Add(new SyncBrokerInfo(driver1Dv[driver1Index++], driver2Dv[driver2Index++]));
					continue;
				}

				if (diff < 0)
				{
					syncBrokerList.Add(new SyncBrokerInfo(driver1Dv[driver1Index++], null));
					continue;
				}

				// driver1Tag > driver2Tag at this point
				syncBrokerList.Add(new SyncBrokerInfo(null, driver2Dv[driver2Index++]));
				continue;
			}
		}

		public static bool IsItemIdMatchesFromBrokerItemId(
			Hashtable brokerSidSet
			, string sourceSyncSignatureSid 
			, string sourceDriverName 
			, SyncServiceTypeData syncServiceType 
			, ref string returnSid
		)
		{
			// Outside service type 14 with the named driver, this is a plain key lookup.
			returnSid = sourceSyncSignatureSid;
			
			if (syncServiceType.Type == 14 && sourceDriverName == "GoogleDriver")
			{
				if (brokerSidSet[returnSid] != null)
				{
					return true;
				}

				// Cuts the sid at its last T when that T is not in first position, then takes the
				// first key, in hashtable order, that contains what is left: "x1T2" becomes "x1"
				// and matches the key "x1T9".
				if (returnSid.LastIndexOf("T", StringComparison.Ordinal) > 0)
				{
					returnSid = returnSid.Substring(0, returnSid.LastIndexOf("T", StringComparison.Ordinal));
				}

				foreach (var item1 in brokerSidSet)
				{
					var item = (DictionaryEntry) item1;
					if (item.Key.ToString().Contains(returnSid))
					{
						returnSid = item.Key.ToString();
						break;
					}
				}
			}

			if (brokerSidSet[returnSid] == null)
			{
				return false;
			}

			return true;
		}
	}
}
