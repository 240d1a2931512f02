/*
 * Starts Google device syncs for the background jobs waiting in the Google Sync group.
 * RunTimeTrigger walks those jobs and checks each owning user's account for the GoogleSync
 * capability. For every allowed job it starts a sync through DeviceSyncDB. A per-job failure is
 * kept in BackgroundJobError and logged, and the finally block records each job's result. A
 * failure outside the per-job handling is logged, wrapped in OCException and rethrown, and RunJob
 * catches it and logs it at debug level.
 */
using System;
using System.Security;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Framework.Version;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.DeviceSync;
using LorriLia.Utils;

namespace LorriLia.General.Quartz.Net
{
    public class GoogleSyncJob : JobBase
    {
        public const string GroupName = "Google Sync";
        /// <summary>
        /// RunJob
        /// </summary>
        protected override void RunJob()
        {
            try
            {
                RunTimeTrigger();
            }
            catch (Exception ex)
            {
                if (log != null) log.WriteDebug("GoogleSyncJob: RunJob()", "Error : " + ex.Message);
            }
        }

        /// <summary>
        /// RunTimeTrigger
        /// </summary>
        [SecurityCritical]
        public void RunTimeTrigger()
        {
            try
            {
                foreach (var info in BackgroundJobsWaitingExecution(GroupName))
                {
                    if (log != null) log.WriteInfo("RunTimeTrigger()", string.Format("Running: {0}", info.PrimaryId));
                    // Cleared for each job, so that a message from the previous job is not still
                    // set when this job's finally block runs.
                    BackgroundJobError = string.Empty;
                    try
                    {
                        try
                        {
                            var accountInfo = new AccountDB().GetAccountInfoFromUserId(info.UserId);
                            var capability = new Capability(accountInfo, CapabilityName.GoogleSync);
                            if (!capability.IsAllowed)
                            {
                                if (log != null) log.WriteInfo("RunScheduledReport()", string.Format("Deactivated Job Group: {0} - Capability not allowed", info.PrimaryId));
                                // Move on to the next waiting job; the finally still records the
                                // current job's result.
                                continue;
                            }
                            StartSync(info.PrimaryId);
                        }
                        catch (Exception ex1)
                        {
                            // After this the loop carries on with the next job; only the message
                            // is kept.
                            BackgroundJobError = ex1.Message;
                            if (log != null) log.WriteError("RunTimeTrigger()", string.Format("Device Id: {0} - {1}", info.PrimaryId, BackgroundJobError));
                        }
                    }
                    finally
                    {
                        UpdateBackgroundManagerResult(GroupName, info.PrimaryId);
                    }
                }
            }
            catch (Exception ex)
            {
                if (log != null) log.WriteError("RunTimeTrigger()", ex.Message);
                throw new OCException("Exception while executing the Timed Device (Google) Sync.", ex);
            }
        }

        [SecurityCritical]
        public void StartSync(int primaryId)
        {
            // primaryId is the waiting job's PrimaryId, which is passed to DeviceSyncDB.StartSync
            // together with an empty second argument.
            var deviceSyncDB = new DeviceSyncDB();
            deviceSyncDB.StartSync(primaryId, "");
        }
    }
}
