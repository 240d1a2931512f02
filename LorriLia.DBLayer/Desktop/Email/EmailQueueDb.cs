/*
 * Queues outgoing email as a database row plus an .eml file named by the row id that the insert
 * procedure returns, then sends from that queue later. SendEmailFromQueue reads the pending rows,
 * groups them by email account and caps each group at the account's remaining period quota. It
 * then sends them in batches of the SMTP rate, one second apart, reading each message back from
 * its file. After each attempt the row gets a status, retry count and trimmed session log, and any
 * post action runs. Each database method sets a stored procedure, adds its parameters and then
 * executes, so those steps must stay in that order.
 */
using LorriLia.BusinessLayer.Desktop.Email;
using LorriLia.Component.EMail;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Template;
using LorriLia.Tools.Utility;
using LorriLia.Utils;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Web.UI.WebControls;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.DBLayer.Desktop.Email
{
    /// <summary>
    ///  Handles the database operation of Email queue
    /// </summary>
    public class EmailQueueDb : LorriLiaDB
    {
        /// <summary>
        /// Consulted once per message to choose between the Mailer system-mail path and a direct
        /// OcSmtp send.
        /// </summary>
        private readonly OCResources _ocr = new OCResources();
        /// <summary>
        /// Serializes runs of SendEmailFromQueue; being an instance field, it only blocks other
        /// calls made on this same object.
        /// </summary>
        private readonly object _thisLock = new object();

        public EmailQueueDb(string connectionString) : base(connectionString)
        {
        }

        public EmailQueueDb()
        {
        }

        /// <summary>
        /// Deletes emails and email queue for last passed days
        /// </summary>
        /// <param name="daysToClean"></param>
        public void CleanEmailQueue(int daysToClean, Log log)
        {
            // Any exception is only logged, so a failure in the file pass (for example a missing
            // queue folder) also skips the database cleanup.
            try
            {
                // Clean the EmlQueue
                var fileList = Directory.GetFiles(AppSettings.EmailQueueFolderpath);
                foreach (var filePath in fileList)
                {
                    var fileInfo = new FileInfo(filePath);
                    // Age is taken from the file's creation time: with daysToClean 7, files
                    // created more than seven days before now are deleted.
                    if (fileInfo.CreationTime < DateTime.Now.AddDays((-1) * daysToClean))
                        fileInfo.Delete();
                }

                // Clean Database queue
                SetSPDataAdapter("DelEmailQueueSP");

                AddParameter("@daysToClean", daysToClean);

                ExecuteNonQuery();
                // A null log is allowed everywhere in this class; the null-conditional call just
                // skips writing.
                log?.WriteInfo("CleanEmailQueue", $"Email Queue deleted for last {daysToClean} days");
            }
            catch (Exception ex)
            {
                log?.WriteError("CleanEmailQueue", ex.Message);
            }
        }

        /// <summary>
        /// Gets list of Email Queue Info to send
        /// </summary>
        public List<EmailQueueInfo> GetQueueInfoToBeSent()
        {
            SetSPDataAdapter("GetEmailQueueToBeSentSP");
            var dt = Fill().Tables[0];
            // Rows keep the procedure's order, and that order decides which rows fall inside the
            // quota taken later in SendEmailFromQueue.
            return (from DataRow dataRow in dt.Rows select new EmailQueueInfo(dataRow)).ToList();
        }


        /// <summary>
        ///  Insert Email in Database queue and Folder queue
        /// </summary>
        /// <param name="emailAccountId"></param>
        /// <param name="siteId"></param>
        /// <param name="userId"></param>
        /// <param name="orgId"></param>
        /// <param name="ocMailMessage"></param>
        /// <param name="isEmbedImageFromImageManager"></param>
        /// <param name="postActionType"></param>
        /// <param name="postActionId"></param>
        /// <param name="isRetry"></param>
        public void InsertEmailInQueue(int? emailAccountId, int? siteId, int? userId, int? orgId, OCMailMessage ocMailMessage, bool isEmbedImageFromImageManager = false, int? postActionType = null, int? postActionId = null, bool isRetry = true)
        {
            // The row is inserted first because its output id names the file; -1 means the first
            // recipient was Unknown, and then neither row nor file is written.
            var emailQueueId = InsertEmailInDbQueue(emailAccountId, siteId, userId, orgId, ocMailMessage, postActionType, postActionId, isRetry);
            if (emailQueueId == -1)
                return;
            // If writing the file throws, the row already exists and the exception reaches the
            // caller.
            InsertEmailInFolderQueue(emailQueueId, ocMailMessage);
        }


        /// <summary>
        /// Update the email status
        /// </summary>
        /// <param name="emailQueueId"></param>
        /// <param name="retried"></param>
        /// <param name="status"></param>
        /// <param name="failureMessage"></param>
        /// <param name="failureSessionLog"></param>
        public void UpdateEmailInQueue(int emailQueueId, int retried, string status, string failureMessage, string failureSessionLog)
        {
            SetSPCommand("UpdEmailQueueSP");

            AddParameter("@emailQueueId", emailQueueId);

            AddParameter("@retried", retried);

            AddParameter("@status", status);

            // A null text is added by type and size only, with no value, for both failure fields.
            if (failureMessage == null)
                AddParameter("@failureMessage", SqlDbType.NVarChar, 510);
            else
                AddParameter("@failureMessage", failureMessage);

            if (failureSessionLog == null)
                AddParameter("@failureSessionLog", SqlDbType.NVarChar, 510);
            else
                AddParameter("@failureSessionLog", failureSessionLog);

            ExecuteNonQuery();
        }

        public string GetEmailFilePath(int emailQueueId)
        {
            // For id 42 this builds "<queue folder>\42.eml", the same name
            // InsertEmailInFolderQueue writes.
            var emlFilePath = $"{AppSettings.EmailQueueFolderpath}\\{emailQueueId}.eml";

            if (!File.Exists(emlFilePath))
            {
                // When the file is missing, the per-message sender catches this and records the
                // email as failed.
                throw new Exception($"Email file {emlFilePath} does not exists");
            }

            return emlFilePath;
        }

        /// <summary>
        /// Get Email queue Database information
        /// </summary>
        /// <param name="siteId"></param>
        /// <param name="userId"></param>
        /// <param name="orgId"></param>
        private int InsertEmailInDbQueue(int? emailAccountId, int? siteId, int? userId, int? orgId, OCMailMessage ocMailMessage, int? postActionType = null, int? postActionId = null, bool isRetry = true)
        {
            // Only the first recipient is checked and stored, so ToList must have at least one
            // entry or indexing throws.
            var to = ocMailMessage.ToList[0];
            if (to == EmailAddressInfo.Unknown)
                return -1;

            SetSPCommand("InsEmailQueueSP");

            AddParameter("@emailAccountId", emailAccountId);

            AddParameter("@siteId", siteId);

            AddParameter("@userId", userId);

            AddParameter("@orgId", orgId);

            // Subject, sender and recipient are each sized to 255.
            AddParameter("@subject", ocMailMessage.Subject, 255);
            AddParameter("@from", ocMailMessage.From.ToString(), 255);
            AddParameter("@to", ocMailMessage.ToList[0].ToString(), 255);

            if (postActionType == null)
                AddParameter("@postActionType", SqlDbType.Int, 4);
            else
                AddParameter("@postActionType", postActionType);

            if (postActionId == null)
                AddParameter("@postActionId", SqlDbType.Int, 4);
            else
                AddParameter("@postActionId", postActionId);

            AddParameter("@isRetry", isRetry);

            AddParameter("@messageId", ocMailMessage.MessageId);

            // Receives the id of the new queue row, which the caller uses as the file name.
            AddOutputParameter("@emailQueueId", SqlDbType.Int, 4);

            ExecuteNonQuery();
            // The cast requires the procedure to set an int; a null output would throw here.
            return (int)GetParameterValue("@emailQueueId");
        }

        /// <summary>
        /// Inserts the email file in email queue folder
        /// </summary>
        /// <param name="emailQueueId"></param>
        private void InsertEmailInFolderQueue(int emailQueueId, OCMailMessage ocMailMessage)
        {

            // Check if the Email Queue folder exist
            if (!Directory.Exists(AppSettings.EmailQueueFolderpath))
                Directory.CreateDirectory(AppSettings.EmailQueueFolderpath);

            // Write the content of email to a new file
            try
            {
                // Only the message of the original exception is kept in the new one.
                ocMailMessage.SaveToFile(string.Format("{0}\\{1}.eml", AppSettings.EmailQueueFolderpath, emailQueueId));
            }
            catch (Exception e)
            {
                throw new Exception("File Exception " + e.Message);
            }

        }

        /// <summary>
        /// Sends the email from Queue
        /// </summary>
        /// <param name="log"></param>
        public void SendEmailFromQueue(Log log = null)
        {
            lock (_thisLock)
            {
                // Get list of Email Ids to send
                var emailQueueInfoList = GetQueueInfoToBeSent();
                // A null EmailAccountId forms its own group, which is sent through the default
                // SMTP from configuration.
                var groupedEmailQueueInfoList = emailQueueInfoList
                        .GroupBy(u => u.EmailAccountId)
                        .Select(grp => new { EmailAccountId = grp.Key, EmailQueueInfoList = grp.ToList() })
                        .ToList();
                foreach (var item in
                    groupedEmailQueueInfoList)
                {
                    var emailAccountId = item.EmailAccountId;
                    var emailQueueInfoList1 = item.EmailQueueInfoList;
                    // Get the smtp to send emails
                    var ocSmtp = GetSmtp(emailAccountId);
                    if (ocSmtp == null)
                        continue;
                    if (emailAccountId == null) // in case of default smtp
                    {
                        // The default SMTP gets an unlimited rate, so its whole group goes out in
                        // one batch without waiting.
                        ocSmtp.Rate = Constants.Unlimited;
                    }

                    // With a remaining count of 5 and 12 queued rows, the first 5 are sent and the
                    // other 7 wait for a later run.
                    var remainingCountToSend = GetRemainingLimitForAccount(emailAccountId, ocSmtp.LimitPerPeriod, ocSmtp.LimitPeriod);

                    var removedList = emailQueueInfoList1.Take(remainingCountToSend).ToList();
                    try
                    {
                        SendEmailByRate(log, removedList, ocSmtp);
                    }
                    finally
                    {
                        // Disconnects even when sending throws, so each account's connection ends
                        // before the next group.
                        ocSmtp.Disconnect();
                    }
                }


            }

        }

        /// <summary>
        /// Send emails as per email rate in appropriate time intervals
        /// </summary>
        /// <param name="log"></param>
        /// <param name="emailQueueInfos"></param>
        /// <param name="ocSmtp"></param>
        private void SendEmailByRate(Log log, List<EmailQueueInfo> emailQueueInfos, OcSmtp ocSmtp)
        {
            // An empty list ends the recursion.
            if (emailQueueInfos.Count == 0)
                return;
            // The batch size is the smaller of the rate and the list size. With Rate 10 and 25
            // emails, batches of 10, 10 and 5 are sent, each followed by a one-second sleep, and a
            // fourth call with an empty list returns.
            var takeCount = ocSmtp.Rate > emailQueueInfos.Count ? emailQueueInfos.Count : ocSmtp.Rate;
            var removedList = emailQueueInfos.Take(takeCount).ToList();
            var removedListEmailQueueIds = emailQueueInfos.Skip(takeCount).ToList();
            foreach (var emailQueueInfo in removedList)
            {
                SendEmailFromQueue(log, ocSmtp, emailQueueInfo);
            }

            // Sleep for one second
            Thread.Sleep(1000);

            // Recursivity
            SendEmailByRate(log, removedListEmailQueueIds, ocSmtp);

        }


        /// <summary>
        /// Sends the emails in queue
        /// </summary>
        /// <param name="log"></param>
        /// <param name="ocSmtp"></param>
        /// <param name="emailQueueInfo"></param>
        private void SendEmailFromQueue(Log log, OcSmtp ocSmtp, EmailQueueInfo emailQueueInfo)
        {
            // Every branch below assigns isSent, and the finally block relies on it to choose the
            // status.
            var isSent = true;
            var errorMessage = string.Empty;
            var emailQueueId = emailQueueInfo.EmailQueueId;
            var ocMailMessage = new OCMailMessage();
            try
            {
                var emlFilePath = GetEmailFilePath(emailQueueId);
                ocMailMessage.ReadFromFile(emlFilePath);


                // Invalid addresses are never sent; the row is marked failed with this message.
                if (!Mailer.IsEmailValid(ocMailMessage))
                {
                    isSent = false;
                    errorMessage = Environment.NewLine + "One of the email address did not pass validation test";
                    log?.WriteError("SendEmailFromQueue", errorMessage.Replace(Environment.NewLine, "<br/>"));

                }
                else
                {
                    // When this returns true, the mail goes through Mailer using this SMTP's
                    // settings; otherwise it goes through OcSmtp directly.
                    isSent = _ocr.IsMediumOrLowTrust();
                    if (isSent)
                    {
                        isSent = SendMailUsingDefaultSmtp(ocSmtp, ocMailMessage, out errorMessage);
                    }
                    else
                    {

                        isSent = ocSmtp.SendMessage(ocMailMessage, false, out errorMessage);

                        if (!isSent)
                        {
                            log?.WriteError("SendEmailFromQueue", errorMessage);
                        }
                    }
                }


            }
            catch (Exception e)
            {
                // Any exception, including a missing .eml file, counts as a failed attempt.
                isSent = false;
                errorMessage = e.Message;
                log?.WriteError("SendEmailFromQueue", e.Message);
            }


            // finally for the email status fo retry logic 
            finally
            {
                // On failure of a row whose status is not Success, Retried is incremented on the
                // info object and stored (for example 2 becomes 3 with status Failed). On success
                // 0 is stored with status Sent. The message and session log are stored only on
                // failure. Errors here are logged and never thrown.
                try
                {
                    // updating data base queue
                    UpdateEmailInQueue(emailQueueId, !isSent && emailQueueInfo.Status != EmailStatus.Success.ToString() ? ++emailQueueInfo.Retried : 0, isSent ? EmailStatus.Sent.ToString() : EmailStatus.Failed.ToString(),
                        isSent ? null : errorMessage, isSent ? null : TruncateSessionLog(ocSmtp.SessionLog()));

                    // Dispose the ocMailMessage object to release EML file
                    ocMailMessage.DisposeStream();

                    // Runs after the row update and the stream release, so a post action that
                    // queues a new email does not touch this file.
                    DoPostAction(emailQueueInfo, isSent, errorMessage);

                    // Disconnects after every message; the caller disconnects again after the
                    // whole group.
                    ocSmtp?.Disconnect();
                }
                catch (Exception ex)
                {
                    log?.WriteError("SendEmailFromQueue", ex.Message);
                }
            }
        }

        /// <summary>
        /// truncates the lines containing HTML body from the server session log to avoid extra large log
        /// </summary>
        /// <param name="sessionLog"></param>
        /// <returns></returns>
        private string TruncateSessionLog(string sessionLog)
        {
            // From a DATA line, the first two lines (the DATA line counts as one) are kept and the
            // rest are dropped up to the "." line. A marker is added before that "." line. The
            // counter is never reset, so any later DATA block, its DATA line included, shrinks to
            // the marker and ".".
            var newSessionLog = new StringBuilder();
            using (StringReader reader = new StringReader(sessionLog))
            {
                string line;
                bool isData = false;
                int dataLineCount = 0;
                while ((line = reader.ReadLine()) != null)
                {
                    if (line.Trim() == "DATA")
                    {
                        isData = true;
                    }
                    if (isData)
                    {
                        if (line.Trim() == ".")
                        {
                            if (dataLineCount >= 2)
                            {
                                newSessionLog.AppendLine("~~~Removed additional lines from Log~~~");
                            }
                            isData = false;
                        }
                        else if (dataLineCount >= 2)
                        {
                            continue;
                        }
                        dataLineCount++;
                    }
                    newSessionLog.AppendLine(line);
                }
                reader.Close();
            }
            return newSessionLog.ToString();
        }

        /// <summary>
        /// Do Post action after the email is sent
        /// </summary>
        /// <param name="emailQueueInfo"></param>
        /// <param name="isSuccess"></param>
        /// <param name="errorMessage"></param>
        private static void DoPostAction(EmailQueueInfo emailQueueInfo, bool isSuccess ,string errorMessage)
        {
            // Without a post action id nothing happens, whatever the type.
            if (emailQueueInfo.PostActionId == null)
                return;
            switch (emailQueueInfo.PostActionType)
            {
                // Marketing email
                case (int)DBConstants.PostActionType.Campaign:
                    var templateDb = new TemplateDB();
                    // The campaign record gets Success or Failed, not the Sent status used in the
                    // queue row, and an error text only on failure.
                    templateDb.UpdateCampaignEmailStatus((int)emailQueueInfo.PostActionId, isSuccess ? EmailStatus.Success.ToString() : EmailStatus.Failed.ToString(),
                        isSuccess ? string.Empty : errorMessage);

                    break;
                // Reminder email
                case (int)DBConstants.PostActionType.AccountSubscriptionReminder:
                    // Only a successful send stamps the reminder date; a failure leaves it for a
                    // later attempt.
                    if (isSuccess)
                    {
                        var accountDb = new AccountDB();
                        accountDb.UpdateAccoutReminderDate((int)emailQueueInfo.PostActionId, DateTime.Now);
                    }
                    break;
                // Newscast email
                case (int)DBConstants.PostActionType.EmailApplication:
                    // Only failed newscast emails with a site get a notice, sent to the template
                    // sender address.
                    if (emailQueueInfo.SiteId == null || isSuccess)
                        break;
                    var subject = "Email could not be Sent: " + emailQueueInfo.Subject;
                    var accountDB = new AccountDB();
                    var from = accountDB.GetTemplateEmailSender((int)(emailQueueInfo.SiteId));
                    var to = from.Email;
                    var mailMessageInfo = new MailMessageInfo
                    {
                        Subject = subject,
                        From = from,
                        To = new EmailAddressInfo(to)
                    };

                    mailMessageInfo.HtmlBody = @"
                            Email could not be Sent:<br/>
                                Subject: " + emailQueueInfo.Subject + @"<br/>
                            <br/>
                            LorriLia will try to send this email again.<br/>
                            <br/>
                            More details can be found at Settings > Site Settings > Email Queue Log";

                    // The notice is queued with a null account (default SMTP) and no post action,
                    // so its own failure cannot queue another notice.
                    var ocMessage = new OCMailMessage(mailMessageInfo, emailQueueInfo.OrgId);
                    var emailQueueBd = new EmailQueueDb();
                    emailQueueBd.InsertEmailInQueue(null, emailQueueInfo.SiteId, emailQueueInfo.UserId, emailQueueInfo.OrgId, ocMessage);

                    break;

            }
        }

        /// <summary>
        /// Send Email using the Default SMTP settings from Web Admin
        /// </summary>
        /// <param name="ocSmtp"></param>
        /// <param name="ocMailMessage"></param>
        /// <param name="errorMessage"></param>
        /// <returns></returns>
        public bool SendMailUsingDefaultSmtp(OcSmtp ocSmtp, OCMailMessage ocMailMessage,
            out string errorMessage)
        {
            // Copies only the connection settings from the OcSmtp; no connection of its own is
            // opened here.
            var smtpInfo = new SmtpInfo()
            {
                Host = ocSmtp.Host,
                LogonName = ocSmtp.LogonName,
                LogonPassword = ocSmtp.LogonPassword,
                Port = ocSmtp.Port,
                Ssl = ocSmtp.Ssl,
                StartTLS = ocSmtp.StartTls

            };
            // Only recipients, sender, subject and HTML body are carried over to the system mail.
            var messageInfo = new MailMessageInfo()
            {
                ToList = ocMailMessage.ToList,
                From = ocMailMessage.From,
                Subject = ocMailMessage.Subject,
                HtmlBody = ocMailMessage.HtmlBody,
            };
            var attachments = new List<string>();
            if(ocMailMessage.AttachmentList.Count>0)
            {
                foreach (var attachmentInfo in ocMailMessage.AttachmentList)
                {
                    // Attachments are passed by file name only.
                    attachments.Add(attachmentInfo.FileName);
                }
            }
            messageInfo.Attachments = attachments;
            var isSent = false;
            try
            {
                // An exception turns into false, with its message as the error text, so the caller
                // always gets a result.
                isSent = Mailer.SendSystemMail(smtpInfo, messageInfo, out errorMessage);
            }
            catch (Exception ex)
            {
                errorMessage = ex.Message;
            }
            return isSent;
        }

        /// <summary>
        /// Gets the number of Emails that can still sent in given period
        /// </summary>
        /// <param name="emailAccountId"></param>
        /// <param name="limitPerPeriod"></param>
        /// <param name="limitPeriod"></param>
        /// <returns></returns>
        private int GetRemainingLimitForAccount(int? emailAccountId, int limitPerPeriod, int limitPeriod)
        {
            // A non-positive limit or the default account means no quota, and the database is not
            // called.
            if (limitPerPeriod <= 0 || emailAccountId == null)
            {
                return Constants.Unlimited;
            }

            SetSPDataAdapter("IsEmailQueueEmailAllowedSP");
            AddParameter("@emailAccountId", emailAccountId);
            AddParameter("@limitPerPeriod", limitPerPeriod);
            AddParameter("@limitPeriod", limitPeriod);
            AddOutputParameter("@countCanStillSendEmail", System.Data.SqlDbType.Int, 4);


            ExecuteNonQuery();

            // Used directly as a Take count, so zero or a negative value sends nothing for this
            // account this run.
            return Convert.ToInt32(GetParameterValue("@countCanStillSendEmail"));

        }

        /// <summary>
        /// Gets the smtp account info for given email account. if email account id is null, default smtp will be returned
        /// </summary>
        /// <param name="emailAccountId"></param>
        /// <returns></returns>
        public OcSmtp GetSmtp(int? emailAccountId = null)
        {
            SmtpInfo smtpInfo;
            EmailAccountInfo emailAccountInfo;
            // A null id reads the SMTP from configuration; otherwise the account's own settings
            // are loaded.
            if (emailAccountId == null)
            {
                smtpInfo = OCEmail.GetSmtpFromConfig();
            }
            else
            {
                smtpInfo = OCEmail.GetSmtpFromAccountId((int)emailAccountId, out emailAccountInfo);
            }

            // Null when no settings are found, which makes SendEmailFromQueue skip that account's
            // group.
            return (smtpInfo == null) ? null : new OcSmtp(smtpInfo);
        }

        /// <summary>
        /// Gets email queue to display for site settings
        /// </summary>
        /// <param name="siteId"></param>
        /// <returns></returns>
        public List<EmailQueueInfo> GetEmailQueueInfoForSiteId(int siteId)
        {
            var emailQueueInfoList = new List<EmailQueueInfo>();
            SetSPDataAdapter("GetEmailQueueInfoForSiteIdSP");
            AddParameter("@siteId", siteId);
            var dt = Fill().Tables[0];
            // Both date columns are converted to the user's time zone in the table before the rows
            // are mapped.
            OCDateTime.ConvertToUserTz(dt, "dateCreated", false);
            OCDateTime.ConvertToUserTz(dt, "dateSent", false);
            foreach (DataRow dataRow in dt.Rows)
            {
                emailQueueInfoList.Add(new EmailQueueInfo(dataRow));
            }

            return emailQueueInfoList;
        }
    }
}
