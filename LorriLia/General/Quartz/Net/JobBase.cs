/*
 * Base class for the scheduled jobs. Quartz calls Execute, which takes the logger and the lorriLia
 * settings from the scheduler context. It skips the run while the database is being upgraded and
 * otherwise calls the RunJob override. The helpers read the ready jobs for a group and write each
 * job's outcome, using BackgroundJobError and StopAfterNTries as shared state.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using LorriLia.BusinessLayer.Framework;
using LorriLia.DBLayer.Framework;
using LorriLia.Tools.Utility;
using LorriLia.Utils;
using Quartz;

namespace LorriLia.General.Quartz.Net
{
    /// <summary>
    /// With this attribute, Quartz does not run two instances of a job with the same key at the
    /// same time.
    /// </summary>
    [DisallowConcurrentExecution]
    public class JobBase : IJob
    {
        protected string BackgroundJobError { get; set; }
        protected Log log;
        protected readonly BackgroundManagerDB backgroundManagerDb = new BackgroundManagerDB();

        public System.Threading.Tasks.Task Execute(IJobExecutionContext context)
        {
            var schedulerContext = context.Scheduler.Context;
            // log is used below without a null check, so the scheduler context must hold a
            // "Logger" entry.
            log = (Log)schedulerContext.Get("Logger");

            var ocParameters = (NameValueCollection)schedulerContext.Get("ocParameters");
            // A missing LorriLia.stopAfterNTries entry gives 0, since Convert.ToInt32 returns 0
            // for a null string. The value is passed to GetReadyToRunJobs.
            StopAfterNTries = Convert.ToInt32(ocParameters["LorriLia.stopAfterNTries"]);
            var ocr = new OCResources();
            if (ocr.IsUpgradingDatabase)
            {
                log.WriteInfo(GetType().Name, "Quartz job skipped because the database upgrade is running");
            }
            else
            {
                log.WriteInfo(GetType().Name, "Quartz Job Started");

                RunJob();
                log.WriteInfo(GetType().Name, "Quartz Job Ended");
            }
            return System.Threading.Tasks.Task.CompletedTask;
        }

        public void TestRunJob()
        {
            RunJob();
        }

        protected virtual void RunJob()
        {
            // Calling RunJob on JobBase itself throws, so each job type supplies its own override.
            throw new Exception("Scheduler Job must be overridden in the derived class");
        }

        public List<BackgroundManagerInfo> BackgroundJobsWaitingExecution(string groupName)
        {
            return backgroundManagerDb.GetReadyToRunJobs(groupName, StopAfterNTries);
        }

        public void UpdateBackgroundManagerResult(string groupName, int primaryId)
        {
            backgroundManagerDb.UpdateBackgroundManagerResult(groupName, primaryId, BackgroundJobError);
        }

        public bool CheckIsJobValid(BackgroundManagerInfo backGroundManager, string errorMessage)
        {
            return backgroundManagerDb.CheckJobValidity(backGroundManager, errorMessage);
        }

        public int StopAfterNTries { get; private set; }
    }
}
