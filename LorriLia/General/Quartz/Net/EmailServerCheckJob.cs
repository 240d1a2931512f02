/*
 * Fetches mail from the server for each email account whose background job is waiting, and records
 * the outcome for each account.
 */
using LorriLia.BusinessLayer.Desktop.Email;
using LorriLia.DBLayer.Desktop.Email;

namespace LorriLia.General.Quartz.Net
{
    public class EmailServerCheckJob : JobBase
    {
        public const string GroupName = "Email Server Check";
        protected override void RunJob()
        {
            var emailDb = new EmailDB();
            var waitingJobs = BackgroundJobsWaitingExecution(GroupName);
            foreach (var job in waitingJobs)
            {
                try
                {
                    var emailAccount = emailDb.GetEmailAccount(job.PrimaryId);
                    // The text returned by GetEmailFromServer becomes the recorded error. An
                    // exception's message replaces it, and the finally block stores it, so one
                    // failing account does not stop the loop.
                    BackgroundJobError = EmailDB.GetEmailFromServer(emailAccount, log, true);
                }
                catch (System.Exception exp)
                {
                    BackgroundJobError = exp.Message;
                    log?.WriteDebug($"{GetType().Name}:RunJob", "Error: " + exp.Message, null);
                }
                finally
                {
                    UpdateBackgroundManagerResult(GroupName, job.PrimaryId);
                }
            }
        }
    }
}
