/*
 * Restores a database from the full backup in the given folder, then replays any files in its
 * transactionlog subfolder one after another. Each Utility.Db call reports failure through the
 * shared Utility.Constants.ErrorMessage rather than an exception, so the message is checked after
 * every step, and the first error is logged and ends the restore. The database must already exist,
 * because its current physical file location is read and reused as the restore target.
 */
using System.IO;

namespace LorriLia.Tools.CydeVel
{
    public class Restore
    {

        #region Public Methods

        /// <summary>
        /// restore LorriLia database and then restore any transaction logs
        /// </summary>
        /// <param name="dbName">lorrilia database name</param>
        /// <param name="filePath">path of folders having full and transaction log backups</param>
        /// <param name="connection">sql connection string</param>
        public static void RestoreDatabase(string dbName, string filePath, string connection)
        {
            Utility.Db Database = new Utility.Db(connection, Program.Log);

            // The existing database is required; without it there is no physical file location to
            // restore over.
            if (!Database.IsDatabasePresent(dbName, false))
            {
                Program.Log.WriteError("Database", "Database: " + dbName + " could not be found", null);
                return;
            }

            // Only files directly in the folder count; the transactionlog and old subfolders are
            // not searched.
            if (Directory.GetFiles(filePath).Length == 0)
            {
                Program.Log.WriteError("Files", "Full backup file not found", null);
                return;
            }

            bool isBackupTrans;
            // The first entry returned by Directory.GetFiles is used; Backup moves earlier files
            // into the old subfolder before writing a new one, so normally only one file is here.
            string[] fullPath = Directory.GetFiles(filePath);

            //set the full backup path (the most recent)
            string fullDatabasePath = fullPath[0];

            //check if transaction log folder exists 
            if (!Directory.Exists(filePath + @"\transactionlog"))
            {
                // With no log folder the full restore is the final step.
                isBackupTrans = false;
            }
            else
            {
                string[] transFiles = Directory.GetFiles(filePath + @"\transactionlog");
                // True only when at least one log file exists, and this flag is passed into the
                // full restore.
                isBackupTrans = (transFiles.Length > 0);
            }

            // Filled by reference from the backup file and passed on to RestoreDatabase.
            string logicalName1 = string.Empty, logicalName2 = string.Empty;

            //get logical names from the database
            Database.GetLogicalNames(ref logicalName1, ref logicalName2, fullDatabasePath);

            // ErrorMessage is shared static state, so it must be read right after the call it
            // belongs to, before another Db call runs.
            if (Utility.Constants.ErrorMessage != string.Empty)
            {
                Program.Log.WriteError("Database", "Failed to get logical names from:" + fullDatabasePath + " Error: " + Utility.Constants.ErrorMessage, null);
                return;
            }
            else
            {
                Program.Log.WriteInfo("Database", "Successfully got logical names: " + logicalName1 + ", " + logicalName2);
            }

            //get the physical name of the existing lorrilia database 
            string originalFileLoc = Database.GetDatabasePhysicalFileName(dbName);

            if (Utility.Constants.ErrorMessage != string.Empty)
            {
                Program.Log.WriteError("Database", "Could not get the physical file: Error: " + Utility.Constants.ErrorMessage, null);
                return;
            }
            else
            {
                Program.Log.WriteInfo("Database", "database get physical file name succeeded: " + originalFileLoc);
            }

            // Restores over the location read from the existing database.
            Database.RestoreDatabase(fullDatabasePath, dbName, originalFileLoc, logicalName1, logicalName2, false, true, isBackupTrans, false);

            if (Utility.Constants.ErrorMessage != string.Empty)
            {
                Program.Log.WriteError("Database", "Database restore failed to:" + fullDatabasePath + " Error: " + Utility.Constants.ErrorMessage, null);
                return;
            }
            else
            {
                Program.Log.WriteInfo("Database", "database restore succeeded to: " + fullDatabasePath);
            }

            if (isBackupTrans)
            {
                // The array is reused for the log files, which are applied in the order
                // Directory.GetFiles returns them.
                fullPath = Directory.GetFiles(filePath + @"\transactionlog");

                for (int i = 0; i < fullPath.Length; i++)
                {
                    //if this is the last transaction log then do not restore with NO RECOVERY
                    if (i == fullPath.Length - 1)
                    {
                        // With three log files, indexes 0 and 1 are restored with the flag true
                        // and index 2 with false.
                        isBackupTrans = false;
                    }

                    Database.RestoreTransactionLog(fullPath[i], dbName, isBackupTrans);

                    if (Utility.Constants.ErrorMessage != string.Empty)
                    {
                        Program.Log.WriteError("Database", "Transaction log restore failed from:" + fullPath[i] + " Error: " + Utility.Constants.ErrorMessage, null);
                        // Stopping here leaves every later log file unapplied.
                        return;
                    }
                    else
                    {
                        Program.Log.WriteInfo("Database", "Transaction log restore succeeded from: " + fullPath[i]);
                    }
                }
            }

        }

        #endregion
    }
}
