/*
 * Moves mail between a user's configured POP3 and SMTP accounts and the local email store.
 * CheckNewEmails is the main receive path: it loads the user's stored emails, rules, blocked
 * senders and accounts, opens each incoming account through CreateOcPopObject, keeps only UIDLs
 * not already stored, deletes blocked senders' messages, runs processRules and writes each
 * message's row and file. The UIDL saved as MessageId links both sides: ExtractNewUidls uses it to
 * skip known messages, and DeleteEmailsFromDeletedFolder uses it to delete server copies.
 * LoadMessage reads a stored message file, fetching and writing it first when no location is
 * recorded, and FixEmailDb depends on it. The other methods send over SMTP, save sent or draft
 * copies, test server settings, search stored emails and mark them unread, mostly for the user in
 * SessionSettings.
 */
namespace LorriLia.General.Email
{
	using System;
    using System.Text.RegularExpressions;
	using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using System.Linq;
    using System.Data.Common;
    using Component.EMail;
    using BusinessLayer;
    using BusinessLayer.Desktop.Email;
    using DBLayer;
    using DBLayer.Desktop;
    using DBLayer.OfficePortal;
    using Utils;

	/// <summary>
	/// Holds no fields; each call builds its own EmailDB, POP or SMTP client and reads the current
	/// user from SessionSettings, so separate calls share only database and file system state.
	/// </summary>
	public class OCMailer
	{
		public OCMailer()
		{
		}

        /// <summary>
        /// True only when the view has at least one row and the first row's fromEmailAddress is
        /// DBNull; an empty view gives false. This is the same test FixEmailDb makes before it does
        /// any work.
        /// </summary>
        private bool Is_6_9_2_EmailDatabaseFixNecessary(DataView emailDataView)
        {
            return (emailDataView.Count > 0 && Convert.IsDBNull(emailDataView[0]["fromEmailAddress"]));
        }

        /// <summary>
        /// Indexes row 0 without a count check, so callers must pass a non-empty view, as the check
        /// above ensures. Only the first row decides whether every row is rebuilt.
        /// </summary>
        private void FixEmailDb(DataView dv)
        {
            if (Convert.IsDBNull(dv[0]["fromEmailAddress"]))
            {
                EmailInfo ei;
                EmailDB eDb = new EmailDB();

                // Each row is turned back into an EmailInfo column by column, and DBNull columns
                // keep the EmailInfo default. The full message is then loaded so the header
                // columns can be refilled from it.
                for (int i = 0; i < dv.Count; i++)
                {
                    ei = new EmailInfo();
                    if (!Convert.IsDBNull(dv[i]["emailId"])) ei.EmailId = Convert.ToInt32(dv[i]["emailId"]);
                    if (!Convert.IsDBNull(dv[i]["emailFolderId"])) ei.EmailFolderId = Convert.ToInt32(dv[i]["emailFolderId"]);
                    if (!Convert.IsDBNull(dv[i]["emailAccountId"])) ei.EmailAccountId = Convert.ToInt32(dv[i]["emailAccountId"]);
                    if (!Convert.IsDBNull(dv[i]["userId"])) ei.UserId = Convert.ToInt32(dv[i]["userId"]);
                    if (!Convert.IsDBNull(dv[i]["receivedTimestamp"])) ei.ReceivedTimestamp = (DateTime) dv[i]["receivedTimestamp"];
                    if (!Convert.IsDBNull(dv[i]["repliedTimestamp"])) ei.RepliedTimestamp = (DateTime) dv[i]["repliedTimestamp"];
                    if (!Convert.IsDBNull(dv[i]["replyToEmailId"])) ei.ReplyToEmailId = Convert.ToInt32(dv[i]["replyToEmailId"]);
                    if (!Convert.IsDBNull(dv[i]["forwardedTimestamp"])) ei.ForwardedTimestamp = (DateTime) dv[i]["forwardedTimestamp"];
                    if (!Convert.IsDBNull(dv[i]["forwardFromEmailId"])) ei.ForwardFromEmailId = Convert.ToInt32(dv[i]["forwardFromEmailId"]);
                    if (!Convert.IsDBNull(dv[i]["sentTimestamp"])) ei.SentTimestamp = (DateTime) dv[i]["sentTimestamp"];
                    if (!Convert.IsDBNull(dv[i]["emailStatus"])) ei.EmailStatus = (EmailStatus) Convert.ToInt32(dv[i]["emailStatus"]);
                    if (!Convert.IsDBNull(dv[i]["messageId"])) ei.MessageId = (string) dv[i]["messageId"];

                    // LoadMessage may fetch the message from the POP server and write its file
                    // when none is stored yet. A null result skips that row and leaves it
                    // unchanged in the database.
                    OCMailMessage oMsg = new OCMailer().LoadMessage(ei.EmailId, SessionSettings.UserId);
                    if (oMsg == null) continue;
                    ei.FromEmailAddress = oMsg.From.Email;
                    // A message with no To recipients leaves ToEmailAddress unset; when there are
                    // several, only the first is stored.
                    if (oMsg.ToList.Count > 0)
                        ei.ToEmailAddress = oMsg.ToList[0].Email;
                    ei.Subject = oMsg.Subject;
                    ei.Size = oMsg.Size;
                    ei.IsAttachmentPresent = oMsg.NumAttachments > 0;
                    ei.Priority = oMsg.Priority;
                    eDb.UpdateEmailInfo(ei);
                }
            }
        }

        /// <summary>
        /// Returns the total message count across the user's incoming POP accounts. accountCount
        /// receives the number of all accounts, outgoing ones included. For example, one outgoing
        /// account plus two incoming ones holding 3 and 4 messages give accountCount 3 and a result
        /// of 7.
        /// </summary>
        public int GetCount(ref int accountCount)
        {
            int res = 0;
            EmailDB eDb;
            LorriLiaDB db = new LorriLiaDB();
            eDb = new EmailDB(db);
            DataView dv = eDb.GetEmailAccounts(SessionSettings.UserId, false).DefaultView;

            accountCount = dv.Count;
            if (accountCount == 0) return 0;

            for (int i = 0; i < dv.Count; i++)
            {
                // Outgoing-only accounts have no POP mailbox to count, so they add nothing.
                if (Convert.ToInt32(dv[i]["direction"]) == (int)EmailAccountDirection.Out) continue;
                int accountId = Convert.ToInt32(dv[i]["emailAccountId"]);
                EmailAccountInfo accountInfo = eDb.GetEmailAccount(accountId);
                OCPop popServer = new OCPop();

                // The result of Connect is not checked here; failures surface as exceptions, which
                // leave this method after the finally block has disconnected the client.
                try
                {
                    popServer.Host = accountInfo.ServerName;
                    popServer.Port = accountInfo.PortNumber;
                    popServer.LogonName = accountInfo.UserName;
                    popServer.LogonPassword = accountInfo.UserPassword;
                    popServer.ConnectTimeout = accountInfo.ServerTimeout;
                    popServer.Ssl = accountInfo.InserverSecurity == "Y";
                    popServer.ImmediateDelete = false;

                    popServer.Connect();
                    res += popServer.Count;
                }
                finally
                {
                    popServer.Disconnect();
                }
            }
            return res;
        }

        /// <summary>
        /// Maps each stored messageId to its emailId so new server UIDLs can be looked up quickly.
        /// If two rows share a messageId, the later row's emailId wins.
        /// </summary>
        private Hashtable PutExistingEmailMessageIdsInHashTable(DataView emailDataView)
        {
            Hashtable hashTableOfEmailIds = new Hashtable(emailDataView.Count);
            for (int i = 0; i < emailDataView.Count; i++)
            {
                hashTableOfEmailIds[emailDataView[i]["messageId"]] = emailDataView[i]["emailId"];
            }

            return hashTableOfEmailIds;
        }

        /// <summary>
        /// Builds and connects a POP client for one account; the caller owns the connection and
        /// must disconnect it. maxCount caps how many messages the client handles in one session.
        /// </summary>
        private OCPop CreateOcPopObject(EmailAccountInfo emailAccountInfo, int maxCount)
        {
            OCPop popServer = new OCPop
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

            // DownloadMessageSize is in megabytes; for example, 5 gives a SizeLimit of 5 *
            // Constants.OneMB. Zero or less leaves SizeLimit at the client's default.
            if (emailAccountInfo.DownloadMessageSize > 0)
            {
                popServer.SizeLimit = emailAccountInfo.DownloadMessageSize * Convert.ToInt32(Constants.OneMB);
            }

            // A failed connection throws rather than returning a client that is not connected, so
            // callers never receive an unconnected object.
            if (!popServer.Connect())
            {
                throw new OCException(ExceptionType.ComponentException, "Could not connect to pop server: " + popServer.Host);
            }
            return popServer;
        }

        /// <summary>
        /// Returns one account id string per stored email, in view order, so an account appears
        /// once for every email it holds.
        /// </summary>
        private List<string> GetEmailAccountsWithEmails(DataView emailDataView)
        {
            List<string> emailAccountsWithEmail = new List<string>();
            for (int i = 0; i < emailDataView.Count; i++)
            {
                emailAccountsWithEmail.Add(emailDataView[i]["emailAccountId"].ToString());
            }
            return emailAccountsWithEmail;
        }

        /// <summary>
        /// Hashtable returns null for a missing key, so a UIDL is new when no stored email has it
        /// as its messageId. The server's order is kept, which matters because callers take the
        /// first N with GetRange.
        /// </summary>
        private List<string> ExtractNewUidls(Hashtable hashTableOfEmailIds, List<string> Uidls)
        {
            return Uidls.Where(uidl => hashTableOfEmailIds[uidl] == null).ToList();
        }

        /// <summary>
        /// Downloads new mail from every incoming account of the current user into the Inbox, up to
        /// Constants.emailLimit messages in total across accounts. The maximumEmailToReceive
        /// argument is replaced on the first loop pass by the remaining budget, so the value passed
        /// in has no effect.
        /// </summary>
        public List<OCMailerResult> CheckNewEmails(int maximumEmailToReceive)
        {
            OCResources oResx = new OCResources();
            List<OCMailerResult> results = new List<OCMailerResult>();

            LorriLiaDB db = new LorriLiaDB();
            EmailDB eDb = new EmailDB(db);

            // Loaded once per call; sender addresses are lowercased before the lookup below, so
            // only lowercase entries in this list can ever match.
            List<string> lstBlockedSenders = eDb.GetBlockSenderList(SessionSettings.UserId);

            DataView dvEmail = eDb.GetEmails(SessionSettings.UserId, Constants.NotAvailable, String.Empty, true).Tables[0].DefaultView;
            DataView dvRules = eDb.GetEmailRules(SessionSettings.UserId).Tables[0].DefaultView;

            // Keys are the stored MessageIds, which this method fills with server UIDLs, so
            // already-downloaded messages can be recognised on later runs.
            Hashtable hashTableOfEmailIds = PutExistingEmailMessageIdsInHashTable(dvEmail);

            DataView dv = eDb.GetEmailAccounts(SessionSettings.UserId, false).DefaultView;
            int totalEmailRetreived = 0;
            // A single result object is created before the loop and added to results once per
            // processed account, so every entry refers to the same status and accumulated message.
            OCMailerResult res = new OCMailerResult();

            for (int i = 0; i < dv.Count; i++)
            {
                // Remaining budget across accounts. For example, with a limit of 50 and 20
                // messages already taken from the first account, the second account may take at
                // most 30; once the budget reaches zero, the loop stops.
                maximumEmailToReceive = Constants.emailLimit - totalEmailRetreived;

                if (maximumEmailToReceive == 0)
                {
                    break;
                }
                if (Convert.ToInt32(dv[i]["direction"]) == (int)EmailAccountDirection.Out)
                {
                    continue;
                }

                int accountId = Convert.ToInt32(dv[i]["emailAccountId"]);
                EmailAccountInfo ai = eDb.GetEmailAccount(accountId);
                OCPop Client = null;

                try
                {
                    // Connects with the remaining budget as MaxCount; a connection failure throws
                    // and is handled in the catch below, which records the error and moves to the
                    // next account.
                    Client = CreateOcPopObject(ai, maximumEmailToReceive);

                    //Get the UIDLs from the Server
                    List<string> uidls = Client.GetUidls();
                    // A null UIDL list is recorded as an account error, but no exception is
                    // raised, so processing moves straight on to the next account.
                    if (uidls == null)
                    {
                        res.Status = -1;
                        res.Message += string.Format(", Error in Account: {0}", ai.EmailAccountName);
                        Client.Disconnect();
                        continue;
                    }
                    uidls = ExtractNewUidls(hashTableOfEmailIds, uidls);
                    if (uidls.Count == 0)
                    {
                        Client.Disconnect();
                        continue;
                    }
                    // Limits the count to what the server holds and then to the number of new
                    // UIDLs. For example, a budget of 30, a server count of 12 and 5 new UIDLs
                    // give 5, and only the first 5 new UIDLs are requested.
                    if (maximumEmailToReceive > Client.Count) {
                		maximumEmailToReceive = Client.Count;
                    }
					if (uidls.Count < maximumEmailToReceive) {
                        maximumEmailToReceive = uidls.Count;
                    }

                    // The budget is charged for all requested messages, including ones later
                    // dropped as blocked.
                    totalEmailRetreived = totalEmailRetreived + maximumEmailToReceive;

                    // Retrieve Email Headers
                    OCMailBox mbHeaders = Client.RetrieveHeaders(uidls.GetRange(0, maximumEmailToReceive), 0);

                    if (mbHeaders == null)
                    {
                        throw new OCException(ExceptionType.ComponentException, Client.SessionLog);
                    }

                    // Splits headers into blocked and allowed senders. Blocked messages are
                    // deleted on the server at once, and their UIDLs are removed from mbHeaders
                    // afterwards, outside this loop, because the loop indexes mbHeaders by
                    // position.
                    List<string> blockedUidls = new List<string>();
                    List<string> nonblockedUidls = new List<string>();
                    int totalNonblockedsize = 0;
                    for (int j = 0; j < mbHeaders.Count; j++)
                    {
                        OCMailMessage msg = mbHeaders[j];
                        int i1 = lstBlockedSenders.LastIndexOf(msg.From.Email.ToLower());
                        if (i1 >= 0)
                        {
                            blockedUidls.Add(mbHeaders[j].Uidl);
                            Client.Delete(msg);
                            continue;
                        }
                        totalNonblockedsize += msg.Size;
                        nonblockedUidls.Add(mbHeaders[j].Uidl);
                    }
					//Check if disk space is sufficient for the new downloaded eamils
					DBUtils.ValidateDiskSpace(SessionSettings.UserId, totalNonblockedsize);
					
                    foreach (string t in blockedUidls)
                    {
                        mbHeaders.RemoveWithUidl(t);
                    }

                    if (mbHeaders.Count > 0)
                    {
                        bool bgndDnloadEnabled = ai.DownloadBackground == "Y";
                        // Without background download, full messages replace the headers. The
                        // count is clamped again against the allowed UIDLs, since blocked ones
                        // were removed from the list.
                        if (!bgndDnloadEnabled)
                        {
                            if (maximumEmailToReceive > Client.Count) maximumEmailToReceive = Client.Count;
                            if (nonblockedUidls.Count < maximumEmailToReceive) maximumEmailToReceive = nonblockedUidls.Count;
                            mbHeaders = Client.RetrieveMessages(nonblockedUidls.GetRange(0, maximumEmailToReceive));
                        }

                        // With background download, only header data is stored here, no message
                        // file is written, and nothing is deleted from the server.
                        for (int j = 0; j < mbHeaders.Count; j++)
                        {
                            OCMailMessage msg = mbHeaders[j];
			
							DBUtils.ValidateDiskSpace(SessionSettings.UserId, msg.Size);
							
                            if (!bgndDnloadEnabled)
                            {
                                // Server copies are deleted only after a full download and only
                                // when the account is not set to leave a copy on the server.
                                if (!ai.LeaveCopyOnServer)
                                {
                                    Client.Delete(msg);
                                }
                            }

                            // MessageId is set to the server UIDL, not the message's own header
                            // id; ExtractNewUidls and DeleteEmailsFromDeletedFolder both rely on
                            // this.
                            EmailInfo ei = new EmailInfo
                                               {
                                                   EmailAccountId = ai.EmailAccountId,
                                                   EmailFolderTypeId =
                                                       Convert.ToInt32(EmailFolders.Inbox),
                                                   ReceivedTimestamp =
                                                       OCDateTime.ConvertFromUtc(msg.EmailDate,
                                                                                 SessionSettings.ServerTzInfo),
                                                   UserId = SessionSettings.UserId,
                                                   EmailStatus = EmailStatus.Unread,
                                                   MessageId = msg.Uidl
                                               };
                            
                            if(msg.ToList.Count>0)
                            {
                                ei.ToEmailAddress = msg.ToList[0].Email;
                            }

                            ei.FromEmailAddress = msg.From.Email;
                            ei.Subject = msg.Subject;
                            ei.Size = msg.Size;

							// With headers only, attachment presence is guessed by looking for
							// "multipart/mixed" anywhere in the lowercased MIME text; full
							// messages use the real attachment count.
							ei.IsAttachmentPresent = bgndDnloadEnabled ? msg.MimeText.ToLower().Contains("multipart/mixed") : msg.NumAttachments > 0;
                            ei.Priority = msg.Priority;
                            // Rules may change the target folder and priority on both ei and msg,
                            // so they must run before the row is inserted.
                            processRules(ai.EmailAccountName, dvRules, ref ei, ref msg);

                            ei.EmailId = eDb.InsertEmailInfo(ei);
                            // The message file is written only after the row exists, because it
                            // needs the new EmailId; a non-positive id means the insert failed and
                            // no file is written.
                            if (ei.EmailId > 0 && !bgndDnloadEnabled)
                            {
								int id = new EmailDB().InsertEmailFileIntoFileSystem(SessionSettings.UserId, ei.EmailId, msg);
                                // If the file cannot be written, Client.Reset is called and the
                                // remaining messages of this account are skipped; the email row
                                // just inserted stays in place.
                                if (id <= 0)
                                {
                                    //failed to insert email into file system
                                    Client.Reset();
                                    break;
                                }
                            }
                        }
                    }
                    try
                    {
                        Client.Disconnect();
                    }
                    catch { }
                }
                catch (Exception ex)
                {
                    // Cleanup errors are swallowed so the original exception's message is the one
                    // recorded.
                    try
                    {
                        if (Client != null)
                        {
							Client.Reset();
                            Client.Disconnect();
                        }
                    }
                    catch{}
                    res.Status = -1;
                    // Appends to earlier errors; TrimStart removes the leading comma when this is
                    // the first one. For example, a null Message and an exception "Timeout" on
                    // account "Home" give " Error in account: Home: Timeout".
                    res.Message = string.Format("{0}, Error in account: {1}: {2}", res.Message, ai.EmailAccountName, ex.Message).TrimStart(new[] { ',' });
                }
                finally
                {
                    // Runs after each account, whether it succeeded or failed.
                    db.Close();
                }
                results.Add(res);
            }
            return results;
        }

        /// <summary>
        /// Returns the stored message for EmailId, read from its file. When no file location is
        /// recorded, the message is fetched from the POP server, written to the file system and the
        /// location is queried again. Returns null when no location is found and the fetch fails.
        /// </summary>
        public OCMailMessage LoadMessage(int EmailId, int userId)
        {
            string emailLocation;
			OCMailMessage oMsg = null;

			if (!EmailDB.GetEmailFileLocation(EmailId, userId, out emailLocation))
			{
				oMsg = PopServerExtract.FetchSingleMessage(EmailId);
				if (oMsg != null)
				{
					int retval = new EmailDB().InsertEmailFileIntoFileSystem(userId, EmailId, oMsg);
					EmailDB.GetEmailFileLocation(EmailId, userId, out emailLocation);
				}
			}
            // A non-blank location always produces a message read from disk, even when a fetched
            // copy exists; a blank location returns the fetched copy or null.
            if (emailLocation.Trim() != String.Empty)
            {
                oMsg = new OCMailMessage();
                oMsg.ReadFromFile(emailLocation);
            }

            return oMsg;
        }

        /// <summary>
        /// Deletes the given emails from the database for currentUserId. First, for each account
        /// marked deleteServerCopy "Y", it deletes the matching server messages by UIDL. isAdmin is
        /// not read.
        /// </summary>
        public void DeleteEmailsFromDeletedFolder(ArrayList emailIdList, int currentUserId, bool isAdmin)
        {
            if (emailIdList != null && emailIdList.Count > 0)
            {
                EmailDB ieDb = new EmailDB();
                DataTable dt = ieDb.GetEmailAccounts(currentUserId, false);
                List<EmailInfo> emailInfoList = ieDb.GetEmailInfoList(emailIdList);
                string accountWhereMessagerDeletionFailed = string.Empty;
                foreach (DataRow dr in dt.Rows)
                {
                    if (dr["deleteServerCopy"].ToString().Equals("Y"))
                    {
                        // Picks the emails in the list that belong to this account; their
                        // MessageId values are server UIDLs, as CheckNewEmails stores them.
                        List<EmailInfo> emailInfoListForSingleAccount = emailInfoList.FindAll(delegate(EmailInfo einner)
                        { return einner.EmailAccountId == Convert.ToInt32(dr["emailAccountId"]); });
                        if (emailInfoListForSingleAccount.Count == 0)
                            continue;
                        List<string> messageIdList = new List<string>();
                        foreach (EmailInfo emailinfo in emailInfoListForSingleAccount)
                            messageIdList.Add(emailinfo.MessageId);
                        OCPop popServer = new OCPop();
                        try
                        {
                            popServer.Host = dr["serverName"].ToString();
                            popServer.Port = Convert.ToInt32(dr["portNumber"]);
                            popServer.LogonName = dr["userName"].ToString();
                            // Unlike GetEmailAccount's UserPassword, the raw table column is
                            // decrypted here before use.
                            popServer.LogonPassword = OCSecurity.DecryptString(dr["userPassword"].ToString());
                            popServer.ConnectTimeout = Convert.ToInt32(dr["serverTimeout"]);
                            popServer.Ssl = dr["inServerSecurity"].ToString().Equals("Y");

                            // A failed connection or a false result from DeleteByUidlList is not
                            // recorded; only exceptions add an entry to the failure list.
                            if (popServer.Connect())
                            {
                                // Delete the messages from the server
                                bool success = popServer.DeleteByUidlList(messageIdList);
                            }
                        }
                        catch (Exception ex)
                        {
                            // Failures are collected as "[ host: message ], " entries and logged
                            // once after the loop; continue still runs the finally block, which
                            // disconnects.
                            accountWhereMessagerDeletionFailed += string.Format("[ {0}: {1} ], ", popServer.Host, ex.Message);
                            continue;
                        }
                        finally
                        {
                            popServer.Disconnect();
                        }
                    }
                }
                // The trailing ", " is trimmed before logging, and the database rows are deleted
                // whether or not any server deletion succeeded.
                if (!String.IsNullOrEmpty(accountWhereMessagerDeletionFailed))
                    OCLogger.WriteError(String.Format("Could not delete the message(s) from server(s): {0}", accountWhereMessagerDeletionFailed.Trim().TrimEnd(new[] { ',' })));
                ieDb.DeleteEmail(emailIdList, currentUserId);
            }
        }
		
        /// <summary>
        /// Tests POP settings. Status stays Constants.NotAvailable when the connection fails or the
        /// mailbox has no headers, becomes 0 when at least one header is read, and becomes -2 with
        /// the error text when an exception occurs.
        /// </summary>
        public OCMailerResult CheckTestMessage(int timeOut, int PortNumber, string ServerName, 
			string UserName, string UserPassword, string MessageId, bool isSSL)
        {
            OCMailerResult result = new OCMailerResult();
            result.Status = Constants.NotAvailable;
            bool isMessage = false;
            OCPop Client = new OCPop();
			try
            {

                Client.Host = ServerName;
                Client.Port = PortNumber;
                Client.LogonName = UserName;
                Client.LogonPassword = UserPassword;
                Client.ConnectTimeout = timeOut;
                Client.Ssl = isSSL;
               
                if (Client.Connect())
                {
					OCMailBox oHeaders = Client.RetrieveHeaders(0);
					if (oHeaders != null)
					{
						ArrayList uidls = new ArrayList();
						// Stops at the first non-null header; one message is enough to prove the
						// login works.
						for (int i = 0; i < oHeaders.Count && !isMessage; i++)
						{
							OCMailMessage oMsg = oHeaders[i];
							if (oMsg != null)
							{
								isMessage = true;
								result.Status = 0;
							}
						}
					}
					else
					{
						// Null headers are turned into an exception carrying the session log, so
						// they end with status -2.
						throw new OCException(ExceptionType.ComponentException, Client.SessionLog);
					}
				}
            }
            catch (Exception ex)
            {
				OCLogger.WriteError(ex.Message);
                result.Status = -2;
                result.Message = ex.Message;
            }
            finally
            {
                 Client.Disconnect();
            }
             return result;
        }
        
        /// <summary>
        /// Sends one test message over SMTP. Credentials are set only when the server requires
        /// authentication. Status is 0 when sent, -1 with the sender's error text when not sent,
        /// and -2 on an exception.
        /// </summary>
        public OCMailerResult SendTestMessage(bool serverRequiresAuthentication, int timeOut, 
			string serverName, string userName, string userPassword, 
			MailMessageInfo message, int port, bool isSSL, bool isStartTLS)
        {
            OCMailerResult result = new OCMailerResult();
            result.Status = Constants.NotAvailable;
            SmtpInfo smtpServerInfo = new SmtpInfo();
            try
            {
                if (serverRequiresAuthentication)
                {
                    smtpServerInfo.LogonName = userName;
                    smtpServerInfo.LogonPassword = userPassword;
                }
                smtpServerInfo.StartTLS = isStartTLS;
                smtpServerInfo.Ssl = isSSL;
                smtpServerInfo.Host = serverName;
                smtpServerInfo.Port = port;
                string errMsg = string.Empty;
                bool isSent = Mailer.SendMessage(smtpServerInfo, message,new OCResources().IsMediumOrLowTrust(), ref errMsg);
                result.Status = isSent ? 0 : -1;
                result.Message = errMsg;
            }
            catch (Exception ex)
            {
				OCLogger.WriteError(ex.Message);
                result.Status = -2;
                result.Message = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// Sends a message through the account's outgoing server, first setting From and Reply-To
        /// to the account's address. Status is 0 on success and -2 with the error text on any
        /// failure, including a failed connection.
        /// </summary>
        public OCMailerResult SendMessage(int EmailAccountId, OCMailMessage message)
        {
            OCMailerResult result = new OCMailerResult();
			result.Status = Constants.NotAvailable;
            bool connected = true;
            OCSmtp smtpServer = new OCSmtp();

            try
            {
                EmailDB usEmailDB = new EmailDB();
                EmailAccountInfo eAccountInfo = usEmailDB.GetEmailAccount(EmailAccountId);

                message.SetFrom(eAccountInfo.AccountEmailAddress);
                message.AddHeaderField("Reply-To", eAccountInfo.AccountEmailAddress);

                smtpServer.ConnectTimeout = eAccountInfo.ServerTimeout;
                smtpServer.Host = eAccountInfo.OutgoingServerName;
                // OutserverSecurity "S" selects implicit SSL and "T" selects StartTLS; any other
                // value selects neither.
                smtpServer.Ssl = eAccountInfo.OutserverSecurity == "S";
                smtpServer.StartTLS = eAccountInfo.OutserverSecurity == "T";
                smtpServer.Port = eAccountInfo.OutserverPortNumber;

                // The two flags give four cases and exactly one branch runs. With authentication,
                // the credentials come from the incoming account when the servers are the same and
                // from the outgoing settings otherwise. Without authentication, the host is
                // switched to the incoming ServerName when the servers are the same.
                if (eAccountInfo.OutgoingServerNeedsAuthentication && eAccountInfo.OutgoingServerSameAsIncoming)
                {
                    smtpServer.LogonName = eAccountInfo.UserName;
                    smtpServer.LogonPassword = eAccountInfo.UserPassword;
                    connected = smtpServer.Connect();
                }
                else if (eAccountInfo.OutgoingServerNeedsAuthentication && !eAccountInfo.OutgoingServerSameAsIncoming)
                {
                    smtpServer.LogonName = eAccountInfo.OutgoingServerUserName;
                    smtpServer.LogonPassword = eAccountInfo.OutgoingServerUserPassword;
                    connected = smtpServer.Connect();
                }
                else if (!eAccountInfo.OutgoingServerNeedsAuthentication && eAccountInfo.OutgoingServerSameAsIncoming)
                {
                    smtpServer.Host = eAccountInfo.ServerName;
                    connected = smtpServer.Connect();
                }
                else if (!eAccountInfo.OutgoingServerNeedsAuthentication && !eAccountInfo.OutgoingServerSameAsIncoming)
                {
                    smtpServer.Host = eAccountInfo.OutgoingServerName;
                    connected = smtpServer.Connect();
                }

                if (!connected)
                {
                    throw new OCException(ExceptionType.SmtpException, "SMTP Error: " + smtpServer.LastErrorText);
                }
				// When there are Bcc recipients, the list is saved and the Bcc field cleared, then
				// the message is sent once normally and once to the saved list through
				// SendToDistributionList.
				if (message.BccList.Count > 0)
				{
					List<EmailAddressInfo> distributiionList = message.BccList;
					message.SetBcc(string.Empty);
                    smtpServer.SendMessage(message);
					smtpServer.SendToDistributionList(message, distributiionList);
				}
				else
				{
                    smtpServer.SendMessage(message);
				}
				result.Status = 0;
            }
            catch (Exception ex)
            {
				OCLogger.WriteError(ex.Message);
                result.Status = -2;
                result.Message = ex.Message;
            }
            finally
            {
                smtpServer.Disconnect();
            }
            return result;
        }

        /// <summary>
        /// Stores a copy of an outgoing message in Drafts or Sent Items. Returns 0 on success. It
        /// returns Constants.NotAvailable when the row insert fails or an exception occurs before
        /// the file write, and the file writer's non-positive result when the file write fails.
        /// </summary>
        public int saveCopyOfMessage(int EmailAccountId, OCMailMessage message, bool isDraft)
        {
            OCResources oResx = new OCResources();
            int retVal = Constants.NotAvailable;
            LorriLiaDB db = new LorriLiaDB();
            // The row insert runs in this transaction so it can be rolled back when the file write
            // fails; the file is written through a separate EmailDB, outside the transaction.
            db.InitTransaction();
            EmailDB usEmailDB = new EmailDB(db);
            DocumentDB udmDocDB = new DocumentDB(db);
            try
            {
                EmailInfo eInfo = new EmailInfo();
                eInfo.EmailAccountId = EmailAccountId;
                if (isDraft)
                    eInfo.EmailFolderTypeId = Convert.ToInt32(EmailFolders.Drafts);
                else
                    eInfo.EmailFolderTypeId = Convert.ToInt32(EmailFolders.SentItems);
                eInfo.SentTimestamp = DateTime.Now;
                eInfo.UserId = SessionSettings.UserId;
                eInfo.EmailStatus = EmailStatus.Unread;
                eInfo.MessageId = message.MessageId;
                eInfo.FromEmailAddress = message.From.Email;
                if (message.ToList.Count > 0)
                    eInfo.ToEmailAddress = message.ToList[0].Email;
                eInfo.Subject = message.Subject;
                // Saved copies always get Normal priority and Unread status, whatever the message
                // itself carries.
                eInfo.Priority = "Normal";
                eInfo.IsAttachmentPresent = message.NumAttachments > 0;
                eInfo.Size = message.Size;

                eInfo.EmailId = usEmailDB.InsertEmailInfo(eInfo);
                if (eInfo.EmailId > 0)
                {
                    retVal = new EmailDB().InsertEmailFileIntoFileSystem(SessionSettings.UserId, eInfo.EmailId, message);
                    if (retVal <= 0)
                    {
                        db.Rollback();
                    }
                    else
                    {
                        db.Commit();
                        retVal = 0;
                    }
                }
                else
                {
                    db.Rollback();
                }
            }
            catch (Exception ex)
            {
				OCLogger.WriteError(ex.Message);
            }
            finally
            {
                db.Close();
            }
            return retVal;
        }

        /// <summary>
        /// Marks quoted original text. HTML gets a break and rule in front. Plain text gets an
        /// underline line when the indicator is "&lt;HR/&gt;". Any other non-empty indicator is
        /// inserted after every CRLF; for example, "a\r\nb" with "&gt;" becomes "a\r\n&gt;b",
        /// leaving the first line unprefixed. An empty indicator leaves plain text unchanged.
        /// </summary>
        public string processOriginalTextIndicator(string messageStr, string originalTextIndicator, bool isHtml)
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
        /// Applies every rule row in order, and each rule is tested on its own, so several can
        /// match. A later folder action overrides an earlier one. Unknown condition, field or value
        /// ids leave the rule unmatched.
        /// </summary>
        private void processRules(string AccountName, DataView dvRules, ref EmailInfo ei, ref OCMailMessage message)
        {
            OCResources oResx = new OCResources();
            for (int i = 0; i < dvRules.Count; i++)
            {
                int condiion = Convert.ToInt32(dvRules[i]["conditionId"]);
                int conditionField = Convert.ToInt32(dvRules[i]["conditionFieldId"]);
                int conditionValue = Convert.ToInt32(dvRules[i]["conditionValueId"]);
                string conditionValueStr = Convert.ToString(dvRules[i]["conditionValue"]);
                int action = Convert.ToInt32(dvRules[i]["actionId"]);
                string actionValue = string.Empty;
                if (!Convert.IsDBNull(dvRules[i]["actionValue"]))
                {
                    actionValue = Convert.ToString(dvRules[i]["actionValue"]);
                }

                // Condition 1 tests a text field, and condition 2 tests a size.
                bool isConditionTrue = false;
                switch (condiion)
                {
                    case 1:
                        string messageField = string.Empty;
                        // Field ids: 0 sender address, 1 sender name, 2 subject, 3 body, 4 first
                        // To and first Cc joined by a space, 5 account name.
                        switch (conditionField)
                        {
                            case 0:
                                messageField = message.From.Email;
                                break;
                            case 1:
                                messageField = message.From.Name;
                                break;
                            case 2:
                                messageField = message.Subject;
                                break;
                            case 3:
                                messageField = message.Body;
                                break;
                            case 4:
                                if (message.ToList.Count > 0)
                                    messageField = message.ToList[0].Email;
                                if (message.CcList.Count > 0)
                                    messageField = messageField + " " + message.CcList[0].Email;
                                break;
                            case 5:
                                messageField = AccountName;
                                break;
                        }
                        // An empty field skips the rule entirely, so "does not contain" can never
                        // match a message whose field is empty.
                        if (string.IsNullOrEmpty(messageField)) continue;
                        // Value ids: 0 contains, 1 does not contain, 2 whole word, 3 starts with,
                        // 4 ends with, 5 equals. All comparisons are case-sensitive.
                        switch (conditionValue)
                        {
                            case 0:
                                isConditionTrue = (messageField.IndexOf(conditionValueStr) != -1);
                                break;
                            case 1:
                                isConditionTrue = (messageField.IndexOf(conditionValueStr) == -1);
                                break;
                            case 2:
                                // The value is escaped, so it matches literally, and the \b
                                // anchors require word boundaries around it.
                                Regex re = new Regex("(\\b)(" + Regex.Escape(conditionValueStr) + ")(\\b)");
                                Match match = re.Match(messageField);
                                isConditionTrue = match.Success;
                                break;
                            case 3:
                                isConditionTrue = (messageField.IndexOf(conditionValueStr, 0) == 0);
                                break;
                            case 4:
                                isConditionTrue = messageField.Length > conditionValueStr.Length &&
                                    conditionValueStr == messageField.Substring(messageField.Length - conditionValueStr.Length);
                                break;
                            case 5:
                                isConditionTrue = conditionValueStr == messageField;
                                break;
                        }

                        break;
                    case 2:
                        double size = 0;
                        switch (conditionField)
                        {
                            case 0://size of message
                                size = message.Size;
                                break;
                            // Attachment sizes are divided by Constants.OneKB before summing,
                            // while the message size in field 0 is used as stored.
                            case 1://size of attachment(s)
                                foreach (AttachmentInfo att in message.AttachmentList)
                                {
                                    size = size + (att.Size / Constants.OneKB);
                                }
                                break;
                        }
                        switch (conditionValue)
                        {
                            case 0:
                                isConditionTrue = (size > Convert.ToDouble(conditionValueStr));
                                break;
                            case 1:
                                isConditionTrue = (size < Convert.ToDouble(conditionValueStr));
                                break;
                        }
                        break;
                }

                if (isConditionTrue)
                {
                    switch (action)
                    {
                        case 1: //Place it in particular folder
                            // actionValue must hold a numeric folder id; an empty value makes
                            // Convert.ToInt32 throw.
                            ei.EmailFolderId = Convert.ToInt32(actionValue);
                            break;
                        case 2: //Make the message high priority
                            // Sets High on both the message and the EmailInfo, so the stored row
                            // and any written file agree.
                            message.Priority = ei.Priority = "High";
                            break;
                        case 3: //Send alert to administrator
                            AlertDB alertDB = new AlertDB();
                            try
                            {
                                alertDB.SetAlert(SessionSettings.UserId, 0, oResx["New mail from"] + " " + message.From.Email, string.Empty,
                                     "Email", "H", 15, 0, 0, 0, 0, SessionSettings.UserId, SessionSettings.GroupId);
                            } 
                            catch (Exception ex)
                            {
                                // Alert failures never stop rule processing; they are logged
                                // unless MessageLogging is "off", compared case-insensitively.
                                if (AppSettings.MessageLogging.ToLower() != "off")
                                {
                                    OCLogger.WriteException(ex);
                                }
                            }
                            break;

                    }
                }

            }
        }

        /// <summary>
        /// Returns the emailIds of the user's stored emails that pass every set filter, checked one
        /// after another and stopped at the first that fails. Each email is loaded again with
        /// GetEmailInfo. Any exception makes the result null rather than partial.
        /// </summary>
        public ArrayList Search(emailSearchInfo esi)
        {
            ArrayList res = new ArrayList();
            EmailDB usEmailDB = new EmailDB();
            DataView dv = usEmailDB.GetEmails(SessionSettings.UserId, Constants.NotAvailable, String.Empty, true).Tables[0].DefaultView;
            bool isMatch = true;
            try
            {
                for (int i = 0; i < dv.Count; i++)
                {
                    isMatch = true;
                    int emailId = Convert.ToInt32(dv[i]["emailId"]);
                    EmailInfo ei = usEmailDB.GetEmailInfo(emailId);
                    // Free text is searched only when SearchIn is All, and then only in the
                    // subject, ignoring case.
                    if (esi.SearchIn == EmailSearchIn.All && esi.SearchForText != string.Empty)
                    {
                        isMatch = (ei.Subject.ToLower().IndexOf(esi.SearchForText.ToLower()) != -1);
                    }
                    if (!isMatch) continue;
                    if (esi.FromEmailAddress != string.Empty)
                    {
                        isMatch = (ei.FromEmailAddress.ToLower().IndexOf(esi.FromEmailAddress.ToLower()) != -1);
                    }
                    if (!isMatch) continue;
                    if (esi.ToEmailAddress != string.Empty)
                    {
                        isMatch = (ei.ToEmailAddress.ToLower().IndexOf(esi.ToEmailAddress.ToLower()) != -1);
                    }
                    if (!isMatch) continue;
                    if (esi.EmailTimestamp != EmailTimestamps.None)
                    {
                        // Emails with no value for the chosen timestamp (DateTime.MinValue) never
                        // match a time filter. A timestamp choice with no time range set leaves
                        // isMatch true.
                        DateTime emailTstamp = DateTime.MinValue, startDt = DateTime.MinValue, endDt = DateTime.MinValue;
                        DataView dvDates = null;
                        switch (esi.EmailTimestamp)
                        {
                            case EmailTimestamps.Received:
                                emailTstamp = ei.ReceivedTimestamp;
                                break;
                            case EmailTimestamps.Sent:
                                emailTstamp = ei.SentTimestamp;
                                break;
                            case EmailTimestamps.Replied:
                                emailTstamp = ei.RepliedTimestamp;
                                break;
                            case EmailTimestamps.Forwarded:
                                emailTstamp = ei.ForwardedTimestamp;
                                break;
                            case EmailTimestamps.Created:
                                emailTstamp = ei.CreatedTimestamp;
                                break;
                        }
                        switch (esi.EmailSearchByTime)
                        {
                            case EmailSearchByTime.Yesterday:
                                // Starts at local midnight yesterday, converted to the user's time
                                // zone, and ends one day later; both ends are inclusive.
                                startDt = DateTime.Now.AddDays(-1);
                                startDt = new DateTime(startDt.Year, startDt.Month, startDt.Day);
                                startDt = OCDateTime.ConvertToUserTz(startDt);
                                endDt = startDt.AddDays(1);
                                isMatch = (emailTstamp != DateTime.MinValue && emailTstamp >= startDt && emailTstamp <= endDt);
                                break;
                            case EmailSearchByTime.Today:
                                startDt = DateTime.Now;
                                startDt = new DateTime(startDt.Year, startDt.Month, startDt.Day);
                                startDt = OCDateTime.ConvertToUserTz(startDt);
                                endDt = startDt.AddDays(1);
                                isMatch = (emailTstamp != DateTime.MinValue && emailTstamp >= startDt && emailTstamp <= endDt);
                                break;
                            case EmailSearchByTime.LastSevenDays:
                                // Runs from midnight seven days ago, converted to the user's time
                                // zone, up to the current time in that zone.
                                startDt = DateTime.Now.AddDays(-7);
                                startDt = new DateTime(startDt.Year, startDt.Month, startDt.Day);
                                startDt = OCDateTime.ConvertToUserTz(startDt);
                                endDt = OCDateTime.ConvertToUserTzNow();
                                isMatch = (emailTstamp != DateTime.MinValue && emailTstamp >= startDt && emailTstamp <= endDt);
                                break;
                            case EmailSearchByTime.LastWeek:
                                // The start comes from the Dt column of the table returned by
                                // GetWeekStartDates, row 2 here and row 1 for ThisWeek, converted
                                // to the user's time zone.
                                dvDates = Utility.GetWeekStartDates(System.DateTime.Now, DayOfWeek.Sunday, DateTime.MinValue, 5, 25).DefaultView;
                                startDt = OCDateTime.ConvertToUserTz(Convert.ToDateTime(dvDates[2]["Dt"]));
                                endDt = startDt.AddDays(7);
                                isMatch = (emailTstamp != DateTime.MinValue && emailTstamp >= startDt && emailTstamp <= endDt);
                                break;
                            case EmailSearchByTime.ThisWeek:
                                dvDates = Utility.GetWeekStartDates(System.DateTime.Now, DayOfWeek.Sunday, DateTime.MinValue, 5, 25).DefaultView;
                                startDt = OCDateTime.ConvertToUserTz(Convert.ToDateTime(dvDates[1]["Dt"]));
                                endDt = OCDateTime.ConvertToUserTzNow();
                                isMatch = (emailTstamp != DateTime.MinValue && emailTstamp >= startDt && emailTstamp <= endDt);
                                break;
                        }
                    }
                    if (!isMatch) continue;
                    if (esi.EmailStatus != EmailStatus.None)
                    {
                        isMatch = (ei.EmailStatus == esi.EmailStatus);
                    }
                    if (!isMatch) continue;
                    if (esi.AttachmentStatus != EmailAttachmentStatus.None)
                    {
                        // HaveAttachment and NoAttachment test IsAttachmentPresent; any other
                        // status value leaves the match unchanged.
                        if (esi.AttachmentStatus == EmailAttachmentStatus.HaveAttachment)
                            isMatch = ei.IsAttachmentPresent;
                        else if (esi.AttachmentStatus == EmailAttachmentStatus.NoAttachment)
                            isMatch = !ei.IsAttachmentPresent;
                    }
                    if (!isMatch) continue;
                    if (esi.Priority != EmailPriority.None)
                    {
                        switch (esi.Priority)
                        {
                            case EmailPriority.Low:
                                // Priorities are compared as lowercase text, so "High" and "HIGH"
                                // both match High.
                                isMatch = ei.Priority.ToLower() == "low";
                                break;
                            case EmailPriority.Medium:
                                isMatch = ei.Priority.ToLower() == "medium";
                                break;
                            case EmailPriority.High:
                                isMatch = ei.Priority.ToLower() == "high";
                                break;
                        }
                    }
                    if (!isMatch) continue;
                    if (esi.EmailSearchBySize != EmailSearchBySize.None)
                    {
                        switch (esi.EmailSearchBySize)
                        {
                            case EmailSearchBySize.Equalto:
                                isMatch = esi.SizeValue1 == ei.Size;
                                break;
                            case EmailSearchBySize.Between:
                                // Between includes both bounds; for example, SizeValue1 100 and
                                // SizeValue2 200 match sizes 100 through 200.
                                isMatch = (ei.Size >= esi.SizeValue1 && ei.Size <= esi.SizeValue2);
                                break;
                            case EmailSearchBySize.Less:
                                isMatch = ei.Size < esi.SizeValue1;
                                break;
                            case EmailSearchBySize.Greater:
                                isMatch = ei.Size > esi.SizeValue1;
                                break;
                        }
                    }
                    if (isMatch)
                    {
                        res.Add(emailId);
                    }
                }
            }
            catch (Exception ex)
            {
				OCLogger.WriteError(ex.Message);
                res = null;
            }
            return res;
        }

        /// <summary>
        /// Sets every listed email to Unread one at a time. The first exception stops the loop and
        /// is logged, and emails updated before it stay updated.
        /// </summary>
        public void markAsUnread(ArrayList emailIdList)
        {
            try
            {
                EmailDB eDb = new EmailDB();
                for (int i = 0; i < emailIdList.Count; i++)
                {
                    int emailId = Convert.ToInt32(emailIdList[i]);
                    EmailInfo ei = eDb.GetEmailInfo(emailId);
                    ei.EmailStatus = EmailStatus.Unread;
                    eDb.UpdateEmailInfo(ei);
                }
            }
            catch (Exception ex)
            {
				OCLogger.WriteError(ex.Message);
            }
        }
	}
}
