/*
 * Moves each group's top-level folders and files, as listed by stored procedures, into a "doc220"
 * subfolder under that group's upload path, then stores a result code through another stored
 * procedure. ExecuteDocumentFix first reads the stored code and stops if one exists. Otherwise it
 * runs a throwaway create-and-move test under the upload path, then the folder transfer, then the
 * file transfer, and writes back 0, 1 or 2. The log and dry-run flag come only from the
 * constructor with optional parameters; with no log, all logging is skipped.
 */
using LorriLia.Tools.Utility;
using LorriLia.Utils;
using System;
using System.Data;
using System.IO;

namespace LorriLia.DBLayer.Desktop
{
    public class Doc220FixDB : LorriLiaDB
    {
        /// <summary>
        /// Name of the subfolder appended to each group path; it is the destination for both folder
        /// and file moves.
        /// </summary>
        private const string DocumentFolder = "doc220";
        private Log log;
        /// <summary>
        /// When true, target folders are still created and moves are still logged, but
        /// Directory.Move and File.Move are skipped.
        /// </summary>
        private bool dryRun = false;

        public Doc220FixDB(Log _log = null, bool _dryRun = false)
        {
            log = _log;
            dryRun = _dryRun;
        }

        /// <summary>
        /// A call with no arguments binds to this constructor rather than the one with optional
        /// parameters, so log stays null and dryRun stays false.
        /// </summary>
        public Doc220FixDB() : base()
        {

        }

        /// <summary>
        /// Executes the database and file changes and then updates the site manager fieldvalue from the db.
        /// fieldValue results may be:
        /// NULL - No attempt has been made to execute - Update site manager blank
        /// 0    - Success                              - Update site manager with '0'
        /// 1    - Test Move Failed                     - Update site manager with '1'
        /// 2    - File/Folder Errors                   - Update site manager with '2'
        /// </summary>
        /// <returns></returns>
        public int? ExecuteDocumentFix()
        {
            // A non-null stored code means an earlier run already recorded a result, 1 included,
            // so returning null lets callers tell "skipped" apart from a fresh result.
            int? siteManagerValue = GetFieldValueFromSiteManager();
            if (siteManagerValue != null)
            {
                // DocuSync Site Manager value set, -> This fix has been completed previously.
                log?.WriteInfo(nameof(ExecuteDocumentFix), $"Value of DocuSync exists in database: {siteManagerValue}");
                return null;
            }

            int result = 0;

            // We never write to the database until after the move tests are completed.
            // If the test fails then simply write '1' back to the database which indicates
            // to users that there is a change required, and tell them to contact support.
            if (!TestMove())
            {
                log?.WriteError("Test", "Move test failed");
                result = 1;
            }
            else
            {
                // Both transfers run before the check, so a folder failure does not stop the file
                // transfer; either failure gives 2.
                bool folderResult = TransferFolders();
                bool fileResult = TransferFiles();
                if (!folderResult || !fileResult)
                {
                    result = 2; // Folder/File move error
                }
            }

            // Every path past the guard stores its code, so even a failed test (1) blocks later
            // runs through the check above.
            UpdateSiteManager(result);
            return result;
        }

        private void UpdateSiteManager(int fieldId)
        {
            SetSPCommand("UpdDoc22FixSiteManagerSP");
            // The method's int argument is the result code sent as @fieldValue.
            AddParameter("@fieldValue", fieldId);
            ExecuteNonQuery();
        }

        public int? GetFieldValueFromSiteManager()
        {
            SetSPCommand("GetDoc22FixSiteManagerSP");
            object result = ExecuteScalar();

            // DBNull means nothing has been stored yet and maps to null; any other value is
            // converted to int.
            return result != DBNull.Value ? Convert.ToInt32(result) : (int?)null;
        }

        private DataSet GetTopLevelFolders()
        {
            SetSPDataAdapter("GetDoc22FixTopLevelFoldersSP");
            return Fill();
        }

        private DataSet GetTopLevelFiles()
        {
            SetSPDataAdapter("GetDoc22FixTopLevelFilesSP");
            return Fill();
        }

        private bool TestMove()
        {
            // The test folder is deleted first if a previous test left it behind, so the creates
            // below start from an empty folder.
            string testFolderPath = OCConvert.ToUploadGroupPath("Delete_Me");
            try
            {
                if (Directory.Exists(testFolderPath))
                {
                    Directory.Delete(testFolderPath, true);
                }

                Directory.CreateDirectory(testFolderPath);
                Directory.CreateDirectory($"{testFolderPath}\\1");
                Directory.CreateDirectory($"{testFolderPath}\\2");
                // Close releases the writer's handle on the new file; without it the File.Move
                // below could fail because the file is still open.
                File.CreateText($"{testFolderPath}\\1.txt").Close();

                // Performs one directory move and one file move into a sibling folder, the same
                // kinds of operation the transfers use; any exception here returns false.
                Directory.Move($"{testFolderPath}\\1", $"{testFolderPath}\\2\\1");
                File.Move($"{testFolderPath}\\1.txt", $"{testFolderPath}\\2\\1.txt");

                Directory.Delete(testFolderPath, true);

                log?.WritePass("TestMove", "Passed");
                return true;
            }
            catch (Exception ex)
            {
                log?.WriteError("TestMove", ex.Message);
            }

            return false;
        }

        private bool TransferFolders()
        {
            log?.WriteInfo("Method", "TransferFolders");

            bool success = true;
            try
            {
                DataSet topLevelFolders = GetTopLevelFolders();


                // Each row has its own try, so a failing row marks the run as failed and the
                // remaining rows are still processed; the outer catch covers the data fetch.
                foreach (DataRow dataRow in topLevelFolders.Tables[0].Rows)
                {
                    try
                    {
                        // Create the target folder
                        int? groupId = GetGroupId(dataRow);

                        if (!groupId.HasValue)
                        {
                            // Rows with a null group_id are skipped and do not count as failures.
                            continue;
                        }

                        string sourceGroupPath = OCConvert.ToUploadGroupPath(groupId.ToString());
                        // For example, if the group path for id 42 is P, the target is P\doc220.
                        string targetGroupPath = $"{sourceGroupPath}\\{DocumentFolder}";

                        log?.WriteInfo("Paths", sourceGroupPath + " - " + targetGroupPath);

                        // If the group's source folder is missing, the row is skipped silently and
                        // still counts as success.
                        if (Directory.Exists(sourceGroupPath))
                        {
                            if (!Directory.Exists(targetGroupPath))
                            {
                                Directory.CreateDirectory(targetGroupPath);
                            }

                            // Transfer the directory
                            if (!dryRun)
                            {
                                // The folder keeps its name; the target folder is created before
                                // the move because Directory.Move does not create missing parent
                                // folders.
                                Directory.Move($"{sourceGroupPath}\\{dataRow["folder_name"]}", $"{targetGroupPath}\\{dataRow["folder_name"]}");
                            }
                            log?.WriteInfo("Directory Move",
                                $"{sourceGroupPath}\\{dataRow["folder_name"]} > {targetGroupPath}");
                        }
                    }
                    catch (Exception ex)
                    {
                        log?.WriteError("TransferFolder", ex.Message);
                        success = false;
                    }
                }
            }
            catch (Exception ex)
            {
                log?.WriteError("TransferFolder", ex.Message);
                success = false;
            }

            return success;
        }

        private bool TransferFiles()
        {
            log?.WriteInfo("Method", "TransferFiles");

            bool success = true;
            try
            {
                DataSet topLevelFiles = GetTopLevelFiles();

                foreach (DataRow dataRow in topLevelFiles.Tables[0].Rows)
                {
                    try
                    {
                        // Create the target folder
                        int? groupId = GetGroupId(dataRow);

                        if (!groupId.HasValue)
                        {
                            continue;
                        }

                        string sourceGroupPath = OCConvert.ToUploadGroupPath(groupId.ToString());
                        string targetGroupPath = $"{sourceGroupPath}\\{DocumentFolder}";

                        log?.WriteInfo("Paths", sourceGroupPath + " - " + targetGroupPath);

                        // Unlike the folder transfer, this does not check that the source group
                        // path exists. CreateDirectory builds any missing parents, and File.Move
                        // then throws for a missing source, which marks the run as failed.
                        if (!Directory.Exists(targetGroupPath))
                        {
                            Directory.CreateDirectory(targetGroupPath);
                        }

                        // Transfer the file
                        if (!dryRun)
                        {
                            // The string cast throws if document_name is DBNull; the catch below
                            // records this as a failure.
                            File.Move($"{sourceGroupPath}\\" + (string)dataRow["document_name"],
                                $"{targetGroupPath}\\" + (string)dataRow["document_name"]);
                        }

                        log?.WriteInfo("File Move",
                            $"{sourceGroupPath}\\" + (string)dataRow["document_name"] +
                            $" > {targetGroupPath}\\" + (string)dataRow["document_name"]);
                    }
                    catch (Exception ex)
                    {
                        log?.WriteError("TransferFiles", ex.Message);
                        success = false;
                    }
                }
            }
            catch (Exception ex)
            {
                log?.WriteError("TransferFiles", ex.Message);
                success = false;
            }

            return success;
        }
        private static int? GetGroupId(DataRow dataRow)
        {
            // DBNull maps to null, which makes both transfers skip the row. Any other value goes
            // through Convert.ToInt32, which throws on non-numeric text, and that exception is
            // caught per row by the callers.
            int? groupId = dataRow["group_id"] != DBNull.Value ? Convert.ToInt32(dataRow["group_id"]) : (int?)null;
            return groupId;
        }
    }
}
