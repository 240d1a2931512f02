/*
 * Wraps one IMAP session and keeps the local database's folder and email rows in step with the
 * server. The account constructor connects at once, while the session constructor adopts an
 * existing session, and every later server call goes through the OcImap property, which builds a
 * fresh session when the current one is not connected. The sync methods read folder lists, UIDs,
 * flags, UIDVALIDITY and UIDNEXT from the server, compare them with ImapDB and EmailDB rows, then
 * insert, delete or update rows. Other methods turn database folder and email ids into server
 * folders and UIDs to move, delete, flag, fetch or search mail and to manage folders. A static
 * counter shared by all instances is raised in Connect and lowered in Dispose. Many public methods
 * log failures and return, while others wrap the exception and rethrow it.
 */
using LorriLia.BusinessLayer.Desktop.Email;
using LorriLia.Component.EMail;
using LorriLia.DBLayer.DeviceSync;
using LorriLia.Tools.Utility;
using LorriLia.Utils;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using MailKit;
using MailKit.Search;

namespace LorriLia.DBLayer.Desktop.Email
{
    /// <summary>
    /// Owns at most one live session at a time. Callers should dispose it so the session is
    /// disconnected and the shared connection counter goes down.
    /// </summary>
    public class ImapServer : IDisposable
    {
        /// <summary>
        /// Set only by a successful Connect. Dispose disconnects only when this is true, so a
        /// session passed to the second constructor is never disconnected here unless the getter
        /// has since replaced it.
        /// </summary>
        private bool _isConnected;
        private bool _disposed;
        /// <summary>
        /// Static, so it counts successful connects minus disposals across every instance in the
        /// process, not per object.
        /// </summary>
        private static int _connectionCount;
        private OCImap _ocImap;
        /// <summary>
        /// Every server operation in the class reads the session through this property, so a
        /// dropped connection is rebuilt here before the call goes out.
        /// </summary>
        public OCImap OcImap
        {
            get
            {
                if (!_ocImap.IsConnected)
                {
                    // Connect replaces _ocImap with a new session built from the stored
                    // credentials, so any open folder handles from the old session are no longer
                    // tied to the returned object.
                    Connect();
                }
                return _ocImap;
            }
            private set => _ocImap = value;
        }


        // .... DBLayer Connection
        private readonly ImapDB _imapDb = new ImapDB();
        private readonly EmailDB _emailDb = new EmailDB();

        private readonly string _host;
        private readonly int _port;
        private readonly string _login;
        private readonly string _password;
        private readonly bool _isSsl;
        private readonly string _accessToken;

        private readonly Log _log;


        /// <summary>
        /// Copies the account settings into the readonly fields, then connects at once. If the
        /// connection fails, Connect throws, so no half-built instance is returned.
        /// </summary>
        public ImapServer(EmailAccountInfo emailAccountInfo, Log log = null)
        {
            _host = emailAccountInfo.ServerName;
            _port = emailAccountInfo.PortNumber;
            _login = emailAccountInfo.UserName;
            _password = emailAccountInfo.UserPassword;
            _isSsl = emailAccountInfo.IsIncomingServerSecured();
            _log = log;

            // For OAuth2 accounts a token is looked up first. When none comes back, the error is
            // logged and _accessToken stays null, so the session is built with the user name and
            // password alone.
            if (emailAccountInfo.IsOAuth2)
            {
                var accessToken = DeviceSyncDB.GetAccessToken(emailAccountInfo, emailAccountInfo.UserName);
                if (!string.IsNullOrEmpty(accessToken))
                {
                    _accessToken = accessToken;
                }
                else
                {
                    log?.WriteError(nameof(ImapServer) + "(...)", "Access token returned null value");
                }
            }


            
            // Connect runs only after every credential field is set, because it reads them to
            // build the session.
            Connect();
        }

        /// <summary>
        /// Adopts a session the caller already holds. It copies that session's settings so a later
        /// reconnect through the getter can rebuild an equivalent one, and it does not connect or
        /// raise the connection counter.
        /// </summary>
        public ImapServer(OCImap ocImap, Log log=null)
        {
            _host = ocImap.Host;
            _port = ocImap.Port;
            _login = ocImap.LogonUser;
            _password = ocImap.LogonPassword;
            _accessToken = ocImap.AccessToken;
            _isSsl = ocImap.Ssl;
            OcImap = ocImap;
            _log = log;
        }

        /// <summary>
        /// Always builds a new session rather than reusing the old one. On success it raises the
        /// shared counter and marks this instance as owning a connection. On failure it logs the
        /// session result and throws with the session's last error text, or with an empty suffix
        /// when there is none.
        /// </summary>
        private void Connect()
        {
            _ocImap = new OCImap(_host, _port, _login, _password, _isSsl, _accessToken);
            var connection = _ocImap.ConnectFast(true);
            if (connection.Success)
            {
                _connectionCount++;
                _isConnected = true;
                _log?.WriteInfo($"{nameof(ImapServer)}.{nameof(Connect)}",
                    $"{nameof(ImapServer)}: " + $"Connection Created: {_connectionCount}");
            }
            else
            {
                var errorMessage = _ocImap?.LastErrorText ?? string.Empty;
                _log?.WriteError($"{nameof(ImapServer)}.{nameof(Connect)}",
                    connection.ToString() ?? "Cannot print session log as the object is empty");
                throw new Exception("Connection could not be established: " + errorMessage);
            }
        }

        /// <summary>
        /// The finalizer passes false, so it never touches the session or the counter and only
        /// marks the instance as disposed.
        /// </summary>
        ~ImapServer()
        {
            Dispose(false);
        }

        /// <summary>
        /// The session is disconnected and the counter lowered only on the explicit Dispose path
        /// and only when Connect succeeded. A second call finds _disposed already true and does
        /// nothing more.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                if (disposing)
                {
                    if (_isConnected)
                    {
                        _ocImap.Disconnect();
                        _connectionCount--;
                        _log?.WriteInfo($"{nameof(ImapServer)}.{nameof(Dispose)}",
                            $"{nameof(ImapServer)}: " + $"Connection Destroyed: {_connectionCount}");
                    }
                }
            }
            _disposed = true;
        }

        public void Dispose()
        {
            Dispose(true);
            // Dispose has already done the cleanup, so the finalizer is skipped.
            GC.SuppressFinalize(this);
        }


        /// <summary>
        /// Reconciles stored folders with the server's folder list for one account. Nothing is
        /// added when the account has no stored folders yet, because the whole comparison is
        /// skipped. Any failure, including a failure to list server folders, is logged and
        /// swallowed.
        /// </summary>
        public void SyncAndSaveFolders(int emailAccountId)
        {
            try
            {
                var ocImapFolders = GetFolders();
                var ocDbFolders = _imapDb.GetImapFoldersByAccountId(emailAccountId);
                if (ocDbFolders != null && ocDbFolders.Count > 0)
                {
                    Util.Compare(ocDbFolders, ocImapFolders, out var toAdd,
                        out var toDelete);

                    foreach (var ocFolder in toAdd)
                    {
                        // New folders get a parent id resolved against the stored folders and are
                        // always saved as custom folders, whatever type GetFolders derived for
                        // them.
                        ocFolder.ParentId = Util.GetParentId(ocFolder, ocDbFolders);
                        ocFolder.FolderType = (int)EmailFolderType.CustomFolder;
                        _imapDb.InsertsImapFolder(ocFolder, emailAccountId);
                    }
                    foreach (var ocFolder in toDelete)
                    {
                        // Server-side entries are matched back to stored rows by exact full name
                        // so the row's database FolderId can be used for the delete.
                        var folder = ocDbFolders.Find((x => x.FullName == ocFolder.FullName));
                        _imapDb.DeleteIMapFolder(folder.FolderId);
                    }
                }
            }
            catch (Exception ex)
            {
                _log?.WriteError($"{nameof(ImapServer)}.{nameof(SyncAndSaveFolders)}", "SyncAndSaveFolders: " + ex.Message);
            }
        }
        /// <summary>
        /// The folder list call sits outside the try, so its own exceptions reach the caller
        /// unwrapped. Only the per-folder mapping, FixImapFolders and sorting are wrapped with the
        /// error prefix.
        /// </summary>
        public List<OCFolder> GetFolders()
        {
            var ocImapFolders = OcImap.IMapPersonalFoldersLegacy();

            var folderList = new List<OCFolder>();
            try
            {
                foreach (var ocImapFolder in ocImapFolders)
                {
                    // Folders that carry the NonExistent attribute are placeholders in the
                    // hierarchy that cannot hold mail, so they are left out of the list.
                    if ((ocImapFolder.IMailFolder.Attributes & FolderAttributes.NonExistent) > 0)
                        continue;

                    folderList.Add(new OCFolder()
                    {
                        FolderType = (int)Util.GetDbFolderType(ocImapFolder.IMailFolder),
                        Name = ocImapFolder.Name,
                        FullName = ocImapFolder.FullName,

                        UidValidity = ocImapFolder.UidValidity,
                        UidNext = ocImapFolder.UidNext,
                        LastUidSeen = ocImapFolder.LastUidSeen
                    });
                }

                OCFolder.FixImapFolders(ref folderList);
                // Sorting by full name puts each parent, such as "Work", before its children, such
                // as "Work/2023", because a prefix sorts first.
                return folderList.OrderBy(o => o.FullName).ToList();
            }
            catch (Exception ex)
            {
                var errorMessage = "*Error* Failed to Get the folders: " + ex.Message;
                _log?.WriteError($"{nameof(ImapServer)}.{nameof(GetFolders)}", errorMessage);
                throw new Exception(errorMessage, ex);
            }
        }

        /// <summary>
        /// Does a full UID comparison for one folder. It fetches headers for UIDs on the server but
        /// not in the database, deletes rows whose UIDs are gone from the server, then copies
        /// changed flags. If the folder row is missing it logs and returns, and any later failure
        /// is logged and swallowed.
        /// </summary>
        public void FetchMessagesInBackground(int accountId ,EmailFolderType folderType, string folderName = "")
        {
            // Fetch All FolderInfo when coming to the Desktop
            var folderInfo = _imapDb.GetImapFolderByFolderNameAndType(folderType, folderName, accountId);
            if (folderInfo == null)
            {
                var errorMessage = $"Correct folder is not selected: {folderType}, {folderName}";
                _log?.WriteError($"{nameof(ImapServer)}.{nameof(FetchMessagesInBackground)}", errorMessage);
                return;
            }

            try
            {
                // Despite the local names, localCache holds flags read from the server and
                // serverEmailIds holds UIDs stored in the database.
                var localCache = GetAllRemoteFlags(folderType, folderName);
                var serverCache = GetServerUidsFromServerCache(localCache);
                var serverEmailIds = _imapDb.GetUids(folderInfo.FolderId);

                // `Added`: Number Of mails are added from the server
                // serverCache has more records than localCache
                if (serverCache.Count == 0 && serverEmailIds.Count == 0)
                    // We do not have any new messages
                    return;

                // Fetch New message from the Server
                var ocImapFolder = OcImap.GetFolder(folderType, folderName);
                ocImapFolder.Open(FolderAccess.ReadWrite);
                // Set difference on UIDs. With server UIDs 5, 6, 7 and stored UIDs 5, 6, 8, UID 7
                // is fetched here and UID 8 is deleted further down.
                var fetchRequired = serverCache.Except(serverEmailIds).ToList();

                // Fetch Only 1000 records
                var batch = fetchRequired.Take(1000);
                IList<UniqueId> uids = new List<UniqueId>();
                foreach (var uid in batch)
                {
                    uids.Add(new UniqueId(uid));
                }

                // The folder was opened read-write just above, and it is not closed in this
                // method.
                var summaries = ocImapFolder.FetchNewMessageSummaries(uids);
                var accountInfo = _emailDb.GetEmailAccount(accountId);
                var userId = accountInfo.UserId;
                var emailsInfo = CreateEmailInfoList(folderInfo.FolderId, accountId, userId, summaries);
              
                // Save in the local DB
                foreach (var emailInfo in emailsInfo)
                {
                    _emailDb.InsertEmailInfo(emailInfo);
                }

                // Database cache is not equals to server cache : `Deleted`
                // serverCache has fewer records than localCache
                var toBeDeleted = serverEmailIds.Except(serverCache).ToList();

                // Stored UIDs are turned into database email ids before the delete, because
                // EmailDB deletes by email id for a given user.
                var toBeDeletedEmailIds = _imapDb.GetemailIdsList(toBeDeleted);
                var emailIdsAL = Util.ConvertListToArrayList(toBeDeletedEmailIds);
                if (emailIdsAL.Count > 0)
                {
                    _emailDb.DeleteEmail(emailIdsAL, userId);
                }

                // Database cache is not equals to server cache : `Modified`
                // Flags are different
                var localCacheHeader = _imapDb.GetLocalCache(folderInfo.FolderId);
                // The server flags come first in the call, so the returned entries carry the
                // server's values, and those are what get written to the stored headers.
                var updatedCache = GetUnequalFlags(localCache, localCacheHeader);
                _imapDb.UpdateEmailsHeaderFlags(folderInfo.FolderId, updatedCache);
            }
            catch (Exception ex)
            {
                var errorMessage = "*Error* Failed to FetchMessages In Background: " + ex.Message;
                _log?.WriteError($"{nameof(ImapServer)}.{nameof(FetchMessagesInBackground)}", errorMessage);
            }
        }

        /// <summary>
        /// Maps fetched headers to rows ready for insertion. A header with no date gets
        /// DateTime.MinValue. UIDs are cast to int in an unchecked context, so a UID above
        /// int.MaxValue, such as 3000000000, is stored as a negative number. SearchMessages passes
        /// -1 for both account and user ids.
        /// </summary>
        public static List<EmailInfo> CreateEmailInfoList(int folderId, int accountId, int userId,
            List<MessageHeaderInfo> messageHeaderInfos)
        {
            var emailsInfo = new List<EmailInfo>();

            foreach (var messageHeaderInfo in messageHeaderInfos)
            {
                var emailInfo = new EmailInfo()
                {
                    EmailFolderId = -1, // It will be fetched from the correct folder
                    EmailFolderTypeId = messageHeaderInfo.FolderType,
                    EmailAccountId = accountId,
                    UserId = userId,

                    MessageId = messageHeaderInfo.MessageId,
                    FromEmailAddress = messageHeaderInfo.From.ToString(),
                    ToEmailAddress = string.Join(", ", messageHeaderInfo.ToList),
                    Subject = messageHeaderInfo.Subject,
                    IsAttachmentPresent = messageHeaderInfo.IsAttachment,

                    IsDeleted = messageHeaderInfo.IsDeleted,
                    IsRead = messageHeaderInfo.IsRead,
                    IsStarred = messageHeaderInfo.IsStarred,
                    ReceivedTimestamp = messageHeaderInfo.Date?.UtcDateTime ?? DateTime.MinValue,
                    EmailUId = (int)messageHeaderInfo.UId,
                    ImapFolderId = folderId
                };
                emailsInfo.Add(emailInfo);
            }

            return emailsInfo;
        }

        /// <summary>
        /// Opens the folder read-only and closes it again before returning, so the caller may
        /// reopen the same folder with a different access mode.
        /// </summary>
        private List<OCImapCacheInfo> GetAllRemoteFlags(EmailFolderType folderType, string folderName = "")
        {
            var ocImapFolder = OcImap.GetFolder(folderType, folderName);
            ocImapFolder.Open(FolderAccess.ReadOnly);
            var allRemoteFlags = ocImapFolder.FetchAllMessagesFlags();
            ocImapFolder.Close();
            return allRemoteFlags;
        }

        /// <summary>
        /// Keeps the server's order and any duplicates, which matters because GetUnequalFlags walks
        /// the list in order.
        /// </summary>
        private List<uint> GetServerUidsFromServerCache(List<OCImapCacheInfo> serverCache)
        {
            var serverEmailIds = new List<uint>();
            serverEmailIds.AddRange(serverCache.Select(i => i.MessageUniqueId));

            return serverEmailIds;
        }

        /// <summary>
        /// Merge-walks two lists and assumes both are sorted ascending by UID. The lower UID is
        /// skipped until the two sides match, and a match whose flags differ keeps the server item.
        /// Trace with server 1, 2, 4 and local 2, 3, 4: 1 is skipped, 2 is compared, 3 is skipped,
        /// 4 is compared, and then both indexes reach the end. An empty list on either side returns
        /// an empty result.
        /// </summary>
        private List<OCImapCacheInfo> GetUnequalFlags(
            List<OCImapCacheInfo> serverCache, List<OCImapCacheInfo> localCache)
        {
            // Server and Local both have the records.
            // Update the Changed Flags only
            var changedFlags = new List<OCImapCacheInfo>();
            var loc = 0;
            var ser = 0;
            
            
            try
            {
                if (serverCache.Count == 0 || localCache.Count == 0)
                    return changedFlags;

                bool EoF;
                do
                {
                    if (serverCache[ser].MessageUniqueId > localCache[loc].MessageUniqueId)
                    {
                        //Server message was Deleted - File with less entries
                        loc++;
                    }
                    else if (serverCache[ser].MessageUniqueId < localCache[loc].MessageUniqueId)
                    {
                        //New message added in Server - File with more entries
                        ser++;
                    }
                    else
                    {
                        // Same Lines
                        // Just found `isChangedFlags`- Add to the ChangedFlags List
                        if (!IsFlagsEqual(serverCache[ser], localCache[loc]))
                            changedFlags.Add(serverCache[ser]);

                        loc++;
                        ser++;
                    }                    
                    // The walk stops as soon as either list runs out. Entries left on the other
                    // side have no partner, so they are not compared.
                    EoF = (loc < localCache.Count) && (ser < serverCache.Count);
                } while (EoF);
                
                return changedFlags;
            }
            catch (Exception ex)
            {
                var errorMessage = "*Error* Failed to GetUnequalFlags - " + ex.Message;
                _log?.WriteError($"{nameof(ImapServer)}.{nameof(GetUnequalFlags)}", errorMessage);
                throw new Exception(errorMessage, ex);
            }
            
            
        }

        /// <summary>
        /// Only the deleted, read and starred states are compared. Other differences between the
        /// two entries are ignored.
        /// </summary>
        private static bool IsFlagsEqual(OCImapCacheInfo serverItem, OCImapCacheInfo localItem)
        {
            return serverItem.IsDeleted == localItem.IsDeleted &&
                   serverItem.IsRead == localItem.IsRead &&
                   serverItem.IsStarred == localItem.IsStarred;
        }

        /// <summary>
        /// The stored LastUidSeen is copied onto the server folder before fetching. After the
        /// fetch, UpdateImapFolderUidsToDb reads the folder's LastUidSeen back into the database.
        /// </summary>
        private void ImportNewMessages(OCImapFolder ocImapFolder,
            OCFolder ocDbFolder, int accountId)
        {
            try
            {
                ocImapFolder.LastUidSeen = ocDbFolder.LastUidSeen;
                var summaries = ocImapFolder.FetchNewMessageSummaries();

                if (summaries?.Count > 0)
                {
                    var accountInfo = _emailDb.GetEmailAccount(accountId);
                    var userId = accountInfo.UserId;

                    var emailsInfo = CreateEmailInfoList(ocDbFolder.FolderId, accountId, userId, summaries);
                    foreach (var emailInfo in emailsInfo)
                    {
                        // Each insert uses its own EmailDB instance rather than the shared
                        // _emailDb field.
                        var emailDb = new EmailDB();
                        emailDb.InsertEmailInfo(emailInfo);
                    }
                }
            }
            catch (Exception ex)
            {
                var errorMessage = "*Error* Failed to ImportNewMessages: " + ex.Message;
                _log?.WriteError($"{nameof(ImapServer)}.{nameof(ImportNewMessages)}", errorMessage);
                throw new Exception(errorMessage, ex);
            }
        }

        /// <summary>
        /// Used when the database folder has never recorded a last seen UID. Rows are inserted only
        /// when the fetch returns at least one summary.
        /// </summary>
        private void FirstTimeImport(OCImapFolder ocImapFolder, OCFolder ocDbFolder, int accountId)
        {
            try
            {
                var summaries = ocImapFolder.FetchFirstTimeSummaries(false);
                if (summaries?.Count > 0)
                {
                    var accountInfo = _emailDb.GetEmailAccount(accountId);
                    var userId = accountInfo.UserId;

                    var emailsInfo = CreateEmailInfoList(ocDbFolder.FolderId, accountId, userId, summaries);
                    foreach (var emailInfo in emailsInfo)
                    {
                        var emailDb = new EmailDB();
                        emailDb.InsertEmailInfo(emailInfo);
                    }
                }
            }
            catch (Exception ex)
            {
                var errorMessage = "*Error* Failed to FirstTimeImport: " + ex.Message;
                _log?.WriteError($"{nameof(ImapServer)}.{nameof(FirstTimeImport)}", errorMessage);
                throw new Exception(errorMessage, ex);
            }
        }

        /// <summary>
        /// Opens the stored folder read-only and takes exactly one path: it throws if the folder
        /// was recreated, does a full import if it was never imported, or fetches only new messages
        /// if UIDNEXT has grown. The stored UID markers are updated only when an import ran, and
        /// the folder is closed in every case.
        /// </summary>
        public void FetchNewMessagesFast(int accountId, EmailFolderType folderType, string folderName = "")
        {
            OCImapFolder ocImapFolder = null;
            var imapDb = new ImapDB();
            var isImported = false;


            try
            {
                // Fetch All FolderInfo when coming to the Desktop
                var ocDbFolder = imapDb.GetImapFolderByFolderNameAndType(folderType, folderName, accountId);
                if (ocDbFolder == null)
                {
                    var errorMessage = $"Correct folder is not selected: {folderType}, {folderName}";
                    _log?.WriteError($"{nameof(ImapServer)}.{nameof(FetchNewMessagesFast)}", errorMessage);
                    // This throw lands in the outer catch, so the caller sees the message wrapped
                    // a second time with the method's error prefix.
                    throw new Exception(errorMessage);
                }

                _log?.WriteDebug("GetFolder Parameter",
                    $"AccountId: {accountId}, " +
                    $"FolderType: {folderType}, " +
                    "Name: " + folderName);

                _log?.WriteDebug("GetFolder Db",
                    $"FolderType: {(EmailFolderType)ocDbFolder.FolderType}, " +
                    "Name: " + ocDbFolder.FullName);

                // The server folder is found from the stored type and full name, not from the
                // arguments, which are used only to find the database row.
                ocImapFolder = OcImap.GetFolder((EmailFolderType)ocDbFolder.FolderType, ocDbFolder.FullName);
                _log?.WriteDebug("ocImapFolder Dump", ocImapFolder.Dump(true));

                try
                {
                    ocImapFolder.Open(FolderAccess.ReadOnly);
                    _log?.WriteInfo("Session Log",  OcImap?.SessionLogHtml());
                }
                catch (Exception opException)
                {
                    _log?.WriteDebug("Imap Data",
                        $"IsConnected: {OcImap.IsConnected}, " +
                        $"IsAuthenticated: {OcImap.IsAuthenticated}"
                    );
                    _log?.WriteDebug("Session Log",
                         OcImap?.SessionLogHtml());
                    // Rethrows the open failure with its message and inner exception after the
                    // connection state and session log are recorded for diagnosis.
                    throw new Exception(opException.Message, opException.InnerException);
                }

                // The Folder is Removed from the Server
                if (IsImapFolderRecreated(ocImapFolder, ocDbFolder))
                {
                    var errorMessage = "The folder is removed and recreated! Need to take special Action";
                    _log?.WriteError($"{nameof(ImapServer)}.{nameof(FetchNewMessagesFast)}", errorMessage);
                    throw new Exception(errorMessage);
                }
                // First time Imports in an Empty folder
                else if (IsFirstTimeImport(ocDbFolder))
                {
                    FirstTimeImport(ocImapFolder, ocDbFolder, accountId);
                    isImported = true;
                }
                // Any new messages exist in the Folder
                else if (IsAnyNewMessagesInServer(ocImapFolder, ocDbFolder))
                {
                    ImportNewMessages(ocImapFolder, ocDbFolder, accountId);
                    isImported = true;
                }

                // Markers are saved only after a successful import. If an import throws, the old
                // markers stay, so the next call retries the same range.
                if (isImported)
                {
                    UpdateImapFolderUidsToDb(ocImapFolder, ocDbFolder);
                }
            }
            catch (Exception ex)
            {
                var errorMessage = "*Error* Failed to FetchNewMessagesFast: " + ex.Message;
                _log?.WriteError($"{nameof(ImapServer)}.{nameof(FetchNewMessagesFast)}", errorMessage);
                throw new Exception(errorMessage, ex);
            }
            finally
            {
                ocImapFolder?.Close();
            }
        }

        /// <summary>
        /// A stored LastUidSeen of 0 is taken to mean the folder has never been imported.
        /// </summary>
        private static bool IsFirstTimeImport(OCFolder ocDbFolder)
        {
            return ocDbFolder.LastUidSeen == 0;
        }

        private static bool IsAnyNewMessagesInServer(OCImapFolder ocImapFolder, OCFolder ocDbFolder)
        {
            // UIDNEXT only grows while UIDVALIDITY is unchanged. For example, a stored 120 and a
            // server value of 125 means messages arrived after the last import.
            return ocImapFolder.UidNext > ocDbFolder.UidNext;
        }

        /// <summary>
        /// A stored UIDVALIDITY of 0 means none was ever recorded, so a new folder row is never
        /// reported as recreated.
        /// </summary>
        private static bool IsImapFolderRecreated(OCImapFolder ocImapFolder, OCFolder ocDbFolder)
        {
            return ocDbFolder.UidValidity > 0 &&
                ocDbFolder.UidValidity != ocImapFolder.UidValidity;
        }

        /// <summary>
        /// Copies all three UID markers from the open server folder into the database row and saves
        /// it through a fresh ImapDB.
        /// </summary>
        private static void UpdateImapFolderUidsToDb(OCImapFolder ocImapFolder, OCFolder ocDbFolder)
        {
            ocDbFolder.UidNext = ocImapFolder.UidNext;
            ocDbFolder.UidValidity = ocImapFolder.UidValidity;
            ocDbFolder.LastUidSeen = ocImapFolder.LastUidSeen;
            var imapDb = new ImapDB();
            imapDb.UpdateEmailFolder(ocDbFolder);
        }


        /// <summary>
        /// Appends to the server folder only. No database row is written, so the message shows up
        /// locally after a later sync.
        /// </summary>
        public void AppendMessageToFolder(OCMailMessage message, EmailFolderType emailFolderType, string folderName = "")
        {
            var folder = OcImap.GetFolder(emailFolderType, folderName);
            folder.Append(message);
        }


        /// <summary>
        /// Turns database email ids into server UIDs and moves them out of the source folder. Only
        /// the source is opened, read-write, and it is closed in the finally block. Failures are
        /// logged and swallowed, so the caller cannot tell whether the move happened.
        /// </summary>
        public void MoveEmails(List<uint> dbEmailIds, int dbSourceFolderId, int dbDestinationFolderId)
        {
            OCImapFolder sourceFolder = null;

            try
            {
                sourceFolder = GetFolderInfo(dbSourceFolderId);

                var destinationFolder = GetFolderInfo(dbDestinationFolderId);
                sourceFolder.Open(FolderAccess.ReadWrite);
                var uids = _imapDb.GetUidsList(dbEmailIds);
                var uniqueIds = Util.ConvertUidsToUniqueIds(uids);
                sourceFolder.MoveTo(uniqueIds, destinationFolder);
            }
            catch (Exception ex)
            {
                _log?.WriteError($"{nameof(ImapServer)}.{nameof(MoveEmails)}", ex.Message);
            }
            finally
            {
                sourceFolder?.Close();
            }
        }

        /// <summary>
        /// Resolves a database folder id to the matching server folder through the stored type and
        /// full name. Any failure is logged and rethrown with a prefix.
        /// </summary>
        public OCImapFolder GetFolderInfo(int folderId)
        {
            try
            {
                var folderInfo = _imapDb.GetImapFolderByFolderId(folderId);
                return OcImap.GetFolder((EmailFolderType)folderInfo.FolderType, folderInfo.FullName);
            }
            catch (Exception ex) // Catch all globally
            {
                var errorMessage = "Failed to Get the Folders :" + ex.Message;
                _log?.WriteError($"{nameof(ImapServer)}.{nameof(GetFolderInfo)}", errorMessage);
                throw new Exception(errorMessage, ex);
            }
        }

        /// <summary>
        /// The caller passes server UIDs here, not database email ids. Outside the deleted-items
        /// folder, messages are moved there and then marked deleted without expunging. Inside it
        /// they are deleted permanently. The folder lookup sits outside the try, so its exception
        /// reaches the caller, and no folder is closed afterwards.
        /// </summary>
        public void DeleteSelectedEmails(List<uint> uids, int dbFolderId)
        {
            var folderInfo = GetFolderInfo(dbFolderId);
            try
            {
                if (folderInfo.FolderType == (int)EmailFolderType.DeletedItems)
                {
                    folderInfo.Delete(uids, permDelete: true);
                }
                else
                {
                    var deleteFolder = OcImap.GetFolder(EmailFolderType.DeletedItems);
                    folderInfo.Open(FolderAccess.ReadWrite);
                    var uniqueIds = Util.ConvertUidsToUniqueIds(uids);
                    if (uniqueIds.Count > 0)
                    {
                        // The deleted-items folder is opened only when the move reports UIDs in
                        // the destination. Those destination UIDs are the ones that get flagged,
                        // because the source UIDs do not apply to the new folder.
                        var destinationUids = folderInfo.MoveTo(uniqueIds, deleteFolder);
                        if (destinationUids.Count > 0)
                        {
                            deleteFolder.Open(FolderAccess.ReadWrite);
                            deleteFolder.Delete(destinationUids, permDelete: false);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _log?.WriteError($"{nameof(ImapServer)}.{nameof(DeleteSelectedEmails)}", ex.Message);
            }
        }

        /// <summary>
        /// Only folders of type 10 are renamed. Every other type falls through and does nothing. A
        /// ParentId of -1 means the folder sits under the account's top folder. Failures are logged
        /// and swallowed.
        /// </summary>
        public void RenameFolder(uint folderId, OCFolder folderInfo, string fullName)
        {
            try
            {
                var ocImapFolder = OcImap.GetFolder((EmailFolderType)folderInfo.FolderType, folderInfo.FullName);
                IMailFolder parentFolder;
                switch (folderInfo.FolderType)
                {
                    case 10: // Others Folder 
                        var personalFolders = OcImap.IMapPersonalFoldersLegacy();
                        // The existence test is an exact match over every full name, so the new
                        // name is refused only when a folder with that exact full name exists.
                        var isExists = personalFolders.Any(a => a.FullName == fullName);
                        if (isExists == false)
                        {
                            var folder = OcImap.GetFolder((EmailFolderType)folderInfo.FolderType, folderInfo.FullName);
                            var folderInfoId = folderInfo.ParentId;

                            // The parent row is read before the -1 check, but it is used only when
                            // the folder has a real parent.
                            var parentFolderInfo = _imapDb.GetImapFolderByFolderId(folderInfoId);
                            if (folderInfoId == -1)
                            {
                                parentFolder = OcImap.TopFolder;
                            }
                            else
                            {
                                parentFolder = OcImap
                                    .GetFolder((EmailFolderType)parentFolderInfo.FolderType,
                                        parentFolderInfo.FullName).IMailFolder;
                            }

                            folder?.Rename(parentFolder, fullName);
                        }

                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                _log?.WriteError($"{nameof(ImapServer)}.{nameof(RenameFolder)}", ex.Message);
            }
        }


        /// <summary>
        /// A parent id of -1 creates the folder under the account's top folder. Otherwise the
        /// parent row's server folder is used, and a missing server folder throws into the local
        /// catch, which logs it. The true argument asks MailKit for a folder that can hold
        /// messages.
        /// </summary>
        public void CreateFolder(int parentFolderId, string folderName)
        {
            try
            {
                var folderInfo = _imapDb.GetImapFolderByFolderId(parentFolderId);

                var personalFolders = OcImap.IMapPersonalFoldersLegacy();
                // This uses the same exact-match test as RenameFolder, so a name equal to an
                // existing full name is silently not created.
                var isExists = personalFolders.Any(a => a.FullName == folderName);
                if (isExists == false)
                {
                    IMailFolder parentFolder;
                    if (parentFolderId == -1)
                    {
                        parentFolder = OcImap.TopFolder;
                    }
                    else
                    {
                        var imapFolder = OcImap.GetFolder((EmailFolderType)folderInfo.FolderType, folderInfo.FullName);
                        if (imapFolder != null)
                        {
                            parentFolder = imapFolder.IMailFolder;
                        }
                        else
                        {
                            var errorMessage = "Server folder is null So we can not create the new Folder";
                            _log?.WriteError($"{nameof(ImapServer)}.{nameof(CreateFolder)}", errorMessage);
                            throw new Exception(errorMessage);
                        }
                    }

                    parentFolder.Create(folderName, true);
                }
            }
            catch (Exception ex)
            {
                _log?.WriteError($"{nameof(ImapServer)}.{nameof(CreateFolder)}", ex.Message);
            }
        }

        /// <summary>
        /// Deletes only on the server. The database row is left as it is, and a missing server
        /// folder is skipped quietly.
        /// </summary>
        public void DeleteFolder(uint dbFolderId, OCFolder folderInfo)
        {
            try
            {
                var ocImapFolder = OcImap.GetFolder((EmailFolderType)folderInfo.FolderType, folderInfo.FullName);
                ocImapFolder?.Delete();
            }
            catch (Exception ex)
            {
                _log?.WriteError($"{nameof(ImapServer)}.{nameof(DeleteFolder)}", ex.Message);
            }
        }

        /// <summary>
        /// The star maps to the IMAP Flagged flag. Database email ids are turned into server UIDs
        /// before the folder is opened read-write, and the folder is closed in the finally block.
        /// Failures are only logged.
        /// </summary>
        public void UpdatEmailHeaderByStarFlags(uint folderId, List<uint> emailIds, bool isStarred)
        {
            OCImapFolder ocImapFolder = null;
            try
            {
                var uidsFromDb = _imapDb.GetUidsList(emailIds);
                var uniqueIds = Util.ConvertUidsToUniqueIds(uidsFromDb);
                ocImapFolder = GetFolderInfo((int)folderId);
                if (ocImapFolder != null)
                {
                    ocImapFolder.Open(FolderAccess.ReadWrite);

                    if (isStarred)
                    {
                        ocImapFolder.AddFlags(uniqueIds, MessageFlags.Flagged, true);
                    }
                    else
                    {
                        ocImapFolder.RemoveFlags(uniqueIds, MessageFlags.Flagged, true);
                    }
                }
            }
            catch (Exception ex)
            {
                _log?.WriteError($"{nameof(ImapServer)}.{nameof(UpdatEmailHeaderByStarFlags)}", ex.Message);
            }
            finally
            {
                ocImapFolder?.Close();
            }
        }

        /// <summary>
        /// Same flow as the star update, but it sets or clears the Seen flag, which is how IMAP
        /// records read state.
        /// </summary>
        public void UpdatEmailHeaderByReadFlags(uint folderId, List<uint> eIds, bool isRead)
        {
            OCImapFolder ocImapFolder = null;

            try
            {
                var uidsFromDb = _imapDb.GetUidsList(eIds);
                var uniqueIds = Util.ConvertUidsToUniqueIds(uidsFromDb);

                ocImapFolder = GetFolderInfo((int)folderId);
                if (ocImapFolder != null)
                {
                    ocImapFolder.Open(FolderAccess.ReadWrite);

                    if (isRead)
                    {
                        ocImapFolder.AddFlags(uniqueIds, MessageFlags.Seen, true);
                    }
                    else
                    {
                        ocImapFolder.RemoveFlags(uniqueIds, MessageFlags.Seen, true);
                    }
                }
            }
            catch (Exception ex)
            {
                _log?.WriteError($"{nameof(ImapServer)}.{nameof(UpdatEmailHeaderByReadFlags)}", ex.Message);
            }
            finally
            {
                ocImapFolder?.Close();
            }
        }

        /// <summary>
        /// Loads one full message by looking up the stored folder and UID for the email id. The
        /// folder is opened read-write and left open. A missing row or an unknown folder surfaces
        /// as an exception to the caller.
        /// </summary>
        public OCMailMessage GetMessageByEmailId(int emailId)
        {
            var emailInfo = _emailDb.GetEmailInfo(emailId);
            var dbFolderId = emailInfo.ImapFolderId;
            var uid = emailInfo.EmailUId;

            var folderInfo = _imapDb.GetImapFolderByFolderId(dbFolderId);
            var imapFolder = OcImap.GetFolder((EmailFolderType)folderInfo.FolderType, folderInfo.FullName);
            imapFolder.Open(FolderAccess.ReadWrite);
            return imapFolder.GetMessage(new UniqueId((uint)uid));
        }

        /// <summary>
        /// Fetches the full message, writes it to the file system for the current session's user,
        /// and returns true. Every failure is rethrown with a prefix, so false is never returned.
        /// </summary>
        public bool SaveMessage(int emailId)
        {
            try
            {
                var message = GetMessageByEmailId(emailId);
                _emailDb.InsertEmailFileIntoFileSystem(SessionSettings.UserId, emailId, message);
                return true;
            }
            catch (Exception ex)
            {
                var errorMessage = "*Error* Failed to save the Message: " + ex.Message;
                _log?.WriteError($"{nameof(ImapServer)}.{nameof(SaveMessage)}", errorMessage);
                throw new Exception(errorMessage, ex);
            }
        }

        /// <summary>
        /// Runs an OR search over subject, recipients, sender, body and the whole message on the
        /// server. Hits that are not yet stored are inserted, and the local list is reloaded. Only
        /// stored rows whose UID matches a server hit are returned, newest first. The folder stays
        /// open read-only.
        /// </summary>
        public List<EmailInfo> SearchMessages(string searchTerm, int folderId, ConfigureInfo session)
        {

            var localFolder = _imapDb.GetImapFolderByFolderId(folderId);

            try
            {
                var query = SearchQuery
                    .SubjectContains(searchTerm) // Set conditions
                    .Or(SearchQuery.ToContains(searchTerm))
                    .Or(SearchQuery.FromContains(searchTerm))
                    .Or(SearchQuery.BodyContains(searchTerm))
                    .Or(SearchQuery.MessageContains(searchTerm));

                var imapFolder = _imapDb.GetImapFolderByFolderId(folderId);
                var ocImapFolder = OcImap.GetFolder((EmailFolderType)imapFolder.FolderType, imapFolder.FullName);
                ocImapFolder.Open(FolderAccess.ReadOnly);

                var mailKitFolder = ocImapFolder.IMailFolder;
                var serverUIds = mailKitFolder.Search(query).ToList();

                var localCache = _imapDb.GetEmails(localFolder.FolderId, session);
                var localUIds = Util.ConvertUidsList(GetLocalUidsFromLocalCache(localCache));

                var emUids = serverUIds.Except(localUIds).ToList();
                if (emUids.Count > 0)
                {
                    var messageHeaderInfos = ocImapFolder.FetchNewMessageSummaries(emUids);
                    // Search hits are saved with -1 for both account and user, since this method
                    // has no account context.
                    var emailInfoList = CreateEmailInfoList(folderId, -1, -1, messageHeaderInfos);
                    foreach (var emailInfo in emailInfoList)
                    {
                        _emailDb.InsertEmailInfo(emailInfo);
                    }

                    localCache = _imapDb.GetEmails(localFolder.FolderId, session);
                }

                // Matching uses the stored EmailUId against the server UID, so a row whose UID was
                // cast to a negative int never matches.
                var searchMessages = localCache.Where(p => serverUIds.Any(p2 => p2.Id == p.EmailUId)).ToList();
                // The comparer's parameters are swapped, so the sort runs newest first. For
                // example, 11:00 comes before 10:00.
                searchMessages.Sort((y, x) => x.ReceivedTimestamp.CompareTo(y.ReceivedTimestamp));

                return searchMessages;
            }
            catch (Exception ex)
            {
                var errorMessage = "*Error* Failed to SearchMessagesInInbox: " + ex.Message;
                _log?.WriteError($"{nameof(ImapServer)}.{nameof(SearchMessages)}", errorMessage);
                throw new Exception(errorMessage, ex);
            }
        }

        /// <summary>
        /// Turns the stored int UIDs back into uint. In an unchecked context a negative stored
        /// value wraps back to its original large UID, so -1294967296 returns to 3000000000.
        /// </summary>
        private static List<uint> GetLocalUidsFromLocalCache(List<EmailInfo> localCache)
        {
            var serverEmailIdsInt = new List<int>();
            serverEmailIdsInt.AddRange(localCache.Select(i => i.EmailUId));

            var localEmailIds = new List<uint>();
            foreach (var mailId in serverEmailIdsInt)
            {
                localEmailIds.Add((uint)mailId);
            }
            return localEmailIds;
        }
    }
}
