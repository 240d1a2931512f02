/*
 * Holds one pairing of a driver 1 row and a driver 2 row, each given by sid, last update time and
 * trimmed tag. Either side can be absent, and then its fields stay null. Utility's merge compares
 * the two tags to decide the pairing.
 */
using System;
using System.Data;

namespace LorriLia.Interfaces.Driver.SyncBroker
{
	public class SyncBrokerInfo
	{
		public SyncBrokerInfo()
		{
			Driver1Sid = null;
			Driver2Sid = null;
			Driver1Time = null;
			Driver2Time = null;
			Driver1Tag = null;
			Driver2Tag = null;
		}

		/// <summary>
		/// A null view leaves that side null. A DBNull time becomes DateTime.MinValue and a DBNull
		/// tag becomes an empty string.
		/// </summary>
		public SyncBrokerInfo(DataRowView dataRowView1, DataRowView dataRowView2) : this()
		{
			if (dataRowView1 != null)
			{
				Driver1Sid = dataRowView1["sid"].ToString();
				Driver1Time = Utility.ReplaceDbNull(dataRowView1["lastUpdateTime"], DateTime.MinValue);
				Driver1Tag = Utility.ReplaceDbNull(dataRowView1["tag"], "").Trim();
			}

			if (dataRowView2 != null)
			{
				Driver2Sid = dataRowView2["sid"].ToString();
				Driver2Time = Utility.ReplaceDbNull(dataRowView2["lastUpdateTime"], DateTime.MinValue);
				Driver2Tag = Utility.ReplaceDbNull(dataRowView2["tag"], "").Trim();
			}
		}

		public string Driver1Sid { get; set; }

		public DateTime? Driver1Time { get; set; }

		public string Driver2Sid { get; set; }

		public DateTime? Driver2Time { get; set; }

		public string Driver1Tag { get; set; }

		public string Driver2Tag { get; set; }

		public bool IsBothTagsEmpty()
		{
			// False when either tag is null, as after the default constructor.
			return (Driver1Tag == string.Empty && Driver2Tag == string.Empty);
		}

		public int CompareTags()
		{
			return String.Compare(Driver1Tag, Driver2Tag, false, System.Globalization.CultureInfo.InvariantCulture);
		}
	}
}
