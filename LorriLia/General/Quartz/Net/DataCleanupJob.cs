/*
 * Runs periodic cleanup as a scheduled job: when user actions are enabled it clears stored user
 * actions and trims the email queue, then it always deletes old reminders. The two parts sit in
 * separate try blocks, so a failure in the first is logged and the reminder cleanup still runs.
 */
using System;
using LorriLia.BusinessLayer.Account;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Desktop.Email;
using LorriLia.DBLayer.Framework;
using LorriLia.Utils;

namespace LorriLia.General.Quartz.Net
{
    public class DataCleanupJob : JobBase
    {
        public const string GroupName = "Data Cleanup";

        protected override void RunJob()
        {
            if (AppSettings.IsUserAction)
            {
                try
                {
                    log?.WriteInfo($"{GetType().Name}: RunJob()", "Cleanup UserAction started");
                    var userDb = new UserDB();
                    userDb.CleanupUserAction();
                    var emailQueueDb = new EmailQueueDb();
                    // This shares a try with CleanupUserAction, so if that call throws, the email
                    // queue is not trimmed on this run.
                    emailQueueDb.CleanEmailQueue(30, log);
                    log?.WritePass($"{GetType().Name}: RunJob()", "Cleanup UserAction succeded");
                }
                catch (Exception exp)
                {
                    log?.WriteDebug($"{GetType().Name}: RunJob()",
                        "Cleanup UserAction failed. Error : " + exp.Message, null);
                }
            }

            try
            {
                log?.WriteInfo($"{GetType().Name}: RunJob()", "Cleanup Reminders started");
                var reminderDb = new ReminderDB();
                reminderDb.DelRemindersOlderThanOneMonth();
                log?.WritePass($"{GetType().Name}: RunJob()", "Cleanup Reminders succeded");
            }
            catch (Exception exp)
            {
                log?.WriteDebug($"{GetType().Name}: RunJob()",
                    "Cleanup Reminders failed. Error : " + exp.Message, null);
            }
        }
    }
}
