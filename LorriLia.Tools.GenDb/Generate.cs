/*
 * Builds or upgrades a SQL Server database by running script files from the folders under
 * SqlFolder. GetBatch splits each script into GO-separated batches, and ExecuteBatch runs them one
 * by one through the shared Db, optionally inside a caller's transaction. UpgradeDatabase runs the
 * admin and change scripts in one transaction and commits only if all of them succeed, while
 * PopulateNewDatabase runs the create scripts without one. The create, delete, upgrade and
 * populate operations clear the static Constants.IsError flag at their start, and upgrade and
 * populate return it. Progress goes out through the Change event, driven by the percentage and
 * updatePercentage fields.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Text;
using LorriLia.Tools.Utility;
using System.Data.SqlClient;
using System.Data;
using System.Security.Cryptography;

namespace LorriLia.Tools.GenDb
{
    public class Generate
    {
        private string _sqlFolder;
        private Log log;
        private Db database;
        private string connection;
        public delegate void ProgressDelegate(object sender, GenerateArgs args);
        public event ProgressDelegate Change;
        /// <summary>
        /// Progress step per script: 100 divided by the file count from TotalFilesForUpgradeDb or
        /// TotalFilesForPopulateDb, set at the start of each run.
        /// </summary>
        private double percentage;
        /// <summary>
        /// Running progress value passed to the next Change event; UpdateProgress advances it by
        /// percentage, or sets it to -1 when progress is off.
        /// </summary>
        private double updatePercentage;

        public string SqlFolder
        {
            get
            {
                return _sqlFolder;
            }

            set
            {
                _sqlFolder = value;
            }
        }
        /// <summary>
        /// When true, UpdateProgress raises Change for every script file.
        /// </summary>
        public bool IsProgressbarRequired
        {
            get;set;
        }
        public Generate(string conn, string sqlFolder, Log logInfo)
        {
            this._sqlFolder = sqlFolder;

            this.log = logInfo;

            this.connection = conn;
            this.database = new Db(this.connection, log);
        }

        /// <summary>
        /// Sets only the log; the Db and SqlFolder stay null, so methods that run scripts or
        /// queries need the three-argument constructor.
        /// </summary>
        public Generate(Log logInfo)
        {
            this.log = logInfo;
        }

        #region Database Management

        /// <summary>
        /// Delegates to the shared Db and logs the returned flag before returning it.
        /// </summary>
        public bool IsDatabasePopulated()
        {
          
            log.WriteFunction("IsDatabasePopulated", "", "", "", "");

            bool isPopulated = this.database.IsDatabaseLorriLia();
            log.WriteInfo("Returns", isPopulated.ToString());
            return isPopulated;
        }

  
        /// <summary>
        /// Connects to master as sa, creates the database, then fills it through
        /// PopulateNewDatabase with query scripts. That call returns the error flag, so it is
        /// negated here and true means success. A creation that sets Constants.IsError returns
        /// false before any script runs.
        /// </summary>
        public bool CreateNewDatabase(string serverName, string saPwd, string databaseName, string filePath)
        {
            log.WriteFunction("CreateNewDatabase", serverName, "****", databaseName, filePath);
            
            string newConn = string.Format("server={0};uid=sa;pwd={1};database=Master", serverName, saPwd);
            Db newDB = new Db(newConn, log);
            // Cleared first because the flag is static and may still hold an earlier run's error.
            Constants.IsError = false;

            newDB.CreateNewDatabase(databaseName, filePath);
            log.WriteInfo("Returns", Constants.IsError.ToString());
            if (Constants.IsError)
                return false;

            return !this.PopulateNewDatabase(true);
        }
        public bool DeleteDatabase(string serverName, string saPwd, string databaseName)
        {
            log.WriteFunction("DeleteDatabase", serverName, "****", databaseName, "");
            Constants.IsError = false;
            string newConn = string.Format("server={0};uid=sa;pwd={1};database=Master", serverName, saPwd);
            // Closing brackets are doubled so the name stays inside one bracket-quoted identifier:
            // a]b becomes [a]]b]. A null name becomes an empty one.
            string sql = string.Format("DROP DATABASE [{0}]", (databaseName ?? string.Empty).Replace("]", "]]"));

            // Runs on a master connection with no transaction, as SQL Server will not drop a
            // database that the session is using or inside a user transaction.
            new Db(newConn, log).ExecuteSql(sql,null,null);
            return true;
        }
        #endregion

        public int FileCount
        {
            get
            {
                int fileCount = 0;
                return fileCount;
            }
        }

        /// <summary>
        /// Takes the text from the first case-insensitive "schema" onward, then drops its first 6
        /// characters and its last 4 (.sql), hence Length - 10: Schema1.2.sql (13 chars) gives
        /// Substring(6, 3), which is 1.2.
        /// </summary>
        private int GetSchemaFileVersionInNumber(string filePath)
        {
            string ver = filePath.Substring(filePath.IndexOf("schema", StringComparison.OrdinalIgnoreCase));
            ver = ver.Substring(6, ver.Length - 10);
            return Utils.ConvertVersion(ver);
        }

        /// <summary>
        /// Lists change scripts whose file version is strictly greater than the stored one, in
        /// ascending version order; a script at exactly the current version is skipped.
        /// </summary>
        public List<string> GetSchemaPathsToUpgrade()
        {
            int currentVer = Util.GetCurrentVersionInNumber(database, log);
            List<string> schemaPaths = new List<string>();

            string path = string.Format(@"{0}\Change Scripts", _sqlFolder);
            string[] files = Directory.GetFiles(path, "Schema*.sql");
            // Sorted with CompareSqlVersion so the scripts run in version order rather than
            // file-name order.
            Array.Sort(files, CompareSqlVersion);
            foreach (var file in files)
            {
                int schemaVer = GetSchemaFileVersionInNumber(file);
                if (schemaVer > currentVer)
                {
                    schemaPaths.Add(file);
                }
            }
            return schemaPaths;
        }

        /// <summary>
        /// Returns Constants.IsError, so true means the upgrade failed. Schema work runs in one
        /// transaction: constraints and indexes are dropped, each newer change script runs, the UTC
        /// conversion may run, then constraints and indexes are rebuilt and everything commits. Any
        /// exception rolls all of it back. Query scripts and version.sql run only after a
        /// successful commit, outside the transaction.
        /// </summary>
        public bool UpgradeDatabase(bool isRunSP)
        {

            Constants.IsError = false;
            log.WriteFunction("UpgradeDatabase",  isRunSP.ToString(), "", "", "");

            this.database.IsDatabasePresent(this.database.SqlConnStr.Database);

            string ver = Util.GetCurrentVersion(this.database, this.log);
            int currentVer = Utils.ConvertVersion(ver);  
        
            // A dedicated connection owns the transaction, and every batch in the try block runs
            // on it through sqlTransaction.
            SqlConnection conn = new SqlConnection(this.database.SqlConnStr.ToString());
            conn.Open();
            
            SqlTransaction sqlTransaction = conn.BeginTransaction();

            try
            {
                // The 4 counts the admin scripts run below. For example, 10 change scripts, 4
                // admin scripts and 6 query files give a step of 100 / 20 = 5.
                percentage = 100 / (double)this.TotalFilesForUpgradeDb(4);
                updatePercentage = percentage;
                // The version is read before this transaction takes any locks; a read over a
                // second connection would wait on them.
                List<string> schemaPaths = this.GetSchemaPathsToUpgrade();
                
                this.ExecuteBatch(string.Format(@"{0}\admin\RemoveConstraints.sql", _sqlFolder), sqlTransaction);
                this.ExecuteBatch(string.Format(@"{0}\admin\removeIndexes.sql", _sqlFolder), sqlTransaction);
               
                foreach (var schemaPath in schemaPaths)
                {
                    this.ExecuteBatch(schemaPath, sqlTransaction);
                }
              
                // The version is read again after the change scripts, over the transaction, so
                // the UTC conversion runs only when those scripts left the stored version below
                // this threshold.
                if (Utils.ConvertVersion((string)database.ExecuteSql("SELECT field_value FROM siteadministration WHERE id = 4", sqlTransaction, null).Tables[0].Rows[0][0]) < 101401)
                {
                    //store all timestamp fields as UTC
                    updatePercentage = this.UpdateProgress(updatePercentage, "Executing - UpdTimezoneAllTimesToUtcSP");
                    // Single quotes in the zone name are doubled because the name is spliced into
                    // the EXEC text. The call uses the transaction, so a failure rolls back
                    // together with the schema changes.
                    database.ExecuteSql("EXEC UpdTimezoneAllTimesToUtcSP '" + TimeZone.CurrentTimeZone.StandardName.Replace("'", "''") + "'",sqlTransaction,3600);
                }

                this.ExecuteBatch(string.Format(@"{0}\admin\AddConstraints.sql", _sqlFolder), sqlTransaction);
                this.ExecuteBatch(string.Format(@"{0}\admin\CreateIndexes.sql", _sqlFolder), sqlTransaction);
                
                sqlTransaction.Commit();
            }
            catch (Exception ex)
            {
                
                // Rollback is wrapped so that a failing rollback is logged without hiding the
                // original exception, which is still logged and flagged below.
                try
                {
                    log.WriteWarning("Generate:UpgradeDatabase()", "Rolling back the database changes 1192", null); 
                    sqlTransaction.Rollback();
                }
                catch (SqlException sqlEx)
                {
                    log.WriteError("Sql Rollback Error 192", sqlEx.Message, null);
                }

                log.WriteError("Upgrade Database Error 202", ex.Message, null);
                // Setting the flag skips the post-commit steps below and becomes the return value.
                Constants.IsError = true;
            }
            finally
            {
                // Runs on both paths; closing the connection also ends a transaction that was
                // never committed.
                conn.Close();      
            }
            if (!Constants.IsError)
            {
                // These run after the commit without a transaction, so their failures cannot undo
                // the schema changes.
                if (isRunSP)
                    this.ExecuteStoredProcedure();

                // Runs last, outside the transaction, and only when the transactional part
                // reported no error.
                this.ExecuteBatch(string.Format(@"{0}\version.sql", SqlFolder));

                log.WriteInfo("Returns", Constants.IsError.ToString());
            }
            return Constants.IsError;
        }


        /// <summary>
        /// Strips the SqlFolder\Change Scripts\Schema prefix and the .sql suffix, both
        /// case-sensitively: with SqlFolder C:\sql, C:\sql\Change Scripts\Schema1.2.sql becomes
        /// 1.2. The prefix matches only when the path was built from the same SqlFolder text, as
        /// GetSchemaPathsToUpgrade does.
        /// </summary>
        private string ExtractVersion(string path)
        {
            string version = string.Format(@"{0}\Change Scripts\Schema", SqlFolder);
            path = path.Replace(version, string.Empty);
            path = path.Replace(".sql", string.Empty);
            return path;
        }


        /// <summary>
        /// Comparison for Array.Sort, returning Constants.CompareVersion's ordering of the two
        /// extracted version strings.
        /// </summary>
        public int CompareSqlVersion(string version1, string version2)
        {
            return Constants.CompareVersion(ExtractVersion(version1), ExtractVersion(version2));
        }

        /// <summary>
        /// Runs the create scripts with no transaction, so a failing script leaves the earlier ones
        /// applied. It returns Constants.IsError, so true means failure. ocschema.sql runs first,
        /// then constraints and indexes, then every other .sql in Create Scripts, then version.sql
        /// and, when isRunSP is set, the query scripts.
        /// </summary>
        public bool PopulateNewDatabase(bool isRunSP)
        {
            log.WriteFunction("PopulateNewDatabase", isRunSP.ToString(), "", "", "");
            Constants.IsError = false;
            // The 2 counts AddConstraints and CreateIndexes.
            percentage = 100 / (double)this.TotalFilesForPopulateDb(2);
            updatePercentage = percentage;
         
            
            this.ExecuteBatch(string.Format(@"{0}\Create Scripts\ocschema.sql", SqlFolder));

            this.ExecuteBatch(string.Format(@"{0}\admin\AddConstraints.sql", SqlFolder));
            this.ExecuteBatch(string.Format(@"{0}\admin\CreateIndexes.sql", SqlFolder));
            

            // The order follows Directory.GetFiles, which does not promise sorted output.
            foreach (string file in Directory.GetFiles((String.Format(@"{0}\Create Scripts", SqlFolder))))
            {
                // The name check is case-sensitive, so only a file named exactly ocschema.sql is
                // skipped here; the extension check ignores case.
                if (Path.GetFileName(file) != "ocschema.sql" && file.ToLower().EndsWith(".sql"))
                {
                    this.ExecuteBatch(file);
                }

            }
         
            this.ExecuteBatch(string.Format(@"{0}\version.sql", SqlFolder));
            if (isRunSP)
                this.ExecuteStoredProcedure();
            return Constants.IsError;
        }

        /// <summary>
        /// Raises Change with the current value and returns it plus one step: with percentage 5, a
        /// call with 5 reports 5 and returns 10. With progress off it returns -1, which then stays
        /// as updatePercentage.
        /// </summary>
        private double UpdateProgress(double updatePercentage, string message)
        {
            if (this.IsProgressbarRequired)
            {
                GenerateArgs args = new GenerateArgs(updatePercentage, message);
                // Change is called directly, so it needs a handler whenever IsProgressbarRequired
                // is true.
                Change(this, args);
                return (updatePercentage + percentage);
            }
            else
            {
                return -1;
            }
        }
        // Gets the number of sql files to be executed
        public int TotalFilesForPopulateDb(int noOfFilesExecutingInAdmin)
        {
            
            string createPath = string.Format(@"{0}\Create Scripts", SqlFolder);
            string queryScriptPath = string.Format(@"{0}\Queries", SqlFolder);

            int noOfCreateScripts = Directory.GetFiles(createPath).Length;
            int noOfQueriesInQueryScripts = Directory.GetFiles(queryScriptPath).Length;

            return noOfCreateScripts + noOfFilesExecutingInAdmin + noOfQueriesInQueryScripts;
        }

        /// <summary>
        /// Gives the same count for an upgrade, using every file in Change Scripts, not only those
        /// newer than the stored version.
        /// </summary>
        public int TotalFilesForUpgradeDb(int noOfFilesExecutingInAdmin)
        {
        
            string changePath = string.Format(@"{0}\Change Scripts", SqlFolder);
            string queryScriptPath = string.Format(@"{0}\Queries", SqlFolder);

            int noOfChangeScripts = Directory.GetFiles(changePath).Length;
            int noOfQueriesInQueryScripts = Directory.GetFiles(queryScriptPath).Length;

            return noOfChangeScripts + noOfFilesExecutingInAdmin + noOfQueriesInQueryScripts;
        }
        
        /// <summary>
        /// Runs each .sql file in Queries, matching the extension case-insensitively, with no
        /// transaction and in Directory.GetFiles order.
        /// </summary>
        public void ExecuteStoredProcedure()
        {
            string queryScriptPath = string.Format(@"{0}\Queries", SqlFolder);
            foreach (string file in Directory.GetFiles(queryScriptPath))
            {
                if (file.ToLower().EndsWith(".sql"))
                {
                    this.ExecuteBatch(file);
                }
            }
        }

        /// <summary>
        /// Runs the file with no transaction.
        /// </summary>
        public void ExecuteBatch(string filePath)
        {
            this.ExecuteBatch(filePath, null);
        }

        public void ExecuteBatch(string filePath, SqlTransaction trans)
        {
            log.WriteSubTitle("Execute File",  "*** Executing File: " + filePath);

            // Progress is reported before the file is read, so the message names the script about
            // to run.
            updatePercentage = this.UpdateProgress(updatePercentage, "Executing - " + Path.GetFileName(filePath));

            List<Batch> batches = this.GetBatch(filePath, false);

            foreach (Batch strQuery in batches)
            {
                filePath = strQuery.FilePath;
                Constants.LineNum = strQuery.LineNo-1;
                this.database.ExecuteSql(strQuery.Sql, trans, null);
            }
        }

        /// <summary>
        /// Text with no line feed counts as encrypted; the result is logged.
        /// </summary>
        protected bool IsFileEncrypted(string str)
        {
            bool isEncrypt = str.IndexOf("\n") == -1;
            log.WriteInfo("Result", isEncrypt ? "Encrypted" : "Not Encrypted");
            return isEncrypt;
        }

        public List<Batch> GetBatch(string filePath, bool isWithEncryption)
        {
            List<Batch> batches = new List<Batch>();

            string strSql = Utils.ReadTextFile(filePath);
            // Text judged encrypted is decrypted through Security before splitting.
            strSql = this.IsFileEncrypted(strSql) ? Security.DecryptString(strSql) : strSql;
            
            StringReader reader = new StringReader(strSql);
            string strCurLine;
            int lineNum = 0;
            int lineStartIndex = 0;
            StringBuilder sb = new StringBuilder();
            while ((strCurLine = reader.ReadLine()) != null)
            {
                ++lineNum;
                strCurLine = strCurLine.Trim();
                // With isWithEncryption, a line that is just AS becomes WITH ENCRYPTION AS, so
                // objects whose header ends on its own AS line are created with encryption.
                if (isWithEncryption == true)
                {
                    if (strCurLine.ToLower() == "as")
                        strCurLine = "WITH ENCRYPTION AS";
                }

                if (!(strCurLine == string.Empty))
                {
                    // A GO line with pending text ends the batch and starts a fresh buffer; the GO
                    // itself is not sent.
                    if ((strCurLine.ToUpper() == "GO") && (sb.Length > 0))
                    {
                        batches.Add(new Batch(filePath, lineStartIndex, sb.ToString()));
                        sb = new StringBuilder();
                    }
                    else
                    {
                        // The first line added to an empty buffer fixes the batch's start line.
                        if (sb.Length == 0)
                            lineStartIndex = lineNum;

                        sb.Append(strCurLine);
                        sb.Append("\r\n");
                    }
                }
            }

            // Text after the last GO becomes a final batch, so a non-empty file without any GO
            // yields one batch.
            if (sb.ToString().Trim().Length > 0)
            {
                sb.Append("\r\n");
                batches.Add(new Batch(filePath, lineStartIndex, sb.ToString()));
            }

            reader.Close();

            return batches;
        }

        /// <summary>
        /// Forwards to Db.RegisterUser with the fixed argument O; the out ids and the return value
        /// come straight from Db.
        /// </summary>
        public int RegisterUser(string firstName, string lastName, string emailAddress, string password, string groupName, bool isFree, int groupTimezoneId, out int userId, out int groupId)
        {
            return this.database.RegisterUser(firstName, lastName, emailAddress, password, groupName, "O", isFree, groupTimezoneId, out userId, out groupId);
        }
    }

    /// <summary>
    /// Carries one progress report: the value UpdateProgress passed and the message naming the
    /// script, read through methods rather than properties.
    /// </summary>
    public class GenerateArgs : EventArgs
    {
        private double percentDone;
        private string message;

        public GenerateArgs(double i,string msg)
        {
            this.percentDone = i;
            this.message = msg;
        }

        public double PercentDone()
        {
            return percentDone;
        }

        public string Message()
        {
            return message;
        }

    }
}
