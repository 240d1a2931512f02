/*
 * Gives a sync driver access to the SYNC_BROKER table through one provider-neutral connection tied
 * to a driverId. Each query and update first opens the connection through the parameterless
 * CreateDbConnection, and it stays open until CloseDbConnection. GetSyncDBData returns the DataSet
 * together with the adapter that filled it. A caller can then edit the rows and pass both to
 * UpdateAdapter, which writes them back in one transaction.
 */
using System;
using System.Data;
using System.Data.Common;
using LorriLia.Tools.Utility;

namespace LorriLia.Interfaces.Driver.SyncBroker
{
	public class SyncDBHelper
	{
		private int myDriverId;

		private DbConnection dbConnection = null;
		private DbProviderFactory factory;
		private Log mLogger;
		
		public SyncDBHelper(int driverId, string providerName, string connectionString, Log logger = null)
		{
			// Set before the connection is created so that a creation failure can be logged.
			mLogger = logger;
			myDriverId = driverId;
			// Stays null if connectionString is null or the provider fails, and then every method
			// that opens the connection throws.
			dbConnection = CreateDbConnection(providerName, connectionString);
			factory = DbProviderFactories.GetFactory(providerName);
			// For SQL Server Compact databases, moves an old svcType column into driverId before
			// any other use.
			if(providerName.Contains("SqlServerCe")){
				DoOnceOnCeDb();
			}
		}

		private DbConnection CreateDbConnection(string providerName, string connectionString)
		{
			DbConnection conn = null;

			if (connectionString != null)
			{
				try
				{
					var fact = DbProviderFactories.GetFactory(providerName);
					conn = fact.CreateConnection();
					conn.ConnectionString = connectionString;
				}
				catch (Exception ey)
				{
					if (mLogger != null)
						mLogger.WriteError("SyncDBHelper::CreateDbConnection", ey.Message);
					conn = null;
				}
			}

			return conn;
		}

		public SyncDbData GetSyncDBData(string queryText)
		{
			try
			{
				CreateDbConnection();

				var dbCmd = dbConnection.CreateCommand();
				dbCmd.CommandText = queryText;
				dbCmd.Connection = dbConnection;

				DbDataAdapter da = factory.CreateDataAdapter();
				da.SelectCommand = dbCmd;

				//Generate data set
				DataSet ds = new DataSet();
				da.Fill(ds);

				return new SyncDbData(ds, da);
			}
			catch (Exception ex)
			{
				if (mLogger != null)
					mLogger.WriteError("SyncDBHelper::GetSyncDBData", ex.Message);
				throw ex;
			}
		}

		public void UpdateAdapter(DbDataAdapter adapter, DataSet ds)
		{
			DbTransaction transaction = null;

			try
			{
				CreateDbConnection();

				// Each command the adapter already has is bound to this transaction, because a
				// command run on a connection with a pending transaction must carry it.
				transaction = dbConnection.BeginTransaction();

				if (adapter.DeleteCommand != null)
				{
					adapter.DeleteCommand.Transaction = transaction;
				}
				if (adapter.InsertCommand != null)
				{
					adapter.InsertCommand.Transaction = transaction;
				}
				if (adapter.UpdateCommand != null)
				{
					adapter.UpdateCommand.Transaction = transaction;
				}
				if (adapter.SelectCommand != null)
				{
					adapter.SelectCommand.Transaction = transaction;
				}

				// Attaching a command builder lets the adapter generate the insert, update and
				// delete statements it lacks from its select command.
				var cmdBuilder = factory.CreateCommandBuilder();
				cmdBuilder.DataAdapter = adapter;

				adapter.Update(ds);

				transaction.Commit();
			}
			catch (Exception ex)
			{
				// On failure the whole update is rolled back, so none of the DataSet's changes are
				// kept, and the error is then logged and rethrown.
				if (transaction != null)
					transaction.Rollback();

				if (mLogger != null)
					mLogger.WriteError("SyncDBHelper::UpdateAdapter", ex.Message);

				throw ex;
			}
		}

		public void ExecuteNonQuery(string cmdStr)
		{
			try
			{
				CreateDbConnection();

				var dbCmd = dbConnection.CreateCommand();
				dbCmd.CommandText = cmdStr;
				dbCmd.ExecuteNonQuery();         
			}
			catch (Exception ex)
			{
				if (mLogger != null)
					mLogger.WriteError("SyncDBHelper::ExecuteNonQuery", ex.Message);
				throw ex;
			}
		}

		/// <summary>
		/// Opens the connection only when it is closed, so repeated calls reuse the open
		/// connection.
		/// </summary>
		public void CreateDbConnection()
		{
			if (dbConnection.State == ConnectionState.Closed)
				dbConnection.Open();
		}

		public void CloseDbConnection()
		{
			if (dbConnection.State == ConnectionState.Open)
				dbConnection.Close();
		}

		public string GetDeleteFromDriverSql(string srcDriverAction, int serviceType)
		{
			// srcDriverAction is spliced in as a column name: with driverId 3, "driver1Action"
			// gives "where driver1Action='ACTION_INIT' AND driverId=3".
			string sqlStr =
				string.Format("Select * from SYNC_BROKER where {0}='ACTION_INIT' AND driverId={1}", srcDriverAction,
					myDriverId);
			return sqlStr;
		}

		public string GetUpdateFromDriverSql(string srcDriverAction, int serviceType)
		{
			string sqlStr =
				string.Format("Select * from SYNC_BROKER where {0}='ACTION_UPDATE' AND driverId={1}", srcDriverAction,
					myDriverId);
			return sqlStr;
		}

		public string GetNewFromDriverSql(string srcDriverAction, int serviceType)
		{
			string sqlStr =
				string.Format("Select * from SYNC_BROKER where {0}='ACTION_INSERT' AND driverId={1}", srcDriverAction,
					myDriverId);
			return sqlStr;
		}

		public string GetClearSql()
		{
			// Resets both action columns of this driver's rows to ACTION_INIT.
			string sqlStr =
				string.Format("UPDATE SYNC_BROKER set driver2Action='ACTION_INIT', driver1Action='ACTION_INIT' WHERE driverId={0}", myDriverId);
			return sqlStr;
		}
		
		public string GetBrokerSql(int serviceType)
		{
			string sqlStr =
				string.Format("Select * from SYNC_BROKER WHERE driverId={0}", myDriverId);
			return sqlStr;
		}

		public string GetDeleteAllSql()
		{
			// Removes the rows of every driver, not only this one.
			return string.Format("DELETE FROM SYNC_BROKER");
		}

		public string GetSvcTypeDeleteSql(int svcType)
		{
			// Filters driverId by the given value rather than by this helper's own driverId.
			string sqlStr = string.Format("DELETE FROM SYNC_BROKER  WHERE driverId = {0}",
				svcType);
			return sqlStr;
		}
		
		/// <summary>
		/// Copies svcType into driverId before dropping svcType, so no values are lost. Once the
		/// column is gone the count is 0 and nothing runs again. The connection is left open.
		/// </summary>
		private void DoOnceOnCeDb()
		{
			CreateDbConnection();

			var dbCmd = dbConnection.CreateCommand();
			dbCmd.Connection = dbConnection;
			dbCmd.CommandText = "SELECT Count(*) as [Count] FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='sync_broker' AND COLUMN_NAME='svcType'";
				
			DbDataAdapter da = factory.CreateDataAdapter();
			da.SelectCommand = dbCmd;

			//Generate data set
			DataSet ds = new DataSet();
			da.Fill(ds);

			if (Convert.ToInt32(ds.Tables[0].Rows[0]["Count"]) > 0)
			{
				var cmdStr = "update sync_broker set driverId = svcType";
				ExecuteNonQuery(cmdStr);
				cmdStr = "alter table sync_broker drop column svcType";
				ExecuteNonQuery(cmdStr);
			}
		}
	}
}
