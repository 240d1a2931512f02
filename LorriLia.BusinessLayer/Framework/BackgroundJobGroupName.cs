/*
 * Names for background job groups, each a string constant. Being const, the values are copied into
 * calling assemblies at compile time, so changing one needs those assemblies rebuilt.
 */
namespace LorriLia.BusinessLayer.Framework
{
    public static class BackgroundJobGroupName
    {
        public const string EventReminder = "Event Reminder";
        public const string IssueTrackerEmailExtract = "Issue Tracker Email Extract";
        public const string EmailServerCheck = "Email Server Check";
        public const string RecurringInvoice = "Recurring Invoice";
        public const string SubscriptionReminder = "Subscription Reminder";
        public const string TimesheetSubmissionNotification = "Timesheet Submission Notification";
        public const string DataCleanup = "Data Cleanup";
        public const string TimeTriggerRule = "Time Trigger Rule";
        public const string ScheduledReport = "Scheduled Report";
        public const string GoogleSync = "Google Sync";
        public const string HistoryNotification = "History Notification";
        public const string EmailQueue = "Email Queue";
        /// <summary>
        /// Unlike most entries, the string does not match the member name: code comparing text must
        /// use "Timesheet Auto CheckOut".
        /// </summary>
        public const string AutoCheckoutJob = "Timesheet Auto CheckOut";
        public const string DailyTimesheetNotification = "Daily Timesheet Notification";
        public const string TimeOffCarryOverJob = "TimeOff CarryOver Job";
    }
}
