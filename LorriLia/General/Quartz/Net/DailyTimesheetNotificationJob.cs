/*
 * Scans pending background entries for the daily timesheet notification group and treats each
 * entry's PrimaryId as a group id. For each group whose local time is past its workday end on a
 * working day, it queues every user the timesheet data layer returns for that group.
 * GetOrganizationCurrentTime turns UTC now into group-local time and a cutoff, and
 * DayFallInWeekendOrHoliday filters out non-working days. Each group's background result is
 * written once its users are queued, and NotifyUser sends all emails only after every group has
 * been processed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.BusinessLayer.TE.TimeOff;
using LorriLia.Component.EMail;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Template;
using LorriLia.Utils;
using Constants = LorriLia.Utils.Constants;
using DayOfWeek = System.DayOfWeek;

namespace LorriLia.General.Quartz.Net
{
    public class DailyTimesheetNotificationJob : JobBase
    {
        public const string GroupName = "Daily Timesheet Notification";
        protected override void RunJob()
        {
            try
            {
                List<BackgroundManagerInfo> allBackGroundJobsWaitingExecution = BackgroundJobsWaitingExecution(GroupName);
                // Each tuple carries the group-local time, the user, and the sender name and
                // address, so each recipient keeps its own group's sender until the send loop.
                List<Tuple<DateTime, UserInfo, string, string>> usersToNotify = new List<Tuple<DateTime, UserInfo, string, string>>();
                foreach (BackgroundManagerInfo backgroundManagerInfo in allBackGroundJobsWaitingExecution)
                {
                    GroupInfo groupInfo = new DBLayer.Account.GroupDB().GetGroupInfo(backgroundManagerInfo.PrimaryId);

                    CalendarGroupProfile calendarGroupProfile;
                    DateTime groupCurrentTime;
                    DateTime organizationEndTime;
                    GetOrganizationCurrentTime(groupInfo, out calendarGroupProfile, out groupCurrentTime, out organizationEndTime);

                    // A group on a holiday or non-working weekday takes the empty branch, so no
                    // users are queued and its background result is not updated.
                    if (DayFallInWeekendOrHoliday(groupInfo.AccountId, calendarGroupProfile, groupCurrentTime))
                    {
                    }
                    else if ((groupCurrentTime > organizationEndTime))
                    {
                        // Reached only after the cutoff: with a workday end of 18 and a local time
                        // of 18:30 the group's users are queued, while at 17:59 nothing happens
                        // for that group in this run.
                        EmailAddressInfo templateSender = new DBLayer.Account.AccountDB().GetTemplateEmailSender( groupInfo.AccountId );
                        //if the timesheet is not filled for the day, send the notification email to the user that the timesheet is not yet filled.
                        DataSet ds = new DBLayer.TE.TimesheetDB().GetQualifiedUsersForDailyNotification(groupInfo.GroupId);
                        // DBNull fields are replaced, so a row with no user id gets -1 and missing
                        // names or address become empty strings.
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            UserInfo userInfo = new UserInfo
                            {
                                UserId = OCConvert.ReplaceDBNull(dr["userId"], -1),
                                FirstName = OCConvert.ReplaceDBNull(dr["firstName"], string.Empty),
                                LastName = OCConvert.ReplaceDBNull(dr["lastName"], string.Empty),
                                EmailAddress = OCConvert.ReplaceDBNull(dr["emailAddress"], string.Empty)
                            };
                            usersToNotify.Add(Tuple.Create(groupCurrentTime, userInfo, templateSender.Name, templateSender.Email));
                        }
                        // Records an empty result for this group under GroupName as soon as its
                        // users are queued, before any of their emails is sent.
                        new LorriLia.DBLayer.Framework.BackgroundManagerDB().UpdateBackgroundManagerResult( GroupName, groupInfo.GroupId, string.Empty );
                    }
                }

                // Sending waits until every group is processed, so an exception anywhere in the
                // loop above reaches the handler before any email goes out.
                if (usersToNotify.Count > 0)
                {
                    foreach (var firstFourItems in usersToNotify)
                    {
                        NotifyUser(firstFourItems.Item1, firstFourItems.Item2, firstFourItems.Item3, firstFourItems.Item4);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged and the run ends without rethrowing.
                log?.WriteError("General : Qurtz.net : TimesheetDailyNotification()", "Timesheet Daily Notification. Error : " + ex.Message, null);
            }
        }

        /// <summary>
        /// Loads the group's calendar profile and time zone and converts the current UTC time to
        /// group-local time. The cutoff is local midnight plus WorkDayEndTime hours, so a local
        /// time of 2 PM with WorkDayEndTime 17 gives a cutoff of 5 PM the same day.
        /// </summary>
        private static void GetOrganizationCurrentTime(GroupInfo groupInfo, out CalendarGroupProfile calendarGroupProfile,
            out DateTime groupCurrentTime, out DateTime organizationEndTime)
        {
            calendarGroupProfile = new ProfileDB().GetCalendarGroupProfile(groupInfo.GroupId);

            Utils.TimeZoneInfo timeZoneInfo = new TimezoneDB().GetTimeZoneFromId(groupInfo.TimezoneId);
            groupCurrentTime = OCDateTime.ConvertFromUtc(DateTime.UtcNow, timeZoneInfo);
            organizationEndTime = groupCurrentTime.Date.AddHours(calendarGroupProfile.WorkDayEndTime);
        }

        /// <summary>
        /// Returns true when the date part of dateToCheck matches any holiday of the account, or
        /// when its weekday is not among the group's working days. With working days Monday to
        /// Friday, a Sunday returns true; the time of day plays no part.
        /// </summary>
        private bool DayFallInWeekendOrHoliday(int accountId, CalendarGroupProfile calendarGroupProfile,
            DateTime dateToCheck)
        {
            List<HolidaysInfo> holidaysInfos = new HolidaysDB().GetHolidaysInfos( accountId );
            //check for the day Holidays first.
            List<DayOfWeek> workingDays = DBLayer.TE.CommonDB.GetWorkingDays(calendarGroupProfile);

            HolidaysInfo holiday = holidaysInfos.Find(returnHolidayInfo => returnHolidayInfo.date.Date == dateToCheck.Date);

            if (holiday != null)
            {
                return true;
            }
            if (!workingDays.Exists(dayOfWeek => dayOfWeek == dateToCheck.DayOfWeek))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Builds an HTML body that shows the group-local date twice and sends it as a
        /// high-priority background email from the group's template sender. A debug entry is logged
        /// only when the send reports success.
        /// </summary>
        private void NotifyUser(DateTime groupCurrentDate, UserInfo userInfo, string senderName, string senderEmail)
        {
            string messageBody = "Hello " + userInfo.FullName + ",<br><br>\r\n" +
                                 "Your timesheet for " + groupCurrentDate.ToString( "MMM dd, yyyy" ) + " is not filled, please fill your timesheet.<br><br>\r\n\r\n"
                                 + "                              \r\n                Task Date: " + groupCurrentDate.ToString( "MMM dd, yyyy" );
            TemplateDB templateDB = new TemplateDB();
            string errorMessage = "";

            bool isMailSent = templateDB.SendBackgroundEmail(Constants.NotAvailable, true,
                messageBody, "", userInfo.EmailAddress, "", senderName, senderEmail,
                "Daily timesheet notification", "High", new List<string>(), ref errorMessage);

            if (isMailSent)
            {
                log?.WriteDebug("Daily timesheet notified",
                    "Notified of not filling daily timesheet to " + userInfo.FullName + "(" + userInfo.EmailAddress + ") for " + groupCurrentDate.ToString("dd MMM, yyyy") + " at (" + groupCurrentDate.ToString("hh:mm tt") + ")", null);
            }

        }
    }
}
