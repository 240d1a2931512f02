/*
 * Creates and restores zip backups of an installation's database, its three configuration files
 * and its upload folder, and registers a scheduled task that reruns this executable. The
 * constructor reads the connection string and upload folder from the installation's config files,
 * and fixes the UTC timestamp that names the backup zip. StartBackUp stages each selected part in
 * a random temp folder, writes specs.xml with the database version and the kinds that succeeded,
 * zips the folder and prunes older zips. StartRestore extracts such a zip to a temp folder, reads
 * specs.xml to check versions, and restores the parts the caller selected after asking through a
 * delegate. Both methods report problems as returned error text and delete their temp folder in a
 * finally block.
 */
using System;
using System.CodeDom.Compiler;
using System.Configuration;
using System.Data;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml;
using ICSharpCode.SharpZipLib.Zip;
using Microsoft.Win32.TaskScheduler;
using LorriLia.Tools.Utility;
using Utility = LorriLia.Tools.Utility;

namespace LorriLia.Tools.RaldaVex
{
    public class BackupRestore
    {
        private Log log;
        /// <summary>
        /// Fourteen digits from year down to second, so backup names built from it sort in time
        /// order as plain text.
        /// </summary>
        public const string DatePattern = "yyyyMMddHHmmss";
        /// <summary>
        /// StartBackUp uses the same text as the zip name prefix. ScheduleBackup registers the task
        /// under this name, and GetScheduledTask and DeleteTask look it up in the scheduler's root
        /// folder.
        /// </summary>
        private const string ScheduleTaskName = "CydeVel";
        private string installationPath = string.Empty;
        private string webConfigFile = string.Empty;
        private string dbConfigFile = string.Empty;
        private string dynamicConfigFile = string.Empty;
        private string uploadLoc = string.Empty;
        private string connection = string.Empty;
        /// <summary>
        /// Set once in the constructor, so every StartBackUp call on the same instance targets the
        /// same zip file name.
        /// </summary>
        private string backUpTime = string.Empty;

        /// <summary>
        /// All paths are built from Constants.GetSetupDir() plus a fixed lorrilia folder. Both
        /// config lookups need the log field, so it is assigned before them.
        /// </summary>
        public BackupRestore(Log mLog)
        {
            backUpTime = DateTime.UtcNow.ToString(BackupRestore.DatePattern);
            this.installationPath = Constants.GetSetupDir() + "\\lorrilia\\";
            this.webConfigFile = Constants.GetSetupDir() + "\\lorrilia\\web.config";
            this.dbConfigFile = Constants.GetSetupDir() + "\\lorrilia\\db.config";
            this.dynamicConfigFile = Constants.GetSetupDir() + "\\lorrilia\\dynamic.config";
            this.log = mLog;
            this.connection = Utility.WebConfig.GetRootValue(dbConfigFile, this.log, "DbString", "name", "connectionString");
            this.uploadLoc = Utility.WebConfig.GetRootValue(this.dynamicConfigFile, this.log, "uploadFolderPath", "key", "value");
            // An empty uploadFolderPath setting falls back to the upload folder inside the
            // installation path.
            if (this.uploadLoc == string.Empty)
            {
                this.uploadLoc = this.installationPath + "upload";
            }
            if (!this.uploadLoc.EndsWith("\\")) this.uploadLoc += "\\";
        }

        /// <summary>
        /// Array.Sort with a parallel key array reorders fileNames in step with the ascending
        /// creation times, and the reverse then puts the newest first. Example: a, b and c created
        /// at times 1, 3 and 2 sort to a, c, b and reverse to b, c, a. The array passed in is
        /// reordered in place.
        /// </summary>
        public static void SortNewestFirst(ref string[] fileNames)
        {
            DateTime[] keys = new DateTime[fileNames.Length];
            for (int i = 0; i < fileNames.Length; i++)
            {
                keys[i] = new FileInfo(fileNames[i]).CreationTime;
            }
            System.Array.Sort(keys, fileNames);
            System.Array.Reverse(fileNames);
        }

        /// <summary>
        /// Reads specs.xml straight from inside the zip without extracting it, and returns the
        /// semicolon-separated BackupTypes text as ints. Example: "0;2" gives {0, 2}. An empty
        /// BackupTypes element yields one empty token, which Convert.ToInt32 rejects with a
        /// FormatException. A missing element throws when InnerText is read on null.
        /// </summary>
        public static int[] GetBackupTypes(string file)
        {
            FastZip zip = new FastZip();
            ICSharpCode.SharpZipLib.Zip.ZipFile zipfile = new ICSharpCode.SharpZipLib.Zip.ZipFile(file);
            ZipEntry ze = zipfile.GetEntry("specs.xml");
            byte[] data = new byte[1024];
            Stream strDataSource = zipfile.GetInputStream(ze);
            int size = 0;
            string content = string.Empty;
            int readSize = 0;
            while ((readSize = strDataSource.Read(data, 0, 1024)) > 0)
            {
                if (readSize > 0)
                {
                    size += readSize;
                    // Each 1024-byte chunk is decoded as ASCII on its own, so any non-ASCII byte
                    // turns into '?'.
                    content += System.Text.Encoding.ASCII.GetString(data, 0, readSize);
                }
            }

            XmlDocument xDoc = new XmlDocument();
            xDoc.InnerXml = content;
            string[] backuptypes = xDoc.GetElementsByTagName("BackupTypes")[0].InnerText.Split(';');
            int[] intTypes = new int[backuptypes.Length];
            for (int i = 0; i < backuptypes.Length; i++)
            {
                intTypes[i] = Convert.ToInt32(backuptypes[i]);
            }
            return intTypes;
        }

        /// <summary>
        /// Recursively copies src into dst, creating dst when needed and overwriting files that
        /// already exist. A failure on any single entry is logged and skipped, so a partial copy
        /// still returns normally. Errors from listing src or creating dst are not caught here and
        /// reach the caller.
        /// </summary>
        public static void CopyDirectory(string src, string dst, Utility.Log logRecord)
        {
            String[] fileList;

            // A trailing separator lets file names be appended directly when building destination
            // paths.
            if (dst[dst.Length - 1] != Path.DirectorySeparatorChar)
                dst = dst + Path.DirectorySeparatorChar;
            if (!Directory.Exists(dst)) Directory.CreateDirectory(dst);
            fileList = Directory.GetFileSystemEntries(src);
            foreach (string file in fileList)
            {
                try
                {
                    // Subfolders recurse with the same log, keeping their own names under dst.
                    if (Directory.Exists(file))
                        CopyDirectory(file, dst + Path.GetFileName(file), logRecord);
                    else
                        File.Copy(file, dst + Path.GetFileName(file), true);
                }
                catch (Exception ex)
                {
                    logRecord.WriteError("File/Folder Exception", file + ": " + ex.Message, null);
                }
            }
        }

        /// <summary>
        /// Extracts the backup zip to a new temp folder, then handles the selected actions in list
        /// order, asking the user through del before each overwrite. Returns the accumulated error
        /// text. It returns early with a message when specs.xml is missing or a database restore or
        /// upgrade fails.
        /// </summary>
        public string StartRestore(BackupRestoreInfo info, MainForm.DisplayMessageDelegate del)
        {
            log.WriteFunction("StartRestore", "BackupRestoreInfo", "CompareVersionDelegate", string.Empty, string.Empty);
            string errorMsg = string.Empty;
            FastZip zip = new FastZip();
            Utility.SqlConnectionString sqlCstring = new Utility.SqlConnectionString(connection);
            Utility.Db conn = new Utility.Db(sqlCstring.ToString(false, true), this.log);
            // A random name keeps concurrent or repeated restores from sharing the same extract
            // folder.
            string temporaryDirectory = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            TempFileCollection tempFileCollection = null;
            DirectoryInfo tmpDir = null;
            try
            {
                log.WriteInfo("Backup", "Creating Temp folder.");
                tmpDir = Directory.CreateDirectory(temporaryDirectory);
                log.WriteInfo("Backup", "Provide Full Access: " + temporaryDirectory);
                Constants.ProvideFullAccess(temporaryDirectory);
                // keepFiles false makes Delete in the finally block remove any files registered
                // with the collection.
                tempFileCollection = new TempFileCollection(temporaryDirectory, false);
                zip.ExtractZip(info.BackupFile, temporaryDirectory, string.Empty);
                DirectoryInfo di = new DirectoryInfo(temporaryDirectory);
                // specs.xml has to sit at the root of the zip, which is where StartBackUp writes
                // it.
                FileInfo[] specFiles = di.GetFiles("specs.xml");
                if (specFiles.Length == 0)
                {
                    del("Corrupted Backup file. Specs.xml file not found. \r\n\r\nRestore cannot continue.", (int)MainForm.GuiMsg.Error);
                    return "Corrupted Backup file. Specs file not found.";
                }
                FileInfo specFile = specFiles[0];
                XmlDocument specDoc = new XmlDocument();
                specDoc.Load(specFile.FullName);
                foreach (int backupType in info.SelectedActions)
                {
                    switch (backupType)
                    {
                        case (int)ActivityKind.Database:
                            try
                            {
                                // No .bak file means the backup holds no database, and this action
                                // is skipped without a message.
                                FileInfo[] fileArray = di.GetFiles("*.bak");
                                if (fileArray.Length == 0)
                                    break;

                                FileInfo file = fileArray[0];
                                XmlNodeList xList = specDoc.GetElementsByTagName("DatabaseVersion");
                                string version = xList[0].InnerText;
                                // DatabaseVersion needs at least three dot-separated numbers, e.g.
                                // "3.1.7" gives 3, 1 and 7. Fewer parts or non-numbers throw, and
                                // the catch below records the error.
                                string[] tokens = version.Split('.');
                                int major = Convert.ToInt32(tokens[0]);
                                int minor = Convert.ToInt32(tokens[1]);
                                int build = Convert.ToInt32(tokens[2]);

                                string apppath = string.Format(@"{0}\lorrilia\bin", Constants.GetSetupDir());
                                string[] coreDllName = Directory.GetFiles(apppath, "*.Utils.dll");
                                // The application version is read from the first *.Utils.dll found
                                // in the bin folder. The lookup throws when no such DLL exists.
                                Version appversion = AssemblyName.GetAssemblyName(coreDllName[0]).Version;
                                Version dbversion = new Version(major, minor, build);
                                log.WriteInfo("Database Version", dbversion.ToString());
                                log.WriteInfo("LorriLia Version", appversion.ToString());
                                bool restoredatabase = false;
                                // A positive result refuses the restore, zero restores as is, and
                                // a negative result restores and then runs UpgradeDatabase.
                                int result = Constants.CompareVersion(version, appversion.ToString(3));
                                if (result > 0)
                                {
                                    del("LorriLia Version and Database versions are not compatible. \r\n\r\nCannot continue Restore.", (int)MainForm.GuiMsg.Error);
                                    break;
                                }

                                if (result <= 0)
                                {
                                    // del's return value carries the YesNo answer. Declining skips
                                    // only the database step, and the other selected actions still
                                    // run.
                                    restoredatabase = del("Restoring will overwrite all the existing data. \r\n\r\nDo you want to continue ?", (int)MainForm.GuiMsg.YesNo);
                                }
                                if (restoredatabase == false)
                                    break;

                                // The backup is restored over the current database's physical file
                                // location, using the logical file names read from the .bak
                                // itself.
                                string dbLocation = conn.GetDatabasePhysicalFileName(sqlCstring.Database);
                                string dataFileLogicalName = string.Empty;
                                string logFileLogicalName = string.Empty;
                                conn.GetLogicalNames(ref dataFileLogicalName, ref logFileLogicalName, file.FullName);
                                conn.RestoreDatabase(file.FullName, sqlCstring.Database,
                                    dbLocation, dataFileLogicalName, logFileLogicalName);
                                // Db reports failures through the shared Constants.ErrorMessage
                                // instead of throwing. Because errorMsg also holds text from
                                // earlier actions, an earlier failure also ends the restore at
                                // this point.
                                errorMsg += Constants.ErrorMessage;
                                if (errorMsg != string.Empty)
                                {
                                    log.WriteError("Restore", "Database Restore Failed: " + errorMsg, null);
                                    return errorMsg;
                                }
                                if (result < 0)
                                {
                                    // UpgradeDatabase returns false to signal failure.
                                    if (this.UpgradeDatabase() == false)
                                    {
                                        log.WriteError("Restore", "Upgrade Database Failed", null);
                                        return "Upgrade Database Failed";
                                    }
                                }
                                log.WritePass("Restore", "Database Restore Completed.");
                            }
                            catch (Exception ex)
                            {
                                errorMsg += ex.Message;
                                log.WriteError("Restore", "Database Restore: " + ex.Message, null);
                            }
                            break;
                        case (int)ActivityKind.Configuration:
                            try
                            {
                                // One answer covers all three configuration files.
                                bool restorefiles = del("Overwrite existing configuration files. \r\n\r\nDo you want to continue Restore?", (int)MainForm.GuiMsg.YesNo);
                                if (restorefiles == false)
                                    break;
                                // The files are read from the lorrilia subfolder of the extract,
                                // the folder BackupConfigFile stages them in.
                                this.RestoreConfigurationFile(temporaryDirectory, "web.config");
                                this.RestoreConfigurationFile(temporaryDirectory, "db.config");
                                this.RestoreConfigurationFile(temporaryDirectory, "dynamic.config");
                                log.WritePass("Restore", "Configuration Files Restore Completed.");
                            }
                            catch (Exception ex)
                            {
                                errorMsg += ex.Message;
                                log.WriteError("Restore", "Configuration Files Restore: " + ex.Message, null);
                            }
                            break;
                        case (int)ActivityKind.Documents:
                            string sourceDocFolder = string.Empty;
                            string destinationDocFolder = string.Empty;
                            try
                            {
                                bool restoredocuments = del("Overwrite existing User Document files. \r\n\r\nDo you want to continue Restore?", (int)MainForm.GuiMsg.YesNo);
                                if (restoredocuments == false)
                                    break;
                                DirectoryInfo di1 = new DirectoryInfo(this.uploadLoc);
                                // The extracted document folder carries the upload folder's own
                                // name, because StartBackUp copies it under that name.
                                sourceDocFolder = string.Format("{0}\\{1}", temporaryDirectory, di1.Name);
                                destinationDocFolder = di1.FullName;
                                CopyDirectory(sourceDocFolder, destinationDocFolder, log);
                                log.WritePass("Restore", "User Documents Restore Completed.");
                            }
                            catch (Exception ex)
                            {
                                // The source and destination are added to the message because the
                                // failure may come from either path.
                                string trace = string.Format("{0}: Source:{1}, Destination:{2}", ex.Message,
                                    sourceDocFolder, destinationDocFolder);
                                errorMsg += trace;
                                log.WriteError("Restore", "User Documents Restore: " + trace, null);
                            }
                            break;
                    }
                }
                // This is logged even when individual actions have added errors to errorMsg.
                log.WritePass("Restore", "Restore completed.");
            }
            catch (Exception ex)
            {
                errorMsg += ex.Message;
                log.WriteError("Restore", ex.Message, null);
            }
            finally
            {
                // The temp folder and its files are removed whether the restore succeeded, failed
                // or returned early.
                log.WriteInfo("Restore", "Deleting Temp folders.");
                tempFileCollection.Delete();
                tmpDir.Delete(true);
            }
            return errorMsg;
        }

        /// <summary>
        /// Overwrites the installed file with the copy from the extract. A file missing from the
        /// backup makes File.Copy throw, which the caller catches, so the remaining config files
        /// are then skipped.
        /// </summary>
        private void RestoreConfigurationFile(string tempDir, string fileName)
        {
            string sourceConfigFile = string.Format("{0}\\lorrilia\\{1}", tempDir, fileName);
            File.Copy(sourceConfigFile, this.installationPath + fileName, true);
        }

        /// <summary>
        /// Re-reads the connection string from db.config, which a Configuration action earlier in
        /// the same restore may have just replaced. It then runs the upgrade scripts from the sql
        /// folder. It returns the negation of Generate.UpgradeDatabase, and StartRestore treats a
        /// false return as failure.
        /// </summary>
        public bool UpgradeDatabase()
        {
            log.WriteFunction("StartRestore", string.Empty, string.Empty, string.Empty, string.Empty);
            string connection = Utility.WebConfig.GetRootValue(Constants.GetSetupDir() + "\\lorrilia\\db.config", this.log, "DbString", "name", "connectionString");
            string updatestartupPath = Constants.GetSetupDir() + "\\lorrilia\\sql";
            GenDb.Generate generate = new GenDb.Generate(connection, updatestartupPath, this.log);
            bool result = generate.UpgradeDatabase(true);
            return !result;
        }

        /// <summary>
        /// Stages each selected part in a temp folder and zips that folder to
        /// CydeVel-&lt;timestamp&gt;.zip in info.Location. It then keeps only the NumberOfBackups
        /// newest zips matching that pattern. specs.xml lists only the kinds whose step finished
        /// without an exception. Returns the collected error lines, which are empty when no step
        /// reported one.
        /// </summary>
        public string StartBackUp(BackupRestoreInfo info)
        {
            log.WriteFunction("StartBackUp", "BackupRestoreInfo", string.Empty, string.Empty, string.Empty);
            bool resultFlag = false;
            System.Text.StringBuilder errorCollector = new System.Text.StringBuilder();
            Utility.SqlConnectionString sqlCstring = new Utility.SqlConnectionString(connection);
            Utility.Db conn = new Utility.Db(sqlCstring.ToString(false, true), this.log);

            // The timestamp fixed in the constructor makes up the file name.
            string actualBackupFile = string.Format(@"{0}\CydeVel-{1}.zip", info.Location, this.backUpTime);
            string temporaryDirectory = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            TempFileCollection tempFileCollection = null;
            DirectoryInfo tmpDir = null;
            try
            {
                System.Text.StringBuilder activityKinds = new StringBuilder();
                log.WriteInfo("Backup", "Creating Temp folder: " + temporaryDirectory);
                tmpDir = Directory.CreateDirectory(temporaryDirectory);
                log.WriteInfo("Backup", "Provide Full Access: " + temporaryDirectory);
                Constants.ProvideFullAccess(temporaryDirectory);
                tempFileCollection = new TempFileCollection(temporaryDirectory, false);

                // specs.xml is written at the temp root so that it lands at the zip root, where
                // GetBackupTypes and StartRestore look for it.
                string specsFile = string.Format("{0}\\specs.xml", temporaryDirectory);
                //Create Xml File
                XmlDocument xDoc = new XmlDocument();
                XmlElement rootdbe = xDoc.CreateElement("specs");
                XmlElement version = xDoc.CreateElement("DatabaseVersion");
                XmlElement mBackupTypes = xDoc.CreateElement("BackupTypes");
                rootdbe.AppendChild(version);
                rootdbe.AppendChild(mBackupTypes);
                xDoc.AppendChild(rootdbe);
                // Registering the file with keepFile false lets the collection delete it during
                // cleanup.
                tempFileCollection.AddFile(specsFile, false);

                foreach (int backupType in info.SelectedActions)
                {
                    switch (backupType)
                    {
                        case (int)ActivityKind.Database:
                            try
                            {
                                log.WriteInfo("Backup", "Starting Database Backup.");
                                string dbBackupFile = string.Format(@"{0}\Database.bak", temporaryDirectory);
                                tempFileCollection.AddFile(dbBackupFile, false);
                                conn.BackupDatabase(dbBackupFile, sqlCstring.Database);
                                // BackupDatabase signals failure through Constants flags. The
                                // error is recorded, but the step continues and its kind is still
                                // listed in specs.xml.
                                if (Constants.IsError)
                                {
                                    log.WriteError("Backup", Constants.ErrorMessage, null);
                                    errorCollector.AppendLine(Constants.ErrorMessage);
                                }
                                // A new Db built from the default connection string form reads the
                                // current schema version. StartRestore later compares that version
                                // against the application.
                                conn = new Utility.Db(sqlCstring.ToString(), this.log);
                                version.InnerText = conn.GetCurrentVersion();
                                log.WritePass("Backup", "Database Backup Completed.");
                                // Each kind is appended as "n;", and the final semicolon is
                                // trimmed before saving, e.g. "0;2;" becomes "0;2".
                                activityKinds.AppendFormat("{0};", backupType);
                            }
                            catch (Exception ex)
                            {
                                errorCollector.AppendLine(ex.Message);
                                log.WriteError("Backup", ex.Message, null);
                            }
                            break;
                        case (int)ActivityKind.Configuration:
                            try
                            {
                                log.WriteInfo("Backup", "Starting Configuration Files Backup.");
                                DirectoryInfo di = new DirectoryInfo(this.installationPath);
                                // Each file is copied into a subfolder named after the
                                // installation folder, the same layout RestoreConfigurationFile
                                // reads back.
                                this.BackupConfigFile(temporaryDirectory, tempFileCollection, di, "web.config");
                                this.BackupConfigFile(temporaryDirectory, tempFileCollection, di, "db.config");
                                this.BackupConfigFile(temporaryDirectory, tempFileCollection, di, "dynamic.config");
                                log.WritePass("Backup", "Configuration Files Backup Completed.");
                                activityKinds.AppendFormat("{0};", backupType);
                            }
                            catch (Exception ex)
                            {
                                errorCollector.AppendLine(ex.Message);
                                log.WriteError("Backup", ex.Message, null);
                            }
                            break;
                        case (int)ActivityKind.Documents:
                            string sourceDocFolder = string.Empty;
                            string destinationDocFolder = string.Empty;
                            try
                            {
                                log.WriteInfo("Backup", "Starting Document Files Backup.");
                                DirectoryInfo di = new DirectoryInfo(this.uploadLoc);
                                sourceDocFolder = this.uploadLoc;
                                // The upload folder is copied into the temp folder under its own
                                // folder name.
                                destinationDocFolder = temporaryDirectory + "\\\\" + di.Name;
                                CopyDirectory(sourceDocFolder, destinationDocFolder, log);
                                log.WritePass("Backup", "Document Files Backup Completed.");
                                activityKinds.AppendFormat("{0};", backupType);
                            }
                            catch (Exception ex)
                            {
                                string trace = string.Format("{0}: Source:{1}, Destination:{2}", ex.Message, 
                                    sourceDocFolder, destinationDocFolder);
                                errorCollector.AppendLine(trace);
                                log.WriteError("Backup", trace, null);
                            }
                            break;
                    }
                }

                // If no step succeeded, the element is left empty.
                mBackupTypes.InnerText = activityKinds.ToString().TrimEnd(';');
                xDoc.Save(specsFile);

                log.WriteInfo("Backup", "Compressing and copying Backup files to the location:." + info.Location);
                FastZip fastzip = new FastZip();
                // Passing true includes subfolders, and the empty filter includes every file.
                fastzip.CreateZip(actualBackupFile, temporaryDirectory, true, string.Empty);
                log.WriteInfo("Backup", "Compressing Done. Backup file: " + actualBackupFile);
                log.WriteInfo("Backup", "Preserve and Delete Old Backups Started.");
                // Pruning runs after the new zip exists, so the new zip counts toward the number
                // kept.
                this.PreserveAndDeleteOldBackups(info.Location, info.NumberOfBackups, "CydeVel-*.zip");
                log.WritePass("Backup", "Backup Created Successfully.");
            }
            catch (Exception ex)
            {
                // An error outside the per-kind handlers is appended to the collected lines, so it
                // appears in both the log and the return value.
                log.WriteError("Backup", errorCollector.AppendLine(ex.Message).ToString(), null);
                resultFlag = false;
            }
            finally
            {
                log.WriteInfo("Backup", "Deleting Temp folders.");
                // The null checks cover a failure before the collection or the folder was created.
                if (tempFileCollection != null)
                    tempFileCollection.Delete();

                // A failed folder deletion is logged rather than thrown, so the error text is
                // still returned.
                try
                {
                    if (tmpDir != null)
                        tmpDir.Delete(true);
                }
                catch { log.WriteError("Backup", "Deleting Temporary Folder Failed: " + tmpDir.FullName, null); }
            }
            return errorCollector.ToString();
        }

        /// <summary>
        /// Copies one installation file into tempDir\&lt;installation folder name&gt;, creating
        /// that folder on first use. File.Copy here does not overwrite, so a file already at the
        /// destination throws.
        /// </summary>
        private void BackupConfigFile(string temporaryDirectory, TempFileCollection temporaryFileCollection, DirectoryInfo applicationFolder, string fileName)
        {
            string sourceConfigFile = this.installationPath + fileName;
            string destinationFolder = string.Format("{0}\\{1}", temporaryDirectory, applicationFolder.Name);

            if (Directory.Exists(destinationFolder) == false)
            {
                Directory.CreateDirectory(destinationFolder);
            }
            string destinationConfigFile = destinationFolder + "\\" + fileName;
            File.Copy(sourceConfigFile, destinationConfigFile);
            temporaryFileCollection.AddFile(destinationConfigFile, false);
        }

        /// <summary>
        /// Deletes every matching file except the oldBackupPreserve newest. Example: with seven
        /// files and a keep count of 5, the files are sorted newest first and indices 6 and 5 are
        /// deleted. A keep count of 0 deletes all of them, including a zip just created.
        /// </summary>
        public void PreserveAndDeleteOldBackups(string filePath, int oldBackupPreserve, string searchPattern)
        {
            log.WriteFunction("PreserveAndDeleteOldBackups", filePath, oldBackupPreserve.ToString(), searchPattern, string.Empty);
            string[] fileNames = Directory.GetFiles(filePath, searchPattern);
            SortNewestFirst(ref fileNames);
            if (fileNames.Length > oldBackupPreserve)
            {
                for (int i = fileNames.Length - 1; i >= oldBackupPreserve; i--)
                {
                    File.Delete(fileNames[i]);
                }
            }
        }

        /// <summary>
        /// Replaces any existing task of this name with one that runs this executable with the
        /// argument "1". The task uses a daily or weekly trigger at TaskHrs:TaskMin today. Returns
        /// the exception message on failure, otherwise an empty string.
        /// </summary>
        public string ScheduleBackup(SchedulerInfo schedulerInfo)
        {
            try
            {
                log.WriteFunction("ScheduleBackup", "schedulerInfo", string.Empty, string.Empty, string.Empty);

                if (this.GetScheduledTask() != string.Empty)
                {
                    this.DeleteTask();
                }
                TaskService ts = new TaskService();
                Version supportedVersion = ts.HighestSupportedVersion;
                // A highest supported version of 1.2 selects the interactive-token logon below
                // when no password is given.
                bool WindowsXP = (supportedVersion == new Version(1, 2));
                TaskDefinition td = ts.NewTask();
                td.Principal.UserId = schedulerInfo.TaskUserName;
                td.RegistrationInfo.Description = "LorriLia Backup and Restore Program";
                td.Settings.RunOnlyIfLoggedOn = schedulerInfo.RunOnlyIfLoggedOn;

                // A TaskPeriod of 1 gives a daily trigger, and any other value builds a weekly
                // one.
                if (schedulerInfo.TaskPeriod == 1) // Daily
                {
                    DailyTrigger trigger = td.Triggers.Add(new DailyTrigger() { DaysInterval = 1 });
                    // Example: TaskHrs 2 and TaskMin 30 give a start of 02:30 today, repeating
                    // every day.
                    trigger.StartBoundary = (DateTime.Today).AddHours(schedulerInfo.TaskHrs).AddMinutes(schedulerInfo.TaskMin);
                }
                else // Weekly
                {
                    WeeklyTrigger trigger = td.Triggers.Add(new WeeklyTrigger());
                    trigger.StartBoundary = (DateTime.Today).AddHours(schedulerInfo.TaskHrs).AddMinutes(schedulerInfo.TaskMin);
                    trigger.WeeksInterval = 1;
                    trigger.DaysOfWeek = schedulerInfo.TaskDow;
                }
                string path = string.Format(@"{0}", Path.GetFullPath(Assembly.GetExecutingAssembly().Location));
                td.Actions.Add(new ExecAction(path, "1", null));
                if (schedulerInfo.TaskPwd.Equals(string.Empty))
                {
                    if (WindowsXP)
                    {
                        td.Principal.LogonType = TaskLogonType.InteractiveToken;
                    }
                }
                // With a password, the task is registered to run as TaskUserName with password
                // logon. Otherwise it is registered with the definition's own principal.
                if (schedulerInfo.TaskPwd.Equals(string.Empty))
                    ts.RootFolder.RegisterTaskDefinition(BackupRestore.ScheduleTaskName, td);
                else
                    ts.RootFolder.RegisterTaskDefinition(BackupRestore.ScheduleTaskName, td, TaskCreation.CreateOrUpdate,
                        schedulerInfo.TaskUserName, schedulerInfo.TaskPwd, TaskLogonType.Password);
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
            return string.Empty;
        }

        /// <summary>
        /// Returns the text of the first trigger of the task named ScheduleTaskName in the root
        /// folder, or an empty string when no such task exists. ScheduleBackup uses a non-empty
        /// result to decide whether to delete the old task first.
        /// </summary>
        public string GetScheduledTask()
        {
            log.WriteFunction("GetScheduledTask", string.Empty, string.Empty, string.Empty, string.Empty);
            string scheduledTime = string.Empty;
            TaskService ts = new TaskService();
            TaskFolder taskFolder = ts.RootFolder;
            foreach (Task task in taskFolder.Tasks)
            {
                if (task.Name == BackupRestore.ScheduleTaskName)
                {
                    var trigger = task.Definition.Triggers[0];
                    scheduledTime = trigger.ToString();
                    break;
                }
            }
            return scheduledTime;
        }

        /// <summary>
        /// To delete the schedule
        /// </summary>
        public bool DeleteTask()
        {
            // Any exception from the deletion is swallowed.
            log.WriteFunction("DeleteTask", string.Empty, string.Empty, string.Empty, string.Empty);
            bool deleted = false;
            TaskService ts = new TaskService();
            TaskFolder taskFolder = ts.RootFolder;
            try
            {
                taskFolder.DeleteTask(BackupRestore.ScheduleTaskName);
            }
            catch { }
            return deleted;
        }
    }
}
