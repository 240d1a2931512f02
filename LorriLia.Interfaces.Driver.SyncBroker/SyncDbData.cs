/*
 * Keeps a filled DataSet with its adapter so that edited rows can be written back later.
 */
using System.Data;
using System.Data.Common;

namespace LorriLia.Interfaces.Driver.SyncBroker
{
	public class SyncDbData
	{
		public SyncDbData(DataSet ds, DbDataAdapter da)
		{
			SyncDataSet = ds;
			SyncDataAdapter = da;
		}

		public DataSet SyncDataSet;
		public DbDataAdapter SyncDataAdapter;
	}
}
