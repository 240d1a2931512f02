/*
 * Sends one batch of templated e-mails, either on the caller's thread or on a new background
 * thread, depending on the batch's TemplateTypeId. SendTemplateMailThread chooses the thread.
 * SendMail then opens a log, reads the type id and hands the batch to one private sender per type.
 * Each sender builds its own TemplateDB from the batch's UniqueId, AdminEmailAddress and
 * ConnectionString, and walks InfoList. It calls the matching TemplateDB send method for each
 * entry, then disconnects SMTP. No state is shared between calls: each batch gets its own log and
 * its own TemplateDB.
 */
using System;
using System.Threading;
using LorriLia.Utils;
using LorriLia.Tools.Utility;
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.Template;

namespace LorriLia.DBLayer.Template
{
    /// <summary>
    /// Mail threads
    /// </summary>
    public class TemplateMailThreadDB
    {
        /// <summary>
        /// Entry point for sending a batch; the argument must be a TemplateMailInfo or the cast
        /// throws here on the caller's thread. Time-off mail is sent synchronously, so the caller
        /// waits until it finishes; every other type returns at once.
        /// </summary>
        public void SendTemplateMailThread(object templateMailInfo)
        {
            // The id is read through a direct cast, so a null argument throws
            // NullReferenceException here on the caller's thread, before any thread is started.
            // The same object is cast again inside SendMail.
            if (((TemplateMailInfo)templateMailInfo).TemplateTypeId == (int)TemplateType.TIMEOFF)
            {
                // On this path SendMail's own catch handles send errors, so the caller sees no
                // exception from sending, only a delay. The switch in SendMail routes this batch
                // to SendTimeOffEmails.
                SendMail(templateMailInfo);
            }
            else
            {
                // The lambda captures templateMailInfo, so the thread's own parameter is ignored
                // and Start needs no argument.
                Thread threadMail = new Thread(
                                    new ParameterizedThreadStart(unused => SendMail(templateMailInfo)));
                // A background thread does not keep the process alive, so mail still queued when
                // the process exits is never sent.
                threadMail.IsBackground = true;
                // Start returns as soon as the thread is scheduled, so the caller gets no
                // completion signal and no result. The batch object is read from the new thread
                // while the caller may still hold it.
                threadMail.Start();
            }
        }

        /// <summary>
        /// Dispatches one batch by TemplateTypeId. Any exception from a sender is caught and only
        /// its message is logged, so callers never learn of a failure; unknown type ids fall
        /// through and send nothing.
        /// </summary>
        public void SendMail(object objectTemplateMailInfo)
        {
            // Each call creates a fresh Log under the same name. Only SendExtranetPublicUserEmail
            // receives it; the other senders write nothing to it.
            Log log = AppSettings.SetNewLog("TemplateMailCapture");
            log.WriteMethod();

            try
            {
                // Because this cast sits inside the try, a wrong argument type passed straight to
                // SendMail is logged here rather than thrown. Callers going through
                // SendTemplateMailThread would already have failed at the earlier cast.
                TemplateMailInfo templateMailInfo = (TemplateMailInfo)objectTemplateMailInfo;
                int templateTypeId = templateMailInfo.TemplateTypeId;

                // Casting an id that is not a defined TemplateType still works, and ToString gives
                // the number rather than a name.
                log.WriteEvent("SendMail", "TemplateType : " + ((TemplateType)templateTypeId).ToString());

                // Each case maps exactly one TemplateType to one sender. For example, an id equal
                // to (int)TemplateType.INVOICE goes only to SendInvoiceEmails. No case falls
                // through to another.
                switch (templateTypeId)
                {
                    case (int)TemplateType.EXTRANET_PUBLIC_USER:
                        SendExtranetPublicUserEmail(templateMailInfo, log);
                        break;

                    case (int)TemplateType.INTRANET_ANNOUNCEMENT:
                        SendAnnounceSystemEmail(templateMailInfo);
                        break;

                    case (int)TemplateType.BULLETIN_BOARD_FORUM:
                        SendBulletingBoardForumSystemEmail(templateMailInfo);
                        break;

                    case (int)TemplateType.BULLETIN_BOARD_TOPIC:
                        SendBulletingBoardTopicSystemEmail(templateMailInfo);
                        break;

                    case (int)TemplateType.BULLETIN_BOARD_TOPIC_REPLY:
                        SendBulletingBoardReplySystemEmail(templateMailInfo);
                        break;

                    case (int)TemplateType.OBJECT_AURM:
                        SendGenericSystemEmail(templateMailInfo);
                        break;

                    case (int)TemplateType.TIME_AND_EXPENSE:
                        SendTimeAndExpensesSystemEmail(templateMailInfo);
                        break;

                    case (int)TemplateType.ISSUE_TRACKER:
                        SendIssueTrackerSystemEmail(templateMailInfo);
                        break;

                    case (int)TemplateType.EVENT:
                        SendEventSystemEmail(templateMailInfo);
                        break;

                    case (int)TemplateType.GROUP:
                        SendGroupSystemEmail(templateMailInfo);
                        break;

                    case (int)TemplateType.CAMPAIGN:
                        SendCampaignEmails(templateMailInfo);
                        break;

                    case (int)TemplateType.INVOICE:
                        SendInvoiceEmails(templateMailInfo);
                        break;

                    case (int)TemplateType.TIMEOFF:
                        SendTimeOffEmails(templateMailInfo);
                        break;

                    case (int)TemplateType.PROJECT:
                        SendProjectAllocationMail(templateMailInfo);
                        break;

                    // An id with no case is still written to the log by the WriteEvent above. It
                    // then returns without sending and without an error entry.
                    default:
                        break;
                }
            }
            catch (Exception exp)
            {
                // Only exp.Message is recorded, so the stack trace, the exception type and any
                // inner exception are lost.
                log.WriteError("SendMail", exp.Message);
            }
        }

        /// <summary>
        /// Unlike the other senders, this one sends the already-rendered Html, Text and Subject of
        /// each entry through the general SendBackgroundEmail call. That call reports failure
        /// through its bool result and the error string passed by ref, not by throwing.
        /// </summary>
        private void SendExtranetPublicUserEmail(TemplateMailInfo templateMailInfo, Log log)
        {
            // The TemplateDB is built before the try, so if its constructor throws, the finally
            // does not run. The exception then goes straight to SendMail's catch.
            TemplateDB templateDB = 
                new TemplateDB(templateMailInfo.UniqueId, templateMailInfo.AdminEmailAddress, templateMailInfo.ConnectionString);
            try
            {
                // Every InfoList element must be of this type or the foreach cast throws, ending
                // the loop at that element; the same holds in each sender below.
                foreach (TemplateExtranetPublicUserMail o in templateMailInfo.InfoList)
                {
                    // The error string is declared inside the loop, so each recipient starts with
                    // an empty message. A failure text cannot carry over to the next log line.
                    string error = string.Empty;
                    // Entries whose StandardTemplateNameId is None are skipped silently,
                    // here and in every sender below.
                    if (o.StandardTemplateNameId != TemplateNameId.None)
                    {                        
                        // A false result only logs the recipient and error text, and the loop goes
                        // on to the next recipient.
                        if (!templateDB.SendBackgroundEmail(LorriLia.Utils.Constants.NotAvailable, o.IsHtml, o.Html,
                            o.Text, o.ToEmail, o.CcEmail, o.FromName, o.FromEmail,
                            o.Subject, string.Empty, null, ref error, o.GroupId, o.UserId, LorriLia.Utils.Constants.NotAvailable, ""))
                        {
                            log.WriteError("SendExtranetPublicUserEmail: " + o.ToEmail, error);
                        }
                    }
                }
            }
            finally
            {
                // The finally block closes the SMTP connection even when a send throws; the
                // exception still reaches SendMail's catch.
                templateDB.DisconnectSMTP();
            }
        }

        /// <summary>
        /// Sends announcement mails. Each entry's announceId and addressing fields are passed
        /// through unchanged.
        /// </summary>
        private void SendAnnounceSystemEmail(TemplateMailInfo tmi)
        {
            TemplateDB templateDB = 
                new TemplateDB(tmi.UniqueId,tmi.AdminEmailAddress,tmi.ConnectionString);

            try
            {
                // A null InfoList makes this foreach throw NullReferenceException, but the finally
                // still disconnects. An empty list sends nothing, though the TemplateDB is still
                // created and disconnected.
                foreach (TemplateAnnounceMail o in tmi.InfoList)
                {
                    if (o.StandardTemplateNameId != TemplateNameId.None)
                        templateDB.SendAnnounceSystemEmail(o.StandardTemplateNameId, o.UserId, o.GroupId, o.announceId, o.ToName, o.ToEmail, 
                            o.CcEmail, o.FromName, o.FromEmail);
                }
            }
            finally
            {
                templateDB.DisconnectSMTP();
            }
        }

        /// <summary>
        /// Forum, topic and reply mails share TemplateBulletingBoardMail entries. They differ in
        /// which ids are forwarded: this one passes only forumId.
        /// </summary>
        private void SendBulletingBoardForumSystemEmail(TemplateMailInfo tmi)
        {
            TemplateDB templateDB = 
                new TemplateDB(tmi.UniqueId, tmi.AdminEmailAddress, tmi.ConnectionString);
            try
            {
                foreach (TemplateBulletingBoardMail o in tmi.InfoList)
                {
                    if (o.StandardTemplateNameId != TemplateNameId.None)
                        templateDB.SendBulletingBoardForumSystemEmail(o.StandardTemplateNameId, o.UserId, o.GroupId, 
                                o.forumId, o.ToName, o.ToEmail,
                                o.CcEmail, o.FromName, o.FromEmail);
                }
            }
            finally
            {
                templateDB.DisconnectSMTP();
            }
        }

        /// <summary>
        /// Adds topicId to the forumId used by the forum sender.
        /// </summary>
        private void SendBulletingBoardTopicSystemEmail(TemplateMailInfo tmi)
        {
            TemplateDB templateDB = 
                new TemplateDB(tmi.UniqueId, tmi.AdminEmailAddress, tmi.ConnectionString);
            try
            {
                foreach (TemplateBulletingBoardMail o in tmi.InfoList)
                {
                    if (o.StandardTemplateNameId != TemplateNameId.None)
                        templateDB.SendBulletingBoardTopicSystemEmail(o.StandardTemplateNameId, o.UserId, o.GroupId, 
                            o.forumId, o.topicId, o.ToName, 
                            o.ToEmail, o.CcEmail, o.FromName, o.FromEmail);
                }
            }
            finally
            {
                templateDB.DisconnectSMTP();
            }
        }

        /// <summary>
        /// Forwards forumId, topicId and replyId together, the widest set of the three
        /// bulletin-board senders.
        /// </summary>
        private void SendBulletingBoardReplySystemEmail(TemplateMailInfo tmi)
        {
            TemplateDB templateDB = 
                new TemplateDB(tmi.UniqueId, tmi.AdminEmailAddress, tmi.ConnectionString);
            try
            {
                foreach (TemplateBulletingBoardMail o in tmi.InfoList)
                {
                    if (o.StandardTemplateNameId != TemplateNameId.None)
                        templateDB.SendBulletingBoardReplySystemEmail(o.StandardTemplateNameId, o.UserId, o.GroupId, 
                            o.forumId, o.topicId, o.replyId, o.ToName, 
                            o.ToEmail, o.CcEmail, o.FromName, o.FromEmail);
                }
            }
            finally
            {
                templateDB.DisconnectSMTP();
            }
        }

        /// <summary>
        /// Reached for OBJECT_AURM batches. The object's type, title, description and additional
        /// info are passed as given, alongside the addressing fields.
        /// </summary>
        private void SendGenericSystemEmail(TemplateMailInfo tmi)
        {
            TemplateDB templateDB = 
                new TemplateDB(tmi.UniqueId, tmi.AdminEmailAddress, tmi.ConnectionString);
            try
            {
                foreach (TemplateGenericMail o in tmi.InfoList)
                {
                    if (o.StandardTemplateNameId != TemplateNameId.None)
                        templateDB.SendGenericSystemEmail(o.StandardTemplateNameId, o.UserId, o.GroupId, o.objectType,
                        o.objectTitle, o.objectDescription, o.objectAdditionalInfo, o.ToName,
                        o.ToEmail, o.CcEmail, o.FromName, o.FromEmail);
                }
            }
            finally
            {
                templateDB.DisconnectSMTP();
            }
        }

        private void SendTimeAndExpensesSystemEmail(TemplateMailInfo templateMailInfo)
        {
            TemplateDB templateDB = 
                new TemplateDB(templateMailInfo.UniqueId, templateMailInfo.AdminEmailAddress, templateMailInfo.ConnectionString);
            try
            {
                foreach (TemplateTimeAndExpensesMail o in templateMailInfo.InfoList)
                {
                    if (o.StandardTemplateNameId != TemplateNameId.None)
                        templateDB.SendTimeAndExpensesSystemEmail(o.StandardTemplateNameId, o.UserId, o.GroupId,
                            (o.isTimesheet ? (int)ObjectType.TIMESHEET : (int)ObjectType.EXPENSE),
                            o.status, o.periodStarting, o.submittedBy, o.ToName, o.ToEmail, o.CcEmail, o.FromName, o.FromEmail, 
                            o.TimeExpenseProfileField, o.PeriodEnding, o.OrganizationName, o.TotalAmount,
                            o.LastComment, o.TimeOrExpenseFor, o.ErrorFlagMessage, "");
                }
            }
            finally
            {
                templateDB.DisconnectSMTP();
            }
        }

        private void SendIssueTrackerSystemEmail(TemplateMailInfo templateMailInfo)
        {
            TemplateDB templateDB = 
                new TemplateDB(templateMailInfo.UniqueId, templateMailInfo.AdminEmailAddress, templateMailInfo.ConnectionString);
            try
            {
                // This inner catch swallows every exception without logging, so one failed issue
                // mail silently stops the remaining recipients, and SendMail logs nothing.
                try
                {
                    foreach (TemplateIssueTrackerMail o in templateMailInfo.InfoList)
                    {
                        if (o.StandardTemplateNameId != TemplateNameId.None)
                        {
                            templateDB.SendIssueTrackerSystemEmail(o.StandardTemplateNameId, o.UserId,
                            o.GroupId, o.subject, o.CaseNum, o.CaseTitle, o.CaseDescription, o.CreatedBy, o.CreatedDate,
                            o.Status, o.Criticality, o.ToName, o.ToEmail, o.CcEmail?.Trim().TrimEnd(','), o.FromName,
                            o.FromEmail, o.attachments, o.NoteDescription, o.NoteAddedBy,
                            o.ProjectName, o.TrackingTkt, o.RuleName, o.Category, o.Kind, o.Comments, o.Resolution);
                        }
                    }                    
                }
                catch (Exception)
                {
                }
            }
            finally
            {
                templateDB.DisconnectSMTP();
            }
        }

        /// <summary>
        /// Event mails also carry attendees, resources, attachments and the attendee's user id for
        /// each entry.
        /// </summary>
        private void SendEventSystemEmail(TemplateMailInfo tmi)
        {
            TemplateDB templateDB = 
                new TemplateDB(tmi.UniqueId, tmi.AdminEmailAddress, tmi.ConnectionString);
            try
            {
                foreach (TemplateEventMail o in tmi.InfoList)
                {
                    if (o.StandardTemplateNameId != TemplateNameId.None)
                    {
                        // The whole batch object is passed as well as the per-recipient fields.
                        templateDB.SendEventSystemEmail(o.StandardTemplateNameId,
                        o.UserId, o.GroupId, o.eventId, o.eventAttendees, o.eventResources, o.ToName,
                        o.ToEmail, o.CcEmail, o.FromName, o.FromEmail, o.attachments, tmi, o.attendeeUserId);
                    }
                }
            }
            finally
            {
                templateDB.DisconnectSMTP();
            }
        }

        /// <summary>
        /// The loop casts to TemplateMail itself rather than a narrower type, so any element that
        /// is a TemplateMail passes the cast. Only the common addressing fields are forwarded.
        /// </summary>
        private void SendGroupSystemEmail(TemplateMailInfo tmi)
        {
            TemplateDB templateDB = 
                new TemplateDB(tmi.UniqueId, tmi.AdminEmailAddress, tmi.ConnectionString);            
            try
            {
                foreach (TemplateMail o in tmi.InfoList)
                {
                    if (o.StandardTemplateNameId != TemplateNameId.None)
                        templateDB.SendGroupSystemEmail(o.StandardTemplateNameId, o.UserId, o.GroupId,
                        o.ToName, o.ToEmail, o.CcEmail, o.FromName, o.FromEmail);
                }
            }
            finally
            {
                templateDB.DisconnectSMTP();
            }
        }

        /// <summary>
        /// Campaign sending is driven by the campaign's own settings, not by InfoList. There is no
        /// try/finally, so if GetCampaignInfo or the send throws, DisconnectSMTP is skipped.
        /// </summary>
        private void SendCampaignEmails(TemplateMailInfo tmi)
        {
            TemplateDB templateDB = 
                new TemplateDB(tmi.UniqueId, tmi.AdminEmailAddress, tmi.ConnectionString);
            // TemplateId is used twice: first to load the campaign's sender name, sender e-mail
            // and e-mail account, then as the campaign to send. A null result here would throw
            // NullReferenceException on the next line.
            CampaignInfo cpi = templateDB.GetCampaignInfo(tmi.TemplateId);
            // The entity is always MetaEntity.CONTACT. Session, ResendList and ResendEmailInfo
            // come from the batch rather than from the campaign record.
            templateDB.SendCampaignEmails(MetaConstants.MetaEntity.CONTACT, tmi.TemplateId, cpi.SenderName, cpi.SenderEmail, tmi.Session, cpi.EmailAccountId, tmi.ResendList, tmi.ResendEmailInfo);
            templateDB.DisconnectSMTP();
        }

        private void SendInvoiceEmails(TemplateMailInfo templateMailInfo)
        {
            TemplateDB templateDB =
                new TemplateDB(templateMailInfo.UniqueId, templateMailInfo.AdminEmailAddress, templateMailInfo.ConnectionString);

            try
            {
                // Every entry in the batch shares templateMailInfo.Session, while status, amount,
                // invoice object, provider and note come from each entry.
                foreach (TemplateInvoiceMail o in templateMailInfo.InfoList)
                {
                    // The send time is taken separately for each recipient, so it can differ
                    // slightly across one batch.
                    if (o.StandardTemplateNameId != TemplateNameId.None)
                        templateDB.SendInvoiceTemplateEmail(o.StandardTemplateNameId, o.status, o.amount, o.invObj, o.Provider, o.ExternalNote, DateTime.Now, o.ToEmail, o.IsMediumOrLowTrust, templateMailInfo.Session);
                }
            }
            finally
            {
                templateDB.DisconnectSMTP();
            }
        }

        /// <summary>
        /// This is the sender reached synchronously from SendTemplateMailThread, so its whole
        /// running time is spent on the caller's thread. Each entry is passed as a whole object
        /// together with the batch Session.
        /// </summary>
        private void SendTimeOffEmails(TemplateMailInfo tmi)
        {
            TemplateDB templateDB = new TemplateDB(tmi.UniqueId, tmi.AdminEmailAddress, tmi.ConnectionString);

            try
            {
                foreach (TemplateTimeOffMail o in tmi.InfoList)
                {
                    if (o.StandardTemplateNameId != TemplateNameId.None)
                        templateDB.SendTimeOffTemplateEmail(o, tmi.Session);
                }
            }
            finally
            {
                templateDB.DisconnectSMTP();
            }
        }

        /// <summary>
        /// Each project allocation entry is handed to SendProjectSystemEmail as a whole object,
        /// with no batch-level values added.
        /// </summary>
        private void SendProjectAllocationMail(TemplateMailInfo tmi)
        {
            TemplateDB templateDB = new TemplateDB(tmi.UniqueId, tmi.AdminEmailAddress, tmi.ConnectionString);

            try
            {
                // As in the other senders, an entry that is not a TemplateProjectAllocationMail
                // ends the loop with an InvalidCastException. The finally below still disconnects.
                foreach (TemplateProjectAllocationMail o in tmi.InfoList)
                {
                    if (o.StandardTemplateNameId != TemplateNameId.None)
                        templateDB.SendProjectSystemEmail(o);
                }
            }
            finally
            {
                templateDB.DisconnectSMTP();
            }
        }
    }
}
