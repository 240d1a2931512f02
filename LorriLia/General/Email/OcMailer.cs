/*
 * Connects the current session user's POP mail accounts to the local email store and runs the
 * user-facing mail operations on stored messages. CheckNewEmails is the main path. It collects the
 * message ids already stored, asks each account's server for its ids, and keeps only the new ones.
 * It fetches headers, drops blocked senders, fetches full messages unless the account downloads in
 * the background, and runs the user's rules on each message before inserting a row and saving the
 * message file. The other methods count waiting mail, load one stored message, and delete stored
 * mail, also removing server copies where an account asks for it. They also test POP and SMTP
 * settings, save sent or draft copies inside a transaction, search stored mail by several filters
 * and mark mail unread. No state is kept on the instance; each method opens its own database
 * objects, and most take the user from SessionSettings.UserId.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using LorriLia.BusinessLayer.Desktop.Email;
using LorriLia.Component.EMail;
using LorriLia.DBLayer;
using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer.OfficePortal;
using LorriLia.Utils;

namespace LorriLia.General.Email
{
    /// <summary>
    /// Email class2 (this class uses the ocpop and ocmailbox classes)
    /// </summary>
    public class OcMailer
    {
        /// <summary>
        /// Will get the count of the email 
        /// </summary>
        /// <returns></returns>
        public int GetCount(out int accountCount)
        {
            // Adds up the server-side message count of every polled account, connecting and
            // disconnecting one account at a time. An exception from any account leaves the method
            // at once, so no partial sum is returned.
            var count = 0;
            var oneDb = new LorriLiaDB();
            var edb = new EmailDB(oneDb);
            var emailAcctDataView = edb.GetEmailAccounts(SessionSettings.UserId, false).DefaultView;
            // accountCount covers every account row, including those skipped below, so it can be
            // larger than the number of servers contacted.
            accountCount = emailAcctDataView.Count;
            if (accountCount == 0) return 0;
            for (var i = 0; i < emailAcctDataView.Count; i++)
            {
                // Rows whose direction column is 1 are not contacted.
                if (Convert.ToInt32(emailAcctDataView[i]["direction"]) == 1) continue;
                var emailAccountId = Convert.ToInt32(emailAcctDataView[i]["emailAccountId"]);
                var emailAccountInfo = edb.GetEmailAccount(emailAccountId);
                var oPop = new OCPop();
                try
                {
                    oPop.Host = emailAccountInfo.ServerName;
                    oPop.Port = emailAccountInfo.PortNumber;
                    oPop.LogonName = emailAccountInfo.UserName;
                    oPop.LogonPassword = emailAccountInfo.UserPassword;
                    oPop.ConnectTimeout = emailAccountInfo.ServerTimeout;
                    oPop.Ssl = emailAccountInfo.InserverSecurity == "Y";
                    // The session is opened only to read Count, so nothing is deleted on the
                    // server.
                    oPop.ImmediateDelete = false;
                    oPop.Connect();
                    count += oPop.Count;
                }
                finally
                {
                    // Runs whether Connect succeeded or threw, so each account's connection is
                    // closed before the next one is tried.
                    oPop.Disconnect();
                }
            }
            return count;
        }
        /// <summary>
        /// Check new mail connecting to the designated specific servers
        /// </summary>
        /// <returns>Number of new messages</returns>
        public List<OCMailerResult> CheckNewEmails()
        {
            // Gets one entry per account that reaches the end of the loop body. Accounts left
            // early by continue or break add nothing.
            var result = new List<OCMailerResult>();
            var oneDb = new LorriLiaDB();
            var emailDb = new EmailDB(oneDb);
            
            // Sender addresses the user has blocked; each downloaded sender is lowercased before
            // it is looked up here.
            var emailAddressList = emailDb.GetBlockSenderList(SessionSettings.UserId);

            var emailDataView = emailDb.GetEmails(SessionSettings.UserId, Constants.NotAvailable, string.Empty, true).Tables[0].DefaultView;
            var emailRuleDataView = emailDb.GetEmailRules(SessionSettings.UserId).Tables[0].DefaultView;
            // Maps each stored messageId to its emailId. Stored messageIds are the server UIDLs
            // saved below, which is how messages already downloaded are recognised on the next
            // run.
            var emailsInFolder = PutExistingEmailMessageIdsInHashTable(emailDataView);

            var emailAccntInfo = emailDb.GetEmailAccounts(SessionSettings.UserId, false).DefaultView;
            var totalEmailsDownloaded = 0;
            // A single result object is shared by all accounts. Its Status and Message gather
            // errors from every account, and the same instance is added to the list once per
            // account that reaches the Add below.
            var ocmailerResult = new OCMailerResult();
            for (var emailAccountIndex = 0; emailAccountIndex < emailAccntInfo.Count; emailAccountIndex++)
            {
                // Constants.emailLimit caps downloads across all accounts in one run. For example,
                // with a limit of 50, if the first account takes 30, the next account may take
                // only 20, and the loop stops once the remaining budget hits 0.
                var emailToretriveCount = Constants.emailLimit - totalEmailsDownloaded;
                if (emailToretriveCount == 0) break;
                if (Convert.ToInt32(emailAccntInfo[emailAccountIndex]["direction"]) == 1) continue;
                var emailAccountId = Convert.ToInt32(emailAccntInfo[emailAccountIndex]["emailAccountId"]);
                var emailAccountInfo = emailDb.GetEmailAccount(emailAccountId);
                OCPop oPop = null;
                try
                {
                    // Connects with MaxCount set to the remaining budget. A failed connect throws
                    // and is handled by the outer catch for this account.
                    oPop = CreateOcPopObject(emailAccountInfo, emailToretriveCount);

                    var uidls = oPop.GetUidls();
                    if (uidls == null)
                    {
                        // This path appends to Message without the leading-comma trim used in the
                        // catch below.
                        ocmailerResult.Status = -1;
                        ocmailerResult.Message += string.Format(", Error in Account: {0}",
                            emailAccountInfo.EmailAccountName);
                        oPop.Disconnect();
                        continue;
                    }
                    // Keeps only UIDLs not yet stored, in server order.
                    uidls = ExtractNewUidls(emailsInFolder, uidls);
                    if (uidls.Count == 0)
                    {
                        oPop.Disconnect();
                        continue;
                    }
                    // Clamps the budget to what the server and the new UIDLs can supply. For
                    // example, a budget of 50, a server count of 120 and 7 new UIDLs gives 7.
                    if (emailToretriveCount > oPop.Count)
                        emailToretriveCount = oPop.Count;
                    if (uidls.Count < emailToretriveCount)
                        emailToretriveCount = uidls.Count;

                    // The total is raised by the clamped count before blocking, so blocked
                    // messages still use up the run's budget.
                    totalEmailsDownloaded += emailToretriveCount;
                    // Only headers of the first emailToretriveCount new UIDLs are fetched at this
                    // stage.
                    var mbox = oPop.RetrieveHeaders(uidls.GetRange(0, emailToretriveCount), 0);
                    // A null mailbox becomes an exception carrying the session log, which the
                    // outer catch reports for this account.
                    if (mbox == null) throw new OCException(ExceptionType.Logic, oPop.SessionLog);
                    var blockedEmailUidls = new List<string>();
                    var notBlocked = new List<string>();
                    var totalSize = 0;
                    for (var i = 0; i < mbox.Count; i++)
                    {
                        var msg = mbox[i];
                        //if the from address exists in blocklist then remove it
                        var exists = emailAddressList.LastIndexOf(msg.From.Email.ToLower());
                        // Blocked messages are recorded by UIDL and handed to oPop.Delete. Allowed
                        // ones add their size to the disk check and go into notBlocked in header
                        // order.
                        if (exists >= 0)
                        {
                            blockedEmailUidls.Add(mbox[i].Uidl);
                            oPop.Delete(msg);
                        }
                        else
                        {
                            totalSize += (int)msg.Size;
                            notBlocked.Add(mbox[i].Uidl);
                        }
                    }

                    // Checks disk space for the whole allowed batch before any message body is
                    // fetched.
                    DBUtils.ValidateDiskSpace(SessionSettings.UserId, totalSize);
                    // Removes blocked messages from the header mailbox, so the loops below see
                    // only allowed messages.
                    foreach (var uidl in blockedEmailUidls)
                        mbox.RemoveWithUidl(uidl);

                    if (mbox.Count > 0)
                    {
                        // With background download, the header-only mailbox is stored as is.
                        // Otherwise it is replaced by full messages for the allowed UIDLs.
                        var isBackgroundDownload = emailAccountInfo.DownloadBackground == "Y";
                        if (!isBackgroundDownload)
                        {
                            if (emailToretriveCount > oPop.Count)
                                emailToretriveCount = oPop.Count;
                            // Clamps again to the allowed count. For example, 7 headers with 2
                            // blocked leave 5 UIDLs, so GetRange(0, 5) is fetched.
                            if (notBlocked.Count < emailToretriveCount)
                                emailToretriveCount = notBlocked.Count;
                            mbox = oPop.RetrieveMessages(notBlocked.GetRange(0, emailToretriveCount));
                        }

                        for (var i = 0; i < mbox.Count; i++)
                        {
                            var msg = mbox[i];
                            // Checks disk space again for each single message before it is stored.
                            DBUtils.ValidateDiskSpace(SessionSettings.UserId, msg.Size);
                            // A server copy is deleted only for full downloads and only when the
                            // account does not keep copies on the server.
                            if (!isBackgroundDownload)
                                if (!emailAccountInfo.LeaveCopyOnServer)
                                    oPop.Delete(msg);
                            // MessageId takes the server UIDL, which is the key
                            // PutExistingEmailMessageIdsInHashTable reads back on later runs.
                            var emailInfo = new EmailInfo
                            {
                                EmailAccountId = emailAccountInfo.EmailAccountId,
                                EmailFolderTypeId = Convert.ToInt32(EmailFolders.Inbox),
                                ReceivedTimestamp =
                                    OCDateTime.ConvertFromUtc(msg.EmailDate, SessionSettings.ServerTzInfo),
                                UserId = SessionSettings.UserId,
                                EmailStatus = EmailStatus.Unread,
                                MessageId = msg.Uidl
                            };

                            // Only the first To address is kept; a message with no To recipients
                            // leaves ToEmailAddress unset.
                            if (msg.ToList.Count > 0)
                                emailInfo.ToEmailAddress = msg.ToList[0].Email;
                            emailInfo.FromEmailAddress = msg.From.Email;
                            emailInfo.Subject = msg.Subject;
                            emailInfo.Size = msg.Size;

                            // A header-only message has no parsed attachments, so the raw MIME
                            // text is searched for a multipart/mixed part instead.
                            emailInfo.IsAttachmentPresent = isBackgroundDownload ? msg.MimeText.ToLower().Contains("multipart/mixed") : msg.NumAttachments > 0;
                            emailInfo.Priority = msg.Priority;


                            // Rules run before the insert, so a folder or priority change made by
                            // a rule is part of the stored row.
                            ProcessRules(emailAccountInfo.EmailAccountName,emailRuleDataView, ref emailInfo, ref msg);
                            // The message file is saved only for full downloads. A background
                            // download stores just the row.
                            emailInfo.EmailId = emailDb.InsertEmailInfo(emailInfo);
                            if (emailInfo.EmailId > 0 && !isBackgroundDownload)
                            {
                                var iResult = new EmailDB().InsertEmailFileIntoFileSystem(SessionSettings.UserId,
                                    emailInfo.EmailId, msg);
                                // When the file save returns 0 or less, oPop.Reset is called and
                                // the rest of this account's messages are skipped. The row
                                // inserted just before stays.
                                if (iResult <= 0)
                                {
                                    oPop.Reset();
                                    break;
                                }
                            }
                        }
                    }
                    // Errors while disconnecting are ignored, so rows already stored for this
                    // account are not reported as a failure.
                    try
                    {
                        oPop.Disconnect();
                    }
                    catch (Exception)
                    {
                    }
                }
                catch (Exception e)
                {
                    try
                    {
                        // oPop is null when CreateOcPopObject threw, so there is nothing to reset
                        // or close.
                        if (oPop != null)
                        {
                            oPop.Reset();
                            oPop.Disconnect();
                        }
                    }
                    catch (Exception)
                    {
                    }
                    // TrimStart removes the leading comma when Message was empty or null. For
                    // example, a null Message gives ", Error in account: A: x", which becomes "
                    // Error in account: A: x".
                    ocmailerResult.Status = -1;
                    ocmailerResult.Message = string.Format("{0}, Error in account: {1}: {2}", ocmailerResult.Message,
                        emailAccountInfo.EmailAccountName, e.Message).TrimStart(',');
                }
                finally
                {
                    // Closes the shared connection after every account, including accounts skipped
                    // by continue.
                    oneDb.Close();
                }
                result.Add(ocmailerResult);
            }
            return result;
        }

        /// <summary>
        /// Builds a POP client from the stored account settings and connects it, throwing when
        /// Connect returns false. The caller then owns the open connection and must disconnect it.
        /// </summary>
        private OCPop CreateOcPopObject(EmailAccountInfo emailAccountInfo, int maxCount)
        {
            var oPop = new OCPop
            {
                Host = emailAccountInfo.ServerName,
                Port = emailAccountInfo.PortNumber,
                LogonName = emailAccountInfo.UserName,
                LogonPassword = emailAccountInfo.UserPassword,
                ConnectTimeout = emailAccountInfo.ServerTimeout,
                Ssl = emailAccountInfo.InserverSecurity == "Y",
                ImmediateDelete = false,
                MaxCount = maxCount
            };

            // A per-account limit given in megabytes is converted with Constants.OneMB. For
            // example, a value of 5 sets SizeLimit to 5 × OneMB, and 0 or less leaves SizeLimit
            // unset.
            if (emailAccountInfo.DownloadMessageSize > 0)
                oPop.SizeLimit = emailAccountInfo.DownloadMessageSize * Convert.ToInt32(Constants.OneMB);

            if (oPop.Connect() == false)
                throw new OCException(ExceptionType.Logic, "Could not connect to pop server: " + oPop.Host);
            return oPop;
        }

        private Hashtable PutExistingEmailMessageIdsInHashTable(DataView emailDataView)
        {
            // When two rows share a messageId, the later row's emailId overwrites the earlier one;
            // only the presence of the key matters to callers.
            var emailsInFolder = new Hashtable(emailDataView.Count);
            for (var i = 0; i < emailDataView.Count;i++)
                emailsInFolder[emailDataView[i]["messageId"]] = emailDataView[i]["emailId"];
                
            return emailsInFolder;
        }

        private List<string> ExtractNewUidls(Hashtable hashTableOfEmailIds,List<string> uidls )
        {
            // The Hashtable indexer returns null for a missing key, so only UIDLs with no stored
            // row survive. The original order is kept for the GetRange calls in CheckNewEmails.
            return uidls.Where(uidl => hashTableOfEmailIds[uidl] == null).ToList();
        }

        /// <summary>
        /// Method that will get the emailinfo and also download the files into the specified folder
        /// </summary>
        /// <returns></returns>
        public OCMailMessage LoadMessage(int emailId, int userId)
        {
            // Reads a stored message from its saved file. When no file location is known, it first
            // fetches the message from the server, saves it, and reads the location again.
            string fileLocation;
            OCMailMessage msg = null;
            if (!EmailDB.GetEmailFileLocation(emailId, userId, out fileLocation))
            {
                msg = PopServerExtract.FetchSingleMessage(emailId);
                if (msg != null)
                {
                    // Save Message
                    new EmailDB().InsertEmailFileIntoFileSystem(userId, emailId, msg);
                    EmailDB.GetEmailFileLocation(emailId, userId, out fileLocation);
                }
            }
            // When a location exists, the message read from the file replaces any message fetched
            // from the server. When the location is blank, the fetched message or null is
            // returned.
            if (fileLocation.Trim() != string.Empty)
            {
                msg = new OCMailMessage();
                msg.ReadFromFile(fileLocation);
            }
            return msg;
        }
        /// <summary>
        /// Deletes the emails from deleted folder
        /// </summary>
        /// <param name="emailIdList">The email id list.</param>
        public void DeleteEmailsFromDeletedFolder(ArrayList emailIdList, int currentUserId, bool isAdmin)
        {
            // A null or empty list does nothing at all, neither on the servers nor in the
            // database.
            if (emailIdList != null && emailIdList.Count > 0)
            {
                var emailDB = new EmailDB();
                var dtAccounts = emailDB.GetEmailAccounts(currentUserId, false);
                var emailInfoLst = emailDB.GetEmailInfoList(emailIdList);
                var msg = string.Empty;

                foreach (DataRow dr in dtAccounts.Rows)
                {
                    // Server copies are removed only for accounts flagged deleteServerCopy "Y".
                    // Each such account is sent only the UIDLs of the listed emails that belong to
                    // it.
                    if (dr["deleteServerCopy"].ToString().Equals("Y"))
                    {
                        var emailsList =
                            emailInfoLst.FindAll(
                                einner => einner.EmailAccountId == Convert.ToInt32(dr["emailAccountId"]));
                        if (emailsList.Count == 0) continue;
                        var uidLs = new List<string>();
                        foreach (var emailInfo in emailsList)
                            uidLs.Add(emailInfo.MessageId);

                        //Create a Pop Object : Connect to Server
                        var oPop = new OCPop();

                        try
                        {
                            oPop.Host = dr["serverName"].ToString();
                            oPop.Port = Convert.ToInt32(dr["portNumber"]);
                            oPop.LogonName = dr["userName"].ToString();
                            // Account rows from GetEmailAccounts carry the password in encrypted
                            // form, so it is decrypted before logon.
                            oPop.LogonPassword = OCSecurity.DecryptString(dr["userPassword"].ToString());
                            oPop.ConnectTimeout = Convert.ToInt32(dr["serverTimeout"]);
                            oPop.Ssl = dr["inServerSecurity"].ToString().Equals("Y");
                            if (oPop.Connect())
                            {
                                //Delete
                                oPop.DeleteByUidlList(uidLs);
                            }
                        }
                        catch (Exception e)
                        {
                            // Failures are collected per server as "[ host: error ], " and logged
                            // once after the loop. The Trim and TrimEnd below drop the trailing
                            // space and comma.
                            msg += string.Format("[ {0}: {1} ], ", oPop.Host, e.Message);
                        }
                        finally
                        {
                            // Disconnect runs even when Connect returned false or threw.
                            oPop.Disconnect();
                        }
                    }
                }
                //Log Message
                if (!string.IsNullOrEmpty(msg))
                    OCLogger.WriteError(
                        string.Format("Could not delete the message(s) from server(s): {0}", msg.Trim().TrimEnd(',')));

                //Delete from Db
                emailDB.DeleteEmail(emailIdList, currentUserId);
            }
        }

        /// <summary>
        /// This method connects to the pop server but does no enumaration. 
        /// Just to see if the client has valid connection to the account
        /// </summary>
        /// <param name="timeOut"></param>
        /// <param name="portNumber"></param>
        /// <param name="serverName"></param>
        /// <param name="userName"></param>
        /// <param name="userPassword"></param>
        /// <returns>OCMailerResult object</returns>
        public OCMailerResult CheckTestMessage(int timeOut, int portNumber, string serverName, string userName,
            string userPassword, string messageId, bool isSsl)
        {
            // Status stays Constants.NotAvailable when Connect returns false or no header is
            // found. It becomes 0 once a non-null header is seen, and -2 with the exception text
            // on any error.
            var resobj = new OCMailerResult { Status = Constants.NotAvailable };
            var result = resobj;
            var found = false;
            var oPop = new OCPop
            {
                Host = serverName,
                Port = portNumber,
                LogonName = userName,
                LogonPassword = userPassword,
                ConnectTimeout = timeOut,
                Ssl = isSsl
            };
            try
            {
                if (oPop.Connect())
                {
                    // The loop stops at the first non-null header, because finding one message is
                    // enough to prove the account can be read.
                    var mbox = oPop.RetrieveHeaders(0);
                    if (mbox != null)
                        for (var i = 0; i < mbox.Count && found == false; i++)
                        {
                            var msg = mbox[i];
                            if (msg != null)
                            {
                                found = true;
                                result.Status = 0;
                            }
                        }
                    else
                        throw new OCException(ExceptionType.Logic, oPop.SessionLog);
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
                oPop.Disconnect();
            }
            return result;
        }

        /// <summary>
        /// This method connects to the smtp server. Then tries to write the message. 
        /// if exception is not thrown then we assume the message has been sent success fully.
        /// </summary>
        /// <param name="serverRequiresAuthentication"></param>
        /// <param name="timeOut"></param>
        /// <param name="serverName"></param>
        /// <param name="userName"></param>
        /// <param name="userPassword"></param>
        /// <param name="message"></param>
        /// <param name="port"></param>
        /// <param name="isSsl"></param>
        /// <param name="isStartTls"></param>
        /// <returns>OCMailerResult object</returns>
        public OCMailerResult SendTestMessage(bool serverRequiresAuthentication, int timeOut, string serverName,
            string userName, string userPassword, MailMessageInfo message, int port, bool isSsl, bool isStartTls)
        {
            // Status is 0 when Mailer reports the message as sent, -1 when it does not, and -2
            // when an exception occurs; Message carries Mailer's text or the exception text.
            var resobj = new OCMailerResult { Status = Constants.NotAvailable };
            var result = resobj;
            var smtpInfo = new SmtpInfo();

            try
            {
                // Logon credentials are set only when the server requires authentication;
                // otherwise SmtpInfo is left without them.
                if (serverRequiresAuthentication)
                {
                    smtpInfo.LogonName = userName;
                    smtpInfo.LogonPassword = userPassword;
                }

                smtpInfo.StartTLS = isStartTls;
                smtpInfo.Ssl = isSsl;
                smtpInfo.Host = serverName;
                smtpInfo.Port = port;

                string sMessage;
                var smtpLog = string.Empty;
                var bSent = Mailer.SendMessage(smtpInfo, message, new OCResources().IsMediumOrLowTrust(),
                    out sMessage, ref smtpLog);
                result.Status = bSent ? 0 : -1;

                result.Message = sMessage;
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
        /// This method adds a copy of the sent message in the sentitems folder of that account
        /// </summary>
        /// <param name="emailAccountId"></param>
        /// <param name="message"></param>
        /// <returns>It will return 0 if successful</returns>
        public int SaveCopyOfMessage(int emailAccountId, OCMailMessage message,bool isDraft)
        {
            // Returns 0 only after both the row insert and the file save succeed and the
            // transaction is committed. Otherwise it returns the file-save result (0 or less) or
            // Constants.NotAvailable.
            var status = Constants.NotAvailable;
            var oneDb = new LorriLiaDB();
            // The transaction must start before EmailDB is built on oneDb, so the row insert falls
            // inside it.
            oneDb.InitTransaction();
            var emailDB = new EmailDB(oneDb);
            try
            {
                // A saved copy goes to Draft or Sent, gets Unread status and "Normal" priority,
                // and stores the message's own MessageId rather than a server UIDL.
                var emailInfo = new EmailInfo
                {
                    EmailAccountId = emailAccountId,
                    EmailFolderTypeId = isDraft ? (int) EmailFolders.Draft : (int) EmailFolders.Sent,
                    SentTimestamp = DateTime.Now,

                    UserId = SessionSettings.UserId,
                    EmailStatus = EmailStatus.Unread,
                    MessageId = message.MessageId,
                    FromEmailAddress = message.From.Email,
                    ToEmailAddress = message.ToList.Count > 0 ? message.ToList[0].Email : string.Empty,
                    Subject = message.Subject,

                    Priority = "Normal",
                    IsAttachmentPresent = message.NumAttachments > 0,
                    Size = message.Size
                };
                emailInfo.EmailId = emailDB.InsertEmailInfo(emailInfo);
               
                if (emailInfo.EmailId > 0)
                {
                    // The file is written through a separate EmailDB instance, not the oneDb that
                    // holds the transaction.
                    status = new EmailDB().InsertEmailFileIntoFileSystem(
                        SessionSettings.UserId,
                        emailInfo.EmailId,
                        message);
                    if (status <= 0)
                    {
                            // A failed file save rolls back the inserted row, and the non-positive
                            // save result is returned.
                            oneDb.Rollback();
                    }
                   else
                    {
                        oneDb.Commit();
                        // The positive save result is replaced by 0, the success value the caller
                        // checks.
                        status = 0;
                    }
                }
                else
                {
                    oneDb.Rollback();
                }
            }
            catch (Exception e)
            {
                // The catch only logs, and Close runs in the finally block.
                OCLogger.WriteError(e.Message);
            }
            finally
            {
                oneDb.Close();
            }
            return status;
        }

        /// <summary>
        /// Marks quoted original text: HTML always gets a break and rule in front. For plain text,
        /// "&lt;HR/&gt;" puts an underscore line in front, and any other non-empty indicator is
        /// inserted after every CRLF, so the first line gets no prefix. For example, "a\r\nb" with
        /// "&gt;" becomes "a\r\n&gt;b".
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
                {

                    messageStr = "______________________________________\r\n" + messageStr;
                }
                else if (originalTextIndicator != string.Empty)
                {
                    messageStr = messageStr.Replace("\r\n", "\r\n" + originalTextIndicator);
                }
            }
            return messageStr;
        }

        /// <summary>
        /// Applies every rule row in order, so a later matching rule can override an earlier one,
        /// for example by choosing a different folder. String matches are ordinal and
        /// case-sensitive. An exception here leaves the method and fails the current account in
        /// CheckNewEmails.
        /// </summary>
        private void ProcessRules(string accountName, DataView dvRules, ref EmailInfo ei, ref OCMailMessage message)
        {

            for (var i = 0; i < dvRules.Count; i++)
            {
                var ocResources = new OCResources();
                var conditionId = Convert.ToInt32(dvRules[i]["conditionId"]);
                var conditionFieldId = Convert.ToInt32(dvRules[i]["conditionFieldId"]);
                var conditionValueId = Convert.ToInt32(dvRules[i]["conditionValueId"]);
                var conditionValue = Convert.ToString(dvRules[i]["conditionValue"]);
                var actionId = Convert.ToInt32(dvRules[i]["actionId"]);
                var actionValue = string.Empty;
                var validCondition = false;

                if (!Convert.IsDBNull(dvRules[i]["actionValue"]))
                    actionValue = Convert.ToString(dvRules[i]["actionValue"]);

                switch (conditionId)
                {
                    case 1: //If   

                        string compStr;
                        switch (conditionFieldId)
                        {
                            case 0: //Sender Address

                                compStr = message.From.Email;
                                break;
                            case 1: //Sender Name

                                compStr = message.From.Name;
                                break;
                            case 2: //Subject

                                compStr = message.Subject;
                                break;
                            case 3: //Message Body

                                compStr = message.Body;
                                break;
                            // Only the first To address and the first CC address are compared,
                            // joined by a space.
                            case 4: //To Address | CC Address
                                compStr = string.Empty;
                                if (message.ToList.Count > 0)
                                    compStr = message.ToList[0].Email;
                                if (message.CcList.Count > 0)
                                    compStr = compStr + " " + message.CcList[0].Email;
                                break;
                            case 5: //Receive Account
                                compStr = accountName;
                                break;
                            default:

                                compStr = string.Empty;
                                break;
                        }

                        // A missing or empty field leaves the rule unmatched, even for "does not
                        // contain" rules.
                        if (string.IsNullOrEmpty(compStr)) break;

                        switch (conditionValueId)
                        {
                            case 0: //Contains

                                // An empty conditionValue is found at index 0, so it matches every
                                // non-empty field.
                                validCondition = compStr.IndexOf(conditionValue, StringComparison.Ordinal) != -1;
                                break;
                            case 1: //Does not contain

                                validCondition = compStr.IndexOf(conditionValue, StringComparison.Ordinal) == -1;
                                break;
                            case 2: //containswholeword

                                // The condition value is escaped before it goes into the pattern,
                                // so regex characters in it are matched literally.
                                var regex = new Regex(@"(\b)(" + Regex.Escape(conditionValue) + @")(\b)");
                                var match = regex.Match(compStr);
                                validCondition = match.Success;
                                break;
                            case 3: //Begins with

                                validCondition = compStr.IndexOf(conditionValue, 0, StringComparison.Ordinal) == 0;
                                break;
                            case 4: //Ends with

                                // The field must be strictly longer than the value, so a field
                                // equal to the value does not count as ending with it. For
                                // example, "abc" with value "abc" gives false.
                                validCondition = (compStr.Length > conditionValue.Length) &&
                               conditionValue == compStr.Substring(compStr.Length - conditionValue.Length);
                                break;
                            case 5: //Is exactly

                                validCondition = conditionValue == compStr;
                                break;
                        }
                        break;

                    case 2: // size
                        var compDbl = 0.0;
                        switch (conditionFieldId)
                        {
                            case 0: //message size
                                // Message size is compared as stored, while attachment sizes below
                                // are each divided by Constants.OneKB before summing, so the two
                                // fields are compared in different units.
                                compDbl = message.Size;
                                break;
                            case 1: //attachment size
                                foreach (AttachmentInfo attachmentInfo in message.AttachmentList)
                                    compDbl += attachmentInfo.Size.GetValueOrDefault() / Constants.OneKB;
                                break;
                        }
                        switch (conditionValueId)
                        {
                            case 0: //Is greater than

                                // A conditionValue that does not parse as a number throws here.
                                validCondition = (compDbl > Convert.ToDouble(conditionValue));
                                break;
                            case 1: //Is less than

                                validCondition = (compDbl < Convert.ToDouble(conditionValue));
                                break;
                        }

                        break;


                    default:
                        break;

                }

                if (validCondition == false) continue;
                switch (actionId)
                {
                    case 1: //Move to folder

                        // A rule whose actionValue is null or empty throws here, because
                        // Convert.ToInt32 cannot parse an empty string.
                        ei.EmailFolderId = Convert.ToInt32(actionValue);
                        break;
                    case 2: //Mark as high priority

                        // Both the stored row and the message object are set to High, so the saved
                        // file agrees with the row.
                        message.Priority = ei.Priority = "High";
                        break;
                    case 3: //Notify by an alarm

                        var sAlrm = new AlertDB();
                        try
                        {
                            sAlrm.SetAlert(SessionSettings.UserId, 0,
                                ocResources["New mail from"] + " " + message.From.Email, string.Empty,
                                "Email", "H",
                                15, 0, 0, 0, 0,
                                SessionSettings.UserId,
                                SessionSettings.GroupId);
                        }
                        catch (Exception e)
                        {
                            // Alert failures never stop rule processing, and they are logged
                            // unless MessageLogging is "off".
                            if(AppSettings.MessageLogging.ToLower() != "off")
                                OCLogger.WriteException(e);
                        }

                        break;
                }
            }
        }

        /// <summary>
        /// This method searches for a keyword in the email account
        /// </summary>
        /// <param name="esi"></param>
        /// <returns></returns>
        public ArrayList Search(emailSearchInfo esi)
        {
            // Loads every stored email of the session user and re-reads each one by id, applying
            // the filters in turn and skipping the email at the first one that fails. Text filters
            // compare lowercased strings ordinally. An exception makes the method return null
            // rather than a partial list.
            var emailIdList = new ArrayList();
            var db = new EmailDB();
            var emailDataView = db.GetEmails(SessionSettings.UserId, Constants.NotAvailable, string.Empty, true).Tables[0]
                .DefaultView;
            try
            {
                for (var i = 0; i < emailDataView.Count; i++)
                {
                    var isValid = true;
                    var emailId = Convert.ToInt32(emailDataView[i]["emailId"]);
                    var emailInfo = db.GetEmailInfo(emailId);

                    // The search text is applied only when searching in the subject; other
                    // SearchIn values ignore it.
                    if (esi.SearchIn == EmailSearchIn.Subject && esi.SearchForText != string.Empty)
                        isValid = emailInfo.Subject.ToLower()
                                      .IndexOf(esi.SearchForText.ToLower(), StringComparison.Ordinal) !=
                                  -1;
                    if (!isValid) continue;
                    if (esi.FromEmailAddress != string.Empty)
                        isValid =
                            emailInfo.FromEmailAddress.ToLower()
                                .IndexOf(esi.FromEmailAddress.ToLower(), StringComparison.Ordinal) !=
                            -1;
                    if (!isValid) continue;
                    if (esi.ToEmailAddress != string.Empty)
                        isValid =
                            emailInfo.ToEmailAddress.ToLower()
                                .IndexOf(esi.ToEmailAddress.ToLower(), StringComparison.Ordinal) !=
                            -1;
                    if (!isValid) continue;
                    // An email with no value for the chosen timestamp keeps DateTime.MinValue and
                    // fails every time window.
                    if (esi.EmailTimestamp != EmailTimestamps.Never)
                    {
                        var emailDate = DateTime.MinValue;
                        switch (esi.EmailTimestamp)
                        {
                            case EmailTimestamps.Received:
                                emailDate = emailInfo.ReceivedTimestamp;
                                break;
                            case EmailTimestamps.Sent:
                                emailDate = emailInfo.SentTimestamp;
                                break;
                            case EmailTimestamps.Replied:
                                emailDate = emailInfo.RepliedTimestamp;
                                break;
                            case EmailTimestamps.Forwarded:
                                emailDate = emailInfo.ForwardedTimestamp;
                                break;
                            case EmailTimestamps.Created:
                                emailDate = emailInfo.CreatedTimestamp;
                                break;
                        }

                        DateTime startDateTime, endDateTime;
                        switch (esi.EmailSearchByTime)
                        {
                            case EmailSearchByTime.Yesterday:
                                startDateTime = DateTime.Now;
                                startDateTime = startDateTime.AddDays(-1);
                                startDateTime = new DateTime(startDateTime.Year, startDateTime.Month, startDateTime.Day);
                                startDateTime = OCDateTime.ConvertToUserTz(startDateTime);
                                endDateTime = startDateTime.AddDays(1);
                                // Both ends are inclusive, so an email at exactly midnight
                                // starting today matches both Yesterday and Today.
                                isValid = emailDate != DateTime.MinValue && emailDate >= startDateTime &&
                                          emailDate <= endDateTime;
                                break;
                            case EmailSearchByTime.Today:
                                startDateTime = DateTime.Now;
                                startDateTime = new DateTime(startDateTime.Year, startDateTime.Month, startDateTime.Day);
                                startDateTime = OCDateTime.ConvertToUserTz(startDateTime);
                                endDateTime = startDateTime.AddDays(1);
                                isValid = emailDate != DateTime.MinValue && emailDate >= startDateTime &&
                                          emailDate <= endDateTime;
                                break;
                            case EmailSearchByTime.LastWeek:
                                startDateTime = DateTime.Now.AddDays(-7);
                                startDateTime = new DateTime(startDateTime.Year, startDateTime.Month, startDateTime.Day);
                                startDateTime = OCDateTime.ConvertToUserTz(startDateTime);
                                // The window runs from midnight seven days back to the current
                                // time in the user's time zone.
                                endDateTime = OCDateTime.ConvertToUserTzNow();
                                isValid = emailDate != DateTime.MinValue && emailDate >= startDateTime &&
                                          emailDate <= endDateTime;
                                break;
                            case EmailSearchByTime.ThisWeek:
                                var dv = BusinessLayer.Utility.GetWeekStartDates(DateTime.Now, DayOfWeek.Sunday,
                                    DateTime.MinValue,
                                    5, 25).DefaultView;
                                // The week start is read from row 2 of the table GetWeekStartDates
                                // returns, and the window ends seven days later.
                                startDateTime = OCDateTime.ConvertToUserTz(Convert.ToDateTime(dv[2]["Dt"]));
                                endDateTime = startDateTime.AddDays(7);
                                isValid = emailDate != DateTime.MinValue && emailDate >= startDateTime &&
                                          emailDate <= endDateTime;
                                break;
                            case EmailSearchByTime.LastMonth:
                                dv = BusinessLayer.Utility.GetWeekStartDates(DateTime.Now, DayOfWeek.Sunday,
                                    DateTime.MinValue,
                                    5, 25).DefaultView;
                                // The start is read from row 1 of the same week-start table, and
                                // the window ends at the current time.
                                startDateTime = OCDateTime.ConvertToUserTz(Convert.ToDateTime(dv[1]["Dt"]));
                                endDateTime = OCDateTime.ConvertToUserTzNow();
                                isValid = emailDate != DateTime.MinValue && emailDate >= startDateTime &&
                                          emailDate <= endDateTime;
                                break;
                        }
                        // A search-by-time value not handled above leaves isValid true, so no time
                        // filter applies.
                        if (!isValid) continue;
                    }

                    if (esi.EmailStatus != EmailStatus.None)
                        isValid = emailInfo.EmailStatus == esi.EmailStatus;
                    if (!isValid) continue;
                    // Any attachment status other than Attached or NotAttached leaves isValid
                    // unchanged.
                    if (esi.AttachmentStatus != EmailAttachmentStatus.None)
                        if (esi.AttachmentStatus == EmailAttachmentStatus.Attached)
                            isValid = emailInfo.IsAttachmentPresent;
                        else if (esi.AttachmentStatus == EmailAttachmentStatus.NotAttached)
                            isValid = !emailInfo.IsAttachmentPresent;
                    if (!isValid) continue;
                    if (esi.Priority != EmailPriority.None)
                    {
                        switch (esi.Priority)
                        {
                            case EmailPriority.Low:
                                isValid = emailInfo.Priority.ToLower() == "low";
                                break;
                            case EmailPriority.Medium:
                                isValid = emailInfo.Priority.ToLower() == "medium";
                                break;
                            case EmailPriority.High:
                                isValid = emailInfo.Priority.ToLower() == "high";
                                break;
                        }
                    }
                    if (!isValid) continue;
                    if (esi.EmailSearchBySize != EmailSearchBySize.None)
                    {
                        switch (esi.EmailSearchBySize)
                        {
                            case EmailSearchBySize.IsEqualTo:
                                isValid = esi.SizeValue1 == emailInfo.Size;
                                break;
                            case EmailSearchBySize.IsBetween:
                                // Both bounds are inclusive. For example, a size of 100 passes for
                                // a range of 100 to 200.
                                isValid = (emailInfo.Size >= esi.SizeValue1) && (!(emailInfo.Size > esi.SizeValue2));
                                break;
                            case EmailSearchBySize.IsLessThan:
                                isValid = emailInfo.Size < esi.SizeValue1;
                                break;

                            case EmailSearchBySize.IsGreatarThan:
                                isValid = emailInfo.Size > esi.SizeValue1;
                                break;
                        }
                    }
                    if (isValid)
                        emailIdList.Add(emailId);
                }
            }
            catch (Exception e)
            {
                OCLogger.WriteError(e.Message);
                emailIdList = null;
            }
            return emailIdList;
        }

        /// <summary>
        /// Marks each listed email unread by reading its row, changing the status and writing it
        /// back. An error stops the loop and is logged, and emails updated before it stay unread.
        /// </summary>
        public void MarkAsUnread(ArrayList emailIdList)
        {
            try
            {
                var db = new EmailDB();
                foreach (var emailId in emailIdList)
                {
                    var id = Convert.ToInt32(emailId);
                    var emailInfo = db.GetEmailInfo(id);
                    emailInfo.EmailStatus = EmailStatus.Unread;
                    db.UpdateEmailInfo(emailInfo);
                }
            }
            catch (Exception e)
            {
                OCLogger.WriteError(e.Message);
            }
        }
    }
}
