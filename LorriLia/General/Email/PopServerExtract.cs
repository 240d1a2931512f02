/*
 * Brings incoming POP mail accounts up to date with the local store. For each account that
 * qualifies, it connects, reconciles the stored UIDL list with the server's, removes server
 * messages whose emails were deleted locally, creates pending email records from new headers in
 * the Inbox, and can then save full message content to the file system up to a size cap. The UIDL
 * sync runs first because the header and content steps choose their work from the stored UIDL
 * flags it leaves behind. FetchSingleMessage fetches one stored email's message on demand with the
 * same connection settings.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Transactions;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.BusinessLayer.Desktop.Email;
using LorriLia.Component.EMail;
using LorriLia.DBLayer;
using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer.Desktop.Email;
using EmailDB = LorriLia.DBLayer.Desktop.Email.EmailDB;
using LorriLia.DBLayer.Framework;
using LorriLia.Utils;
using System.Net.Mail;
using LorriLia.Service;
using LorriLia.Component;
using LorriLia.Tools.Utility;
using Constants = LorriLia.Utils.Constants;

#endregion

namespace LorriLia.General.Email
{
    public class PopServerExtract
    {

        /// <summary>
        /// Each account's status string from ProcessEmailAccount is discarded and the method
        /// returns null, so per-account failures show only in the log.
        /// </summary>
        public static List<OCMailerResult> CheckAndUpdateNewEmails(int maximumHeaderToDownload, bool isContentDownload, Log log, int userId = -1)
        {
            log?.WriteInfo("CheckAndUpdateNewEmails", "Started");

            EmailDB emailDB = new EmailDB();
            List<EmailAccountInfo> emailAccounts = emailDB.GetAllEmailAccounts(userId, false, (int)BusinessConstants.EmailAccountDirection.Incoming);

            foreach (EmailAccountInfo emailAccountInfo in emailAccounts)
            {
                // Process Email Account
                ProcessEmailAccount(maximumHeaderToDownload, isContentDownload, log, userId, emailAccountInfo);
            }

            return null;
        }

        /// <summary>
        /// Returns an empty string when the account is skipped or every step succeeds; otherwise
        /// returns the exception message, and a failed disconnect replaces any earlier message.
        /// </summary>
        public static string ProcessEmailAccount(int maximumHeaderToDownload, bool isContentDownload, Log log, int userId, EmailAccountInfo emailAccountInfo)
        {
            LorriLiaDB db = new LorriLiaDB();
            EmailDB emailDb = new EmailDB(db);

            string status = string.Empty;

            if (IsNotUpdateNewEmail(emailAccountInfo, userId))
                return status;

            OCPop ocPop = null;

            // Every step shares one connection and one EmailDB, and any exception stops the
            // remaining steps for this account only.
            try
            {
                // Connect to Pop server
                ConnectToPopServer(out ocPop, emailAccountInfo);
                log?.WriteInfo("Pop Server", "Connected");

                // Sync Uidl between store and pop server
                // Remove uidl from store which do not exist in pop server
                // Add uidl from pop server does not exist in store
                SyncUidlBetweenStoreAndPopServer(ocPop, emailAccountInfo.EmailAccountId, emailDb, log);
                log?.WriteInfo("Pop Server", "SyncUidlBetweenStoreAndPopServer Done");

                ProcessDeletedEmails(emailAccountInfo.EmailAccountId, emailAccountInfo, ocPop);
                log?.WriteInfo("Pop Server", "ProcessDeletedEmails Done");

                // Update email headers which is not download yet
                UpdateEmailHeaders(emailAccountInfo.EmailAccountId, ocPop, emailDb, emailAccountInfo.UserId, maximumHeaderToDownload, log);
                log?.WriteInfo("Pop Server", "UpdateEmailHeaders Done");

                // Download emails from pop server
                if (isContentDownload)
                {
                    DownloadEmailsFromPopServer(emailAccountInfo.EmailAccountId, ocPop, emailAccountInfo.LeaveCopyOnServer, emailAccountInfo.DownloadMessageSize, emailAccountInfo.UserId, log);
                    log?.WriteInfo("Pop Server", "DownloadEmailsFromPopServer Done");
                }
            }
            catch (Exception exception)
            {
                log?.WriteError("Pop Server", exception.Message);
                status = exception.Message;
            }
            finally
            {
                // ocPop is assigned inside ConnectToPopServer before its throw, so a disconnect is
                // attempted even when Connect returned false.
                if (ocPop != null)
                {
                    try
                    {
                        ocPop.Disconnect();
                        log?.WriteInfo("Pop Server", "Disconnected");
                    }
                    catch (Exception exception)
                    {
                        log?.WriteInfo("Pop Server", "Cannot disconnect pop server: " + exception.Message);
                        status = exception.Message;
                    }
                }
            }

            return status;
        }

        /// <summary>
        /// Returns true to skip the account when its direction is None or Outgoing, or when the
        /// call has no user (-1) and DownloadBackground is not exactly "Y". For example, with
        /// userId -1 and DownloadBackground "N" the account is skipped, but with userId 5 the same
        /// account is processed.
        /// </summary>
        private static bool IsNotUpdateNewEmail(EmailAccountInfo emailAccountInfo, int userId)
        {
            if (emailAccountInfo.Direction == BusinessConstants.EmailAccountDirection.None)
            {
                return true;
            }
            else if (emailAccountInfo.Direction == BusinessConstants.EmailAccountDirection.Outgoing)
            {
                return true;
            }
            else if (userId == -1 && emailAccountInfo.DownloadBackground != "Y")
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Copies host, port, credentials and security from the account, with SSL on only when
        /// InserverSecurity is exactly "Y". When Connect returns false it throws OCException after
        /// ocPop has already been handed to the caller.
        /// </summary>
        private static void ConnectToPopServer(out OCPop ocPop, EmailAccountInfo emailAccountInfo)
        {
            // Connect to Pop server
            ocPop = new OCPop();
            ocPop.Host = emailAccountInfo.ServerName;
            ocPop.Port = emailAccountInfo.PortNumber;
            ocPop.LogonName = emailAccountInfo.UserName;
            ocPop.LogonPassword = emailAccountInfo.UserPassword;
            ocPop.ConnectTimeout = 30;
            ocPop.Ssl = emailAccountInfo.InserverSecurity == "Y" ? true : false;

            if (!ocPop.Connect())
            {
                string message = "Could not connect to pop server: " + ocPop.Host;

                throw new OCException(ExceptionType.ExceptionDisplay, message);
            }
        }

        /// <summary>
        /// Only runs when DeleteFromServer is exactly "Y"; otherwise no server message is removed
        /// in this step.
        /// </summary>
        private static void ProcessDeletedEmails(int emailAccountId, EmailAccountInfo emailAccountInfo, OCPop ocPop)
        {
            // Delete email from pop server
            if (emailAccountInfo.DeleteFromServer == "Y")
            {
                EmailUidlDB emailUidlDb = new EmailUidlDB();
                // Get deleted email uidls
                List<string> emailUidlsDeleted = emailUidlDb.GetEmailUidls(emailAccountId, null, null, null, true, null);
                ocPop.DeleteByUidlList(emailUidlsDeleted);
            }
        }

        /// <summary>
        /// Retrieves messages one UIDL at a time. Each one is saved, marked downloaded, optionally
        /// deleted from the server, and added to a running size total. It stops at the first failed
        /// save or once the total reaches downloadMessageSize * OneMB. The cap is checked after
        /// saving, so the message that crosses it is still kept; with downloadMessageSize 0 the cap
        /// is 0 and only the first saved message is processed.
        /// </summary>
        private static void DownloadEmailsFromPopServer(int emailAccountId, OCPop ocPop, bool leaveCopyOnServer, int downloadMessageSize,
            int userId, Log log)
        {
            EmailUidlDB emailUidlDb = new EmailUidlDB();
            // Get new arrived email uidls
            List<string> emailUidlsToBeInFileSystem = emailUidlDb.GetEmailUidls(emailAccountId, true, false, false, false, null);
            // Re-reads the full UIDL rows so the EmailId created by UpdateEmailHeaders is
            // available for the save below.
            List<EmailUidlInfo> uidls = emailUidlDb.GetUidls(emailAccountId, emailUidlsToBeInFileSystem);
            double downloadedSize = downloadMessageSize * Constants.OneMB;
            double size = 0;
            foreach (EmailUidlInfo emailUidlInfo in uidls)
            {
                List<string> uidlListTemp = new List<string>();
                uidlListTemp.Add(emailUidlInfo.Uidl);
                OCMailBox mailBox = ocPop.RetrieveMessages(uidlListTemp);
                // A UIDL that does not return exactly one message is skipped without being marked,
                // so it is tried again on the next run.
                if (mailBox.Count == 1)
                {
                    // valid user storage space
                    DBUtils.ValidateDiskSpace(userId, mailBox[0].Size);

                    // save mime content into file system
                    if (new EmailDB().InsertEmailFileIntoFileSystem(userId, emailUidlInfo.EmailId, mailBox[0]) <= 0)
                    {
                        log?.WriteWarning("Pop Server", "InsertEmailFileIntoFileSystem Failed");
                        break;
                    }

                    // Marked only after the content is saved, so a failed save never looks
                    // downloaded.
                    emailUidlDb.SetUidlIsEmailDownloaded(emailAccountId, emailUidlInfo.Uidl);

                    if (!leaveCopyOnServer)
                    {
                        // A failed server delete is only logged; the UIDL stays marked downloaded.
                        if (!ocPop.DeleteByUidl(emailUidlInfo.Uidl))
                        {
                            log?.WriteWarning("Pop Server", "Could not delete uidl from pop server: " + emailUidlInfo.Uidl);
                        }
                    }

                    // Only saved messages add to the total, so skipped UIDLs do not use up the
                    // cap.
                    size += mailBox[0].Size;
                    if (size >= downloadedSize)
                    {
                        log?.WriteWarning("Pop Server", "Maximum download size met: " + downloadedSize.ToString());
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Picks at most maximumHeaderToDownload UIDLs whose headers are not yet stored and
        /// retrieves those headers in one call. Each valid, unblocked header becomes a pending
        /// email in the user's Inbox and is linked back to its UIDL. Blocked senders are flagged on
        /// the UIDL without creating an email. Headers that are invalid, or that arrive when no
        /// Inbox exists, are left unlinked and are picked up again next run.
        /// </summary>
        private static void UpdateEmailHeaders(int emailAccountId, OCPop ocPop, EmailDB emailDb, int userId, int maximumHeaderToDownload, Log log)
        {
            EmailUidlDB emailUidlDb = new EmailUidlDB();
            // The UIDL response can be used by the client in
            //   combination with the APOP command to
            //   uniquely identify a message across sessions without
            //   having to transfer the entire contents of the message.
            // Get email uidls which its headers are not downloaded yet
            List<string> emailUidlsTobeDownloaded = emailUidlDb.GetEmailUidls(emailAccountId, false, null, false, false, maximumHeaderToDownload);
            log?.WriteDebug("Pop Server", "Uidl Headers to be downloaded: " + emailUidlsTobeDownloaded.Count);

            // download email headers from Pop server
            OCMailBox headers = ocPop.RetrieveHeaders(emailUidlsTobeDownloaded, 0);
            log?.WriteDebug("Pop Server", "Header retrieved from Pop server: " + headers.Count);

            // Read once per call; List.Contains compares exact, case-sensitive strings against
            // From.Email.
            List<string> blockSenderList = emailDb.GetBlockSenderList(userId);

            for (int i = 0; i < headers.Count; i++)
            {
                OCMailMessage ocMailMessage = headers[i];
                LorriLia.Utils.TimeZoneInfo timezone = new TimezoneDB().GetTimeZoneFromId(AppSettings.ServerTimeZoneId);

                // Get Inbox folder Id
                int emailFolderId = emailDb.GetInboxFolderId(userId);
                // Skipped headers leave their UIDL unlinked, so they are retried once an Inbox
                // exists.
                if (emailFolderId <= 0)
                {
                    log?.WriteWarning("Pop Server", "Inbox not found");
                    continue;
                }

                if (blockSenderList.Contains(ocMailMessage.From.Email))
                {
                    emailUidlDb.SetUidlIsEmailBlocked(emailAccountId, ocMailMessage.Uidl);
                    continue;
                }

                if (!ocMailMessage.IsMessageValid())
                {
                    log?.WriteError("Email Message", "Message is not Valid: " + ocMailMessage.Header);
                    // Invalid of 822 mime format
                    continue;
                }

                // Only the first To recipient is kept, or an empty string when there is none; the
                // header date is converted from UTC to the server time zone.
                EmailInfo emailInfo = new EmailInfo
                {
                    FromEmailAddress = ocMailMessage.From.Email,
                    ToEmailAddress = ocMailMessage.ToList.Count > 0 ? ocMailMessage.ToList[0].Email : string.Empty,
                    MessageId = ocMailMessage.MessageId,
                    EmailFolderId = emailFolderId,  // inbox
                    EmailFolderTypeId = (int)EmailFolderType.UserDefined,
                    EmailAccountId = emailAccountId,
                    UserId = userId,
                    EmailStatus = EmailStatus.Pending,
                    Priority = ocMailMessage.Priority,
                    Size = ocMailMessage.Size,
                    Subject = ocMailMessage.Subject,
                    CreatedTimestamp = OCDateTime.ConvertFromUtc(ocMailMessage.EmailDate, timezone)
                };
                int emailId = emailDb.InsertEmailInfo(emailInfo);

                // This link is what later lets SyncUidlBetweenStoreAndPopServer find the email row
                // and lets DownloadEmailsFromPopServer know where to save content.
                emailUidlDb.UpdateUidlEmailId(emailAccountId, ocMailMessage.Uidl, emailId);
            }
        }

        /// <summary>
        /// Compares every stored UIDL of the account with the server's current list. New server
        /// UIDLs are inserted. Stored UIDLs gone from the server are deleted, together with their
        /// email rows if content was never downloaded. For example, with store {a,b,c} and server
        /// {b,c,d}, d is added and a is removed; if a links to email 7 that was not downloaded,
        /// email 7 is also deleted, but a downloaded email 7 is kept.
        /// </summary>
        private static void SyncUidlBetweenStoreAndPopServer(OCPop ocPop, int emailAccountId, EmailDB emailDb, Log log)
        {
            EmailUidlDB emailUidlDb = new EmailUidlDB();
            List<string> uidlsFromPop = ocPop.GetUidls();
            List<string> uidlsToBeAdded;
            List<string> uidlsToBeRemoved;
            List<string> uidlFromStore = emailUidlDb.GetEmailUidls(emailAccountId, null, null, null, null, null);

            CompareList(uidlFromStore, uidlsFromPop, out uidlsToBeAdded, out uidlsToBeRemoved);

            log?.WriteDebug("Pop Server", "Uidl From Store: " + uidlFromStore.Count);
            log?.WriteDebug("Pop Server", "Uidl From Pop Server: " + uidlsFromPop.Count);
            log?.WriteDebug("Pop Server", $"Uidl To be added ({uidlsToBeAdded.Count}): {string.Join(", ", uidlsToBeAdded.ToArray())}");
            log?.WriteDebug("Pop Server", $"Uidl To be removed ({uidlsToBeRemoved.Count}): {string.Join(", ", uidlsToBeRemoved.ToArray())}");

            if (uidlsToBeAdded.Count > 0)
            {
                // Add these uidl into store for further processing
                emailUidlDb.InsertUidls(emailAccountId, uidlsToBeAdded);
            }

            if (uidlsToBeRemoved.Count > 0)
            {
                // Delete pop header from store
                // Get uidls to be removed
                List<EmailUidlInfo> uidls = emailUidlDb.GetUidls(emailAccountId, uidlsToBeRemoved);
                // put email id into arraylist for delete. only deleted uidl and not yet download
                ArrayList emailIds = new ArrayList();
                foreach (EmailUidlInfo emailUidlInfo in uidls)
                {
                    // EmailId > 0 means a header row was created; downloaded emails are kept so
                    // saved content is not lost.
                    if (emailUidlInfo.EmailId > 0 && !emailUidlInfo.IsEmailDownloaded)
                    {
                        emailIds.Add(emailUidlInfo.EmailId);
                    }
                }
                emailUidlDb.DeleteUidls(emailAccountId, uidlsToBeRemoved);
                if (emailIds.Count > 0)
                {
                    log?.WriteDebug("Pop Server", "Email headers to be removed: " + emailIds.Count);
                    emailDb.DeleteEmailInfo(emailIds);
                }
            }
        }

        /// <summary>
        /// Uses LINQ Except in both directions, which also drops duplicates from the results. For
        /// example, reference {a,b,a} and new {b,c} give removed {a} and added {c}.
        /// </summary>
        protected static void CompareList(List<string> referenceList, List<string> newList, out List<string> addedList, out List<string> removedList)
        {
            removedList = referenceList.Except(newList).ToList();
            addedList = newList.Except(referenceList).ToList();
        }

        /// <summary>
        /// Returns null when the email id is unknown, when it has no UIDL row, or when FetchEmail
        /// returns null. On a successful fetch it either deletes the server copy and its UIDL row
        /// or marks the UIDL downloaded, following LeaveCopyOnServer. Errors are rethrown as a
        /// plain Exception carrying only the original message, and a failed disconnect is ignored.
        /// </summary>
        public static OCMailMessage FetchSingleMessage(int mailId)
        {
            OCMailMessage mail = null;
            OCPop pop = null;
            EmailUidlDB emailUidlDb = new EmailUidlDB();
            EmailDB emailDb = new EmailDB();

            EmailInfo emailInfo = emailDb.GetEmailInfo(mailId);
            if (emailInfo == null)
                return null;

            EmailUidlInfo emailUidl = emailUidlDb.GetEmailUidlInfoFromEmailId(emailInfo.EmailAccountId, mailId);
            if (emailUidl != null)
            {
                try
                {
                    EmailAccountInfo emailAccountInfo = emailDb.GetEmailAccount(emailInfo.EmailAccountId);
                    ConnectToPopServer(out pop, emailAccountInfo);
                    // Limits the fetch to the account's download size in megabytes, the same
                    // setting used as the cap in DownloadEmailsFromPopServer.
                    pop.SizeLimit = emailAccountInfo.DownloadMessageSize * Convert.ToInt32(Constants.OneMB);

                    mail = pop.FetchEmail(emailUidl.Uidl);

                    if (mail != null)
                    {
                        if (!emailAccountInfo.LeaveCopyOnServer)
                        {
                            // The result of the server delete is not checked here, so the UIDL row
                            // is removed whether or not the delete succeeded.
                            pop.DeleteByUidl(emailUidl.Uidl);
                            emailUidlDb.DeleteUidls(emailAccountInfo.EmailAccountId, new List<string> { emailUidl.Uidl });
                        }
                        else
                        {
                            emailUidlDb.SetUidlIsEmailDownloaded(emailAccountInfo.EmailAccountId, emailUidl.Uidl);
                        }
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
                finally
                {
                    if (pop != null)
                    {
                        try
                        {
                            pop.Disconnect();
                        }
                        catch
                        {
                            // Catch exception if pop server could not be dicconnected,
                            // if it does, ignore it
                        }
                    }
                }
            }

            return mail;
        }
    }
}
