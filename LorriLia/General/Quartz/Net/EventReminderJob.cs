/*
 * Quartz job that hands reminder processing to ReminderDB.ProcessReminders. If that throws, the
 * message is only logged at debug level and the exception does not leave RunJob.
 */
using System;
using System.Security.Permissions;
using LorriLia.DBLayer.Framework;

namespace LorriLia.General.Quartz.Net
{
    public class EventReminderJob : JobBase
    {
        public const string GroupName = "Event Reminder";
        /// <summary>
        /// RunJob
        /// </summary>
        protected override void RunJob()
        {
            try
            {
                ReminderDB remider = new ReminderDB();
                remider.ProcessReminders();
            }
            catch (Exception ex)
            {
                if (log != null) log.WriteDebug("EventReminderJob: RunJob()", "Error : " + ex.Message);
            }
        }
    }
}
