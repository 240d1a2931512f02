/*
 * Deletes a user's database records through one stored procedure inside a transaction and, on
 * success, removes the user's upload folder before committing. Both public methods follow the same
 * sequence: start the transaction, bind the user id, a permanent-delete flag and an output status,
 * run the procedure, then commit or roll back, and close on every path. They differ only in the
 * flag value and in an extra rollback on RemoveUserData's folder-error path. A non-zero status
 * rolls back and is returned to the caller, and exceptions are wrapped as OCException.
 */
using System;
using System.Data;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Framework;
using System.Data.SqlClient;
using System.IO;

namespace LorriLia.DBLayer.Framework
{
    public class RemoveUserDataDB : LorriLiaDB
    {
        public RemoveUserDataDB(string connectionString) : base(connectionString)
        {
        }

        public RemoveUserDataDB()
        {
        }

        #region Public members

        /// <summary>
        /// Permanently removes the data of a user and the user's upload folder.
        /// </summary>
        /// <param name="userId">Id of the user whose data will be removed.</param>
        /// <param name="groupId">Id of the group to which this user blongs to.</param>
        /// <returns></returns>
        public int PurgeUserData(int userId, int groupId)
        {
            OCResources res = new OCResources();
            int retval = 0;

            InitTransaction();
            SetSPCommand("DelRemoveDataUserInfoSP");
            AddParameter("@userId", userId);
            AddParameter("@isPermanentDelete", true);
            // The procedure reports its result through this 4-byte int output; the code below
            // treats 0 as success.
            AddOutputParameter("@status", SqlDbType.Int, 4);

            try
            {

                ExecuteNonQuery();

                // Read only after ExecuteNonQuery; the cast expects the procedure to have set a
                // non-null int.
                retval = (int)GetParameterValue("@status");

                if (retval == 0)
                {
                    // For example, userId 42 gives "Upload/USR220/42", which DiskPath resolves to
                    // the folder on disk.
                    string userFolderPath = res.DiskPath("Upload/USR220/" + userId.ToString());

                    try
                    {
                        // The folder is deleted before Commit, so a delete failure reaches the
                        // catch below and the database work is rolled back rather than committed.
                        if (Directory.Exists(userFolderPath))
                        {
                            Directory.Delete(userFolderPath, true);
                        }
                        Commit();
                    }
                    catch (Exception ex)
                    {
                        // The outer catch receives this exception, rolls back and wraps it again
                        // as UserPurgeFailed, so callers see the file error as its inner
                        // exception.
                        throw new OCException(ExceptionType.FileDeleteOrDirectoryDeleteError, ex);
                    }
                }
                else
                {
                    // Non-zero status: the procedure's changes are discarded, but the status is
                    // still returned to the caller.
                    Rollback();
                }
            }
            catch (Exception ex)
            {
                Rollback();
                throw new OCException(ExceptionType.UserPurgeFailed, ex);
            }
            finally
            {
                // Runs on every path, including after an exception is rethrown.
                Close();
            }

            return retval;
        }

        public int RemoveUserData(int userId, int groupId)
        {
            OCResources res = new OCResources();
            int retval = 0;

            InitTransaction();
            SetSPCommand("DelRemoveDataUserInfoSP");
            AddParameter("@userId", userId);
            // Same flow as PurgeUserData except the permanent-delete flag is false; the upload
            // folder is still deleted when the status is 0.
            AddParameter("@isPermanentDelete", false);
            AddOutputParameter("@status", SqlDbType.Int, 4);

            try
            {

                ExecuteNonQuery();

                retval = (int)GetParameterValue("@status");

                if (retval == 0)
                {
                    string userFolderPath = res.DiskPath("Upload/USR220/" + userId.ToString());

                    try
                    {
                        if (Directory.Exists(userFolderPath))
                        {
                            Directory.Delete(userFolderPath, true);
                        }
                        Commit();
                    }
                    catch (Exception ex)
                    {
                        // Rolls back here before rethrowing; the outer catch then rolls back again
                        // and wraps this exception as UserPurgeFailed.
                        Rollback();
                        throw new OCException(ExceptionType.FileDeleteOrDirectoryDeleteError, ex);
                    }
                }
                else
                {
                    Rollback();
                }
            }
            catch (Exception ex)
            {
                Rollback();
                throw new OCException(ExceptionType.UserPurgeFailed, ex);
            }
            finally
            {
                Close();
            }

            return retval;
        }

        
        
        #endregion
    }
}
