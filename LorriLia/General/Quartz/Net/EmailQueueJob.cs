/*
 * Scheduled Quartz job whose run step hands its log to EmailQueueDb.SendEmailFromQueue, which
 * sends the e-mails waiting in the queue.
 */
using LorriLia.BusinessLayer.Account;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Desktop.Email;
using LorriLia.Tools.Utility;
using Quartz;
using System.Collections.Generic;

namespace LorriLia.General.Quartz.Net
{
    public class EmailQueueJob : JobBase
    {
        public const string GroupName = "Email Queue";

        protected override void RunJob()
        {
            new EmailQueueDb().SendEmailFromQueue(log);
        }
    }
}
