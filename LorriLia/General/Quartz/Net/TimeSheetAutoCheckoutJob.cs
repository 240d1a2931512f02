/*
 * Finds timesheet entries that have stayed checked in for at least their group's auto checkout
 * period, closes each one as an entry of fixed length, and then emails the user. RunJob walks
 * every group and reads its timesheet profile. For each group that qualifies, it fetches the open
 * entries, rebuilds each as a TimesheetDetailInfo whose checkout is check-in plus the period, and
 * saves it. Each saved entry adds an AutoCheckoutEmailInfo to a list kept for this run only. After
 * all groups are processed, NotifyAutoCheckout sends one email per list item. One outer catch logs
 * any failure and ends the run.
 */
using LorriLia.Component.EMail;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Desktop.Email;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.TE;
using LorriLia.Tools.Utility;
using LorriLia.Utils;
using Quartz;
using System;
using System.Collections.Generic;
using System.Data;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.TE.Timesheet;
using LorriLia.DBLayer.Template;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.General.Quartz.Net
{
    /// <summary>
    /// Closes timesheet entries left checked in beyond the group's auto checkout period and emails
    /// each affected user.
    /// </summary>
    public class TimesheetAutoCheckoutJob : JobBase
    {
        /// <summary>
        /// Assigned at the start of each RunJob call, so every fetch and update in a run goes
        /// through the same instance and a later run gets a new one.
        /// </summary>
        private TimesheetDB timesheetDB;
        public const string GroupName = "Timesheet Auto CheckOut";
        protected override void RunJob()
        {
            try
            {
                timesheetDB = new TimesheetDB();
                // Every group is loaded, and a profile is read for each one before the filter. The
                // cost therefore grows with the total number of groups, not only with those that
                // use auto checkout.
                List<GroupInfo> groupsList = new GroupDB().GetAllGroups();
                // Collects the emails for the whole run; it is read only after the group loop
                // ends.
                List<AutoCheckoutEmailInfo> lstCheckoutInfo = new List<AutoCheckoutEmailInfo>();
                foreach (GroupInfo group in groupsList)
                {
                    TimesheetGroupProfile profile = new ProfileDB().GetTimesheetGroupProfile(group.GroupId);
                    // Only groups with a positive period and without periodic timesheets are
                    // processed.
                    if(profile.AutoChekoutPeriod>0 && !profile.IsshowperiodicTimesheet)
                    { 
                        // The sender is looked up once per qualifying group, even when the group
                        // turns out to have no entries, and is copied into every email for that
                        // group.
                        var senderDetails = new AccountDB().GetTemplateEmailSender(group.AccountId);
                        DataSet timesheets = timesheetDB.GetTimesheetsByGroupToAutoChekout(group.GroupId);
                        // An empty first table skips the group.
                        if (timesheets.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow dr in timesheets.Tables[0].Rows)
                            {
                                // Convert.ToDateTime throws on a DBNull check-in time, and the
                                // outer catch then ends the run for every remaining group.
                                DateTime checkInTime = Convert.ToDateTime(dr["checkinTime"]);
                                DateTime createdDate = Convert.ToDateTime(dr["createdbyTimestamp"]);
                                // Uses local server time; an entry checked in 9 hours ago with an
                                // 8-hour period qualifies, one at 7 hours does not.
                                if (DateTime.Now.Subtract(checkInTime).TotalHours >= profile.AutoChekoutPeriod)
                                {
                                    // Duration is set to the full period and break time to zero,
                                    // so the saved entry agrees with its checkout time. For
                                    // example, a check-in at 09:00 with a period of 8 gives a
                                    // checkout at 17:00 and a duration of 8. Null columns fall
                                    // back to -1, empty text, or "Y" for billable.
                                    TimesheetDetailInfo timesheetDetail = new TimesheetDetailInfo()
                                    {
                                        TimesheetId = OCConvert.ReplaceDBNull(dr["timesheetId"], -1),
                                        TimesheetDetailId = OCConvert.ReplaceDBNull(dr["timesheetDetailId"], -1),
                                        ProjectId = OCConvert.ReplaceDBNull(dr["projectId"], -1),
                                        AccountId = OCConvert.ReplaceDBNull(dr["accountId"], -1),
                                        TaskDate = OCConvert.ReplaceDBNull(dr["taskDate"], DateTime.MinValue),
                                        TaskCode = OCConvert.ReplaceDBNull(dr["taskCode"], string.Empty),
                                        TaskId = OCConvert.ReplaceDBNull(dr["taskId"], -1),
                                        TaskName = OCConvert.ReplaceDBNull(dr["taskName"], string.Empty),
                                        PayrollCategoryId = OCConvert.ReplaceDBNull(dr["payrollCategoryId"], -1),
                                        TimeDuration = profile.AutoChekoutPeriod,
                                        Description = OCConvert.ReplaceDBNull(dr["Description"], string.Empty),
                                        ModifiedByUserId = OCConvert.ReplaceDBNull(dr["modifiedbyUserId"], -1),
                                        ModifiedByTimestamp = System.DateTime.Now,
                                        IsBillable = OCConvert.ReplaceDBNull(dr["isBillable"], "Y"),
                                        Custom_1 = OCConvert.ReplaceDBNull(dr["customField1"], string.Empty),
                                        Custom_2 = OCConvert.ReplaceDBNull(dr["customField2"], string.Empty),
                                        Custom_3 = OCConvert.ReplaceDBNull(dr["customField3"], string.Empty),
                                        Custom_4 = OCConvert.ReplaceDBNull(dr["customField4"], string.Empty),
                                        Custom_5 = OCConvert.ReplaceDBNull(dr["customField5"], string.Empty),
                                        Custom_6 = OCConvert.ReplaceDBNull(dr["customField6"], string.Empty),
                                        BreakTime = 0,
                                        CheckIntime = checkInTime,
                                        CheckOuttime = checkInTime.AddHours(profile.AutoChekoutPeriod),
                                        Timezone = OCConvert.ReplaceDBNull(dr["timezoneId"], string.Empty),
                                        IsAutoCheckout = true
                                    };
                                    DateTime actualUTCTime = DateTime.MinValue;
                                    // The entry is updated before its email is queued; emails go
                                    // out only after all groups are done, so any exception on a
                                    // later group loses every queued email, although the earlier
                                    // updates remain saved.
                                    timesheetDB.UpdateTimesheetDetailInfo(timesheetDetail, timesheetDetail.ModifiedByUserId, ref actualUTCTime);
                                    // The user name is built as last name then first name. The
                                    // checkout time is computed the same way as for the saved
                                    // entry, so the email and the record show the same time.
                                    lstCheckoutInfo.Add(new AutoCheckoutEmailInfo
                                    {
                                        EmailAddress = Convert.ToString(dr["userEmial"]),
                                        UserName = Convert.ToString(dr["userLastName"])+" "+ Convert.ToString(dr["userFirstName"]),
                                        TaskDate = Convert.ToDateTime(dr["taskDate"]),
                                        CheckoutTime = checkInTime.AddHours(profile.AutoChekoutPeriod),
                                        GroupName = Convert.ToString(dr["groupName"]),
                                        TimeZone = Convert.ToString(dr["timezoneId"]),
                                        SenderName= senderDetails.Name,
                                        SenderEmail= senderDetails.Email
                                    });
                                }
                            }
                        }
                    }
                }
                // Runs only after every group has been processed; without entries the loop below
                // would do nothing anyway.
                if (lstCheckoutInfo.Count > 0)
                {
                    foreach(AutoCheckoutEmailInfo objCheckoutInfo in lstCheckoutInfo)
                    {
                        // Written before the send, so this line appears even for users whose email
                        // then fails.
                        log?.WriteDebug("Auto Checked out for ",objCheckoutInfo.UserName);
                        NotifyAutoCheckout(objCheckoutInfo);
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is logged, so the record does not show which group or
                // entry failed.
                log?.WriteError("General : Qurtz.net : TimesheetAutoCheckoutJob()", "Timesheet Auto checkout Notification. Error : " + ex.Message);
            }
            
        }

        /// <summary>
        /// Sends one high-priority email whose body comes from the info object's ToHtmlString, with
        /// an empty attachment list. The send result affects only logging, and nothing is retried.
        /// </summary>
        private void NotifyAutoCheckout(AutoCheckoutEmailInfo autoCheckoutEmail)
        {
            var templateDB = new TemplateDB();
            string errorTemplateId = string.Empty;
            // The recipient is the fifth argument and the subject is fixed; Constants.NotAvailable
            // and the three trailing -1 values are passed as they stand.
            bool isEmailSent = templateDB.SendBackgroundEmail(
                Constants.NotAvailable,
                true,
                autoCheckoutEmail.ToHtmlString(),
                string.Empty,
                autoCheckoutEmail.EmailAddress,
                string.Empty,
                autoCheckoutEmail.SenderName,
                autoCheckoutEmail.SenderEmail,
                "Auto checkout notification",
                "High",
                new List<string>(),
                ref errorTemplateId,
                -1,
                -1,
                -1);
            // This debug line is written only when the send reports failure, even though its text
            // says the user was notified.
            if (!isEmailSent)
            {
                log?.WriteDebug("AutoCheckout notified", "Notified an auto checkout happened to " + autoCheckoutEmail.UserName + "(" + autoCheckoutEmail.EmailAddress + ") for " + autoCheckoutEmail.TaskDate.ToString("dd MMM, yyyy") + " at ("+ autoCheckoutEmail.CheckoutTime.ToString("hh:mm tt")+"), <br/>Organization Name : " + autoCheckoutEmail.GroupName);
            }
        }
    }
}
