/*
 * Sets up the Quartz scheduler and adds a job for each active background group. The constructor
 * reads quartz.xml and builds the scheduler with the quartz settings. It puts the logger and the
 * lorriLia settings into the scheduler context, where JobBase.Execute reads them back, and then
 * starts it. RunBackGroundJobs maps each active group name to a job type. ScheduleJob registers
 * that job with a repeating trigger named after the job's GroupName. Quartz's async calls are
 * waited on synchronously throughout.
 */
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Xml;
using LorriLia.BusinessLayer.Framework;
using LorriLia.DBLayer.Framework;
using LorriLia.Tools.Utility;
using LorriLia.Utils;
using Quartz;
using Quartz.Impl;

namespace LorriLia.General.Quartz.Net
{
    public class Scheduler
    {
        private readonly IScheduler scheduler;

        public Scheduler(Log logger)
        {
            var quartzParameters = new NameValueCollection();
            var ocParameters = new NameValueCollection();
            GetQuartzParameters(ref quartzParameters, ref ocParameters);

            ISchedulerFactory schedulerFactory = new StdSchedulerFactory(quartzParameters);
            scheduler = schedulerFactory.GetScheduler().GetAwaiter().GetResult();
            // These context keys must match the ones JobBase.Execute reads; without these entries
            // every job fails as soon as it starts.
            scheduler.Context.Put("Logger", logger);
            scheduler.Context.Put("ocParameters", ocParameters);
            // Jobs added later through ScheduleJob are picked up by the scheduler that is already
            // running.
            scheduler.Start().GetAwaiter().GetResult();
        }

        public void RunBackGroundJobs()
        {
            // Only active groups are scheduled, and a name that matches no case is ignored. If two
            // active groups share a name, the second ScheduleJob call uses a job key that already
            // exists, and Quartz rejects it with an exception.
            var result = new BackgroundManagerDB().GetBackgroundManagerGroupsInfo().Where(item => item.IsActive).ToList();
            foreach (var item in result)
            {
                switch (item.Name)
                {
                    case SubscriptionReminderJob.GroupName:
                        // Subscription reminders are scheduled only outside the box version, and
                        // event reminders only when reminders are activated.
                        if (!AppSettings.BoxVersion)
                        {
                            ScheduleJob<SubscriptionReminderJob>(item.StartDelay, item.RecurringInterval);
                        }

                        break;
                    case RecurringInvoiceJob.GroupName:
                        ScheduleJob<RecurringInvoiceJob>(item.StartDelay, item.RecurringInterval);
                        break;
                    case TimesheetSubmissionNotificationJob.GroupName:
                        ScheduleJob<TimesheetSubmissionNotificationJob>(item.StartDelay, item.RecurringInterval);
                        break;
                    case EmailServerCheckJob.GroupName:
                        ScheduleJob<EmailServerCheckJob>(item.StartDelay, item.RecurringInterval);
                        break;
                    case DataCleanupJob.GroupName:
                        ScheduleJob<DataCleanupJob>(item.StartDelay, item.RecurringInterval);
                        break;
                    case IssueTrackerEmailExtractJob.GroupName:
                        ScheduleJob<IssueTrackerEmailExtractJob>(item.StartDelay, item.RecurringInterval);
                        break;
                    case "Event Reminder":
                        if (AppSettings.ReminderActivated)
                        {
                            ScheduleJob<EventReminderJob>(item.StartDelay, item.RecurringInterval);
                        }

                        break;
                    case "Time Trigger Rule":
                        ScheduleJob<TimeTriggerRuleJob>(item.StartDelay, item.RecurringInterval);
                        break;
                    case "Scheduled Report":
                        ScheduleJob<ScheduledReportJob>(item.StartDelay, item.RecurringInterval);
                        break;
                    case "Google Sync":
                        ScheduleJob<GoogleSyncJob>(item.StartDelay, item.RecurringInterval);
                        break;
                    case "History Notification":
                        ScheduleJob<HistoryNotificationJob>(item.StartDelay, item.RecurringInterval);
                        break;
                    case "Email Queue":
                        ScheduleJob<EmailQueueJob>(item.StartDelay, item.RecurringInterval);
                        break;
                    case "Timesheet Auto CheckOut":
                        ScheduleJob<TimesheetAutoCheckoutJob>(item.StartDelay, item.RecurringInterval);
                        break;
                    case "Daily Timesheet Notification":
                        ScheduleJob<DailyTimesheetNotificationJob>(item.StartDelay, item.RecurringInterval);
                        break;
                    case "TimeOff CarryOver Job":
                        ScheduleJob<TimeOffCarryOverJob>(item.StartDelay, item.RecurringInterval);
                        break;
                }
            }
        }

        /// <summary>
        /// Reads the "add" entries under configuration/quartz into quartzParameters and those under
        /// configuration/lorriLia into ocParameters. An entry without a key or value attribute
        /// throws a NullReferenceException.
        /// </summary>
        public static void GetQuartzParameters(ref NameValueCollection quartzParameters,
            ref NameValueCollection ocParameters)
        {
            var quartzXmlPath = OCConvert.ToResourcePath("quartz.xml");
            var doc = new XmlDocument();
            doc.Load(quartzXmlPath);
            // A missing section gives an empty node list, so the loop adds nothing.
            // NameValueCollection.Add appends a repeated key as a comma-joined value rather than
            // replacing it.
            var quartzNodes = doc.SelectNodes("/configuration/quartz/add");
            foreach (XmlNode confNode in quartzNodes)
            {
                var key = confNode.SelectSingleNode("@key").Value;
                var value = confNode.SelectSingleNode("@value").Value;
                quartzParameters.Add(key, value);
            }

            var lorriLiaNodes = doc.SelectNodes("/configuration/lorriLia/add");
            foreach (XmlNode confNode in lorriLiaNodes)
            {
                var key = confNode.SelectSingleNode("@key").Value;
                var value = confNode.SelectSingleNode("@value").Value;
                ocParameters.Add(key, value);
            }
        }

        public void Shutdown()
        {
            // Shutdown is called without a wait flag, so Quartz does not wait for running jobs to
            // finish.
            scheduler?.Shutdown().GetAwaiter().GetResult();
        }

        public void ScheduleJob<TClass>(int startDelayInMinutes, int repeatIntervalInMinutes) where TClass : IJob
        {
            // If the job type has no public const GroupName, both the job and the trigger are
            // named "Not Set" in group "Not Set".
            var jobGroupName = "Not Set";
            var jobClassType = typeof(TClass);
            // FlattenHierarchy also returns public static fields declared on base classes. The
            // check below keeps only a const named GroupName: a const is literal and not
            // init-only, while a static readonly field is init-only.
            var constants = jobClassType.GetFields(System.Reflection.BindingFlags.Static
                                                   | System.Reflection.BindingFlags.Public
                                                   | System.Reflection.BindingFlags.FlattenHierarchy);

            foreach (var field in constants)
            {
                if (field.IsLiteral && !field.IsInitOnly && field.Name == "GroupName")
                {
                    jobGroupName = (string)field.GetValue(null);
                }
            }

            var job = JobBuilder.Create<TClass>()
                .WithIdentity(jobGroupName, jobGroupName)
                .Build();
            // The job and its trigger share GroupName as both name and group. The delay and the
            // interval are whole minutes, so 5 and 60 give a first run after 5 minutes and then
            // one every hour.
            var trigger = Trigger.SimpleTrigger(jobGroupName, jobGroupName, startDelayInMinutes, repeatIntervalInMinutes);

            var ocr = new OCResources();
            scheduler.ScheduleJob(job, trigger).GetAwaiter().GetResult();
        }
    }
}
