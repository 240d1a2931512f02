using System;
using System.CodeDom.Compiler;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;

namespace LorriLia.Tools.CydeVel
{

    public class Backup
    {

        #region Public Methods

        /// <summary>
        /// Create a backup i.e. either a full database backup or a transaction log backup
        /// </summary>
        /// <param name="dbName">LorriLia Database Name</param>
        /// <param name="filePath">backup path</param>
        /// <param name="backupTime">machine time when full backup is done</param>
        /// <param name="connection">sql connection string</param>
        /// <param name="oldBackupPreserveDays">number of days old backups need to be preserved</param>
        /// <param name="isZip">if yes, create a zip backup.</param>
        public static void BackupDatabase(string dbName, string filePath, int backupTime, string connection, int oldBackupPreserveDays, bool isZip)
        {
            Utility.Db Database = new Utility.Db(connection, Program.Log);

            // The name is yyyyMMdd.HHmmss.bak, e.g. 20240315.013000.bak; IsFullBackupRequired and
            // PreserveAndDeleteOldBackups both parse the date back out of these fixed character
            // positions.
            string saveName = string.Format("{0}.{1}.bak", DateTime.Now.ToString("yyyyMMdd"), DateTime.Now.ToString("HHmmss"));

            // If the last full backup was more than a day back or today's full backup has not been done
            if (IsFullBackupRequired(filePath, backupTime))
            {
                TempFileCollection tempFiles = null;

                try
                {
                    //Use a temporary file for the backup.
                    tempFiles = new TempFileCollection();
                    string tempFileName = tempFiles.AddExtension("bak");

                    Program.Log.WriteInfo("Database", "Backup location: " + tempFileName);

                    // The backup goes to a temp file first, so a failed backup leaves the existing
                    // files in the backup folder untouched.
                    Database.BackupDatabase(tempFileName, dbName, false);

                    // Old files are moved aside and the transaction logs are cleared only after
                    // the new full backup has succeeded; those logs belong to the previous full
                    // backup and could not be replayed on the new one.
                    PreserveAndDeleteOldBackups(filePath, oldBackupPreserveDays, isZip);

                    string databasePath = string.Format(@"{0}\{1}", filePath, saveName);

                    if (isZip)
                    {
                        FastZip zipper = new FastZip();
                        // The zip contains only the temp file, filtered by its name from the temp
                        // folder; the temp file itself is removed in the finally block.
                        zipper.CreateZip(databasePath + ".zip", Path.GetDirectoryName(tempFileName), false, Path.GetFileName(tempFileName));
                    }
                    else
                    {
                        File.Move(tempFileName, databasePath);
                    }
                }
                catch (Exception exc)
                {
                    // Failures are only logged and never rethrown, so Main still returns 0.
                    Program.Log.Write(Utility.LogState.Error, "Database", "Full Backup failed: " + exc.Message, null);
                }
                finally
                {
                    //Delete the temporary file.
                    if (tempFiles != null)
                        tempFiles.Delete();
                }
            }
            else
            {
                // With -1 every run is a full backup, so this branch is not reached in that case;
                // the check stops a transaction log backup from being taken in full-backup-only
                // mode.
                if (backupTime > -1)
                {
                    try
                    {
                        // Logs go in a subfolder so that Directory.GetFiles on the main folder
                        // only ever sees the current full backup.
                        filePath = filePath + @"\transactionlog";
                        if (!Directory.Exists(filePath))
                        {
                            Directory.CreateDirectory(filePath);
                        }

                        string logPath = string.Format(@"{0}\{1}", filePath, saveName);

                        Database.BackupTransactionLog(logPath, dbName, "LorriLia 7");
                    }
                    catch (Exception exc)
                    {
                        Program.Log.Write(Utility.LogState.Error, "Database", "Transaction Log Backup failed: " + exc.Message, null);
                    }
                }

            }

        }

        /// <summary>
        /// Moves every file in the backup folder into "old", deletes files in "old" older than the
        /// preserve days, and empties the transaction log folder.
        /// </summary>
        public static void PreserveAndDeleteOldBackups(string filePath, int oldBackupPreserveDays, bool isZip)
        {
            if (!Directory.Exists(filePath + @"\old"))
            {
                Directory.CreateDirectory(filePath + @"\old");
            }

            foreach (string fileName in Directory.GetFiles(filePath))
            {
                string newFilePath = filePath + @"\old\" + Path.GetFileName(fileName);
                File.Move(fileName, newFilePath);
            }

            foreach (string fileName in Directory.GetFiles(filePath + @"\old"))
            {
                try
                {
                    // The date comes from the part of the file name before the first dot, e.g.
                    // 20240315 from 20240315.013000.bak.zip.
                    string fileNameWithoutZip = fileName.Split('\\')[fileName.Split('\\').Length - 1].Split('.')[0];
                    DateTime oldFileDateTime = new DateTime(Convert.ToInt32(fileNameWithoutZip.Substring(0, 4)), Convert.ToInt32(fileNameWithoutZip.Substring(4, 2)), Convert.ToInt32(fileNameWithoutZip.Substring(6, 2)));

                    // With 7 days, a file dated eight or more days before today is deleted; a file
                    // dated exactly seven days back is kept only if it is now before midnight plus
                    // the current time.
                    if (oldFileDateTime.Date < DateTime.Now.AddDays(-1 * oldBackupPreserveDays))
                    {
                        //Delete the file
                        File.Delete(fileName);
                    }
                }
                catch
                {

                }
            }

            if (Directory.Exists(filePath + @"\transactionlog"))
            {
                foreach (string fileName in Directory.GetFiles(filePath + @"\transactionlog"))
                {
                    //Delete the file
                    File.Delete(fileName);
                }
            }
        }

        /// <summary>
        /// This function determines if full backup is required based on backup time.
        /// </summary>
        /// <param name="filePath">backup location</param>
        /// <param name="backupTime">machine time when full backup is done</param>
        /// <returns></returns>
        public static bool IsFullBackupRequired(string filePath, int backupTime)
        {
            // -1 means a full backup on every run.
            if (backupTime == -1) return true;

            string[] files = Directory.GetFiles(filePath);
            if (files.Length == 0) return true; //if backup directory is empty take a backup

            // Only the first file is checked; this assumes the folder holds just the single latest
            // full backup, as left by PreserveAndDeleteOldBackups.
            string latestBackup = Path.GetFileNameWithoutExtension(files[0]);
            DateTime latestBackupTime;

            try
            {
                latestBackupTime = DateTime.Parse(string.Format("{0}-{1}-{2}T{3}:{4}:{5}", latestBackup.Substring(0, 4), latestBackup.Substring(4, 2), latestBackup.Substring(6, 2), latestBackup.Substring(9, 2), latestBackup.Substring(11, 2), latestBackup.Substring(13, 2)));
            }
            catch (Exception exc)
            {
                // Any file not named in the yyyyMMdd.HHmmss form makes the check fail, so the
                // folder must hold nothing else.
                throw new Exception("The backup folder should be empty", exc);
            }

            //check if last backup was more than a day back
            if ((DateTime.Now.Ticks - latestBackupTime.Ticks) > 24 * 3600 * 1e7)
            {
                return true;
            }
            else
            {
                //check if today backup has been done
                DateTime dtBackup = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                // e.g. backupTime 1 gives today at 01:00.
                dtBackup = dtBackup.AddHours(backupTime);

                //if time is close to the backup time, and latest backup is more than 2 hours back, then take a backup                
                if (((DateTime.Now.Ticks - dtBackup.Ticks) >= 0) && ((DateTime.Now.Ticks - dtBackup.Ticks) < 1 * 1 * 3600 * 1e7) && ((DateTime.Now.Ticks - latestBackupTime.Ticks) > 2 * 3600 * 1e7))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        #endregion

    }
}
