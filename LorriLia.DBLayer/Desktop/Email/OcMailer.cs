/*
 * Connects email accounts stored through EmailDB with mail servers reached through OCPop, OCImap
 * and Mailer. OcMailer counts messages waiting on POP servers and loads a message from local file
 * storage, fetching it from the server and storing it on a miss. It also deletes server copies
 * before deleting database rows, probes POP, IMAP and SMTP settings with status-coded
 * OcMailerResult values, and marks emails unread. PopMailerDb is bound to one account and user and
 * holds an OCPop built from that account at construction. Most of its methods only forward folder,
 * flag, move and search work to EmailDB and ImapDB, and disposing it disconnects the held OCPop.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using LorriLia.BusinessLayer.Desktop.Email;
using LorriLia.BusinessLayer.DeviceSync;
using LorriLia.Component.EMail;
using LorriLia.DBLayer.DeviceSync;
using LorriLia.Tools.Utility;
using LorriLia.Utils;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.DBLayer.Desktop.Email
{
    public class OcMailer
    {
        #region Constructor

        #endregion


        #region Methods

        /// <summary>
        /// Opens a new POP connection for each account whose direction is not 1 and sums the
        /// message counts the servers report. Example: three accounts, one with direction 1 and two
        /// reporting 4 and 6 messages, give a return of 10 and accountCount 3. A connection error
        /// ends the loop and propagates to the caller.
        /// </summary>
        public int GetCount(out int accountCount)
        {
            int totalMessages = 0;
            LorriLiaDB dB = new LorriLiaDB();
            EmailDB emaildb = new EmailDB(dB);
            DataView dvAccount = emaildb.GetEmailAccounts(SessionSettings.UserId, false, -1, null, false).DefaultView;
            // Counts every account row, including those skipped below, so accountCount can exceed
            // the number of servers contacted.
            accountCount = dvAccount.Count;
            if (accountCount == 0) return 0;
            for (int i = 0; i < dvAccount.Count; i++)
            {
                int type = Convert.ToInt32(dvAccount[i]["direction"]);
                if (type == 1) continue;
                int intEmailAccountId = Convert.ToInt32(dvAccount[i]["emailAccountId"]);
                EmailAccountInfo accountInfo = emaildb.GetEmailAccount(intEmailAccountId);

                LorriLia.Component.EMail.OCPop pop = new LorriLia.Component.EMail.OCPop();
                try
                {
                    pop.Host = accountInfo.ServerName;
                    pop.Port = accountInfo.PortNumber;
                    pop.LogonName = accountInfo.UserName;
                    pop.LogonPassword = accountInfo.UserPassword;
                    pop.ConnectTimeout = accountInfo.ServerTimeout;
                    // SSL is used only when the stored flag is exactly "Y"; any other value,
                    // lowercase included, connects without it.
                    pop.Ssl = accountInfo.InserverSecurity == "Y";
                    pop.Connect();
                    totalMessages = totalMessages + pop.Count;
                }
                finally
                {
                    // Runs even when Connect threw, so the client is released before the exception
                    // leaves the method.
                    pop.Disconnect();
                }
            }
            return totalMessages;

        }

        /// <summary>
        /// Keeps the UIDLs whose key is missing from the table or maps to null, in their original
        /// order. Example: a table holding "a" and the list ["a","b"] give ["b"]. Duplicates in the
        /// list are kept.
        /// </summary>
        private List<string> ExtractNewUidls(Hashtable hashTableOfEmailIds, List<string> uidls)
        {
            return uidls.Where(uidl => hashTableOfEmailIds[uidl] == null).ToList();
        }

        /// <summary>
        /// Looks up the stored file for the email first. Only when none is recorded does it fetch
        /// from the server, choosing IMAP or POP by account type, write the result to the file
        /// system and look the path up again. Whenever a path is then known, the message is re-read
        /// from that file, replacing any fetched object. An empty path returns the fetched message,
        /// or null.
        /// </summary>
        public LorriLia.Component.EMail.OCMailMessage LoadMessage(int emailId, int userId)
        {
            string strEmailFileNamePath;
            LorriLia.Component.EMail.OCMailMessage message = null;
            ImapDB imapDb = new ImapDB();
            EmailDB emailDB = new EmailDB();
            EmailInfo emailInfo = emailDB.GetEmailInfo(emailId);
            // The account type is resolved before the file check, so this lookup happens even when
            // the message is already stored.
            bool isImap = emailDB.GetAccountType(emailInfo.EmailAccountId).IsImapServer;
            if (!EmailDB.GetEmailFileLocation(emailId, userId, out strEmailFileNamePath))
            {
                message = isImap ? GetSingleMessage(emailId) : PopServerExtract.FetchSingleMessage(emailId);

                if (message != null)
                {
                    new EmailDB().InsertEmailFileIntoFileSystem(userId, emailId, message);
                    // The second lookup picks up the path that the insert just created, so the
                    // file read below uses stored content.
                    EmailDB.GetEmailFileLocation(emailId, userId, out strEmailFileNamePath);
                }
            }

            if (strEmailFileNamePath.Trim() != String.Empty)
            {
                message = new Component.EMail.OCMailMessage();
                message.ReadFromFile(strEmailFileNamePath);
            }

            return message;

        }

        /// <summary>
        /// Opens an ImapServer for the email's account and fetches the message by its email ID. The
        /// server object is disposed in the finally block whether the fetch succeeds or fails.
        /// </summary>
        private LorriLia.Component.EMail.OCMailMessage GetSingleMessage(int emailId)
        {
            ImapDB imapDb = new ImapDB();
            EmailDB emailDB = new EmailDB();
            ImapServer imapServer = null;
            try
            {
                EmailInfo emailInfo = emailDB.GetEmailInfo(emailId);
                EmailAccountInfo accountInfo = emailDB.GetEmailAccount(emailInfo.EmailAccountId);
                imapServer = new ImapServer(accountInfo);
                return imapServer.GetMessageByEmailId(emailId);
            }
            catch (Exception ex)
            {
                // If building the ImapServer itself failed, there is no session log, so fixed text
                // is logged instead.
                OCLogger.WriteError(imapServer?.OcImap.SessionLogHtml() ?? "imapserver is null");
                // The new exception carries the caught exception's message and its InnerException,
                // not the caught exception itself.
                throw new Exception(ex.Message, ex.InnerException);
            }
            finally
            {
                imapServer?.Dispose();
            }
        }

        public void DeleteEmailsFromDeletedFolder(ArrayList emailIdList, int currentUserId, bool isAdmin)
        {
            // A null or empty list does nothing, neither on the servers nor in the database.
            if (emailIdList != null && emailIdList.Count > 0)
            {
                EmailDB emailDB = new EmailDB();
                DataTable dtAccounts = emailDB.GetEmailAccounts(currentUserId, false, -1, null, false);
                List<EmailInfo> emailInfoList = emailDB.GetEmailInfoList(emailIdList);
                string errorMessage = string.Empty;
                foreach (DataRow dr in dtAccounts.Rows)
                {
                    // Only accounts flagged to delete the server copy are contacted. Other
                    // accounts' emails are removed from the database alone at the end.
                    if (dr["deleteServerCopy"].ToString().Equals("Y"))
                    {
                        // Picks the emails in the list that belong to this account row, so each
                        // server receives only its own messages.
                        List<EmailInfo> subEmailIds = emailInfoList.FindAll(einner => einner.EmailAccountId == Convert.ToInt32(dr["emailAccountId"]));
                        var isOauth2 = false;
                        var accessToken = string.Empty;
                        isOauth2 = Convert.ToBoolean(dr["isOAuth2"]);
                        // OAuth2 accounts need a stored access token. Without a provider, the
                        // account is skipped with a recorded error, but its emails are still
                        // deleted from the database below.
                        if (isOauth2)
                        {
                            DeviceSyncDB dSyncDb = new DeviceSyncDB();
                            OAuthProvider authProvider =
                                dSyncDb.GetEmailOAuth2Info(Convert.ToInt32(dr["emailAccountId"]), "");
                            if (authProvider != null)
                            {
                                accessToken = authProvider.AccessToken;
                            }
                            else
                            {
                                errorMessage += "[ " + dr["serverName"] + ": Access token returned null value ], ";
                                continue;
                            }
                        }

                        if (subEmailIds.Count != 0)
                        {
                            List<String> uidList = new List<String>();
                            foreach (EmailInfo emlInfo in subEmailIds)
                                uidList.Add(emlInfo.MessageId);
                            OCPop client = new OCPop();
                            try
                            {
                                client.Host = dr["serverName"].ToString();
                                client.Port = Convert.ToInt32(dr["portNumber"]);
                                client.LogonName = dr["userName"].ToString();
                                // This row holds the password encrypted, so it is decrypted before
                                // logon.
                                client.LogonPassword = OCSecurity.DecryptString(dr["userPassword"].ToString());
                                client.ConnectTimeout = Convert.ToInt32(dr["serverTimeout"]);
                                client.Ssl = dr["inServerSecurity"].ToString().Equals("Y");
                                client.AccessToken = accessToken;
                                // A Connect that returns false deletes nothing and adds no error
                                // text.
                                if (client.Connect())
                                {
                                    client.DeleteByUidlList(uidList);
                                }
                            }
                            catch (Exception ex)
                            {
                                // Errors are collected per server so that one failing account does
                                // not stop deletion on the others.
                                errorMessage += "[ " + client.Host + ": " + ex.Message + " ], ";
                            }
                            finally
                            {
                                client.Disconnect();
                            }
                        }
                    }
                }
                // Trim and TrimEnd strip the trailing separator. Example: "[ a: x ], [ b: y ], "
                // is logged as "[ a: x ], [ b: y ]".
                if (!String.IsNullOrEmpty(errorMessage))
                    OCLogger.WriteError("Could not delete the message(s) from server(s): " +
                                        errorMessage.Trim().TrimEnd(new[] { ',' }));
                // Database deletion happens after all server attempts, whatever their outcome.
                emailDB.DeleteEmail(emailIdList, currentUserId);
            }
        }

        /// <summary>
        /// Probes POP or IMAP settings. Status starts at Constants.NotAvailable, becomes 0 when the
        /// inbox yields at least one UID (IMAP) or one non-null header (POP), and becomes -2 with
        /// the exception message on any error. An empty mailbox or a failed connect leaves
        /// NotAvailable.
        /// </summary>
        public OcMailerResult CheckTestMessage(int portNumber, string serverName, string userName, string userPassword,
            string messageId, bool isSsl, bool isImapServer, string accessToken = "")
        {
            var result = new OcMailerResult { Status = Constants.NotAvailable };
            var msgFound = false;


            OCPop popServer = new OCPop();
            OCImap imapServer = new OCImap();

            try
            {
                if (isImapServer)
                {
                    imapServer.Host = serverName;
                    imapServer.Port = portNumber;
                    imapServer.LogonUser = userName;
                    imapServer.LogonPassword = userPassword;
                    imapServer.Ssl = isSsl;
                    imapServer.AccessToken = accessToken;
                    var connectResult = imapServer.ConnectDetailed(true, true);
                    // Connection parameters are logged only after a successful connect.
                    if (connectResult.Success)
                    {
                        OCMailConnectResult.LogConnectParameters(connectResult);
                        var uids = imapServer.Inbox.AllUids;
                        if (uids != null)
                        {
                            // The first UID sets msgFound, so the loop body runs at most once; the
                            // UID's content is never examined.
                            for (var counter = 0; counter < uids.Count && !msgFound; counter++)
                            {
                                var uid = uids[counter];
                                bool isFlagChanged = true;

                                msgFound = true;
                                result.Status = 0;

                            }
                        }
                        else
                        {
                            // A null UID list is turned into an exception that the catch below
                            // reports as status -2.
                            throw new OCException(ExceptionType.MailSyncFailedFolder, imapServer.SessionLog());
                        }
                    }
                }
                else
                {
                    popServer.Host = serverName;
                    popServer.Port = portNumber;
                    popServer.LogonName = userName;
                    popServer.LogonPassword = userPassword;
                    popServer.Ssl = isSsl;
                    popServer.AccessToken = accessToken;

                    if (popServer.Connect())
                    {
                        var headers = popServer.RetrieveHeaders(0);
                        if (headers != null)
                        {
                            // Stops at the first non-null header; null entries are skipped without
                            // changing the status.
                            for (var counter = 0; counter < headers.Count && !msgFound; counter++)
                            {
                                var message = headers[counter];
                                if (message != null)
                                {
                                    msgFound = true;
                                    result.Status = 0;
                                }
                            }
                        }
                        else
                        {
                            throw new OCException(ExceptionType.MailSyncFailedFolder, popServer.SessionLog);
                        }
                    }
                }

            }
            catch (Exception e)
            {
                OCLogger.WriteError(e.Message);
                result.Status = -2;
                result.Message = e.Message;

            }
            finally
            {
                // Only the client matching the server type was configured, so only that one is
                // disconnected.
                if (isImapServer)
                {
                    imapServer.Disconnect();
                }
                else
                {
                    popServer.Disconnect();
                }
            }
            return result;
        }

        /// <summary>
        /// Sends the given message through SMTP with the supplied settings. Status 0 means Mailer
        /// reported success and -1 means it did not, both with its diagnostic text as Message. -2
        /// means an exception was thrown, with its message as Message.
        /// </summary>
        public OcMailerResult SendTestMessage(string serverName, string userName, string userPassword,
            MailMessageInfo message, int port, bool isSsl, bool isStartTls, string accessToken = "")
        {
            var result = new OcMailerResult { Status = Constants.NotAvailable };



            SmtpInfo smtp = new SmtpInfo();

            try
            {
                smtp.LogonName = userName;
                smtp.LogonPassword = userPassword;
                smtp.StartTLS = isStartTls;
                smtp.Ssl = isSsl;
                smtp.Host = serverName;
                smtp.Port = port;
                smtp.AccessToken = accessToken;
                
                string diagnosticString;
                string lastErrorString=string.Empty;

                bool success = Mailer.SendMessage(smtp, message, new OCResources().IsMediumOrLowTrust(), out diagnosticString,
                    ref lastErrorString);

                result.Status = success ? 0 : -1;
                result.Message =  diagnosticString;

            }
            catch (Exception e)
            {
                OCLogger.WriteError(e.Message);
                result.Status = -2;
                result.Message = e.Message;

            }
            return result;
            
        }

        /// <summary>
        /// HTML text always gets the separator markup prepended, whatever the indicator. For plain
        /// text, "&lt;HR/&gt;" prepends an underscore line, and any other non-empty indicator is
        /// inserted after each CRLF. Example: "a\r\nb" with "&gt; " gives "a\r\n&gt; b", leaving
        /// the first line unprefixed.
        /// </summary>
        public string ProcessOriginalTextIndicator(string messageStr, string originalTextIndicator, bool isHtml)
        {
            if (isHtml)
            {
                messageStr = "<br/><hr/><br/>" + messageStr;
            }
            else
            {
                if (originalTextIndicator == "<HR/>")
                    messageStr = "______________________________________\r\n" + messageStr;
                else if (originalTextIndicator != string.Empty)
                    messageStr = messageStr.Replace("\r\n", "\r\n" + originalTextIndicator);
            }
            return messageStr;
        }



        /// <summary>
        /// Marks email messages as "unread" status in the DB.
        /// </summary>
        /// <param name="emailIdList"></param>
        public void MarkAsUnread(ArrayList emailIdList)
        {
            try
            {
                EmailDB emailDB = new EmailDB();

                // Each email is loaded, changed and saved on its own. An error stops the loop
                // after being logged: emails already updated stay unread and the rest are
                // untouched. The caller does not see the exception.
                foreach (object id in emailIdList)
                {
                    int emailId = Convert.ToInt32(id);
                    EmailInfo emailInfo = emailDB.GetEmailInfo(emailId);
                    emailInfo.EmailStatus = EmailStatus.Unread;
                    emailDB.UpdateEmailInfo(emailInfo);
                }
            }
            catch (Exception ex)
            {
                OCLogger.WriteError(ex.Message);
            }
        }

        #endregion

    }

    /// <summary>
    /// Carries a status code and message. The constructor sets Status to 0, but the OcMailer
    /// methods replace it at creation with Constants.NotAvailable until an outcome is known.
    /// </summary>
    public class OcMailerResult
    {
        #region Constructor

        public OcMailerResult()
        {
            Status = 0;
            Message = string.Empty;
        }

        #endregion

        #region Properties

        public int Status { get; set; }
        public string Message { get; set; }

        #endregion
    }


    /// <summary>
    /// Serves one account and user, holding an OCPop created from the stored account at
    /// construction. Dispose disconnects that OCPop; apart from DeleteMessages, which opens its own
    /// connection, the methods work on the database only.
    /// </summary>
    public class PopMailerDb : IDisposable
    {
        // Create objects
        OCPop PopServer;

        int _accountId, _userId;
        ImapDB imapDB = new ImapDB();
        EmailDB emailDb = new EmailDB();
        private bool disposed = false;
        private Log log;

        public PopMailerDb(int accountId, int userId)
        {
            _accountId = accountId;
            _userId = userId;
            PopServer = SetPopAccount(accountId);
            log = AppSettings.SetNewLog("Emails");
        }

        /// <summary>
        /// Calls Dispose(false), which leaves PopServer untouched and only marks the object
        /// disposed.
        /// </summary>
        ~PopMailerDb()
        {
            Dispose(false);

        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The disposed flag makes repeated calls harmless; only an explicit Dispose disconnects
        /// the held OCPop.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                if (disposing)
                {
                    PopServer.Disconnect();
                }
            }
            disposed = true;
        }

        public List<OCFolder> GetFolders()
        {
            // Folders are read for the session's user, not the userId given to the constructor.
            DataTable folders = emailDb.GetEmailFolders(SessionSettings.UserId);
            return CreateFoldersList(folders);
        }

        private List<OCFolder> CreateFoldersList(DataTable folders)
        {
            List<OCFolder> List = new List<OCFolder>();
            foreach (DataRow row in folders.Rows)
            {
                // DBNull values become Constants.NotAvailable or an empty string. Name and
                // FullName both come from the folder name column.
                OCFolder f = new OCFolder
                {
                    FolderId = OCConvert.ReplaceDBNull(row["emailFolderId"], Constants.NotAvailable),
                    FolderType = OCConvert.ReplaceDBNull(row["emailFolderTypeId"], Constants.NotAvailable),
                    Name = OCConvert.ReplaceDBNull(row["emailFolderName"], string.Empty),
                    FullName = OCConvert.ReplaceDBNull(row["emailFolderName"], string.Empty)
                };
                List.Add(f);
            }
            return List;
        }

        public List<EmailInfo> GetMessages(int FolderId, int accountId, ConfigureInfo configureInfo)
        {
            return emailDb.GetPopEmails(FolderId, accountId, configureInfo);
        }

        /// <summary>
        /// Deletes the emails' database rows, then gets their UIDs from ImapDB and deletes those on
        /// the POP server through a fresh connection. The local PopServer shadows the field, so the
        /// connection held since construction is neither used nor closed here. Failures are logged
        /// and rethrown with a prefixed message and the original exception as inner.
        /// </summary>
        public void DeleteMessages(List<uint> emailIdList)
        {
            OCPop PopServer = null;
            try
            {
                EmailDB emailDB = new EmailDB();
                EmailAccountInfo emailAccountInfo = emailDB.GetEmailAccount(_accountId);
                ArrayList emailIds = LorriLia.Component.EMail.Util.ConvertListToArrayList(emailIdList);
                emailDB.DeleteEmail(emailIds, emailAccountInfo.UserId);
                List<uint> uids = imapDB.GetUidsList(emailIdList);
                List<string> Uids = CreateUidsToDelte(uids);
                PopServer = SetPopAccount(_accountId);

                // A Connect that returns false leaves the server copies in place and raises no
                // error.
                if (PopServer.Connect())
                    PopServer.DeleteByUidlList(Uids);

            }
            catch (Exception ex)
            {
                string message = "Failed to Delete the Messages: " + ex.Message;
                OCLogger.WriteError(message);
                throw new Exception("Failed to Delete the Messages: " + ex.Message, ex);
            }
            finally
            {
                if (PopServer != null)
                    PopServer.Disconnect();
            }

        }

        /// <summary>
        /// Turns each UID into its decimal text through an int cast. Example: 42 becomes "42".
        /// </summary>
        private List<string> CreateUidsToDelte(List<uint> uids)
        {
            List<string> Uids = new List<string>();
            foreach (uint item in uids)
            {
                int id = (int)item;
                string messageId = id.ToString();
                Uids.Add(messageId);
            }
            return Uids;

        }

        /// <summary>
        /// Moves emails only in the database, with the folder ID cast to int. Errors are logged and
        /// rethrown wrapped with a prefixed message.
        /// </summary>
        public void MoveMessagesToFolders(List<uint> emailIds, uint destinationFolderId)
        {
            try
            {
                ArrayList emailIdList = LorriLia.Component.EMail.Util.ConvertListToArrayList(emailIds);
                emailDb.PutEmailsInFolder((int)destinationFolderId, emailIdList);
            }
            catch (Exception ex)
            {
                string message = "Failed to Move the Messages to Folders: " + ex.Message;
                OCLogger.WriteError(message);
                throw new Exception("Failed to Move the Messages to Folders: " + ex.Message, ex);
            }
        }

        /// <summary>
        /// Creates a folder for the session's user with type ID 10, allowing it to be emptied, and
        /// returns the value reported by InsertEmailFolder.
        /// </summary>
        public int CreateFolder(string folderName)
        {
            EmailFolderInfo efi = new EmailFolderInfo();
            efi.EmailFolderName = folderName;
            efi.EmailFolderTypeId = 10;
            efi.IsEmptyAllowed = "Y";
            efi.UserId = SessionSettings.UserId;
            return emailDb.InsertEmailFolder(efi);
        }

        public void RenameFolder(uint folderId, string folderName)
        {
            // Loads the existing folder so that only its name changes when it is written back.
            EmailFolderInfo efi = emailDb.GetEmailFolder((int)folderId);
            efi.EmailFolderName = folderName;
            int rows = emailDb.UpdateEmailFolder(efi);
        }

        public void DeleteFolder(uint deleteFolderId)
        {
            emailDb.DeleteEmailFolder((int)deleteFolderId);
        }


        public void UpdateHeadersByStarFlags(List<uint> emailIds, bool isStarred)
        {
            // Updates the starred flag in the database only; nothing is sent to the POP server.
            imapDB.UpdateEmailStarredFlags(emailIds, isStarred);
        }

        public void UpdateHeadersByReadFlags(List<uint> emailIds, bool isRead)
        {
            // Updates the read state in the database only; nothing is sent to the POP server.
            imapDB.UpdateEmailByReadFlags(emailIds, isRead);
        }

        public List<EmailInfo> SearchMessages(string searchTerm, ConfigureInfo session)
        {
            // The search is limited to the account passed to the constructor.
            return imapDB.GetEmailsBySearch(searchTerm, _accountId, session);
        }

        public void InsertEmailInFileSystem(int userId, int emailId, OCMailMessage message)
        {
            emailDb.InsertEmailFileIntoFileSystem(userId, emailId, message);
        }

        /// <summary>
        /// Builds an unconnected OCPop from the account's stored server, port, user name and
        /// password. The caller decides when to connect.
        /// </summary>
        private OCPop SetPopAccount(int accountId)
        {
            EmailDB emailDB = new EmailDB();
            EmailAccountInfo emailAccountInfo = emailDB.GetEmailAccount(accountId);
            return new OCPop(emailAccountInfo.ServerName, emailAccountInfo.PortNumber, emailAccountInfo.UserName, emailAccountInfo.UserPassword, true, true);
        }
    }
}
