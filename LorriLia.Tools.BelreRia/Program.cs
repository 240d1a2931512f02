/*
 * Deletes accounts whose validity expired more than a given number of days ago from a SQL Server
 * database, along with their groups, users and upload directories, then mails the run's log and
 * saves the next set of matching account ids to an XML file. Main parses command-line flags into
 * static fields, resolves config, SQL and log paths from the setup directory, and builds SQL
 * templates that the helpers later fill in by string replacement. It then takes one of three
 * routes: a database shrink only, removal of folders and document rows whose ids start with a
 * minus sign, or the account loop. In that loop RemoveGroupAndUsers runs one T-SQL batch per group
 * through startClean, and then the account-level stored procedure runs. The helpers share the log,
 * the connection string, the folders and the timeOut flag through static fields, so Main must
 * create the log before any helper runs.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text;
using System.Data;
using System.IO;

using LorriLia.Tools.Utility;
using LorriLia.Tools.GenDb;

namespace LorriLia.Tools.BelreRia
{
    /// <summary>
    /// Keeps every option, SQL template and the log in static fields, so Main and the helper
    /// methods share them without passing them as parameters.
    /// </summary>
    class Program
    {
        /// <summary>
        /// Set by -rc. It only takes effect together with execute mode: RemoveConstraints.sql then
        /// runs before the account loop and AddConstraints.sql after it.
        /// </summary>
        private static bool Remove_AddConstraints = false;
        /// <summary>
        /// Set by -shrink. shrinkDB then runs after the account loop, and only in execute mode.
        /// </summary>
        private static bool shrink = false;
        /// <summary>
        /// Set by -shrinkonly. Main calls shrinkDB and returns 0 before any account, folder or
        /// constraint is touched.
        /// </summary>
        private static bool shrinkOnly = false;
        /// <summary>
        /// Root of the batch scripts. removeConstraints and addConstraints append \admin\ and a
        /// file name to it.
        /// </summary>
        private static string sqlFolder = string.Empty;
        /// <summary>
        /// Read from dynamic.config. Other paths are built from it by plain concatenation with no
        /// separator added, so they land inside this folder only if the configured value ends with
        /// a separator.
        /// </summary>
        private static string uploadFolder = string.Empty;
        /// <summary>
        /// Taken from -s or from db.config. shrinkDB also parses the database name out of this
        /// string.
        /// </summary>
        private static string connection = string.Empty;
        /// <summary>
        /// Target percentage passed to the second DBCC SHRINKDATABASE. It defaults to 10 and is
        /// replaced by the number that follows -shrink or -shrinkonly when that argument parses as
        /// an integer.
        /// </summary>
        private static int percentage = 10;

        /// <summary>
        /// Taken from -d. Main returns -1 when this folder does not exist, and it is the base for
        /// the config, SQL and log paths.
        /// </summary>
        private static string setupDir = string.Empty;
        /// <summary>
        /// Set by -upload. It switches the run to negative-folder cleanup, which ends with return 0
        /// and skips the account loop.
        /// </summary>
        private static bool cleanUpload = false;
        /// <summary>
        /// Created in Main. spaceUsed, CleanNegativeFolders, CleanDBNegativeFolders, SendEmails and
        /// CleanupElmahErrors write to this shared instance, so they must only run after it is
        /// assigned.
        /// </summary>
        private static Log log = null;
        /// <summary>
        /// startClean clears this flag at the start of each call and sets it on any failure, not
        /// only on timeouts. RemoveGroupAndUsers reads it immediately after each call.
        /// </summary>
        private static bool timeOut = false;
        /// <summary>
        /// Group query template. {0} is replaced by an account id, and the query returns each
        /// distinct group, with its name, that any user of that account belongs to.
        /// </summary>
        private static StringBuilder selectGrps = new StringBuilder();
        /// <summary>
        /// User query template. {0} is replaced by a group id, and the Name column joins first and
        /// last name with a comma.
        /// </summary>
        private static StringBuilder selectUsrs = new StringBuilder();
        private static StringBuilder Sql = new StringBuilder();
        /// <summary>
        /// Deletes template rows whose account id no longer appears in accountusers. It is not
        /// limited to one account and runs after each group that is cleaned successfully.
        /// </summary>
        private static StringBuilder templateDeleteSQL = new StringBuilder();
        /// <summary>
        /// Candidate account query. {0} is the TOP row limit (num) and {1} is the number of days
        /// subtracted from getdate(). Results are ordered oldest expiry first; for example, num 20
        /// and days 180 give at most 20 accounts that expired more than 180 days ago.
        /// </summary>
        private static StringBuilder AccountSQL = new StringBuilder();
        /// <summary>
        /// Template that selects already-expired accounts from a comma-separated id list placed in
        /// {0}.
        /// </summary>
        private static StringBuilder AccountValidSQL = new StringBuilder();

        /// <summary>
        /// Holds a bare file name until Main prefixes it with setupDir/Log/. ReadXMLForAccounts and
        /// WriteXMLToAccounts both use the prefixed path.
        /// </summary>
        private static string xmlFileName = "accounts.xml";

        /// <summary>
        /// Comma-separated recipients from -email. SendEmails drops empty entries, so when this is
        /// empty no mail is sent.
        /// </summary>
        private static string emailAddresses = string.Empty;

        /// <summary>
        /// Returns -8 for help or the x key, -1 for a missing setup directory or negative numbers,
        /// -9 for argument or initialization failures, and 0 after -shrinkonly, -upload or a normal
        /// run. errorCode reaches the final return as 0, because -8 returns earlier.
        /// </summary>
        static int Main(string[] args)
        {
            //SQL
            AccountSQL.AppendLine("select top {0} account_id, valid_upto_timestamp from accounts where valid_upto_timestamp < getdate() - {1}");
            AccountSQL.AppendLine("order by valid_upto_timestamp");
            AccountValidSQL.AppendLine("select account_id, valid_upto_timestamp from accounts where valid_upto_timestamp < getdate()");
            AccountValidSQL.AppendLine(" and account_id in ({0}) order by valid_upto_timestamp");

            selectGrps.AppendLine("select distinct ug.group_id, g.group_name ");
            selectGrps.AppendLine("from accounts a, accountusers au, usergroups ug, groups g where ");
            selectGrps.AppendLine("a.account_id = au.account_id and ug.user_id = au.user_id and ");
            selectGrps.AppendLine("g.group_id = ug.group_id and a.account_id = {0} ");

            selectUsrs.AppendLine("select u.user_id, u.first_name+', '+ last_name as Name, u.email_address ");
            selectUsrs.AppendLine("from usergroups ug, users u where ");
            selectUsrs.AppendLine("u.user_id = ug.user_id and ug.group_id = {0}");

            #region Sql
            // Runs the batch at read uncommitted. The catch block restores read committed as well,
            // so the session ends at read committed on both paths.
            Sql.AppendLine("set transaction isolation level read uncommitted;");
            Sql.AppendLine("print 'isolation level set to read uncommitted'");
            Sql.AppendLine("begin try");
            Sql.AppendLine("declare @var nvarchar(15)");
            Sql.AppendLine("set @var = {0}");
            Sql.AppendLine("{2}");
            Sql.AppendLine("exec {1}");
            // Pauses two seconds after the group procedure before the isolation level is restored.
            Sql.AppendLine("waitfor delay '00:00:02'");   
            Sql.AppendLine("set transaction isolation level read committed;");
            Sql.AppendLine("print 'isolation level set to read committed'");
            Sql.AppendLine("end try");
            Sql.AppendLine("begin catch");
            Sql.AppendLine("set transaction isolation level read committed;");
            Sql.AppendLine("print 'isolation level set to read committed'");
            // RemoveGroupAndUsers reads these three column names from the first returned table to
            // log the error.
            Sql.AppendLine("select error_message() as Error_Msg, error_number() as Error_Num, error_line() as Error_Line_Num");
            Sql.AppendLine("end catch");
            #endregion
            templateDeleteSQL.AppendLine("delete from template where account_id is not null and account_id not in");
            templateDeleteSQL.AppendLine("(select account_id from accountusers)");

            // These defaults match the values printed when the program runs with no arguments.
            int num = 20;
            int days = 180;
            bool isExecute = true;
            string sLogFolder = string.Empty;
            int logRemoveCount = 2;
            int errorCode = 0;

            // With no arguments, any key other than x continues. setupDir is still empty at that
            // point, so Directory.Exists fails below and the run ends with -1.
            if (args.Length == 0) //No arguments
            {
                Console.WriteLine("NumberOfEntities: 20");
                Console.WriteLine("daysBefore: 180");
                Console.WriteLine("isExecute: true");
                Console.WriteLine("recreate constraints: false");
                Console.WriteLine("---------------------------------------------");
                Console.WriteLine("NOTE: to see help please execute belreria -h");
                Console.WriteLine("---------------------------------------------");
                Console.WriteLine("Press any to Continue... (x) to exit"); ;
                // ConsoleKey.X turns into "X" and is lowered to "x" before the comparison.
                if (Console.ReadKey(true).Key.ToString().ToLower().Equals("x")) return -8; //Return -8  
            }

            #region Property Validation

            try
            {
                // Flags are matched case-insensitively. A flag that takes a value reads args[i +
                // 1] without skipping it, so the value is then checked as a flag itself and
                // matches no case. A missing value throws IndexOutOfRangeException and a
                // non-numeric value throws FormatException; both are caught below and return -9.
                for (int i = 0; i < args.Length; i++)
                {
                    switch (args[i].ToLower())
                    {
                        case "-n":
                            isExecute = false;
                            break;

                        case "-num":
                            num = Convert.ToInt32(args[i + 1]);
                            break;

                        case "-d":
                            setupDir = args[i + 1];
                            // -d also points the log folder at setupDir\log, so the order matters:
                            // an -l placed after -d overrides it, and an -l placed before -d is
                            // overwritten.
                            sLogFolder = setupDir + "\\log";
                            break;

                        case "-days":
                            days = Convert.ToInt32(args[i + 1]);
                            break;

                        case "-s":
                            connection = args[i + 1];
                            break;

                        case "-sf":
                            sqlFolder = args[i + 1];
                            break;

                        case "-lrem":
                            logRemoveCount = Convert.ToInt32(args[i + 1]);
                            break;

                        case "-l":
                            sLogFolder = args[i + 1];
                            break;

                        case "-h":
                            // Help is printed immediately, but parsing continues; the -8 return
                            // happens after the loop.
                            help();
                            errorCode = -8;  //Return -8  
                            break;

                        case "-upload":
                            cleanUpload = true;
                            break;

                        // The percentage is optional. For example, "-shrink 25" sets 25, while
                        // "-shrink -n" or a trailing "-shrink" swallows the conversion error and
                        // leaves the previous value (10 by default).
                        case "-shrink":
                            shrink = true;
                            try
                            {
                                percentage = System.Convert.ToInt32(args[i + 1]);
                            }
                            catch
                            {}
                            break;

                        case "-shrinkonly":
                            shrinkOnly = true;
                            try
                            {
                                percentage = System.Convert.ToInt32(args[i + 1]);
                            }
                            catch
                            { }
                            break;

                        case "-email":
                            emailAddresses = args[i + 1];
                            break;
                        case "-rc":
                            Remove_AddConstraints = true;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error: " + ex.Message);
                Console.WriteLine("-9: An unhandled exception occurred.");
                return -9;
            }

            #endregion


            #region Invalid entries

            // Checked before validation, so -h works without -d.
            if (errorCode == -8) return errorCode;

            if (!Directory.Exists(setupDir))
            {
                Console.WriteLine("Directory does not exist");
                return -1;
            }
            // Zero passes both checks, and TOP 0 then selects no accounts.
            if (num <0)
            {
                Console.WriteLine("Error: Please provide positive value for Number of Entities.");
                return -1;
            }
            if (days < 0)
            {
                Console.WriteLine("Error: Please provide positive value for Number of Days Before.");
                return -1;
            }


            #endregion

            #region Properties Declarations

            string webConfig = string.Empty;
            string dynConfig = string.Empty;

            Generate gen = null;
            Db DBObj = null;

            string logFolder;
            DataSet ds ;
            DataSet ds1;
            
            string sTempLog;
            #endregion

            try
            {
                #region Initial Settings

                // The log is created first because the config lookups below take it as a
                // parameter.
                log = new Log(sLogFolder, logRemoveCount);
                webConfig = setupDir + "\\lorrilia\\db.config";
                dynConfig = setupDir + "\\lorrilia\\dynamic.config";

                uploadFolder = WebConfig.GetRootValue(dynConfig, log, "uploadFolderPath");

                // An empty -sf or -s falls back to setupDir\lorrilia\sql and to the DbString
                // connection string in db.config.
                sqlFolder = sqlFolder == string.Empty ? setupDir + "\\lorrilia\\sql" : sqlFolder;
                connection = connection == string.Empty ? WebConfig.GetRootValue(webConfig, log, "DbString", "name", "connectionString") : connection;
                gen = new Generate(connection, sqlFolder, log);

                // When the connection string was passed with -s, its password segment is masked.
                // For example, "-d C:\s -s Server=a;Password=p" is logged with "Password=*****".
                log.Write(LogState.InfoHeader, "Command: ", "belreria " + hidePassword(String.Join(" ", args)));
                string processMsg = "Current execution deletes atmost {0}{1}expired before: {2} [ {3} - {4} Days.]";
                // With num 20 and days 180, this reads "deletes atmost 20 Account(s) expired
                // before:", followed by the date 180 days ago, today's date and 180.
                processMsg = string.Format(processMsg, num, " Account(s) ", ((DateTime.Now)).AddDays(-days).ToLongDateString(), DateTime.Now.ToLongDateString(), days);
                
                log.Write(LogState.Event, "Process: ", processMsg);

                // If the Db constructor throws, the catch below returns -9 before any database
                // work.
                DBObj = new Db(connection, log);

                #endregion

            }
            catch (Exception ex)
            {
                if (log != null) log.WriteError("Initial Fail: ", ex.Message);
                Console.WriteLine("Initial Fail: " + ex.Message);
                return -9;
            }

            #region Validate Account(s) before Delete
            // This folder is always under setupDir, independent of -l, so the accounts XML file
            // always lives here.
            logFolder = setupDir + "/Log";
            if (!Directory.Exists(logFolder))
            {
                Directory.CreateDirectory(logFolder);
            }
            xmlFileName = logFolder + "/" + xmlFileName;

            ds = DBObj.ExecuteSql(AccountSQL.ToString().Replace("{0}", num.ToString()).Replace("{1}", days.ToString()));
            // Runs on every execution that gets past initialization, including -n, -upload and
            // -shrinkonly runs, because it comes before those branches.
            CleanupElmahErrors(DBObj);
            #endregion


            ds = new DataSet();
            ds1 = new DataSet();
            if (log == null)
            {
                Console.WriteLine("Fail: Could not create Log, Program Terminated.");
                return -9;
            }
            else
            {
                log.Write(LogState.Property, "Web.config", webConfig);
                log.Write(LogState.Property, "ConnectionString", hidePassword(connection));
                log.Write(LogState.Property, "UploadFolder", uploadFolder);
                log.Write(LogState.Property, "SQLFolder", sqlFolder);
                log.Write(LogState.Property, "LogFolder", sLogFolder);

                if (DBObj == null || gen == null)
                {
                    Console.WriteLine("Initial Error, Please check property values in log for more details");
                    return -9;
                }
                else
                {
                       // -shrinkonly takes precedence over -upload and the account loop. It
                       // returns 0 whatever the shrink outcome, because shrinkDB logs its own
                       // errors and does not rethrow them.
                       if (shrinkOnly)
                       {
                           shrinkDB(DBObj, gen, log);
                           return 0;
                       }

                       // Runs the database row cleanup first and then the two folder trees. With
                       // -n the database step does nothing and the folder step only logs matches.
                       // The early return skips the log mail and the XML file.
                       if (cleanUpload)
                       {
                           CleanDBNegativeFolders(DBObj, isExecute);
                           CleanNegativeFolders(uploadFolder + "usr220", isExecute);
                           CleanNegativeFolders(uploadFolder + "grp220", isExecute);
                           return 0;
                       }
                    #region Start Clean-up

                        sTempLog = string.Empty;

                        try
                        {

                            ds = DBObj.ExecuteSql(AccountSQL.ToString().Replace("{0}", num.ToString()).Replace("{1}", days.ToString()));

                            // A returned table with zero rows still enters this branch and logs a
                            // count of 0.
                            if (ds.Tables.Count > 0)
                            {
                                string accountIds = string.Empty;
                                foreach (DataRow dr in ds.Tables[0].Rows)
                                    accountIds = accountIds + " '" + dr["account_id"].ToString() + "'," ;
                                log.Write(LogState.Property, "Account(s) to be removed: ", accountIds.TrimEnd(new char[] { ',' }));
                                log.Write(LogState.Property, "Account Count: ", ds.Tables[0].Rows.Count.ToString());                                
                                

                                // Constraints are dropped once for the whole batch and recreated
                                // at 360, after every account has been processed.
                                if (isExecute  && Remove_AddConstraints ) removeConstraints(gen, log);

                                bool isProcessed = false;

                                // Walks the rows from last to first. Because the query orders by
                                // expiry ascending, the most recently expired account is handled
                                // first; with 3 rows the indices are 2, 1 and then 0.
                                for (int iCnt = ds.Tables[0].Rows.Count; iCnt > 0; iCnt--)
                                {

                                    DataRow dr = ds.Tables[0].Rows[iCnt - 1];
                                    string iAccountId = dr["account_id"].ToString();

                                    log.Write(LogState.Event, "Account to be Removed", dr["account_id"].ToString() + ", Valid till: " + Convert.ToDateTime(dr["valid_upto_timestamp"]).ToLongDateString());
                                    // In dry-run mode and for accounts with no groups this returns
                                    // true, so the account procedure's run is decided by isExecute
                                    // and group failures only.
                                    isProcessed = RemoveGroupAndUsers(DBObj, gen, log, Convert.ToInt32(iAccountId), isExecute);


                                    if ((isExecute) & isProcessed)
                                    {
                                        try
                                        {
                                            // The same procedure is called with only the account
                                            // id here, while the per-user calls in
                                            // RemoveGroupAndUsers pass two more arguments.
                                            string tSql = "exec DelRemoveDataUserInfoSP " + iAccountId ;
                                            DBObj.ExecuteSql(tSql) ;
                                            log.WritePass("Account", "Account Removed: " + iAccountId);
                                        }
                                        catch (SqlException sqlEx)
                                        {
                                            // A failure on one account is recorded in
                                            // Constants.ErrorMessage and logged, and the loop
                                            // moves on to the next account.
                                            Constants.ErrorMessage = sqlEx.Message;
                                            if (log != null) log.Write(sqlEx.LineNumber + Constants.LineNum, sqlEx.Class, sqlEx.Number, sqlEx.Message, sqlEx.Procedure, sqlEx.Source, string.Empty);
                                        }
                                        catch (Exception ex)
                                        {
                                            Constants.ErrorMessage = ex.Message;
                                            if (log != null) log.Write(LogState.Error, "General Error", ex.Message);
                                        }

                                    }
                                }

                                if (isExecute && Remove_AddConstraints ) addConstraints(gen, log);

                                // The shrink runs after the constraints have been recreated.
                                if (isExecute && shrink) shrinkDB(DBObj, gen, log);

                            }
                            else
                            {
                                log.WriteInfo("Accounts", "No accounts are present which are expired before: " + days.ToString() + " Days");
                            }
                        }
                        
                        catch (SqlException sqlEx)
                        {
                            Constants.ErrorMessage = sqlEx.Message;
                            if (log != null) log.Write(sqlEx.LineNumber + Constants.LineNum, sqlEx.Class, sqlEx.Number, sqlEx.Message, sqlEx.Procedure, sqlEx.Source, string.Empty);
                        }
                        catch (Exception ex)
                        {
                            Constants.ErrorMessage = ex.Message;
                            if (log != null) log.Write(LogState.Error, "General Error", ex.Message);
                        }

                        #endregion

                        // errorCode is always 0 here, so the log mail and the XML file are
                        // produced on every run that reaches this point, including -n runs.
                        if(errorCode != -1)
                        {
                            SendLogToSupportTeam();


                            // Reruns the candidate query after the deletions. In execute mode it
                            // captures the accounts still matching the filter; in a -n run it
                            // captures the same accounts again. The result overwrites the XML
                            // file.
                            DataSet dstemp = DBObj.ExecuteSql(AccountSQL.ToString().Replace("{0}", num.ToString()).Replace("{1}", days.ToString()));
                            WriteXMLToAccounts(dstemp);
                        }
                }

                
                return errorCode;
            }
        }
        
        /// <summary>
        /// Prints usage text only; Main returns -8 once parsing finishes.
        /// </summary>
        private static void help()
        {
            
            Console.WriteLine("Example:         belreria -dr  -shrink 25");

            Console.WriteLine("Usage:");
            Console.WriteLine(@"  belreria -d SetupDirectory
                             [-rc command] [-num NumberOfEntities] [-days DaysBefore] [-n IsExecute]
                             [-s connection-string]
                             [-sf sql-folder]
                             [-l log-folder-path] 
                             [-lrem log-remove-days]
                             [-shrink [percentage]]
                             [-shrinkonly [percentage]]
                             ");
            
            Console.WriteLine("");
            Console.WriteLine("Command: (with option)");
            Console.WriteLine("     -rc: remove / Recreate the constraints while cleaning database.");
            Console.WriteLine("");
            
            Console.WriteLine("-num");
            Console.WriteLine("NumberOfEntities: No. of Entities to be cleaned, (by default, 20 accounts)");
            Console.WriteLine("-days");
            Console.WriteLine("DaysBefore: No.of Days (by default, 180 days).");

            Console.WriteLine("");

            Console.WriteLine("IsExecute:");
            Console.WriteLine("     if -n, displays user data which will be deleted (by default, deletes user data).");

            Console.WriteLine("");

            Console.WriteLine(" If the arguments have blank spaces please put them in double quotes \"\"");

            Console.WriteLine(" If -s is not specified then the connection string is read from the web.config file (value of the key DBString)");

            Console.WriteLine(" If -sf is not specified then then the sql folder is assumed to be one level below");

            Console.WriteLine(" If -l is not specified, log files will be created in the log folder one level below");

            Console.WriteLine(" If -lrem is not specified, all log files older than 2 days will be removed");

            Console.WriteLine(" If -shrink is not specified (shrink will not be performed) ex:(-shrink 2)");

            Console.WriteLine(" If -shrinkonly is specified (Only database shrink is performed, default 10%) ex:(-shrinkonly 3)");

            Console.WriteLine("");

            Console.WriteLine("Error Codes:");
            Console.WriteLine("\t     -1: Invalid number of arguments.");
            Console.WriteLine("\t     -2: Invalid command or command not supported.");
            Console.WriteLine("\t     -9: An unhandled exception occurred.");
        }

        /// <summary>
        /// Runs one generated batch. It returns the batch's DataSet, or an empty DataSet on
        /// failure, and records any failure in the static timeOut flag instead of throwing.
        /// DBObj.CommandTimeOut is set to 1200 before the call.
        /// </summary>
        static DataSet startClean(string execSql, Db DBObj, Generate gen, Log log)
        {

            // Cleared first so that only an error raised during this call is counted.
            Constants.IsError = false;
            DataSet dsGeneric = new DataSet();

            try
            {
                // Reset so the flag reflects this call alone.
                timeOut = false;
                DBObj.CommandTimeOut = 1200;
                log.WriteProperty("tsql", execSql);
                dsGeneric = DBObj.ExecuteSql(execSql);
                // A Constants.IsError set during the call is treated like an exception, and the
                // flag is cleared for the next caller.
                if (Constants.IsError)
                {
                    timeOut = true;
                    Constants.IsError = false;
                }

            }
            catch (SqlException sqlEx)
            {
                timeOut = true;
                Constants.ErrorMessage = sqlEx.Message;
                if (log != null) log.Write(sqlEx.LineNumber + Constants.LineNum, sqlEx.Class, sqlEx.Number, sqlEx.Message, sqlEx.Procedure, sqlEx.Source, string.Empty);
                // Returns the empty DataSet, so Tables.Count is 0; callers must check timeOut
                // first to tell a failure apart from an empty result.
                return dsGeneric;
            }

            catch (Exception ex)
            {
                timeOut = true;
                Constants.ErrorMessage = ex.Message;

                if (log != null) log.Write(LogState.Error, "Sql Server", ex.Message);
                return dsGeneric;
            }

            return dsGeneric;
        }
        
        #region HelperFunctions

        /// <summary>
        /// Splits on ';' and masks the value of each segment whose key (the text before the first
        /// '=', trimmed and lowered) is password or pwd. For example, "Server=s; Pwd=x=y" becomes
        /// "Server=s; Pwd=*****", and a null or empty input is returned unchanged.
        /// </summary>
        static string hidePassword(string text)
        {
            if (string.IsNullOrEmpty(text)) return text;
            string[] parts = text.Split(';');
            for (int i = 0; i < parts.Length; i++)
            {
                string key = parts[i].Split('=')[0].Trim().ToLower();
                if (parts[i].Contains("=") && (key == "password" || key == "pwd"))
                    parts[i] = parts[i].Split('=')[0] + "=*****";
            }
            return string.Join(";", parts);
        }

        /// <summary>
        /// Runs admin\RemoveConstraints.sql as a batch. Errors are logged and not rethrown, so the
        /// account cleanup goes ahead even if this step fails.
        /// </summary>
        static void removeConstraints(Generate gen, Log log)
        {
            
            try
            {
                log.Write(LogState.Generic, "RemoveConstraints", "Removing Constraints started...");
                gen.ExecuteBatch(sqlFolder + "\\admin\\RemoveConstraints.sql");
                log.Write(LogState.Generic, "RemoveConstraints", "Removed Constraints.");
            }
            catch (SqlException sqlEx)
            {
                Constants.ErrorMessage = sqlEx.Message;
                if (log != null) log.Write(sqlEx.LineNumber + Constants.LineNum, sqlEx.Class, sqlEx.Number, sqlEx.Message, sqlEx.Procedure, sqlEx.Source, string.Empty);
            }

            catch (Exception ex)
            {
                Constants.ErrorMessage = ex.Message;
                if (log != null) log.Write(LogState.Error, "Sql Server", ex.Message);
            }
        }

        /// <summary>
        /// Runs admin\AddConstraints.sql. Like removeConstraints, it logs failures and does not
        /// rethrow them.
        /// </summary>
        static void addConstraints(Generate gen, Log log)
        {
            
            try
            {
                log.Write(LogState.Generic, "AddConstraints", "Recreating Constraints started...");
                gen.ExecuteBatch(sqlFolder + "\\admin\\AddConstraints.sql");
                log.Write(LogState.Generic, "AddConstraints", "Recreated Constraints.");
            }
            catch (SqlException sqlEx)
            {
                Constants.ErrorMessage = sqlEx.Message;
                if (log != null) log.Write(sqlEx.LineNumber + Constants.LineNum, sqlEx.Class, sqlEx.Number, sqlEx.Message, sqlEx.Procedure, sqlEx.Source, string.Empty);
            }

            catch (Exception ex)
            {
                Constants.ErrorMessage = ex.Message;
                if (log != null) log.Write(LogState.Error, "Sql Server", ex.Message);
            }
        }

        /// <summary>
        /// Takes the database name from the connection string, then logs the space used, truncates
        /// the transaction log, shrinks the database twice and logs the space used again. All of
        /// this runs as one batch. An empty connection string makes it do nothing, and a missing
        /// name is logged as an error.
        /// </summary>
        static void shrinkDB(Db DBObj, Generate gen, Log log)
        {
            string databaseName = string.Empty;
            if (!connection.Equals(string.Empty))
            {
                string[] connWords = connection.Split(';');
                foreach (string s in connWords)
                {
                    // Only a segment whose key is exactly "database" in any letter case matches.
                    // "Initial Catalog" or a key with surrounding spaces is not recognized.
                    if (s.Split('=')[0].ToLower().Equals("database"))
                    {
                        // Closing brackets are doubled so the name can sit inside [ ]. For
                        // example, "Database=My]Db" becomes [My]]Db]. Only the text up to the next
                        // '=' is kept.
                        databaseName = s.Split('=')[1].Replace("]", "]]");
                        break;
                    }
                }
                if (!databaseName.Equals(string.Empty))
                {
                    try
                    {   
                        
                        StringBuilder sbShrink = new StringBuilder();
                        // Called before and after the shrink, so the two log entries can be
                        // compared.
                        spaceUsed(databaseName, DBObj);
                        sbShrink.AppendLine("use master");
                        sbShrink.AppendLine("backup log [" + databaseName + "] with truncate_only");
                        sbShrink.AppendLine("use [" + databaseName + "]");
                        // NOTRUNCATE compacts pages without releasing file space; the next command
                        // then shrinks the files down to the target free-space percentage.
                        sbShrink.AppendLine("DBCC shrinkdatabase ([" + databaseName + "], NOTRUNCATE)");
                        log.Write(LogState.Shrink, "Shrink", "DBCC shrinkdatabase ([" + databaseName + "], NOTRUNCATE)");
                        sbShrink.AppendLine("DBCC shrinkdatabase ([" + databaseName + "]," + percentage.ToString() + ")");
                        log.Write(LogState.Shrink, "Shrink", "DBCC shrinkdatabase ([" + databaseName + "]," + percentage.ToString() + ")");
                        DBObj.ExecuteSql(sbShrink.ToString());
                        log.Write(LogState.Generic, "Shrink", "Shrink database completed");
                        spaceUsed(databaseName, DBObj);
                    }
                    catch (SqlException sqlEx)
                    {
                        Constants.ErrorMessage = sqlEx.Message;
                        if (log != null) log.Write(sqlEx.LineNumber + Constants.LineNum, sqlEx.Class, sqlEx.Number, sqlEx.Message, sqlEx.Procedure, sqlEx.Source, string.Empty);
                    }

                    catch (Exception ex)
                    {
                        Constants.ErrorMessage = ex.Message;
                        if (log != null) log.Write(LogState.Error, "Sql Server", ex.Message);
                    }
                }
                else
                {
                    log.Write(LogState.Error, "Shrink", "Database name is empty, shrink database not completed");
                }
            }

        }


        /// <summary>
        /// Deletes, with all its contents, the upload directory of one group or user, built as
        /// uploadFolder + GRP220\ or USR220\ + id. A missing directory is logged as an error but
        /// returns true; only an exception during the delete returns false.
        /// </summary>
        static bool startUpdateFolderClean(bool isGroups, int id, Log log)
        {
            string uploadFolder1 = string.Empty;
            if (isGroups) uploadFolder1 = uploadFolder + "GRP220\\" + id.ToString();
            else uploadFolder1 = uploadFolder + "USR220\\" + id.ToString();
            DirectoryInfo di = new DirectoryInfo(uploadFolder1);
            if (di.Exists)
            {
                try
                {
                    di.Delete(true);
                    log.WritePass("Directory Deleted", uploadFolder1);
                }
                catch (IOException ioEx)
                {
                    log.WriteError("Directory(IOException)", ioEx.Message);
                    return false;
                }
                catch (System.Security.SecurityException se)
                {
                    log.WriteError("Directory(SecurityException)", se.Message);
                    return false;
                }
                catch (Exception exc)
                {
                    log.WriteError("Directory(GeneralException)", exc.Message);
                    return false;
                }
            }
            else
            {
                log.WriteError("Directory", "Directory Does not exists: " + uploadFolder1);
            }
            return true;
        }

        /// <summary>
        /// Handles every group of one account. It logs the group's users and, in execute mode, runs
        /// the Sql template for that group through startClean. A clean run then deletes orphaned
        /// template rows and the upload directories. A failed group does not stop the remaining
        /// groups. Returns false if any batch or directory delete failed, and true in dry-run mode
        /// or when the account has no groups.
        /// </summary>
        static bool RemoveGroupAndUsers(Db DBObj, Generate gen, Log log, int accountId, bool isExecute)
        {
            bool success = true;
            bool dirSuccess = true;

            string tempSql = string.Empty;
            string usrsSql = string.Empty;
            DataSet ds = new DataSet();
            DataSet ds1 = new DataSet();
            StringBuilder sb = null;

            tempSql = selectGrps.ToString().Replace("{0}", accountId.ToString());
            ds = DBObj.ExecuteSql(tempSql);


            if (ds.Tables.Count > 0)
            {
                string grpIds = "GroupIds:";
                foreach (DataRow dr in ds.Tables[0].Rows)
                    grpIds = grpIds + " '" + dr["group_id"].ToString() + "'," ;
                log.Write(LogState.Property, "Group(s) to be removed: ", grpIds.TrimEnd(new char[] { ',' }));
                log.Write(LogState.Property, "Group Count: ", ds.Tables[0].Rows.Count.ToString());
                            
                #region Generate SQL


                int groupId = -1 ;
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    DataSet dsUsrs = new DataSet();
                    groupId = Convert.ToInt32(dr["group_id"]);
                    log.Write(LogState.Event, "Deletes Group: ", string.Format(" {0} [ {1} ]", dr["group_id"].ToString(), dr["group_name"]));
                    usrsSql = selectUsrs.ToString().Replace("{0}", groupId.ToString());
                    dsUsrs = DBObj.ExecuteSql(usrsSql);

                    if (dsUsrs.Tables.Count > 0)
                    {
                        string usrIds = "UserIds:";
                        foreach (DataRow dr1 in dsUsrs.Tables[0].Rows)
                            usrIds = usrIds + " '" + dr1["user_id"].ToString() + "'," ;
                        log.Write(LogState.Property, "User(s) to be removed: ", usrIds.TrimEnd(new char[] { ',' }));
                        log.Write(LogState.Property, "User Count: ", dsUsrs.Tables[0].Rows.Count.ToString());
                    }

                    if (isExecute)
                    {
                        String userLookup = string.Empty;
                        // {1} is replaced before {0}. For group 42 the batch gets "set @var = 42"
                        // and "exec DelGroupInfoSP 42"; the user lines replace {2} at 700, so
                        // users are deleted before the group procedure runs.
                        usrsSql = Sql.ToString().Replace("{1}", "DelGroupInfoSP " + groupId.ToString()).Replace("{0}", groupId.ToString());
                        sb = new StringBuilder();
                        if (dsUsrs.Tables.Count > 0)
                        {
                            foreach (DataRow dr1 in dsUsrs.Tables[0].Rows)
                            {
                                // Each user adds a two-second wait, so with the wait after the
                                // group procedure a group with 5 users spends at least 12 seconds
                                // in delays.
                                sb.AppendLine("exec DelRemoveDataUserInfoSP " + dr1["user_id"].ToString() + ", true, null");
                                sb.AppendLine("waitfor delay '00:00:02'");
                                userLookup = string.Format("DelRemoveDataUserInfoSP {0}, true, null ", dr1["user_id"].ToString() );
                                log.WriteEvent("Delete User: ", userLookup + @"[ " + dr1["name"] + @" : " + dr1["email_address"] + @" ]");
                            }
                        }
                        // If the user query returned no table, sb is empty and {2} becomes a blank
                        // line.
                        usrsSql = usrsSql.Replace("{2}", sb.ToString());                        

                        log.WriteEvent("Delete Group: ", "DelGroupInfoSP " + groupId.ToString());
                        #endregion
                        ds1 = startClean(usrsSql, DBObj, gen, log);

                        // timeOut is tested first because startClean returns an empty DataSet on
                        // failure, which would otherwise look like success.
                        if (timeOut) 
                        {
                            success = false;
                            log.WriteError("Unknown Error", "Please refer to above error message.");
                        } 
                        else if (ds1.Tables.Count > 0)
                        {
                            success = false;
                            foreach (DataRow dr1 in ds1.Tables[0].Rows)
                            {
                                log.Write(LogState.Error, "SQL Error C#", string.Format("Error Message: {0}, Error Number: {1}, Line No: {2}", dr1["Error_Msg"], dr1["Error_Num"].ToString(), dr1["Error_Line_Num"].ToString()));
                            }
                        }
                        else
                        {
                            
                            log.WritePass("DB Clean", "Cleaned Information from database, related to group: " + groupId.ToString());
                            DBObj.ExecuteSql(templateDeleteSQL.ToString());

                            #region Clean Upload folder for group and users

                            // The && short-circuits: after the first failed directory delete,
                            // dirSuccess stays false and startUpdateFolderClean is not called for
                            // the remaining folders of this account, including those of later
                            // groups.
                            dirSuccess = dirSuccess && startUpdateFolderClean(true, groupId, log);

                            if (dsUsrs.Tables.Count > 0)
                            {
                                foreach (DataRow dr2 in dsUsrs.Tables[0].Rows)
                                {
                                    dirSuccess = dirSuccess && startUpdateFolderClean(false, Convert.ToInt32(dr2["user_id"]), log);
                                }
                            }

                            #endregion

                        }

                    }
                }
                // The dry-run notice is logged once per account, after all of its groups.
                if (!isExecute)
                {
                    log.Write(LogState.InfoHeader, "Information: ", "Data above will be deleted if IsExecute bit is 1");
                }

            }
            else
            {
                log.Write(LogState.Generic, "Information: ", "No entries found.");
            }
            return dirSuccess && success ;
        }

        /// <summary>
        /// Collects, recursively, every directory under path whose name starts with '-'. Only
        /// matches whose full path contains \APP\ are logged and, in execute mode, deleted with
        /// their contents. A failed delete is logged and the loop continues.
        /// </summary>
        static void CleanNegativeFolders(string path, bool isExecute)
        {
            DirectoryInfo di = new DirectoryInfo(path);
            DirectoryInfo[] negs = di.GetDirectories("-*", SearchOption.AllDirectories);

            foreach (DirectoryInfo directory in negs)
            {
                // String.Contains is case-sensitive here, so a path segment such as \app\ does not
                // match.
                if (directory.FullName.Contains(@"\APP\"))
                {
                    log.WriteInfo("DIR", directory.FullName);
                    if (isExecute)
                    {
                        try
                        {
                            directory.Delete(true);
                        }
                        catch
                        {
                            log.WriteError("DIR-ERROR", "Could not delete: " + directory.FullName);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// In execute mode, deletes document rows whose id1 starts with '-' and that were created
        /// more than seven days ago; in dry-run mode it neither deletes nor logs. The dmhistory
        /// delete must run first, because its subquery reads the dmmasters rows that the second
        /// statement removes.
        /// </summary>
        static void CleanDBNegativeFolders(Db DBObj, bool isExecute)
        {
        
            if (isExecute)
            {
                Constants.IsError = false;
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("set transaction isolation level read uncommitted;");
                sb.AppendLine("print 'isolation level set to read uncommitted'");
                sb.AppendLine("delete from dmhistory where document_id in (select document_id from dmmasters where id1 like '-%' and created_timestamp < (getdate() - 7))");
                sb.AppendLine("delete from dmmasters where id1 like '-%' and created_timestamp < (getdate() - 7)");
                sb.AppendLine("set transaction isolation level read committed;");
                sb.AppendLine("print 'isolation level set to read committed'");

                log.WriteEvent("Delete", "Delete rows from dmmasters table with negative 'id1'");
                log.WriteProperty("tsql", sb.ToString());
                DBObj.ExecuteSql(sb.ToString());

                // Success is judged only by Constants.IsError, which is cleared again after a
                // failure.
                if (Constants.IsError)
                {
                    log.WriteError("Negative Docs", "Delete Unsuccessful");
                    Constants.IsError = false;
                }
                else log.WritePass("Delete", "Delete completed.");
            }

        }

        /// <summary>
        /// Logs sp_spaceused output for the named database. Rows of the first result set give name,
        /// size and unallocated space; rows of the second give reserved, data, index and unused
        /// sizes. Both tables are read once any table is returned.
        /// </summary>
        static void spaceUsed(string dbName, Db DBObj)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(string.Format("use [{0}]", dbName));
            sb.AppendLine("exec sp_spaceused");

            DataSet ds = DBObj.ExecuteSql(sb.ToString());
            if (ds.Tables.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    log.WriteSubTitle("[SpaceUsed]", "DB Name: " + dr["database_name"].ToString() + ";  DB_Size: " + dr["database_size"].ToString() + ";  UnAllocated Space: " + dr["unallocated space"].ToString());
                }
                foreach (DataRow dr in ds.Tables[1].Rows)
                {
                    log.WriteSubTitle("[SpaceUsed]", "Reserved: " + dr["reserved"].ToString() + ";  Data: " + dr["data"].ToString() + ";  IndexSize: " + dr["index_size"].ToString() + ";  Unused: " + dr["unused"].ToString());
                }
            }
        }

        #endregion

        #region XML Comparision


        /// <summary>
        /// Reads the XML written by WriteXMLToAccounts and joins its account_id values with commas;
        /// for example, rows 7 and 12 give "7,12". Returns an empty string when the file does not
        /// exist.
        /// </summary>
        static string ReadXMLForAccounts()
        {
            string accountsIds = string.Empty;
            if(File.Exists(xmlFileName))
            {
                DataSet ds = new DataSet();
                ds.ReadXml(xmlFileName);
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    accountsIds += accountsIds == string.Empty ? dr["account_id"].ToString() : "," + dr["account_id"].ToString();
                }
            }
            return accountsIds ;
        }

        /// <summary>
        /// Overwrites the XML file with the whole DataSet on each call, and prints the success line
        /// unconditionally.
        /// </summary>
        static void WriteXMLToAccounts(DataSet ds)
        {
            ds.WriteXml(xmlFileName);
            Console.WriteLine("Success : Detected the accounts that will be deleted next week, and sent email notification.");
        }

        #endregion

        #region Send email notification
        /// <summary>
        /// Sends one message per comma-separated address, skipping empty entries. The log is
        /// disposed before each message, and when isSendLogFile is true its file is attached.
        /// SmtpClient is created with no arguments, so the host comes from the application
        /// configuration.
        /// </summary>
        private static void SendEmails(string ToList, string subject, string Body, bool isSendLogFile)
        {
            if (isSendLogFile) Console.WriteLine("Sending Email with log file to LorriLia Team(" + ToList + ")");
            else Console.WriteLine("Sending Pre Notification to Users (" + ToList + ")");

            foreach (string toList in ToList.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                System.Net.Mail.MailMessage msg = new System.Net.Mail.MailMessage();
                msg.From = new System.Net.Mail.MailAddress("support@vendor.example", "LorriLia Support Team");
                msg.To.Add(toList);
                msg.Subject = subject;
                msg.IsBodyHtml = false;
                msg.Body = Body;
                log.Dispose();
                if (isSendLogFile)
                {
                    System.Net.Mail.Attachment attachment;
                    attachment = new System.Net.Mail.Attachment(log.FilePath);
                    msg.Attachments.Add(attachment);
                }

                System.Net.Mail.SmtpClient client = new System.Net.Mail.SmtpClient();
                client.Send(msg);

                msg.Dispose();
            }
        }


        /// <summary>
        /// Mails the run log as an attachment to the -email recipients, using a fixed subject and
        /// body.
        /// </summary>
        private static void SendLogToSupportTeam()
        {
            SendEmails(emailAddresses, "Auto Generated Email From BelreRia Team",
            "Hi,\r\n\r\n     This is an Auto-Generated mail after cleaning up the LorriLia Database and documents. \r\nPlease find attached document containing the log file.\r\n\r\nThanks & Regards,\r\nTeam BelreRia.", true);
        }

        /// <summary>
        /// Turns the saved account ids into a list of integers, dropping anything that does not
        /// parse; for example, " 7, x,12" becomes "7,12". It then looks up the owners' email
        /// addresses (is_owner = 'Y') and sends them the removal notice without an attachment.
        /// </summary>
        private static void SendPreNotification(Db DBObj)
        {
            String accounts = ReadXMLForAccounts();
            List<string> accountIds = new List<string>();
            foreach (string id in accounts.Split(','))
            {
                int accountId;
                if (int.TryParse(id.Trim(), out accountId)) accountIds.Add(accountId.ToString());
            }
            accounts = string.Join(",", accountIds);
            StringBuilder sbSql = new StringBuilder();
            sbSql.AppendLine("select email_address from users where user_id in ");
            sbSql.AppendFormat("(select user_id from accountusers where account_id in({0}) and is_owner = 'Y')", accounts);

            DataSet ds = DBObj.ExecuteSql(sbSql.ToString());
            accounts = string.Empty;
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
               accounts += accounts == string.Empty ? dr["email_address"].ToString() : "," + dr["email_address"].ToString();
            }

            SendEmails(accounts, "Your LorriLia account will be removed in 7 days.",
            "Hi,\r\n\r\n     Thanks for using LorriLia. Your account will be removed in 7 days, \r\nPlease login to LorriLia to extend your account.\r\n\r\nThanks & Regards,\r\nLorriLia Team", false);
        }
        #endregion

        /// <summary>
        /// Delete entries for the Errors from Elmah_Error table. for which Time is older than 6 months.
        /// </summary>
        /// <param name="DBObj">DataBase Object.</param>
        private static void CleanupElmahErrors(Db DBObj)
        {
            log.WriteInfo("Cleaning Elmah", "Started cleaning Elmah errors from database, which are older then 6 months");
            // Any failure is logged and swallowed, so Main continues whether or not this delete
            // succeeds.
            try
            {                
                DBObj.ExecuteSql("delete from ELMAH_Error where timeUtc < dateadd(month, -6, getdate())");
                log.WritePass("Cleaned Elmah", "Successfully cleaned Elmah errors");
            }
            catch (Exception ex)
            {
                log.WriteError("Failed Cleaning Elmah", "Failed to clean Elmah errors, Exception :" + ex.Message);
            }
        }
    }
}
