/*
 * Runs SQL Server work for the tools layer from a single connection string. Most members build
 * T-SQL text, placing string literals through EscapeSqlLiteral, and send it through ExecuteSql
 * (rows as a DataSet) or GetScalar (one value). Each of these two opens its own connection unless
 * a transaction is given, logs failures through Log and rethrows them as DataException. Server
 * info messages are routed to ProgressStatus. Higher-level helpers cover database inspection,
 * create, collation, backup, restore, attach and detach, user registration through a stored
 * procedure, and running GO-separated script files.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Text;

using System.IO;

namespace LorriLia.Tools.Utility
{
	/// <summary>
	/// Holds one connection string plus an optional Log; instances keep no open connection between
	/// calls.
	/// </summary>
	public class Db
	{
		/// <summary>
		/// Parsed form of the connection string; queries never read it, they use _connectionString,
		/// which only the constructors set, so assigning SqlConnStr later does not change where
		/// queries run.
		/// </summary>
		private SqlConnectionString _sqlConnStr;
		private string _connectionString;
		private Log log;

		#region Properties
		public SqlConnectionString SqlConnStr
		{
			get{ return _sqlConnStr;}
			set{ _sqlConnStr=value;}
		}

		/// <summary>
		/// Default command timeout in seconds for GetScalar and for ExecuteSql calls that pass no
		/// timeout of their own.
		/// </summary>
		private int comTimeOut = Constants.SqlCommandTimeout;
		public int CommandTimeOut
		{
			get{ return comTimeOut;}
			set{ comTimeOut = value;}
		}

		#endregion

		#region Constructors
		/// <summary>
		/// Most members check log for null, but ExecuteSql calls log.WriteDebug first, so every
		/// method that runs SQL through it needs a non-null log.
		/// </summary>
		public Db(SqlConnectionString sqlConnStr, Log logObj)
		{
			log=logObj;
			_sqlConnStr=sqlConnStr;
			_connectionString=_sqlConnStr.ToString();
		}

		public Db(string connStr, Log logObj)
		{
			_connectionString = connStr;
			_sqlConnStr = new SqlConnectionString(connStr);
			log= logObj;
		}
		#endregion

		/// <summary>
		/// Doubles single quotes so the value can sit inside a '...' literal, e.g. O'Brien becomes
		/// O''Brien; null stays null. It is only meant for literals, not for names placed in
		/// brackets or bare in the SQL.
		/// </summary>
		private static string EscapeSqlLiteral(string value)
		{
			return (value == null) ? null : value.Replace("'", "''");
		}

		/// <summary>
		/// Opens a fresh connection, runs the command and returns the first column of the first
		/// row, or null when there are no rows. SQL errors are logged with their server details and
		/// the SQL text, then wrapped with the original as inner exception. The finally block
		/// closes the connection again on every path.
		/// </summary>
		public object GetScalar(string sqlStr)
		{
			SqlConnection conn = null;
			object id = null;
			try
			{
                conn = new SqlConnection(_connectionString);
                conn.InfoMessage += new SqlInfoMessageEventHandler(ProgressStatus);
                SqlCommand sqlComm = new SqlCommand(sqlStr, conn);
                sqlComm.CommandTimeout = CommandTimeOut;
                conn.Open();
                id = sqlComm.ExecuteScalar();
				conn.Close();
			}
			catch(SqlException exp)
			{
				// Constants.LineNum is added to the server's line number before logging.
				if(log!=null)log.Write(exp.LineNumber + Constants.LineNum,exp.Class,exp.Number,exp.Message,exp.Procedure,exp.Source,sqlStr);	
				throw new DataException("Tools.GetScalar()", exp);
			}
			catch(Exception exp)
			{
				if(log!=null)log.Write(LogState.Error,"Tools.GetScalar()",exp.Message,null);
				throw new DataException("GetScalar()", exp);
			}
            finally
            {
                if(conn!=null)
                    conn.Close();
            }
			return id;
		}

		/// <summary>
		/// RESTORE FILELISTONLY returns one row per file in the backup; the first row is taken as
		/// the data file and the second as the log file. The refs stay unchanged unless exactly one
		/// table comes back, and a backup with fewer than two files makes the second read throw.
		/// </summary>
		public void GetLogicalNames(ref string dbName, ref string logName, string fileName)
		{
			string sqlStr = "restore filelistonly from disk = '" + EscapeSqlLiteral(fileName) + "'";
			DataSet ds = ExecuteSql(sqlStr);

			if(ds != null && ds.Tables.Count == 1)
			{
				dbName = (string)ds.Tables[0].Rows[0]["LogicalName"];
				logName = (string)ds.Tables[0].Rows[1]["LogicalName"];
			}
		}

		public int RegisterUser(string firstName, string lastName, string emailAddress,
			string password, string groupName, string groupType, bool isFree, int groupTimezoneId,
			out int userId, out int groupId)
		{
			int status = -1;
			SqlConnection conn = new SqlConnection(_connectionString);
			conn.Open();
			SqlCommand comm = new SqlCommand("InsMainRegisterUserSP",conn);
			comm.CommandType = System.Data.CommandType.StoredProcedure;
   
			//set up the parameters
			SqlParameter param = new SqlParameter("@firstName",System.Data.SqlDbType.NVarChar,20);
			param.Value = firstName;
			comm.Parameters.Add(param);
   
			param = new SqlParameter("@lastName",System.Data.SqlDbType.NVarChar,20);
			param.Value = lastName;
			comm.Parameters.Add(param);
   
			param = new SqlParameter("@emailAddress",System.Data.SqlDbType.NVarChar,50);
			// emailAddress must not be null, since Trim is called on it.
			param.Value = emailAddress.Trim();  //avoid leading and trailing blanks.
			comm.Parameters.Add(param);

			param = new SqlParameter("@isLDAP",System.Data.SqlDbType.NVarChar,1);
			param.Value = "N";
			comm.Parameters.Add(param);

			param = new SqlParameter("@ldapAccountName",System.Data.SqlDbType.NVarChar,20);
			param.Value = "";
			comm.Parameters.Add(param);

			param = new SqlParameter("@workPhonePrimary",System.Data.SqlDbType.NVarChar,25);
			param.Value = "";
			comm.Parameters.Add(param);

			param = new SqlParameter("@password",System.Data.SqlDbType.NVarChar,255 );
			// The procedure receives the Base64 MD5 text from EncryptPassword, never the plain
			// password.
			param.Value = EncryptPassword(password);
			comm.Parameters.Add(param);
			   
			param = new SqlParameter("@isBoxVersion",System.Data.SqlDbType.NVarChar,1 );
			param.Value = "N";
			comm.Parameters.Add(param);
			
			param = new SqlParameter("@activationCode",System.Data.SqlDbType.NVarChar,50 );
			// A new code is generated for each registration; see GetEmailActivationCode.
			param.Value = GetEmailActivationCode();
			comm.Parameters.Add(param);

			param = new SqlParameter("@countryId",System.Data.SqlDbType.Int,4 );
			param.Value = 0;
			comm.Parameters.Add(param);

			param = new SqlParameter("@line1",System.Data.SqlDbType.NVarChar,50 );
			param.Value = "";
			comm.Parameters.Add(param);

			param = new SqlParameter("@line2",System.Data.SqlDbType.NVarChar,50 );
			param.Value = "";
			comm.Parameters.Add(param);

			param = new SqlParameter("@city",System.Data.SqlDbType.NVarChar,20 );
			param.Value = "";
			comm.Parameters.Add(param);

			param = new SqlParameter("@state",System.Data.SqlDbType.NVarChar,20 );
			param.Value = "";
			comm.Parameters.Add(param);

			param = new SqlParameter("@zip",System.Data.SqlDbType.NVarChar,10 );
			param.Value = "";
			comm.Parameters.Add(param);

			param = new SqlParameter("@groupType",System.Data.SqlDbType.NVarChar,1 );
			param.Value = groupType;
			comm.Parameters.Add(param);

			param = new SqlParameter("@groupName",System.Data.SqlDbType.NVarChar,50 );
			param.Value = groupName;
			comm.Parameters.Add(param);

			param = new SqlParameter("@groupTimezoneId",System.Data.SqlDbType.Int,4 );
			param.Value = groupTimezoneId;
			comm.Parameters.Add(param);

			param = new SqlParameter("@trialPeriodUsersCount",System.Data.SqlDbType.Int,4 );
			// Free accounts get 2 trial users, all others 5.
			if( isFree )
				param.Value = 2;
			else
				param.Value = 5;
			comm.Parameters.Add(param);

			param = new SqlParameter("@accountingCycleDuration",System.Data.SqlDbType.Int,4 );
			// Only the later assignment counts, so the procedure receives 0.
			param.Value = -1;
			param.Value = 0;	
			comm.Parameters.Add(param);

			param = new SqlParameter("@diskSpaceQuota",System.Data.SqlDbType.Int,4 );
			param.Value = 500;
			comm.Parameters.Add(param);

			param = new SqlParameter("@industry",System.Data.SqlDbType.NVarChar,512 );
			param.Value = "Service";
			comm.Parameters.Add(param);

			param = new SqlParameter("@partnerId",System.Data.SqlDbType.Int,4 );
			param.Value = -1;
			comm.Parameters.Add(param);

			param = new SqlParameter("@isFree",System.Data.SqlDbType.Bit,1 );
			param.Value = isFree;
			comm.Parameters.Add(param);

			param = new SqlParameter("@isEvaluation",System.Data.SqlDbType.Bit,1 );
			// isEvaluation is always the opposite of isFree.
			param.Value = !isFree;
			comm.Parameters.Add(param);
			
			param = new SqlParameter("@ip",System.Data.SqlDbType.NVarChar,255);
			param.Value = String.Empty;
			comm.Parameters.Add(param);

			param = new SqlParameter("@url",System.Data.SqlDbType.NVarChar,255);
			param.Value = String.Empty;
			comm.Parameters.Add(param);

			param = new SqlParameter("@referrer",System.Data.SqlDbType.NVarChar,255);
			param.Value = String.Empty;
			comm.Parameters.Add(param);

			// The three output parameters are filled by the procedure and read back only after
			// ExecuteNonQuery returns.
			param = new SqlParameter("@status",System.Data.SqlDbType.Int,4 );
			param.Direction = System.Data.ParameterDirection.Output;
			comm.Parameters.Add(param);
			
			param = new SqlParameter("@userId",System.Data.SqlDbType.Int,4);
			param.Direction = System.Data.ParameterDirection.Output;
			comm.Parameters.Add(param);

			param = new SqlParameter("@groupId",System.Data.SqlDbType.Int,4);
			param.Direction = System.Data.ParameterDirection.Output;
			comm.Parameters.Add(param);

            comm.ExecuteNonQuery();

			SqlParameterCollection coll = comm.Parameters;
			
			// If the procedure leaves an output unset, its value is DBNull and Convert.ToInt32
			// throws.
			status = Convert.ToInt32(coll["@status"].Value);
			groupId = Convert.ToInt32(coll["@groupId"].Value);
			userId = Convert.ToInt32(coll["@userId"].Value);
			conn.Close();
			
			return status;
		}
		
		/// <summary>
		/// Builds a 14-digit local timestamp (yyyyMMddHHmmss) and appends a random number from 0 to
		/// 9998 without padding, so the code is 15 to 18 characters. For example, random bytes
		/// reading as 20000 give 20000 % 9999 = 2, so "2" is appended.
		/// </summary>
		public string  GetEmailActivationCode()
		{
			
			int uniqueNo;
			using(RandomNumberGenerator rng = RandomNumberGenerator.Create())
			{
				byte[] bytes = new byte[4];
				rng.GetBytes(bytes);
				uniqueNo = (int)(BitConverter.ToUInt32(bytes, 0) % 9999);
			}

			DateTime dt = System.DateTime.Now;
			string timeString = dt.ToString("yyyyMMddHHmmss",System.Globalization.DateTimeFormatInfo.InvariantInfo);
			timeString += uniqueNo.ToString();
			return(timeString);

		}
		
		/// <summary>
		/// Encodes the text as ASCII (characters outside ASCII become '?'), hashes it with MD5 and
		/// returns the 16-byte hash as 24 Base64 characters. The same input always gives the same
		/// output.
		/// </summary>
		public static string EncryptPassword(string stri)
		{
			ASCIIEncoding asciiEncoding = new ASCIIEncoding();
			MD5CryptoServiceProvider md5  = new MD5CryptoServiceProvider();
			return(Convert.ToBase64String(md5.ComputeHash(asciiEncoding.GetBytes(stri))));
		}

		/// <summary>
		/// Fills a DataSet with one table per result set; statements that return no rows give a
		/// DataSet with no tables. With a transaction, its connection is used and left open for the
		/// caller, who owns it. sqlTimeOut overrides CommandTimeOut for this call only. Failures
		/// are rethrown as DataException carrying just the message, without the inner exception.
		/// </summary>
		public DataSet ExecuteSql(string sqlStr,SqlTransaction trans=null,int? sqlTimeOut=null)
		{
			log.WriteDebug("Utility.Db:ExecuteSql()",sqlStr);
			SqlConnection conn = null;
			DataSet ds = new DataSet();
			try
			{
				conn = (trans == null) ? new SqlConnection(_connectionString) : trans.Connection;
				conn.InfoMessage += new SqlInfoMessageEventHandler(ProgressStatus);
				SqlDataAdapter adap = new SqlDataAdapter();
				adap.SelectCommand = new SqlCommand(sqlStr, conn);
				adap.SelectCommand.CommandTimeout = (sqlTimeOut == null)?CommandTimeOut:Convert.ToInt32(sqlTimeOut);
				if(trans != null)
				{
					adap.SelectCommand.Transaction = trans;
				}
				// Fill opens a closed connection itself, so there is no explicit Open here.
				adap.Fill(ds);
			}
			catch(SqlException exp)
			{
				if(log!=null)log.Write(exp.LineNumber + Constants.LineNum,exp.Class,exp.Number,exp.Message,exp.Procedure,exp.Source,sqlStr);	
				throw new DataException(exp.Message);
			}
			catch(Exception exp)
			{
				if(log!=null)log.Write(LogState.Error,"Sql Server",exp.Message,null);
				throw new DataException(exp.Message);
			}
			finally
			{
				// Only a connection created by this call is closed; a transaction's connection
				// stays open.
				if(conn!=null && trans == null)
					conn.Close();
			}
			return ds;
		}

		public bool IsDatabasePresent(string databaseName)
		{
			return IsDatabasePresent(databaseName,true);
		}

		/// <summary>
		/// Exact name match in sys.databases; the result is true only when exactly one row comes
		/// back.
		/// </summary>
		public bool IsDatabasePresent(string databaseName, bool isMaster)
		{
			bool isPresent = false;
			DataSet ds = ExecuteSql("select * from sys.databases where name = '" + EscapeSqlLiteral(databaseName) + "'");
			if(ds.Tables.Count > 0)
			{
				if(ds.Tables[0].Rows.Count == 1)
				{
					isPresent = true;
				}
			}
			if(log != null)
			{
				log.WriteInfo("IsDatabasePresent()", isPresent.ToString());
			}
			return isPresent;
		}

		public bool IsDatabaseEmpty()
		{
			// the database is considered empty when it holds no user tables
			DataSet ds = ExecuteSql("select name from sysobjects where type = 'U'");
			// Runs in whichever database the connection string selects; a SELECT always yields one
			// table, so Tables[0] exists.
			bool isEmpty = (ds.Tables[0].Rows.Count == 0);
			if(log != null)
			{
				log.WriteInfo("IsDatabaseEmpty()", isEmpty.ToString());
			}
			return isEmpty;
		}

		public bool IsDatabaseLorriLia()
		{
			// the database is recognized by the presence of the siteadministration table
			DataSet ds = ExecuteSql("select name from sysobjects where type = 'U' and name = 'siteadministration'");
			// Any matching row counts.
			bool isLorriLiaDB = (ds.Tables[0].Rows.Count > 0);
			if(log != null)
			{
				log.WriteInfo("IsDatabaseLorriLia()", isLorriLiaDB.ToString());
			}
			return isLorriLiaDB;
		}

		/// <summary>
		/// Returns the server's ProductVersion text, despite the method name. A null or empty
		/// result is logged as an error but still returned.
		/// </summary>
		public string GetSqlServerInstance()
		{
			string instance = (string)GetScalar("SELECT SERVERPROPERTY('ProductVersion')");
			if(log != null)
			{
				if(String.IsNullOrEmpty(instance))
				{
					log.WriteError("GetSqlServerInstance()", "Could not extract the current version of sql server");
				}
				else
				{
					log.WriteInfo("GetSqlServerInstance()", instance);
				}
			}
			return instance;
		}

		public string GetCurrentVersion()
		{
			// Reads field_value from the siteadministration row whose id is 4; with no such row
			// GetScalar yields null, which is logged as an error and returned.
			string version = (string)GetScalar("SELECT field_value FROM siteadministration WHERE id = 4");
			if(log != null)
			{
				if(String.IsNullOrEmpty(version))
				{
					log.WriteError("GetCurrentVersion()", "Could not extract the current version");
				}
				else
				{
					log.WriteInfo("GetCurrentVersion()", version);
				}
			}
			return version;
		}

		/// <summary>
		/// If a file already exists at filePath, the data file is placed there with logical name
		/// dbName_dat; otherwise the server's default location is used. dbName goes into the SQL
		/// unquoted, so it must be a valid bare identifier.
		/// </summary>
		public void CreateNewDatabase(string dbName, string filePath)
		{
			if(log != null) log.WriteFunction("Tools.CreateNewDatabase()", dbName, filePath, "", "");
			string sqlStr = File.Exists(filePath)
				? String.Format("CREATE DATABASE {0} ON (NAME = {0}_dat, FILENAME='{1}')", dbName, EscapeSqlLiteral(filePath))
				: "CREATE DATABASE " + dbName;
			if(log != null) log.WriteInfo("Tools.CreateNewDatabase()", "Sql Statement: " + sqlStr);
			ExecuteSql(sqlStr);
			if(log != null) log.WriteInfo("Tools.CreateNewDatabase()", "Create Database Successful");
		}

		/// <summary>
		/// Sets single-user mode with immediate rollback, which disconnects other sessions, then
		/// changes the collation. The finally block restores MULTI_USER even when the collation
		/// change throws, so the database is not left locked to one user. Each step is a separate
		/// ExecuteSql call on its own connection.
		/// </summary>
		public void ChangeDatabaseCollation(string dbName, string collation)
		{
			if(log != null) log.WriteFunction("Tools.ChangeDatabaseCollation()", dbName, collation, "", "");
			string sqlStr = "USE [master]";
			if(log != null) log.WriteInfo("Tools.ChangeDatabaseCollation()", "Sql Statement: " + sqlStr);
			ExecuteSql(sqlStr);
			sqlStr = "ALTER DATABASE [" + dbName + "] SET SINGLE_USER WITH ROLLBACK IMMEDIATE";
			if(log != null) log.WriteInfo("Tools.ChangeDatabaseCollation()", "Sql Statement: " + sqlStr);
			ExecuteSql(sqlStr);
			try
			{
				sqlStr = "ALTER DATABASE [" + dbName + "] COLLATE " + collation;
				if(log != null) log.WriteInfo("Tools.ChangeDatabaseCollation()", "Sql Statement: " + sqlStr);
				ExecuteSql(sqlStr);
			}
			finally
			{
				sqlStr = "ALTER DATABASE [" + dbName + "]  SET MULTI_USER";
				if(log != null) log.WriteInfo("Tools.ChangeDatabaseCollation()", "Sql Statement: " + sqlStr);
				ExecuteSql(sqlStr);
			}
			if(log != null) log.WriteInfo("Tools.ChangeDatabaseCollation()", "Change Collation Successful");
		}

		/// <summary>
		/// PERMISSIONS() returns the current user's statement-permission bitmap as an integer; a
		/// null result converts to 0. The number is logged under the "Sql Statement" label.
		/// </summary>
		public int GetPermissions()
		{
			int ret = 0;
			object res = GetScalar("select PERMISSIONS()");
			ret = Convert.ToInt32(res);
			if(log != null) log.WriteInfo("Tools.GetPermissions()", "Sql Statement: " + ret);
			return ret;
		}

		/// <summary>
		/// Stops and then starts the mssqlserver service through net; the order matters because
		/// start fails while the service is still running.
		/// </summary>
		private void RefreshSqlServer()
		{
			Process p = new Process(log);
			p.Run("net"," stop mssqlserver");
			p.Run("net"," start mssqlserver");
		}

		public void BackupDatabase(string fileName, string dbName)
		{
			BackupDatabase(fileName, dbName, true);
		}

		/// <summary>
		/// With isWithSingleUser, the backup runs between SET SINGLE_USER and SET MULTI_USER in one
		/// batch. INIT overwrites existing backup sets in the file. {0} is the database name and
		/// {1} the escaped file path.
		/// </summary>
		public void BackupDatabase(string fileName, string dbName, bool isWithSingleUser)
		{
			log.WriteFunction("Tools.Utility.Db.BackupDatabase", fileName, dbName, isWithSingleUser.ToString(), "");
			string sqlStr = isWithSingleUser ? @"
				ALTER DATABASE [{0}] SET SINGLE_USER WITH ROLLBACK IMMEDIATE;
				BACKUP DATABASE [{0}] TO DISK = N'{1}' WITH INIT, NOUNLOAD, NAME = N'{0}', NOSKIP, STATS = 10, NOFORMAT;
				ALTER DATABASE [{0}] SET MULTI_USER
		 " : "BACKUP DATABASE [{0}] TO DISK = N'{1}' WITH INIT, NOUNLOAD, NAME = N'{0}', NOSKIP, STATS = 10, NOFORMAT;";
            sqlStr = String.Format(sqlStr, dbName, EscapeSqlLiteral(fileName));
			if(log != null) 
			{
				log.WriteInfo("Sql Stmt", sqlStr);
			}
			ExecuteSql(sqlStr);
		}
		/// <summary>
		/// Defaults: single-user mode, REPLACE with MOVE, recovery at the end, no NOUNLOAD or
		/// STATS.
		/// </summary>
		public void RestoreDatabase(string fileName, string dbName, string dbFileName, string dbLogicalName, string logLogicalName)
		{
			RestoreDatabase(fileName, dbName, dbFileName, dbLogicalName, logLogicalName, true, true, false, false);
		}

		/// <summary>
		/// Builds one batch with {0} as the database, {1} the backup file, {2} and {3} the data and
		/// log file paths, and {4} and {5} their logical names. Without isWithReplace, only FILE =
		/// 1 is used and {2} to {5} go unused. Options are appended with a leading comma, which
		/// works because a WITH clause is always present. NORECOVERY leaves the database restoring
		/// so that RestoreTransactionLog can follow.
		/// </summary>
		public void RestoreDatabase(string fileName, string dbName, string dbFileName, string dbLogicalName, 
			string logLogicalName, bool isWithSingleUser, bool isWithReplace, bool isNoRecovery, bool isNoUnload)
		{
			log.WriteFunction("Tools.Utility.Db.RestoreDatabase", fileName, dbName, dbFileName, dbLogicalName + ", " 
				+ logLogicalName + ", " + isWithSingleUser.ToString() + ", "
				+ isWithReplace.ToString() + ", " + isNoRecovery.ToString() + ", " + isNoUnload.ToString());
			// The log path comes from the data path, e.g. D:\Data\Shop.mdf gives
			// D:\Data\Shop_LOG.ldf.
			string logFileName = Path.GetDirectoryName(dbFileName) + "\\" 
				+ Path.GetFileNameWithoutExtension(dbFileName) + "_LOG.ldf";
			System.Text.StringBuilder buf = new System.Text.StringBuilder();
			if(isWithSingleUser) buf.Append(@"ALTER DATABASE [{0}] SET SINGLE_USER WITH ROLLBACK IMMEDIATE;");
			buf.Append(@"RESTORE DATABASE [{0}] FROM DISK = '{1}' ");
			if(isWithReplace)
			{
				buf.Append(@"  WITH REPLACE, MOVE '{4}' TO '{2}', MOVE '{5}' TO '{3}' ");
			}
			else
			{
				buf.Append(@" WITH FILE = 1 ");
			}
			if(isNoRecovery)
			{
				buf.Append(@", NORECOVERY");
			}
			if(isNoUnload)
			{
				buf.Append(@", NOUNLOAD, STATS = 10");
			}
			buf.Append(@";");
			if(isWithSingleUser) buf.Append(@"ALTER DATABASE [{0}] SET MULTI_USER");
			string sqlStr = string.Format(buf.ToString(), dbName, EscapeSqlLiteral(fileName), 
				EscapeSqlLiteral(dbFileName), EscapeSqlLiteral(logFileName), EscapeSqlLiteral(dbLogicalName), EscapeSqlLiteral(logLogicalName));
			if(log != null) 
			{
				log.WriteInfo("Sql Stmt", sqlStr);
			}
			ExecuteSql(sqlStr);
		}

		/// <summary>
		/// NOINIT and SKIP append this log backup to the media instead of overwriting it. The
		/// placeholder order differs from BackupDatabase: {0} is the file, {1} the database and {2}
		/// the backup set name.
		/// </summary>
		public void BackupTransactionLog(string fileName, string dbName, string backupSetName)
		{
			string sqlStr = @"
            BACKUP LOG [{1}] TO  DISK = N'{0}' 
            WITH NOFORMAT, NOINIT,  NAME = N'{2}', SKIP, NOREWIND, NOUNLOAD,  STATS = 10;
        ";
			sqlStr = string.Format(sqlStr, EscapeSqlLiteral(fileName), dbName, EscapeSqlLiteral(backupSetName));
			if(log != null) 
			{
				log.WriteInfo("Sql Stmt", sqlStr);
			}
			ExecuteSql(sqlStr);
		}

		/// <summary>
		/// Attaches the data and log files as a new database. If the current login owns the new
		/// database, ownership is then handed to sa through sp_changedbowner. databaseName appears
		/// both as a bare identifier and inside N'' literals.
		/// </summary>
		public void AttachDatabase(string dbFileName, string logFileName, string databaseName)
		{
			string sqlStr = @"
            USE [master];
            CREATE DATABASE {0} 
                ON (FILENAME = '{1}'),
                (FILENAME = '{2}')
                FOR ATTACH;
            IF EXISTS ( SELECT name
                FROM master.sys.databases sd
                WHERE name = N'{0}'
                AND SUSER_SNAME(sd.owner_sid) = SUSER_SNAME() )
                EXEC [{0}].dbo.sp_changedbowner @loginame=N'sa', @map=false
            ";
			sqlStr = String.Format(sqlStr, databaseName, EscapeSqlLiteral(dbFileName), EscapeSqlLiteral(logFileName));
			this.log.WriteInfo("Sql Stmt", sqlStr);
			ExecuteSql(sqlStr);
		}

		/// <summary>
		/// The name is passed as an escaped N'' literal, and the full-text index file is kept on
		/// detach.
		/// </summary>
		public void DetachDatabase(string databaseName)
		{
			string sqlStr = @"
            USE [master];
            EXEC master.dbo.sp_detach_db @dbname = N'{0}', @keepfulltextindexfile = N'true'
            ";
			ExecuteSql(String.Format(sqlStr, EscapeSqlLiteral(databaseName)));
		}

		/// <summary>
		/// NORECOVERY is appended after the trailing whitespace of the template, so it joins the
		/// WITH list. Pass true for every log in a chain except the last, which brings the database
		/// online.
		/// </summary>
		public void RestoreTransactionLog(string fileName, string dbName, bool isNoRecovery)
		{
			string sqlStr = @"
            RESTORE LOG [{1}] FROM  DISK = N'{0}' WITH  FILE = 1,  NOUNLOAD,  STATS = 10
        ";
			if(isNoRecovery)
			{
				sqlStr += ", NORECOVERY";
			}
			sqlStr = string.Format(sqlStr, EscapeSqlLiteral(fileName), dbName);
			if(log != null) 
			{
				log.WriteInfo("Sql Stmt", sqlStr);
			}
			ExecuteSql(sqlStr);
		}

		/// <summary>
		/// Logs each message the server sends as an info message, such as the STATS = 10 progress
		/// lines from backup and restore, in the same format as GetScalar's SQL errors.
		/// </summary>
		public void ProgressStatus(object sender, SqlInfoMessageEventArgs e)
		{
			foreach(SqlError error in e.Errors)
			{
				if(log != null)log.Write(error.LineNumber + Constants.LineNum,error.Class,error.Number, error.Message, error.Procedure, error.Source, string.Empty);
			}
		}

		/// <summary>
		/// When the version text contains "8.", the filename comes from sysdatabases; otherwise it
		/// is read from sys.master_files, where file_id 1 is the primary data file. The result is
		/// null when no row matches.
		/// </summary>
		public string GetDatabasePhysicalFileName(string dbName)
		{
			string ver = GetSqlServerInstance();
			string sqlStr = ver.IndexOf("8.") != -1 ?
			"SELECT filename FROM sysdatabases WHERE name='" + EscapeSqlLiteral(dbName) + "'"
			: "SELECT physical_name FROM sys.master_files WHERE file_id = 1 and database_id = DB_ID('" + EscapeSqlLiteral(dbName) + "')";
			return (string)GetScalar(sqlStr);
		}

		/// <summary>
		/// Executes an Sql file which has the sql statements separated with GO statement.
		/// </summary>
		/// <param name="filePath">Absolute path of the file.</param>
		public bool ExecuteSqlFile(string filePath)
		{
			// Reads the whole file and gathers lines into a batch until a line that equals GO in
			// any case, with no surrounding spaces, is found while the batch is not empty. A GO
			// line that arrives while the batch is empty is kept as text in the next batch.
			// Constants.IsError is a shared static flag: it is reset here and checked after each
			// batch, and the loop stops once it is set. Because ExecuteSql throws on SQL errors, a
			// failing batch ends the method with a DataException rather than a false result.
			StringReader text = new StringReader(Utils.ReadTextFile(filePath));
			string line;
			System.Text.StringBuilder buf = new System.Text.StringBuilder();
			Constants.IsError = false;
			while((line = text.ReadLine()) != null)
			{
				if(line.ToUpper() == "GO" && buf.Length > 0)
				{
					ExecuteSql(buf.ToString());
					if(Constants.IsError)
					{
						break;
					}
					buf = new System.Text.StringBuilder();
				}
				else
				{
					buf.Append(line);
					buf.Append("\r\n");
				}
			}
			// Text after the last GO is run as a final batch unless it is only whitespace.
			if(!Constants.IsError && buf.ToString().Trim().Length > 0)
			{
				ExecuteSql(buf.ToString());
			}
			bool retVal = true;
			if(Constants.IsError)
			{
				retVal = false;
			}
			else
			{
				if(log != null)
				{
					log.WritePass("ExecuteSqlFile", "Successfully executed file: " + filePath);
				}
			}
			return retVal;
		}
	}
}
