using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using LorriLia.Component.EMail;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Desktop.Email;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.DeviceSync;
using LorriLia.Tools.Utility;
using LorriLia.Utils;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.DBLayer.Desktop.Email
{
    /// <summary>
    /// Class that holds information and methods required to extract emails from pop server
    /// </summary>
    public class PopServerExtract
    {
        #region Private Methods

        /// <summary>
        /// Determine if processing emails is to be done based on Email Account Settings
        /// </summary>
        /// <param name="emailAccountInfo"></param>
        /// <param name="userId"></param>
        /// <returns></returns>
        private static bool IsNotUpdateNewEmail(EmailAccountInfo emailAccountInfo, int userId)
        {
            // Accounts that never receive mail are skipped whatever the caller is.
            switch (emailAccountInfo.Direction)
            {
                case BusinessConstants.EmailAccountDirection.None:
                case BusinessConstants.EmailAccountDirection.Outgoing:
                    return true;
            }
            
            // A userId of -1 marks a background run; background runs only go ahead when the
            // account allows background download, while a run for a user always proceeds.
            return userId == -1 && emailAccountInfo.DownloadBackground != "Y";
        }

        /// <summary>
        /// Create an connect to a POP server
        /// </summary>
        /// <param name="ocPop"></param>
        /// <param name="emailAccountInfo"></param>
        /// <param name="log"></param>
        /// <param name="timeoutInMilliseconds"></param>
        /// <exception cref="Exception"></exception>
        private static void ConnectToPopServer(out OCPop ocPop, EmailAccountInfo emailAccountInfo, Log log = null, int timeoutInMilliseconds = 90000)
        {
            // Stays empty for password logons, so the POP client gets an empty token unless OAuth2
            // is on.
            var accessToken = string.Empty;
            if (emailAccountInfo.IsOAuth2)
            {
                accessToken = DeviceSyncDB.GetAccessToken(emailAccountInfo, emailAccountInfo.UserName);
                // Stop before connecting, because an OAuth2 logon with no token would fail on the
                // server anyway.
                if (string.IsNullOrEmpty(accessToken))
                {
                    var errMsg = "Access token returned null";
                    log?.WriteError("ConnectToPopServer(...)", errMsg);
                    throw new Exception(errMsg);
                }
            }

            // The session is built from the stored account; SSL is on only when the incoming
            // security setting is "S".
            ocPop = new OCPop
            {
                Host = emailAccountInfo.ServerName,
                Port = emailAccountInfo.PortNumber,
                LogonName = emailAccountInfo.UserName,
                LogonPassword = emailAccountInfo.UserPassword,
                ConnectTimeout = timeoutInMilliseconds,
                Ssl = emailAccountInfo.InserverSecurity == "S",
                AccessToken = accessToken
            };

            // A failed connect throws, so callers only ever receive a connected client from this
            // method.
            if (!ocPop.Connect())
            {
                var errorMsg = ocPop?.LastErrorText ?? string.Empty;
                var ex = $"Could not connect to pop server: {ocPop.Host} - {errorMsg}";
                // The session log is written before the throw, because the exception text carries
                // only the last error.
                log?.WriteError("PopServer.Connect", ocPop?.SessionLogHtml ?? "Cannot print session log as the object is empty");
                throw new OCException(ExceptionType.ExistedEntity, ex);
            }
        }

        /// <summary>
        /// Process UIDLs to deleted off server
        /// </summary>
        /// <param name="emailAccountId"></param>
        /// <param name="emailAccountInfo"></param>
        /// <param name="ocPop"></param>
        private static void ProcessDeletedEmails(int emailAccountId, EmailAccountInfo emailAccountInfo, OCPop ocPop)
        {
            // Only accounts that delete from the server clear downloaded messages here.
            if (emailAccountInfo.DeleteFromServer != "Y")
            {
                return;
            }

            EmailUidlDB emailUidlDb = new EmailUidlDB();

            // The final true argument selects UIDLs already downloaded, which are the ones removed
            // from the server.
            List<String> uidlDownloadedList = emailUidlDb.GetEmailUidls(emailAccountId, null, null, null, true);

            //Delete uidls from server
            ocPop.DeleteByUidlList(uidlDownloadedList);
        }

        /// <summary>
        /// Download emails in to FileSystem
        /// </summary>
        /// <param name="emailAccountId"></param>
        /// <param name="ocPop"></param>
        /// <param name="leaveCopyOnServer"></param>
        /// <param name="downloadMessageSize"></param>
        /// <param name="userId"></param>
        /// <param name="log"></param>
        private static void DownloadEmailsFromPopServer(int emailAccountId, OCPop ocPop, bool leaveCopyOnServer, int downloadMessageSize, int userId, Log log)
        {
            var emailUidlDb = new EmailUidlDB();
            // The flags select UIDLs that have a header stored but no body downloaded yet.
            var uidlsToUpdate = emailUidlDb.GetEmailUidls(emailAccountId, true, false, false, false);

            //Load EmailUidlInfo that will be updated - got to be the same uidls as uidlsToUpdate
            var emailUidlInfoList = emailUidlDb.GetUidls(emailAccountId, uidlsToUpdate);

            //Exit the download of emails if total download size has met the maximum download size
            double maximumDownloadSize = downloadMessageSize * Constants.OneMB;
            // The size cap is checked after each message, so the total can exceed it by one
            // message; for example, a 10 MB limit with 6 MB messages stops after 12 MB.
            double totalDownloadSize = 0;

            //Download each email
            foreach (var emailUidlInfo in emailUidlInfoList)
            {
                // Messages are fetched one at a time so the size cap and failures stop the loop
                // between messages.
                var ocMailbox = ocPop.RetrieveMessages(new List<string> { emailUidlInfo.Uidl });
                // A UIDL the server no longer returns is skipped and left for a later sync.
                if (ocMailbox.Count != 1)
                    continue;

                // Checked before storing, so a full quota fails the run before a partial file is
                // written.
                DBUtils.ValidateDiskSpace(userId, ocMailbox[0].Size);

                var fileInfoId = new EmailDB().InsertEmailFileIntoFileSystem(userId, emailUidlInfo.EmailId, ocMailbox[0]);
                if (fileInfoId <= 0)
                {
                    log?.WriteWarning("Pop Server", $"{nameof(EmailDB.InsertEmailFileIntoFileSystem)} Failed");
                    // A failed store ends the whole download, so the UIDL stays undownloaded and
                    // is retried on the next run.
                    break;
                }

                //Update EmailUidl table
                emailUidlDb.SetUidlIsEmailDownloaded(emailAccountId, emailUidlInfo.Uidl);

                // The UIDL is marked downloaded before the server delete, so a failed delete only
                // logs and the body is not fetched again.
                if (!leaveCopyOnServer)
                {
                    // Remove emails that have been downloaded
                    if (!ocPop.DeleteByUidl(emailUidlInfo.Uidl))
                    {
                        log?.WriteWarning("Pop Server", "Could not delete uidl from pop server: " + emailUidlInfo.Uidl);
                    }
                }

                totalDownloadSize += ocMailbox[0].Size;
                if (totalDownloadSize >= maximumDownloadSize)
                {
                    log?.WriteWarning("Pop Server", "Maximum download size met: " + maximumDownloadSize);
                    break;
                }
            }
        }

        /// <summary>
        /// Download headers from remote pop server into store
        /// </summary>
        /// <param name="emailAccountId"></param>
        /// <param name="ocPop"></param>
        /// <param name="emailDb"></param>
        /// <param name="userId"></param>
        /// <param name="maximumHeaderToDownload"></param>
        /// <param name="log"></param>
        private static void UpdateEmailHeaders(int emailAccountId, OCPop ocPop, EmailDB emailDb, int userId, int maximumHeaderToDownload, Log log)
        {
            var emailUidlDb = new EmailUidlDB();
            //Get the Uidls for which headers will be downloaded
            var uidlsToDownloadHeaders = emailUidlDb.GetEmailUidls(emailAccountId, false, null, false, false, maximumHeaderToDownload);
            // maximumHeaderToDownload caps how many headers are fetched in one run.
            log?.WriteDebug("Pop Server", $"Uidl Headers to be downloaded: {uidlsToDownloadHeaders.Count}");

            //Get the headers from the server based on Uidl
            var ocMailBox = ocPop.RetrieveHeaders(uidlsToDownloadHeaders, 0);

            log?.WriteDebug("Pop Server", $"Header retrieved from Pop server: {ocMailBox.Count}");

            //Get block sender list
            var blockedSenderList = emailDb.GetBlockSenderList(userId);

            for (int i = 0; i < ocMailBox.Count; i++)
            {
                var ocMailMessage = ocMailBox[i];
                // Looked up per message; with no inbox the header is skipped and its UIDL stays
                // pending for the next run.
                var inboxFolderId = emailDb.GetInboxFolderId(userId);
                if (inboxFolderId <= 0)
                {
                    log?.WriteWarning("Pop Server", "Inbox not found");
                    continue;
                }
                // Blocked senders and invalid messages are flagged on their UIDL so later runs do
                // not fetch their headers again.
                if (blockedSenderList.Contains(ocMailMessage.From.Email))
                {
                    emailUidlDb.SetUidlIsEmailBlocked(emailAccountId, ocMailMessage.Uidl);
                    continue;
                }

                if (!ocMailMessage.IsMessageValid())
                {
                    log?.WriteError("Email Message", $"Message is not Valid: {ocMailMessage.Header}");
                    emailUidlDb.SetUidlIsEmailBlocked(emailAccountId, ocMailMessage.Uidl);
                    continue;
                }

                //Have to insert inbox info for now - once the email is process the folder will be update
                var emailInfo = new EmailInfo
                {
                    FromEmailAddress = ocMailMessage.From.Email,
                    ToEmailAddress = string.Join(", ", ocMailMessage.ToList),
                    MessageId = ocMailMessage.MessageId,
                    EmailFolderId = inboxFolderId,
                    EmailFolderTypeId = 1,
                    EmailAccountId = emailAccountId,
                    UserId = userId,
                    EmailStatus = EmailStatus.New,
                    Priority = ocMailMessage.Priority,
                    Size = ocMailMessage.Size,
                    Subject = ocMailMessage.Subject,
                    CreatedTimestamp = ocMailMessage.EmailDate
                };

                // Linking the UIDL to the new email id is what makes it eligible for body
                // download.
                var emailId = emailDb.InsertEmailInfo(emailInfo);
                //Update EmailUidl with EmailId
                emailUidlDb.UpdateUidlEmailId(emailAccountId, ocMailMessage.Uidl, emailId);
            }
        }

        /// <summary>
        /// Sync Uidls between local store and pop server
        /// </summary>
        /// <param name="ocPop"></param>
        /// <param name="emailAccountId"></param>
        /// <param name="emailDb"></param>
        /// <param name="log"></param>
        private static void SyncUidlBetweenStoreAndPopServer(OCPop ocPop, int emailAccountId, EmailDB emailDb, Log log)
        {
            EmailUidlDB emailUidlDb = new EmailUidlDB();

            //Log on to the pop server and get a latest list of uidls
            var uidlsFromPopServer = ocPop.GetUidls();

            //Compare lists of uidl to find added and removed uidls
            var uidlsFromStore = emailUidlDb.GetEmailUidls(emailAccountId);
            // Set difference both ways: UIDLs in the store but gone from the server are removed,
            // and new server UIDLs are added. For example, store {a,b} against server {b,c} adds c
            // and removes a.
            CompareList(uidlsFromStore, uidlsFromPopServer, out var uidlToAdd, out var uidlToRemove);
            log?.WriteDebug("Pop Server", $"Uidl From Store: {uidlsFromStore.Count}");
            log?.WriteDebug("Pop Server", $"Uidl From Pop Server: {uidlsFromPopServer.Count}");
            log?.WriteDebug("Pop Server", $"Uidl To be added ({uidlToAdd.Count}): {string.Join(", ", uidlToAdd.ToArray())}");
            log?.WriteDebug("Pop Server", $"Uidl To be removed ({uidlToRemove.Count}): {string.Join(", ", uidlToRemove.ToArray())}");

            if (uidlToAdd.Count > 0)
            {
                // Insert entries to table
                emailUidlDb.InsertUidls(emailAccountId, uidlToAdd);
            }

            // Emails that were fully downloaded are kept locally; only header-only emails whose
            // server copy vanished are deleted.
            if (uidlToRemove.Count > 0)
            {
                //Get the ones that already have an email related to them so we need to delete email from store.
                var removedEmailUidlInfoList = emailUidlDb.GetUidls(emailAccountId, uidlToRemove);
                var emailRemoveList = new ArrayList();
                foreach (var emailUidlInfo in removedEmailUidlInfoList)
                {
                    //Get emails whose headers are stored but whose content was not downloaded - so those have to be removed
                    if (emailUidlInfo.EmailId > 0 && !emailUidlInfo.IsEmailDownloaded)
                    {
                        emailRemoveList.Add(emailUidlInfo.EmailId);
                    }
                }

                // Remove entries from table
                emailUidlDb.DeleteUidls(emailAccountId, uidlToRemove);

                if (emailRemoveList.Count > 0)
                {
                    log?.WriteDebug("Pop Server", $"Email headers to be removed: {emailRemoveList.Count}");
                    emailDb.DeleteEmailInfo(emailRemoveList);
                }
            }
        }

        /// <summary>
        /// Compare list and return added and removed items
        /// </summary>
        /// <param name="referenceList"></param>
        /// <param name="newList"></param>
        /// <param name="addedList"></param>
        /// <param name="removedList"></param>
        private static void CompareList(List<string> referenceList, List<string> newList, out List<string> addedList, out List<string> removedList)
        {
            // Except also drops duplicates, so each UIDL appears at most once in either list.
            removedList = referenceList.Except(newList).ToList();
            addedList = newList.Except(referenceList).ToList();
        }

        #endregion

        /// <summary>
        /// Download only the provided messageUidl from an email account.
        /// </summary>
        /// <param name="mailId"></param>
        /// <returns></returns>
        public static OCMailMessage FetchSingleMessage(int mailId)
        {
            OCMailMessage ocMailMessage = null;
            OCPop ocPop = null;
            EmailUidlDB emailUidlDb = new EmailUidlDB();

            EmailDB emailDb = new EmailDB();
            var emailInfo = emailDb.GetEmailInfo(mailId);
            // Returns null when the email or its UIDL record is missing, as well as when the
            // server has no message.
            if (emailInfo == null)
                return null;

            var emailUidlInfo = emailUidlDb.GetEmailUidlInfoFromEmailId(emailInfo.EmailAccountId, mailId);
            if (emailUidlInfo != null)
            {
                try
                {
                    var emailAccountInfo = emailDb.GetEmailAccount(emailInfo.EmailAccountId);
                    ConnectToPopServer(out ocPop, emailAccountInfo);

                    // The account limit is in MB; for example, 5 becomes 5 × OneMB bytes.
                    ocPop.SizeLimit = emailAccountInfo.DownloadMessageSize * Convert.ToInt32(Constants.OneMB);
                    ocMailMessage = ocPop.FetchEmail(emailUidlInfo.Uidl);
                    if (ocMailMessage != null)
                    {
                        // Without a server copy the UIDL row is removed outright; with one it is
                        // only marked as downloaded.
                        if (!emailAccountInfo.LeaveCopyOnServer)
                        {
                            ocPop.DeleteByUidl(emailUidlInfo.Uidl);
                            //Remove entry from the list
                            emailUidlDb.DeleteUidls(emailAccountInfo.EmailAccountId, new List<string> { emailUidlInfo.Uidl });
                        }
                        else
                        {
                            //Update the downloaded status to has been downloaded.
                            emailUidlDb.SetUidlIsEmailDownloaded(emailAccountInfo.EmailAccountId, emailUidlInfo.Uidl);
                        }
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message, ex);
                }
                finally
                {
                    // Disconnect errors are ignored so they do not hide the result or the original
                    // exception.
                    if (ocPop != null)
                    {
                        try
                        {
                            ocPop.Disconnect();
                        }
                        catch
                        {
                        }
                    }
                }
            }

            return ocMailMessage;
        }

        public static string ProcessEmailAccount(int maximumHeaderToDownload, bool isContentDownload, Log log, int userId, EmailAccountInfo emailAccountInfo, int timeoutInMilliseconds = 90000)
        {
            var lorriLiaDb = new LorriLiaDB();
            var emailDb = new EmailDB(lorriLiaDb);

            //Check if we are to process
            var errMsg = string.Empty;

            //Check if user is active
            var userInfo = new UserInfoDB().GetUserInfo(emailAccountInfo.UserId);
            // An inactive owner stops processing with a message and no exception.
            if (!userInfo.Active)
            {
                return "The user associated with this account is not active";
            }

            //Check if we are to process this email
            if (IsNotUpdateNewEmail(emailAccountInfo, userId))
            {
                // Skipped accounts return an empty string, the same as success.
                return errMsg;
            }

            OCPop ocPop = null;
            try
            {
                // The order matters: sync UIDLs, delete on the server, then fetch headers, then
                // bodies. Each step reads the UIDL flags the step before it set.
                ConnectToPopServer(out ocPop, emailAccountInfo, log, timeoutInMilliseconds);
                log?.WriteInfo("PopServerExtract.ProcessEmailAccount", "Pop Server Connected");

                //Sync uidl between store and pop server
                SyncUidlBetweenStoreAndPopServer(ocPop, emailAccountInfo.EmailAccountId, emailDb, log);
                log?.WriteInfo("PopServerExtract.ProcessEmailAccount", "SyncUidlBetweenStoreAndPopServer Done");

                // Delete email that are marked for delete on server after download
                ProcessDeletedEmails(emailAccountInfo.EmailAccountId, emailAccountInfo, ocPop);
                log?.WriteInfo("PopServerExtract.ProcessEmailAccount", "ProcessDeletedEmails Done");

                // Update email headers
                UpdateEmailHeaders(emailAccountInfo.EmailAccountId, ocPop, emailDb, emailAccountInfo.UserId, maximumHeaderToDownload, log);
                log?.WriteInfo("PopServerExtract.ProcessEmailAccount", "UpdateEmailHeaders Done");

                if (isContentDownload)
                {
                    // download email content from Email Server
                    DownloadEmailsFromPopServer(emailAccountInfo.EmailAccountId, ocPop, emailAccountInfo.LeaveCopyOnServer, emailAccountInfo.DownloadMessageSize, emailAccountInfo.UserId, log);
                    log?.WriteInfo("PopServerExtract.ProcessEmailAccount", "DownloadEmailsFromPopServer Done");
                }
                
            }
            catch (Exception ex)
            {
                if (ocPop != null)
                {
                    log?.WriteDebug("PopServerExtract.ProcessEmailAccount", ocPop.SessionLogHtml);
                }

                log?.WriteError("PopServerExtract.ProcessEmailAccount", ex.Message);
                errMsg = ex.Message;
                // Rethrown with the message only, so the caller gets the text but not the original
                // stack.
                throw new Exception(errMsg);
            }
            finally
            {
                if (ocPop != null)
                {
                    try
                    {
                        ocPop.Disconnect();
                        log?.WriteDebug("PopServerExtract.ProcessEmailAccount", ocPop.SessionLogHtml);
                        log?.WriteInfo("PopServerExtract.ProcessEmailAccount", "Disconnected");
                    }
                    catch (Exception ex)
                    {
                        log?.WriteInfo("PopServerExtract.ProcessEmailAccount", $"Cannot disconnect pop server: {ex.Message}");
                        // A disconnect failure after success is returned as the error text and not
                        // thrown.
                        errMsg = ex.Message;
                    }
                }
            }

            return errMsg;
        }
    }
}
