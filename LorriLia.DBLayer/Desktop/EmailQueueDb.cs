/*
 * Queues outgoing email in two places: a database row that holds the metadata and retry state, and
 * an .eml file in AppSettings.EmailQueueFolderpath named after that row's id. InsertEmailInQueue
 * writes the row first, then the file. SendEmailFromQueue reads the pending rows, checks
 * per-account throttling and loads each file. It sends the mail, records the outcome and retry
 * count, and then runs an optional post action. CleanEmailQueue removes old files and rows. The
 * instance reuses the inherited command and parameter state, so each database call must set its
 * procedure and parameters before it executes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.IO;
using System.Linq;
using LorriLia.BusinessLayer.Desktop.Email;
using LorriLia.Component.EMail;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Template;
using LorriLia.Tools.Utility;
using LorriLia.Utils;

namespace LorriLia.DBLayer.Desktop
{
    public class EmailQueueDb : LorriLiaDB
    {
        /// <summary>
        /// Used only to check the hosting trust level, which decides how SendEmailFromQueue sends
        /// each message.
        /// </summary>
        private readonly OCResources ocr = new OCResources();

        /// <summary>
        /// Passes the connection string to the LorriLiaDB base.
        /// </summary>
        public EmailQueueDb(string connectionString) : base(connectionString)
        {
            
        }

        /// <summary>
        /// Relies on the base class's parameterless setup; DoPostAction creates its instance this
        /// way.
        /// </summary>
        public EmailQueueDb()
        {

        }

        /// <summary>
        /// Any exception is only logged, never rethrown, so callers cannot tell from the return
        /// whether cleanup ran; a failure while deleting files also skips the stored procedure.
        /// </summary>
        public void CleanEmailQueue(int daysToClean, Log log)
        {
            try
            {
                var filesToDelete = Directory.GetFiles(AppSettings.EmailQueueFolderpath);

                foreach (var path in filesToDelete)
                {
                    var file = new FileInfo(path);
                    // With daysToClean = 30, a file is deleted when its creation time is more than
                    // 30 days before the current local time.
                    if (file.CreationTime < DateTime.Now.AddDays(-1 * daysToClean)) 
                        file.Delete();
                }

                // The database rows are purged by the stored procedure with the same day count
                // after the files are handled.
                SetSPDataAdapter("DelEmailQueueSP");
                AddParameter("@daysToClean", daysToClean);
                ExecuteNonQuery();
                log?.WriteInfo("CleanEmailQueue", $"Email Queue deleted for last {daysToClean} days");
            }
            catch (Exception ex)
            {
                log?.WriteError("CleanEmailQueue", ex.Message);
            }
        }

        public List<EmailQueueInfo> GetQueueInfoToBeSent()
        {
            SetSPDataAdapter("GetEmailQueueToBeSentSP");

            var ds = Fill();
            var dt = ds.Tables[0];
            // Each row of the first result table becomes one EmailQueueInfo, in the order the
            // procedure returns them.
            return dt.Rows.Cast<DataRow>().Select(dataRow => new EmailQueueInfo(dataRow)).ToList();
        }

        public void InsertEmailInQueue(
            int? emailAccountId, int? siteId, int? userId, int? orgId, string subject, string from, string to, 
            OCMailMessage ocMailMessage, bool isEmbedImageFromImageManager = false,
            int? postActionType = null, int? postActionId = null, bool isRetry = true)
        {
            // Images are embedded only when requested and an organisation id is present; the
            // message is changed through ref before it is saved.
            if (isEmbedImageFromImageManager && orgId.HasValue)
            {
                OCMailUtils.EmbedImageToMail(ref ocMailMessage, orgId.Value);
            }

            // The row must exist first because its generated id names the .eml file; if saving the
            // file then fails, the row stays, and SendEmailFromQueue later marks it Failed when
            // the file is missing.
            var emailQueueId = InsertEmailInDbQueue(emailAccountId, siteId, userId, orgId, subject, from, to, postActionType, postActionId, isRetry);
            InsertEmailInFolderQueue(emailQueueId, ocMailMessage);
        }

        public void UpdateEmailInQueue(int emailQueueId, int retried, string status, string failureMessage, string failureSessionLog)
        {
            SetSPCommand("UpdEmailQueueSP");
            AddParameter("@emailQueueId", emailQueueId);
            AddParameter("@retried", retried);
            AddParameter("@status", status);
            // When there is no text, the overload that takes a type and size of 510 is used
            // instead of a value; the session log below is handled the same way.
            if(failureMessage == null)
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
            // Must match the name written by InsertEmailInFolderQueue, folder plus id plus ".eml".
            var filePath = $"{AppSettings.EmailQueueFolderpath}\\{emailQueueId}.eml";
            if (!File.Exists(filePath)) throw new Exception($"Email file {filePath} does not exists");
            return filePath;
        }

        private int InsertEmailInDbQueue(int? emailAccountId, int? siteId, int? userId, int? orgId, string subject, string from, string to, 
            int? postActionType = null, int? postActionId = null, bool isRetry = true)
        {
            SetSPCommand("InsEmailQueueSP");
            AddParameter("@emailAccountId", emailAccountId);
            AddParameter("@siteId", siteId);
            AddParameter("@userId", userId);
            AddParameter("@orgId", orgId);
            // Subject, sender and recipient parameters are declared with a size of 255.
            AddParameter("@subject", subject, 255);
            AddParameter("@from", from, 255);
            AddParameter("@to", to, 255);
            // When the post action fields are missing, the overload that takes only SqlDbType.Int
            // is used instead of a value.
            if (postActionType.HasValue)
            {
                AddParameter("@postActionType", postActionType);
            }
            else
            {
                AddParameter("@postActionType", SqlDbType.Int);
            }
            if (postActionId.HasValue)
            {
                AddParameter("@postActionId", postActionId);
            }
            else
            {
                AddParameter("@postActionId", SqlDbType.Int);
            }
            AddParameter("@isRetry", isRetry);
            // The procedure fills this output with the new row id, which is read back after
            // execution.
            AddOutputParameter("@emailQueueId", SqlDbType.Int);
            ExecuteNonQuery();
            return (int)GetParameterValue("@emailQueueId");
        }

        private void InsertEmailInFolderQueue(int emailQueueId, OCMailMessage ocMailMessage)
        {
            // Creates the queue folder on first use so SaveToFile has a target directory.
            if (!Directory.Exists(AppSettings.EmailQueueFolderpath))
                Directory.CreateDirectory(AppSettings.EmailQueueFolderpath);

            ocMailMessage.SaveToFile($"{AppSettings.EmailQueueFolderpath}\\{emailQueueId}.eml");
        }

        public void SendEmailFromQueue()
        {
            var emailQueues = GetQueueInfoToBeSent();
            // Collects the account ids that hit their hourly limit in this pass, a null id
            // included, so later entries for the same account are skipped without checking again.
            var failedEmailAccountIdList = new List<int?>();
            foreach (var emailQueueInfo in emailQueues)
            {
                if (failedEmailAccountIdList.Contains(emailQueueInfo.EmailAccountId))
                {
                    continue;
                }

                // A null account id yields the SMTP settings from configuration; otherwise the
                // account's own settings are used, together with its SpamLimitPerHour.
                var smtp = this.GetSmtp(emailQueueInfo.EmailAccountId);
                if (!this.IsEmailAllowedDueToThrottling(emailQueueInfo.EmailAccountId, smtp.SpamLimitPerHour))
                {
                    failedEmailAccountIdList.Add(emailQueueInfo.EmailAccountId);
                    continue;
                }

                int emailQueueId = emailQueueInfo.EmailQueueId;
                // This throws when the .eml file is gone. The entry is then recorded as failed and
                // the loop moves on to the next entry.
                string filePath;
                try
                {
                    filePath = this.GetEmailFilePath(emailQueueId);
                }
                catch (Exception ex)
                {
                    // For a missing file the retry counter goes up, for example 2 becomes 3,
                    // unless the entry's status was "Success", in which case it is reset to 0.
                    this.UpdateEmailInQueue(emailQueueId, emailQueueInfo.Status != "Success" ? ++emailQueueInfo.Retried : 0, "Failed", ex.Message, null);
                    continue;
                }
                OCMailMessage ocMailMessage = new OCMailMessage();
                ocMailMessage.ReadFromFile(filePath);
                string errorMessage;
                bool isSuccess;
                // Messages that fail address validation are never handed to SMTP but still go
                // through the normal Failed update and post action.
                if (!Mailer.IsEmailValid(ocMailMessage))
                {
                    isSuccess = false;
                    errorMessage = "One of the email addreses did not pass validation test";
                }
                else
                {
                    // In medium or low trust the message goes through Mailer.SendSystemMail using
                    // a copy of these SMTP settings; otherwise the OcSmtp object sends it
                    // directly.
                    isSuccess = this.ocr.IsMediumOrLowTrust() ? this.SendMailUsingDefaultSmtp(smtp, ocMailMessage, out errorMessage) : smtp.SendMessage(ocMailMessage, true, out errorMessage);
                }

                // On success the retry count is stored as 0 and both failure fields are left
                // empty; on failure the trimmed SMTP session log is saved with the error.
                this.UpdateEmailInQueue(emailQueueId, !isSuccess && emailQueueInfo.Status != "Success" ? ++emailQueueInfo.Retried : 0, isSuccess ? "Success" : "Failed", isSuccess ? null : errorMessage, isSuccess ? null : TruncateSessionLog(smtp.SessionLog));
                DoPostAction(emailQueueInfo, isSuccess, errorMessage);
            }
        }

        /// <summary>
        /// Keeps the SMTP dialogue but removes most of each DATA section. For "DATA", "354 go
        /// ahead", "Subject: x", "body", ".", the output keeps "DATA" and "354 go ahead", drops the
        /// next two lines, then writes the marker line followed by ".".
        /// </summary>
        private string TruncateSessionLog(string sessionLog)
        {
            var returnValue = new System.Text.StringBuilder();
            using (var sr = new StringReader(sessionLog))
            {
                string line;
                bool isDataSection = false;
                // This counter is declared once for the whole log and is not reset when a section
                // ends.
                int dataSectionLines = 0;
                while ((line = sr.ReadLine()) != null)
                {
                    // The "DATA" line itself counts as one of the two lines kept from the section.
                    if (line.Trim() == "DATA")
                    {
                        isDataSection = true;
                    }

                    if (isDataSection)
                    {
                        if (line.Trim() == ".")
                        {
                            if (dataSectionLines >= 2)
                            {
                                returnValue.AppendLine("~~~Removed additional lines from Log~~~");
                            }
                            isDataSection = false;
                        }
                        else if (dataSectionLines >= 2)
                        {
                            continue;
                        }

                        dataSectionLines++;
                    }
                    returnValue.AppendLine(line);
                }
                sr.Close();
            }
            return returnValue.ToString();
        }

        private static void DoPostAction(EmailQueueInfo emailQueueInfo, bool isSuccess, string errorMessage)
        {
            // Entries without a PostActionId have no follow-up; type values other than 1, 2 and 3
            // do nothing.
            if(!emailQueueInfo.PostActionId.HasValue)
                return;

            switch (emailQueueInfo.PostActionType)
            {
                case 1:
                    TemplateDB campaignDb = new TemplateDB();
                    // Type 1 copies the send result and, on failure, the error text to the
                    // campaign email record identified by PostActionId.
                    campaignDb.UpdateCampaignEmailStatus(emailQueueInfo.PostActionId.Value, isSuccess ? "Success" : "Failed", isSuccess ? string.Empty : errorMessage);
                    break;
                case 2:
                    // Type 2 records the current time as the account reminder date, and only when
                    // the send succeeded.
                    if (isSuccess)
                    {
                        AccountDB accountDb = new AccountDB();
                        accountDb.UpdateAccoutReminderDate(emailQueueInfo.PostActionId.Value, DateTime.Now);
                    }
                    break;
                case 3:
                    // Type 3 acts only on a failed send for an entry with a site id.
                    if (!emailQueueInfo.SiteId.HasValue || isSuccess)
                        break;

                    string subject = $"Email could not be Sent: {emailQueueInfo.Subject}";
                    AccountDB accountDbT = new AccountDB();
                    var emailAddressInfo = accountDbT.GetTemplateEmailSender(emailQueueInfo.SiteId.Value);
                    var to = emailAddressInfo.ToString();
                    var body = $@"
                            Email could not be Sent:<br/>
                                Subject: {emailQueueInfo.Subject}<br/>
                            <br/>
                            LorriLia will try to send this email again.<br/>
                            <br/>
                            More details can be found at Settings > Site Settings > Email Queue Log";
                    var mail = new OCMailMessage { Subject = subject, From = emailAddressInfo, HtmlBody = body };
                    // The notice goes to the template sender address.
                    mail.SetTo(to);
                    var emailDb = new EmailQueueDb();
                    // The notice is queued with a null account id, so it is sent with the SMTP
                    // settings from configuration, and with no post action, so a failed notice
                    // does not trigger another notice.
                    emailDb.InsertEmailInQueue(null, emailQueueInfo.SiteId, emailQueueInfo.UserId, emailQueueInfo.OrgId, subject, emailAddressInfo.ToString(), to, mail);
                    break;
            }                
        }

        public bool SendMailUsingDefaultSmtp(OcSmtp ocSmtp, OCMailMessage ocMailMessage, out string errorMessage)
        {
            // Only host, credentials, port, SSL and STARTTLS are copied from the OcSmtp object.
            SmtpInfo smtpInfo = new SmtpInfo
                {
                    Host = ocSmtp.Host,
                    LogonName = ocSmtp.LogonName,
                    LogonPassword = ocSmtp.LogonPassword,
                    Port = ocSmtp.Port,
                    Ssl = ocSmtp.Ssl,
                    StartTLS = ocSmtp.StartTls
                };

            // Only recipients, sender, subject and HTML body are carried over; attachments are
            // passed on as file names alone.
            MailMessageInfo mailMessageInfo = new MailMessageInfo
                {
                    ToList = ocMailMessage.ToList,
                    From = ocMailMessage.From,
                    Subject = ocMailMessage.Subject,
                    HtmlBody = ocMailMessage.HtmlBody
                };
            

            List<string> attachments = new List<string>();

            if (ocMailMessage.AttachmentList.Count > 0)
            {
                foreach (AttachmentInfo attInfo in ocMailMessage.AttachmentList)
                {
                    attachments.Add(attInfo.FileName);
                }
            }

            mailMessageInfo.Attachments = attachments;

            return Mailer.SendSystemMail(smtpInfo, mailMessageInfo, out errorMessage);
        }        

        private bool IsEmailAllowedDueToThrottling(int? emailAccountId, int spamLimitPerHour)
        {
            // The procedure compares the account's recent sends with spamLimitPerHour and returns
            // an int flag, where any nonzero value means the mail may be sent.
            SetSPDataAdapter("IsEmailQueueEmailAllowedSP");
            AddParameter("@emailAccountId", emailAccountId);
            AddParameter("@spamLimitPerHour", spamLimitPerHour);
            AddOutputParameter("@canSendEmail", SqlDbType.Int);
            ExecuteNonQuery();
            return Convert.ToBoolean(GetParameterValue("@canSendEmail"));
        }

        private OcSmtp GetSmtp(int? emailAccountId = null)
        {
            EmailAccountInfo emailAccountInfo;
            // The account details returned through the out parameter are not used here.
            var ocSmtpInfo = !emailAccountId.HasValue ?
                OCEmail.GetSmtpFromConfig() : 
                OCEmail.GetSmtpFromAccountId(emailAccountId.Value, out emailAccountInfo);
            return new OcSmtp(ocSmtpInfo);
        }

        public List<EmailQueueInfo> GetEmailQueueInfoForSiteId(int siteId)
        {
            List<EmailQueueInfo> returnValue = new List<EmailQueueInfo>();
            SetSPDataAdapter("GetEmailQueueInfoForSiteIdSP");
            AddParameter("@siteId", siteId);
            DataSet ds = Fill();
            DataTable dt = ds.Tables[0];
            // Unlike GetQueueInfoToBeSent, this filters by site id, for use in a per-site queue
            // log.
            foreach (DataRow dataRow in dt.Rows)
            {
                returnValue.Add(new EmailQueueInfo(dataRow));
            }
            return returnValue;
        }
    }
}
