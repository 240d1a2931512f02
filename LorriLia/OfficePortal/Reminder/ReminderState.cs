using System;
using System.Threading;
using System.Collections;

using LorriLia.DBLayer.Framework;
using System.Web;
using LorriLia.DBLayer.Rules;
using LorriLia.General.Timesheet;
using LorriLia.DBLayer.Reports;
using LorriLia.General.Reports;

namespace LorriLia.OfficePortal.Reminder
{
    public class reminderState
    {
        //<SUMMARY>
        //The Started Variable is set when the Reminder processing Starts
        //Upon finishing it Resets the Variable to 0
        //When The Reminder is already running it is not started again
        //</SUMMARY>
        public int _started = 0;
        public string _reminderUrl;
        public Timer _timer;

        public Hashtable HttpResources;
        private static string _error;

        //<SUMMARY>
        //The Actual Work is Done here: Reminders, Timesheet notifications,
        //time triggered rules and scheduled reports are processed
        //</SUMMARY>
        
        public static void processReminder(object State)
        {
            reminderState _state = (reminderState)State;

            // A pass that finds a previous pass still running does nothing.
            if (_state._started == 0)
            {
                _state._started = 1;
                
                try
                {
                    ReminderDB reminderDB = new ReminderDB();
                    reminderDB.ProcessReminders();
                    
                    TSNotification.NotifyUsers();

                    //Get the time of the last trigger and count the 5 minute intervals since then.

                    RdlReportDB rdlReportdb = new RdlReportDB();
                    DateTime LastTriggerTime = rdlReportdb.InsorUpdTimerTriggerTime();
                    DateTime CurrentTime = System.DateTime.Now;

                    TimeSpan diff = CurrentTime.Subtract(LastTriggerTime);
                    // Whole minutes since the last trigger, taken from days, hours and minutes,
                    // with seconds dropped. Example: 1 day 2 hours 7 minutes gives 1440 + 120 + 7
                    // = 1567.
                    int mins = (diff.Days * 24 * 60) + (diff.Hours * 60) + diff.Minutes;
                    // Integer division gives the count of complete 5 minute intervals, so 1567
                    // becomes 313 and anything under 5 minutes becomes 0.
                    mins = mins / 5;
                    RuleBaseDB.RunTimeTriggerRule(mins);

                    ReportBase.RunScheduledReport(_state.HttpResources,mins);

                }
                catch (Exception ex)
                {
                    // Only the message of the latest error is kept, and each new error overwrites
                    // it.
                    _error = ex.Message;
                }
                finally
                {
                    // Reset in finally so that a failure still lets the next timer pass run.
                    _state._started = 0;
                }
            }
        }
    }
}
