/*
 * Emails organization members who have not submitted last period's timesheet.
 * RunTimesheetNotificationJob walks every group whose profile sets a notification threshold. It
 * collects missed timesheets that are old enough and not yet notified, then sends each one through
 * the timesheet notification template. A notification is recorded only after a successful send,
 * and later runs check those records. So a member is not notified twice for the same period, and a
 * failed send is retried.
 */
using System.Collections.Generic;
using System.Data;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Template;
using LorriLia.BusinessLayer.TE.Timesheet;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Template;
using LorriLia.DBLayer.TE;
using LorriLia.Utils;

namespace LorriLia.General.Quartz.Net
{
    public class TimesheetSubmissionNotificationJob : JobBase
    {
        public const string GroupName = "Timesheet Submission Notification";

        protected override void RunJob()
        {
            if (AppSettings.ReminderActivated)
            {
                RunTimesheetNotificationJob();
            }
        }

        public void RunTimesheetNotificationJob()
        {
            try
            {
                var groups = new GroupDB().GetAllGroups();
                // The notified list is read once at the start and is filtered in memory below with
                // DataTable.Select, not queried for each member.
                var alreadyNotifiedMember = new TimesheetDB().GetTimesheetNotifications();
                var missedTimesheetEmail = new List<MissedTimesheetEmailInfo>();
                foreach (var group in groups)
                {
                    var groupProfile = new ProfileDB().GetTimesheetGroupProfile(group.GroupId);
                    // A threshold of 0 or less turns notifications off for the group.
                    if (groupProfile.TimesheetNotification > 0)
                    {
                        var missedTimesheets = new TimesheetDB().GetLastPeriodMissedTimesheets(group.GroupId);
                        if (missedTimesheets.Count == 0)
                        {
                            continue;
                        }

                        var db = new AccountDB();
                        // The account, and with it the edition check and the sender, comes from
                        // the member of the first missed timesheet and is used for the whole
                        // group.
                        var acinfo = db.GetAccountInfoFromUserId(
                            System.Convert.ToInt32(missedTimesheets[0].MemberId));
                        if (acinfo.IsValidAccount && acinfo.Edition > 0)
                        {
                            var msgfrom = db.GetTemplateEmailSender(acinfo.AccountId);
                            foreach (var missedTimesheet in missedTimesheets)
                            {
                                var timeDifference =
                                    System.DateTime.Now.Subtract(missedTimesheet.SubmissionDate);
                                // In a DataColumn filter expression, #yyyy-MM-dd# is the date
                                // literal form, so a record matches on group, user and period
                                // start date.
                                var condition =
                                    $"GroupId = {group.GroupId} AND UserId = {missedTimesheet.MemberId} AND TimesheetPeriod = #{missedTimesheet.StartDate:yyyy-MM-dd}#";
                                if (alreadyNotifiedMember.Tables[0].Select(condition).Length == 0)
                                {
                                    // Days is the whole-day part of the elapsed time. With a
                                    // threshold of 3, a submission date 3 days and 5 hours ago
                                    // gives 3 and qualifies, while 2 days and 23 hours gives 2 and
                                    // waits for a later run.
                                    if (timeDifference.Days >= groupProfile.TimesheetNotification)
                                    {
                                        missedTimesheetEmail.Add(new MissedTimesheetEmailInfo
                                        {
                                            GroupId = group.GroupId,
                                            EmailAddress = missedTimesheet.Email,
                                            GroupName = group.GroupName,
                                            Period = missedTimesheet.Period,
                                            SenderEmail = msgfrom.Email,
                                            SenderName = msgfrom.Name,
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

                // Emails are sent only after every group has been read. An exception anywhere,
                // including in one send, ends the run and skips the emails after it.
                if (missedTimesheetEmail.Count > 0)
                {
                    foreach (var missedTimesheet in missedTimesheetEmail)
                    {
                        log?.WriteDebug("Missed Timesheet", missedTimesheet.ToHtmlString(), null);
                        NotifyMissingTimesheetStatus(missedTimesheet);
                    }
                }
            }
            catch (System.Exception exp)
            {
                log?.WriteError("General : Timesheet : TSNotification()",
                    "Timesheet Notification failed. Error : " + exp.Message, null);
            }
        }

        private void NotifyMissingTimesheetStatus(MissedTimesheetEmailInfo missedTimesheetEmail)
        {
            var templateDb = new TemplateDB();
            var isOk = templateDb.SendTimeAndExpensesSystemEmail(TemplateNameId.TimesheetNotificationToMember,
                missedTimesheetEmail.UserId, missedTimesheetEmail.GroupId, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Timesheet,
                "Saved",
                missedTimesheetEmail.StartDate.ToString("dd MMM, yyyy"),
                string.Empty, missedTimesheetEmail.UserName, missedTimesheetEmail.EmailAddress, string.Empty,
                missedTimesheetEmail.SenderName, missedTimesheetEmail.SenderEmail, string.Empty,
                missedTimesheetEmail.SubmissionDate.ToString("dd MMM, yyyy"),
                missedTimesheetEmail.GroupName, default, missedTimesheetEmail.UserName,
                string.Empty, string.Empty);

            // Any nonzero result from the template send counts as success, and only then is the
            // notification logged and stored.
            if (isOk != 0)
            {
                log?.WriteDebug(nameof(NotifyMissingTimesheetStatus), string.Format("Timesheet submission notification to {0}({1}), <br/> as he/she hasn't submitted the timesheet for \r\n                                                the period {2} to {3}, <br/>Organization Name : {4}", missedTimesheetEmail.UserName, missedTimesheetEmail.EmailAddress, missedTimesheetEmail.StartDate.ToString("dd MMM, yyyy"), missedTimesheetEmail.SubmissionDate.ToString("dd MMM, yyyy"), missedTimesheetEmail.GroupName), null);
                new TimesheetDB().InsertTimesheetNotification(missedTimesheetEmail.GroupId,
                    missedTimesheetEmail.UserId, missedTimesheetEmail.StartDate);
            }
        }
    }
}
