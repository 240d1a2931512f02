/*
 * Runs each report waiting in the Scheduled Report background group through ReportProcessor, after
 * checking that the user's account may run or schedule reports. Each report's outcome is kept in
 * BackgroundJobError and recorded in the finally block. RunJob adds no handler of its own, so a
 * failure outside the per-report try, such as fetching the waiting jobs, leaves RunJob.
 */
using System.Web;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Framework.Version;
using LorriLia.DBLayer.Account;
using LorriLia.General.Reports;
using System;

namespace LorriLia.General.Quartz.Net
{
    public class ScheduledReportJob : JobBase
    {
        public const string GroupName = "Scheduled Report";

        protected override void RunJob()
        {
            RunScheduledReport();
        }

        public void RunScheduledReport()
        {
            foreach (var info in BackgroundJobsWaitingExecution(GroupName))
            {
                try
                {
                    var accountInfo = new AccountDB().GetAccountInfoFromUserId(info.UserId);
                    var capability = new Capability(accountInfo, CapabilityName.CanRunOrScheduleReport);
                    if (!capability.IsAllowed)
                    {
                        log?.WriteInfo ( "RunScheduledReport()",  string.Format ( "Deactivated Job Group: {0} - Capability not allowed", info.PrimaryId));
                        // Move on to the next report; the finally still records this report's
                        // result.
                        BackgroundJobError = string.Empty;
                        continue;
                    }
                    // Cleared before the run, so that the previous report's message is not still
                    // set when the finally block records this report.
                    BackgroundJobError = string.Empty;
                    log?.WriteInfo("RunScheduledReport()", string.Format("Running: {0}", info.PrimaryId));
                    var reportProcessor = new ReportProcessor();
                    // A failure here is caught below and logged with the report id, and the loop
                    // continues.
                    reportProcessor.RunScheduledReport(info.PrimaryId, accountInfo.AccountId);
               }
                catch (Exception ex)
                {
                    BackgroundJobError = ex.Message;
                    log?.WriteError("RunScheduledReport()", string.Format("Report Id: {0} - {1}", info.PrimaryId, ex.Message));
                }
                finally
                {
                    UpdateBackgroundManagerResult(GroupName, info.PrimaryId);
                }
            }
        }
    }
}
