using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using LorriLia.BusinessLayer.Desktop.Email;
using LorriLia.Component.EMail;
using LorriLia.Tools.Utility;
using LorriLia.Utils;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.DBLayer.Desktop.Email
{
    /// <summary>
    /// Foreground reads use one cached server connection per account. Every server-side change runs
    /// on its own new connection inside a fire-and-forget task, serialized per account through
    /// SemaphoreIds. The local database is updated first, so callers see the change at once and the
    /// server catches up later.
    /// </summary>
    public class ImapMailerDB : IDisposable
    {
        #region Private Variables

        private ImapDB imapDB;
        private ImapServer imapServer;
        private readonly int _emailAccountId;

        private bool disposed;
        private readonly Log _log;

        private readonly string _errCouldNotConnectToImapServer = @"Could not connect to the Remote Server...
                 This may be a temporary issue. 
                 LorriLia will try again in a few minutes. 
                 If this error persists please contact LorriLia Support 
                 at " + AppSettings.OcEmailAddress;

        #endregion

        #region Constructors / Destructors

        public ImapMailerDB(int emailAccountId)
        {
            // The log must exist before the connection is set up, because
            // CheckAndSetCacheConnection and SetIMapAccount both write to _log and pass it on to
            // ImapServer.
            _log = AppSettings.SetNewLog(@"ImapProtocol");
            imapDB = new ImapDB();
            // The account id is passed in directly because _emailAccountId is only assigned on the
            // next line.
            imapServer = CheckAndSetCacheConnection(emailAccountId);
            _emailAccountId = emailAccountId;
        }

        ~ImapMailerDB()
        {
            // The finalizer passes false so that imapServer is not touched, since it may already
            // have been finalized.
            Dispose(false);
        }

        #endregion

        #region Public Methods

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (disposing)
                {
                    imapServer.Dispose();
                }
            }

            // The flag is set on every call, so Dispose only has an effect the first time.
            disposed = true;
        }

        /// <summary>
        /// Creates New Connection if connection is not available 
        /// </summary>
        /// <param name="accountId"></param>
        private ImapServer CheckAndSetCacheConnection(int accountId)
        {
            try
            {
                ImapConnectionCacheInfo imapConnectionCache =
                    GetImapConnectionCacheInfo(accountId);

                if (imapConnectionCache != null)
                {
                    OCImap ocImap = imapConnectionCache.OCImap;

                    // A cached connection is reused only while it is both connected and
                    // authenticated. Otherwise it is disconnected and its entry is removed before
                    // a new one is added, so this path leaves one entry per account.
                    if (ocImap.IsConnected && ocImap.IsAuthenticated)
                    {
                        return new ImapServer(ocImap, _log);
                    }


                    ocImap.Disconnect();

                    ArrayList imapConnectionCacheList = new OCResources().ImapConnectionCache;
                    imapConnectionCacheList.Remove(imapConnectionCache);
                }

                // Add new connection info to imap connection cache
                ImapServer imapInstance = SetIMapAccount(accountId);

                //Logs the Session
                _log?.WriteDebug("Session log",
                    imapInstance.OcImap.SessionLogHtml(), null);

                OCResources resource = new OCResources();
                resource.ImapConnectionCache.Add(new ImapConnectionCacheInfo(accountId, imapInstance.OcImap));

                return imapInstance;

            }
            catch (Exception ex)
            {
                // The inner exception is logged here because only the outer message is carried
                // into the exception thrown below.
                _log?.WriteDebug(@"Inner Exception", @"", ex.InnerException);

                _log?.WriteError(@"ImapMailerDB.CheckAndSetCacheConnection", ex.Message, null);

                // Callers receive a plain Exception holding only the message text.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Gets Cached Imap Connection Info
        /// </summary>
        /// <param name="accountId"></param>
        /// <returns></returns>
        private ImapConnectionCacheInfo GetImapConnectionCacheInfo(int accountId)
        {
            OCResources resource = new OCResources();
            ArrayList imapCacheConnectionList = resource.ImapConnectionCache;
            if (imapCacheConnectionList != null)
            {
                IEnumerable<ImapConnectionCacheInfo> imapConnectionCacheInfos = imapCacheConnectionList
                        .Cast<ImapConnectionCacheInfo>().Where(imapConnectionCacheInfo => imapConnectionCacheInfo.EmailAccountId == accountId);

                // If several entries exist for the same account, the first one wins.
                return imapConnectionCacheInfos.FirstOrDefault();
            }

            // Returns null when the cache list is not set up, and the caller then opens a new
            // connection.
            return null;
        }

        /// <summary>
        /// Synchronzes the IMAP folders.
        /// </summary>
        public List<OCFolder> GetAndSyncFolders(out string errorMessage)
        {
            errorMessage = string.Empty;
            // This read is outside the try, so database failures reach the caller as exceptions
            // instead of through errorMessage.
            List<OCFolder> folderInfoList = imapDB
                .GetImapFoldersByAccountId(_emailAccountId);

            try
            {
                // With no local folders, the first load runs synchronously from the server and is
                // stored. After that the stored list is returned at once and refreshed in the
                // background, so it can lag the server by one call.
                if (folderInfoList.Count == 0)
                {
                    folderInfoList = imapServer.GetFolders();

                    //To Insert all Imap Folders to localDB
                    imapDB.InsertsImapFolders(folderInfoList, _emailAccountId);
                }
                else
                {
                    //Syncronizes the Imap Folders from remote server to local DB in Background (fire and forget)
                    Task.Run(() =>
                    {
                        // Each background task waits for the account's semaphore and opens its own
                        // connection. This keeps the cached imapServer used by foreground calls
                        // out of concurrent use.
                        SemaphoreIds.Wait(_emailAccountId, SemaphoreId.Operation.IMapServer);
                        try
                        {
                            using (ImapServer imapInstance = SetIMapAccount(_emailAccountId))
                            {
                                imapInstance.SyncAndSaveFolders(_emailAccountId);
                            }
                        }
                        finally
                        {
                            SemaphoreIds.Release(_emailAccountId, SemaphoreId.Operation.IMapServer);
                        }
                    });

                }
            }
            catch (Exception ex)
            {
                // Failures come back through errorMessage, not as exceptions. The returned list is
                // whatever was read locally, which is empty on a first load that failed.
                errorMessage = _errCouldNotConnectToImapServer + @": " + ex.Message;
                _log?.WriteError(@"ImapMailerDB.GetAndSyncFolders: ", errorMessage, null);
            }

            return folderInfoList;
        }

        /// <summary>
        /// Checks whether the folder was updated within the last five minutes
        /// </summary>
        /// <returns></returns>
        private bool IsFolderPopulatedWithinFiveMinutes(int folderId)
        {
            int secondsTillLastUpdate = imapDB.GetSecondsTillLastUpdate(folderId);

            // Zero or negative counts as not recently populated. For example, 120 gives true,
            // while 0 and 301 give false.
            return secondsTillLastUpdate > 0 && secondsTillLastUpdate <= 300;
        }


        /// <summary>
        /// Gets the email from selected folder and  updates the recent emails periodically
        /// </summary>
        /// <param name="folderFullName"> </param>
        /// <param name="emailFolderType"> </param>
        /// <param name="session"> </param>
        /// <param name="errorMessage"></param>
        /// <param name="isCheckNew">Sets to True while refreshing the folder</param>
        public List<EmailInfo> GetandSyncMessages(EmailFolderType emailFolderType,
            string folderFullName, out string errorMessage, ConfigureInfo session = null, bool isCheckNew = false)
        {
            errorMessage = string.Empty;
            List<EmailInfo> emailList = new List<EmailInfo>();
            OCFolder folderInfo;
            try
            {
                folderInfo = imapDB.GetImapFolderByFolderNameAndType(emailFolderType, folderFullName, _emailAccountId);

                if (folderInfo == null)
                {
                    // This is thrown inside the try, so the caller gets an empty list and the
                    // message in errorMessage.
                    throw new Exception($@"Correct folder is not selected: {emailFolderType}, {folderFullName}");
                }

                // The list is read before the fast fetch below, so messages fetched by this call
                // only show up on the next call.
                emailList = imapDB.GetEmails(folderInfo.FolderId, session);

                // The fast fetch blocks on the cached connection, and only when the folder is
                // older than five minutes or a refresh is asked for.
                if (IsFolderPopulatedWithinFiveMinutes(folderInfo.FolderId) == false || isCheckNew)
                {
                    imapServer.FetchNewMessagesFast(_emailAccountId, emailFolderType, folderFullName);
                }

                //Fetches Messages in Background (fire and forget)
                Task.Run(() =>
                {
                    // The full background fetch is queued on every call, even when the folder was
                    // populated recently.
                    SemaphoreIds.Wait(_emailAccountId, SemaphoreId.Operation.IMapServer);
                    try
                    {
                        using (ImapServer imapInstance = SetIMapAccount(_emailAccountId))
                        {
                            imapInstance.FetchMessagesInBackground(_emailAccountId, emailFolderType, folderFullName);
                        }
                    }
                    finally
                    {
                        SemaphoreIds.Release(_emailAccountId, SemaphoreId.Operation.IMapServer);
                    }
                });
            }
            catch (Exception ex)
            {
                errorMessage = _errCouldNotConnectToImapServer + @": " + ex.Message;
                _log?.WriteError("ImapMailerDB.GetandSyncMessages: ", errorMessage, null);
            }

            return emailList;
        }

        /// <summary>
        /// Deletes the Messages from the folder
        /// </summary>
        /// <param name="emailIdList"></param>
        /// <param name="folderId"></param>
        public void DeleteMessages(List<uint> emailIdList, int folderId)
        {
            try
            {
                // UIDs are resolved while the local rows still exist. The background delete works
                // only from this list and folderId.
                List<uint> uIdList = imapDB.GetUidsList(emailIdList);

                EmailDB db = new EmailDB();
                EmailAccountInfo emailAccountInfo = db.GetEmailAccount(_emailAccountId);

                ArrayList emailIds = LorriLia.Component.EMail.Util.ConvertListToArrayList(emailIdList);
                db.DeleteEmail(emailIds, emailAccountInfo.UserId);

                //Delete the emails In remote Server in background (fire and forget)
                //Even if it fails, it is not increasing the chance of any errors
                //Since we are deleting the emails from local database first.
                Task.Run(() =>
                {
                    // Exceptions inside these tasks are never seen by the catch blocks of the
                    // calling methods.
                    SemaphoreIds.Wait(_emailAccountId, SemaphoreId.Operation.IMapServer);
                    try
                    {
                        using (ImapServer imapInstance = SetIMapAccount(_emailAccountId))
                        {
                            imapInstance.DeleteSelectedEmails(uIdList, folderId);
                        }
                    }
                    finally
                    {
                        SemaphoreIds.Release(_emailAccountId, SemaphoreId.Operation.IMapServer);
                    }
                });
            }
            catch (Exception ex)
            {
                string msg = @"Failed to Delete the Messages: " + ex.Message;
                _log?.WriteError(@"ImapMailerDB.DeleteMessages", ex.Message, null);
                throw new Exception(@"Failed to Delete the Messages: " + ex.Message, ex);
            }
        }

        /// <summary>
        /// Moves the Messages from one folder to another folder
        /// </summary>
        /// <param name="emailIds"></param>
        /// <param name="sourceFolderId"></param>
        /// <param name="destinationFolderId"></param>
        public void MoveMessagesToFolders(List<uint> emailIds, uint sourceFolderId, uint destinationFolderId)
        {
            EmailDB db = new EmailDB();
            try
            {
                //Selected Emails Can be multiple, some are From Imap Emails and some are From Compose Emails.
                //The ids of the compose emails will be passed to the Local Database Delete Email
                //Rather than Moving theses Emails as Imap Emails to destination folder 
                //It will moved into ImapEmailTable and the Id will be updated to Email Table.
                using (ImapServer imapInstance = SetIMapAccount(_emailAccountId))
                {
                    //Locally Move Emails
                    imapInstance.MoveEmails(emailIds, (int)sourceFolderId, (int)destinationFolderId);
                }

                //Delete From Email Table where it is Moved to ImapEmail Table.

                ArrayList emailIdList = LorriLia.Component.EMail.Util.ConvertListToArrayList(emailIds);
                // Local rows are removed only after MoveEmails returns. If the move throws, they
                // stay.
                db.DeleteEmail(emailIdList, SessionSettings.UserId);
            }
            catch (Exception ex)
            {
                string msg = @"Failed to Move the Messages to Folders: " + ex.Message;
                _log?.WriteError(@"ImapMailerDB.MoveMessagesToFolders", msg, null);
                throw new Exception(@"Failed to Move the Messages to Folders: " + ex.Message, ex);
            }
        }

        /// <summary>
        /// Creates the Folder.
        /// </summary>
        /// <param name="parentId"></param>
        /// <param name="folderName"></param>
        /// <returns></returns>
        public int CreateFolder(int parentId, string folderName)
        {
            int folderId = -1;

            try
            {
                // The local folder id is returned at once. The server folder is created later from
                // parentId and folderName.
                folderId = imapDB.CreateFolder(folderName, parentId, _emailAccountId);

                //Fire and forget Task
                Task.Run(() =>
                {
                    SemaphoreIds.Wait(_emailAccountId, SemaphoreId.Operation.IMapServer);

                    try
                    {
                        using (ImapServer imapInstance = SetIMapAccount(_emailAccountId))
                        {
                            imapInstance.CreateFolder(parentId, folderName);
                        }
                    }
                    finally
                    {
                        SemaphoreIds.Release(_emailAccountId, SemaphoreId.Operation.IMapServer);
                    }
                });

                return folderId;
            }
            catch (Exception ex)
            {
                string msg = @"Failed to Create the folder: " + ex.Message;
                _log?.WriteError(@"ImapMailerDB.CreateFolder", msg, null);
                throw new Exception(@"Failed to Create the folder: " + ex.Message, ex);
            }
        }

        /// <summary>
        /// Renames the Imap Folder
        /// </summary>
        /// <param name="folderId"></param>
        /// <param name="folderName"></param>
        public void RenameFolder(uint folderId, string folderName)
        {
            try
            {
                // The row is read before the local rename so that the background task still has
                // the folder's previous details.
                OCFolder dbFolderInfo = imapDB.GetImapFolderByFolderId((int)folderId);
                imapDB.RenameFolder((int)folderId, folderName);

                Task.Run(() =>
                {
                    SemaphoreIds.Wait(_emailAccountId, SemaphoreId.Operation.IMapServer);

                    try
                    {
                        using (ImapServer imapInstance = SetIMapAccount(_emailAccountId))
                        {
                            imapInstance.RenameFolder(folderId, dbFolderInfo, folderName);
                        }
                    }
                    finally
                    {
                        SemaphoreIds.Release(_emailAccountId, SemaphoreId.Operation.IMapServer);
                    }
                });
            }
            catch (Exception ex)
            {
                string msg = @"Failed to Rename the folder: " + ex.Message;
                _log?.WriteError(@"ImapMailerDB.RenameFolder", msg, null);
                throw new Exception(@"Failed to Rename the folder: " + ex.Message, ex);
            }
        }

        /// <summary>
        /// Deletes the Imap email folder.
        /// </summary>
        /// <param name="deleteFolderId"></param>
        public void DeleteFolder(uint deleteFolderId)
        {
            try
            {
                // The row is read before the local delete removes it, because the background task
                // needs it to find the folder on the server.
                OCFolder folderInfo = imapDB.GetImapFolderByFolderId((int)deleteFolderId);
                imapDB.DeleteIMapFolder((int)deleteFolderId);

                //Deletes the "Folder and It's contents" from Remote Server

                Task.Run(() =>
                {
                    SemaphoreIds.Wait(_emailAccountId, SemaphoreId.Operation.IMapServer);

                    try
                    {
                        using (ImapServer imapInstance = SetIMapAccount(_emailAccountId))
                        {
                            imapInstance.DeleteFolder(deleteFolderId, folderInfo);
                        }
                    }
                    finally
                    {
                        SemaphoreIds.Release(_emailAccountId, SemaphoreId.Operation.IMapServer);
                    }
                });
            }
            catch (Exception ex)
            {
                string msg = @"Failed to Delete the folder: " + ex.Message;
                _log?.WriteError(@"ImapMailerDB.DeleteFolder", ex.Message, null);
                throw new Exception(msg, ex);
            }
        }

        /// <summary>
        /// Updates the Star flag of the selected messages
        /// </summary>
        /// <param name="folderId"></param>
        /// <param name="emailIds"></param>
        /// <param name="isStarred"></param>
        public void UpdateHeadersByStarFlags(uint folderId, List<uint> emailIds, bool isStarred)
        {
            try
            {
                // Local flags change first, and the server is updated in the background.
                imapDB.UpdateEmailStarredFlags(emailIds, isStarred);

                //Updates the Flags on Server in Background(Fire and forget)
                List<uint> uIdList = imapDB.GetUidsList(emailIds);

                Task.Run(() =>
                {
                    SemaphoreIds.Wait(_emailAccountId, SemaphoreId.Operation.IMapServer);

                    try
                    {
                        using (ImapServer imapInstance = SetIMapAccount(_emailAccountId))
                        {
                            imapInstance.UpdatEmailHeaderByStarFlags(folderId, emailIds, isStarred);
                        }
                    }
                    finally
                    {
                        SemaphoreIds.Release(_emailAccountId, SemaphoreId.Operation.IMapServer);
                    }
                });
            }
            catch (Exception ex)
            {
                string msg = @"Failed to Update the Flags: " + ex.Message;
                _log?.WriteError(@"ImapMailerDB.UpdateHeadersByStarFlags", ex.Message, null);
                throw new Exception(msg, ex);
            }
        }

        /// <summary>
        /// Updates the Read flag of the selected messages.
        /// </summary>
        /// <param name="folderId"></param>
        /// <param name="emailIds"></param>
        /// <param name="isRead"></param>
        public void UpdateHeadersByReadFlags(uint folderId, List<uint> emailIds, bool isRead)
        {
            try
            {
                imapDB.UpdateEmailByReadFlags(emailIds, isRead);

                //Updates the Flags on Server in Background(Fire and forget)
                Task.Run(() =>
                {
                    SemaphoreIds.Wait(_emailAccountId, SemaphoreId.Operation.IMapServer);

                    try
                    {
                        using (ImapServer imapInstance = SetIMapAccount(_emailAccountId))
                        {
                            imapInstance.UpdatEmailHeaderByReadFlags(folderId, emailIds, isRead);
                        }
                    }
                    finally
                    {
                        SemaphoreIds.Release(_emailAccountId, SemaphoreId.Operation.IMapServer);
                    }
                });
            }
            catch (Exception ex)
            {
                string msg = @"Failed to Update the Flags: " + ex.Message;
                _log?.WriteError(@"ImapMailerDB.UpdateHeadersByReadFlags", ex.Message, null);
                throw new Exception(msg, ex);
            }
        }

        /// <summary>
        /// Searches the Selected Messages with the Given search term
        /// </summary>
        /// <param name="searchTerm"></param>
        /// <param name="folderId"></param>
        /// <param name="session"> </param>
        /// <returns></returns>
        public List<EmailInfo> SearchMessages(string searchTerm, int folderId, ConfigureInfo session)
        {
            try
            {
                // The search runs synchronously on the cached connection.
                return imapServer.SearchMessages(searchTerm, folderId, session);
            }
            catch (Exception ex)
            {
                string msg = @"Failed to Search the Messages by Given string: " + ex.Message;
                _log?.WriteError(@"ImapMailerDB.SearchMessages", ex.Message, null);
                throw new Exception(msg, ex);
            }
        }

        /// <summary>
        /// Saves the Email contents and attachments to file system
        /// </summary>
        /// <param name="emailId"></param>
        public void SaveMessageToFileSystem(int emailId)
        {
            // There is no try here, so failures reach the caller unchanged.
            imapServer.SaveMessage(emailId);
        }

        /// <summary>
        /// Processes All Imap folders.
        /// </summary>
        /// <param name="log"> </param>
        /// <param name="emailAccountInfo"></param>
        /// <param name="isFastLoad"></param>
        /// <returns></returns>
        public static string ProcessAllImapFolders(Log log, EmailAccountInfo emailAccountInfo, bool isFastLoad)
        {
            // An empty string means success. Otherwise this holds the message of the first
            // failure, and any folders after the failing one are skipped because the catch sits
            // outside the loop.
            string resultMsg = string.Empty;
            try
            {
                EmailDB db = new EmailDB();

                // This uses its own connection instead of the cache, and it does not take the
                // per-account semaphore.
                using (ImapServer imapInstance = new ImapServer(emailAccountInfo, log))
                {
                    List<OCFolder> imapFolders = imapInstance.GetFolders();

                    foreach (OCFolder imapFolder in imapFolders)
                    {
                        // isFastLoad selects the fast fetch or the full fetch for every folder.
                        if (isFastLoad)
                        {
                            imapInstance.FetchNewMessagesFast(emailAccountInfo.EmailAccountId,
                                (EmailFolderType)imapFolder.FolderType, imapFolder.FullName);
                        }
                        else
                        {
                            imapInstance.FetchMessagesInBackground(emailAccountInfo.EmailAccountId,
                                (EmailFolderType)imapFolder.FolderType, imapFolder.FullName);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                resultMsg = ex.Message;
                log?.WriteError(@"ImapMailerDB.ProcessAllImapFolders", resultMsg, null);
            }

            return resultMsg;
        }

        /// <summary>
        /// Sets the i Map account.
        /// Creates an IMAP server instance for the given email account.
        /// </summary>
        /// <param name="emailAccountId">The Email Account id.</param>
        private ImapServer SetIMapAccount(int emailAccountId)
        {
            // Each call opens a new connection outside the cache. The caller owns it and disposes
            // it.
            EmailDB db = new EmailDB();

            EmailAccountInfo emailAccountInfo = db.GetEmailAccount(emailAccountId);

            ImapServer imapInstance = new ImapServer(emailAccountInfo, this._log);

            return imapInstance;
        }

        /// <summary>
        /// Saves a copy of the Message to Remote Server.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="isDraft">
        ///     <c>true </c> if the passed message is a draft message; otherwise,
        ///     <c>false</c>.
        /// </param>
        /// <returns>
        ///     0 if saving the message to the remote server was started, otherwise
        ///     returns
        ///     Constants.NotAvailable.
        /// </returns>
        public int SaveCopyOfMessage(OCMailMessage message, bool isDraft)
        {


            // This stays NotAvailable only when the account lookup or the connection setup throws.
            // A result of 0 means the append was queued, not that it finished.
            int messageCopySaved = Constants.NotAvailable;
            var lorriLiaDb = new LorriLiaDB();
            var emailDb = new EmailDB(lorriLiaDb);


            try
            {
                EmailAccountInfo emailAccountInfo = emailDb.GetEmailAccount(_emailAccountId);

                // Drafts go to the Draft folder and everything else goes to Sent.
                EmailFolderType folderType = isDraft ? EmailFolderType.Draft : EmailFolderType.Sent;

                ImapServer imapInstance = new ImapServer(emailAccountInfo, null);
                imapInstance.Dispose();

                Task.Run(() =>
                {
                    SemaphoreIds.Wait(_emailAccountId, SemaphoreId.Operation.IMapServer);

                    try
                    {
                        using (ImapServer imapInstance1 = SetIMapAccount(_emailAccountId))
                        {
                            imapInstance1.AppendMessageToFolder(message, folderType, "");
                        }
                    }
                    finally
                    {
                        SemaphoreIds.Release(_emailAccountId, SemaphoreId.Operation.IMapServer);
                    }
                });
                // 0 (zero) indicates success
                messageCopySaved = 0;
            }
            catch (Exception exception)
            {
                // Errors go to OCLogger instead of _log.
                OCLogger.WriteError(exception.Message);
            }
            finally
            {
                // The database is closed whether or not the lookup succeeded. The background task
                // looks up the account again through SetIMapAccount, so it does not depend on
                // lorriLiaDb.
                lorriLiaDb.Close();
            }

            return messageCopySaved;
        }

        #endregion
    }
}
