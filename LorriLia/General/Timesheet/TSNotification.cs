/*
 * Emails group members who missed submitting a timesheet for the last period, at most once per
 * member and period start. NotifyUsers is a timer callback that takes a TSNotification as its
 * state. It reads every group, the notifications already recorded and each group's timesheet
 * profile, then collects the members who are overdue by at least the profile's day count. Only
 * after all groups are scanned does it send each collected email through
 * NotifyMissingTimesheetStatus, which records a notification row that later runs check to avoid
 * repeats.
 */
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.BusinessLayer.TE;
using LorriLia.BusinessLayer.TE.Timesheet;
using LorriLia.BusinessLayer.Template;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.TE;
using LorriLia.DBLayer.Template;
using LorriLia.Tools.Utility;
using LorriLia.Utils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Web;

namespace LorriLia.General.Timesheet
{
    public class TSNotification
    {
        /// <summary>
        /// Backed by the static logger, so setting it on any instance sets the logger that both
        /// static methods use.
        /// </summary>
        public Log Logger
        {
            get
            {
                return TSNotification.logger;
            }
            set
            {
                TSNotification.logger = value;
            }
        }

        /// <summary>
        /// Any exception in this body, including one thrown while sending, ends the whole run, and
        /// emails collected but not yet sent are dropped until a later call.
        /// </summary>
        public static void NotifyUsers(object state)
        {
            try
            {
                // Returns before any database work when reminders are turned off in application
                // settings.
                if (!AppSettings.ReminderActivated)
                    return;

                TSNotification tsNotification = (TSNotification)state;

                if (!tsNotification.Started)
                {
                    List<GroupInfo> allGroups = new GroupDB().GetAllGroups();
                    // Notifications already sent, per group, user and period start; the first
                    // table is filtered below so those members are not emailed again.
                    DataSet timesheetNotifiactuibs = new TimesheetDB().GetTimesheetNotifications();
                    List<MissedTimesheetEmailInfo> toEmailDetails = new List<MissedTimesheetEmailInfo>();
                    foreach (GroupInfo groupInfo in allGroups)
                    {
                        TimesheetGroupProfile timesheetGroupProfile = new ProfileDB().GetTimesheetGroupProfile(groupInfo.GroupId);
                        // TimesheetNotification is both switch and threshold: zero or less skips
                        // the group, and a positive value is the minimum number of whole days past
                        // SubmissionDate before a member is emailed.
                        if (timesheetGroupProfile.TimesheetNotification > 0)
                        {
                            var missedTimesheets = new TimesheetDB().GetLastPeriodMissedTimesheets(groupInfo.GroupId);
                            if (missedTimesheets.Count == 0)
                            {
                                continue;
                            }

                            var accountDB = new AccountDB();
                            // The account comes from the first missed timesheet's member only, and
                            // its validity, edition and sender details apply to every member in
                            // this group's list.
                            var account = accountDB.GetAccountInfoFromUserId(Convert.ToInt32(missedTimesheets[0].MemberId));
                            if (account.IsValidAccount && account.Edition > 0)
                            {
                                var info = accountDB.GetTemplateEmailSender(account.AccountId);
                                foreach (MissedTimesheetInfo missedTimesheet in missedTimesheets)
                                {
                                    var days = DateTime.Now.Subtract(missedTimesheet.SubmissionDate);
                                    // The date literal in #yyyy-MM-dd# form matches the period
                                    // start that InsertTimesheetNotification stores after a send.
                                    var filter = string.Format("GroupId = {0} AND UserId = {1} AND TimesheetPeriod = #{2}#", groupInfo.GroupId, missedTimesheet.MemberId, missedTimesheet.StartDate.ToString("yyyy-MM-dd"));
                                    if (timesheetNotifiactuibs.Tables[0].Select(filter).Length == 0)
                                    {
                                        // TimeSpan.Days counts whole days only; with a threshold
                                        // of 3, a submission date 3 days 20 hours ago gives 3 and
                                        // qualifies, while 2 days 23 hours ago gives 2 and does
                                        // not.
                                        if (days.Days >= timesheetGroupProfile.TimesheetNotification)
                                        {
                                            toEmailDetails.Add(new MissedTimesheetEmailInfo
                                            {
                                                GroupId = groupInfo.GroupId,
                                                EmailAddress = missedTimesheet.Email,
                                                GroupName = groupInfo.GroupName,
                                                Period = missedTimesheet.Period,
                                                SenderEmail = info.Email,
                                                SenderName = info.Name,
                                                StartDate = missedTimesheet.StartDate,
                                                UserId = missedTimesheet.MemberId,
                                                UserName = missedTimesheet.MemberName,
                                                SubmissionDate = missedTimesheet.SubmissionDate
                                            });
                                        }
                                    }
                                }
                            }
                        }
                    }

                    if (toEmailDetails.Count > 0)
                    {
                        foreach (MissedTimesheetEmailInfo timesheetEmail in toEmailDetails)
                        {
                            NotifyMissingTimesheetStatus(timesheetEmail);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are logged only when a logger has been set; otherwise they are dropped
                // without a trace.
                if (logger != null)
                {
                    logger.WriteDebug("General : Timesheet : TSNotification()", "Timesheet Notification failed. Error : " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Sends the TimesheetSubmission template email for one member, with dates formatted as dd
        /// MMM, yyyy.
        /// </summary>
        private static void NotifyMissingTimesheetStatus(MissedTimesheetEmailInfo missedTimesheetEmail)
        {
            var templateDb = new TemplateDB();
            var ret = templateDb .SendTimeAndExpensesSystemEmail(
                TemplateNameId.TimesheetSubmission,
                missedTimesheetEmail.UserId,
                missedTimesheetEmail.GroupId,
                (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Timesheet,
                "Saved",
                missedTimesheetEmail.StartDate.ToString("dd MMM, yyyy"),
                string.Empty,
                missedTimesheetEmail.UserName,
                missedTimesheetEmail.EmailAddress,
                string.Empty,
                missedTimesheetEmail.SenderName,
                missedTimesheetEmail.SenderEmail,
                string.Empty,
                missedTimesheetEmail.SubmissionDate.ToString("dd MMM, yyyy"),
                missedTimesheetEmail.GroupName,
                0.0,
                missedTimesheetEmail.UserName,
                string.Empty,
                ""
            );
            // Only a nonzero return logs and records the notification; on zero nothing is stored,
            // so the same member and period are collected again on the next run.
            if (ret != 0)
            {
                if (logger != null)
                {
                    logger.WriteDebug("NotifyMissingTimesheetStatus", string.Format(@"Timesheet submission notification to {0}({1}), <br/> as he/she hasn't submitted the timesheet for 
                                                the period {2} to {3}, <br/>Organization Name : {4}", missedTimesheetEmail.UserName, missedTimesheetEmail.EmailAddress, missedTimesheetEmail.StartDate.ToString("dd MMM, yyyy"), missedTimesheetEmail.SubmissionDate.ToString("dd MMM, yyyy"), missedTimesheetEmail.GroupName));
                }

                // This row is what the Select filter in NotifyUsers matches on group, user and
                // period start.
                new TimesheetDB().InsertTimesheetNotification(missedTimesheetEmail.GroupId, missedTimesheetEmail.UserId, missedTimesheetEmail.StartDate);
            }
        }

        private static Log logger;
        public Timer RecurringTimer;
        public bool Started;
    }
}
