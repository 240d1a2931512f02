/*
 * An item's sid and last update time read from a row, with a DBNull time becoming
 * DateTime.MinValue.
 */
using System;
using System.Data;

namespace LorriLia.Interfaces.Driver.SyncBroker
{
	public class SyncSignature
	{
		public SyncSignature(DataRow dataRow)
		{
			Sid = (string)dataRow["sid"];
			LastUpdateTime = Utility.ReplaceDbNull(dataRow["lastUpdateTime"], DateTime.MinValue);
		}

		public string Sid { get; set; }

		public DateTime LastUpdateTime { get; set; }

		public string ToString()
		{
			return string.Format("(sid={0}, time={1})", Sid, LastUpdateTime);
		}

		public bool IsUpdateTimeSame(DateTime date)
		{
			// Whole seconds are truncated, so any gap under one second in either direction counts
			// as the same time: 0.9 s gives true, 1.2 s gives false.
			var diff = new TimeSpan(LastUpdateTime.Ticks - date.Ticks);
			return ((long) diff.TotalSeconds == 0);
		}

	}
}
