/*
 * Emails a digest of recent activity-stream history to each user who qualifies for email
 * notification, and afterwards runs the Slack notification job with the same log.
 * RunEmailNotification reads the qualified users, limits each user's window to at most the last
 * seven days and calls SendNotifications for each of them. SendNotifications loads the user's
 * history and renders every kept activity through a Liquid template into an HTML table. It emails
 * the table only when the table holds at least one activity. Per-user failures are logged and
 * written back with their message, and a failure reading the user list is rethrown as OCException.
 */
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Framework.Liquid;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.Component.EMail;
using LorriLia.DBLayer;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Invoice;
using LorriLia.DBLayer.OfficePortal;
using LorriLia.DBLayer.Template;
using LorriLia.Utils;
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using static LorriLia.BusinessLayer.BusinessConstants;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.General.Quartz.Net
{
    public class HistoryNotificationJob : JobBase
    {
        public const string GroupName = "History Notification";
        /// <summary>
        /// RunJob
        /// </summary>
        protected override void RunJob()
        {
            try
            {
                RunEmailNotification();

                // Slack runs only after the email pass returns. An OCException from
                // RunEmailNotification skips it and ends in the catch below.
                var jb = new SlackNotificationJob();
                jb.RunSlackNotification(log);
            }
            catch (Exception ex)
            {
                if (log != null) log.WriteDebug("HistoryNotificationJob: RunJob()", "Error : " + ex.Message);
            }
        }

        /// <summary>
        /// RunEmailNotification
        /// </summary>
        public void RunEmailNotification()
        {
            try
            {
                // Each row carries the notification id, the user and group ids, the last notified
                // timestamp and the exclude-own-activities flag. A DBNull in any of these throws
                // outside the per-user try, so it ends the whole pass.
                DataSet policyUsers = new ActivityStreamDB().GetQualifiedUsersToNotify ( "email" );
                foreach (DataRow dr in policyUsers.Tables[0].Rows)
                {
                    var historyNotificationId = Convert.ToInt32(dr["notificationId"]);
                    var userId = (int)dr["user_id"];
                    var orgId = (int)dr["group_id"];
                    var lastNotifiedTime = (DateTime)dr["last_notified_timestamp"];
                    // DateTime.Today is midnight, so the window never starts earlier than midnight
                    // seven days back. A user last notified 20 days ago gets activity from that
                    // midnight until now, while a user notified yesterday keeps their own
                    // timestamp.
                    var sevenDaysAgo = DateTime.Today.AddDays(-7);
                    if (lastNotifiedTime < sevenDaysAgo)
                    {
                        lastNotifiedTime = sevenDaysAgo;
                    }
                    var excludeMyActivities = (bool)dr["exclude_my_activities"];
                    try
                    {
                        SendNotifications(userId, orgId, 
                                          historyNotificationId, 
                                          lastNotifiedTime, 
                                          DateTime.Now, 
                                          excludeMyActivities);
                    }
                    catch (Exception ex)
                    {
                        // The failure is logged and stored against this notification together with
                        // its message, and the loop moves on to the next user.
                        BackgroundJobError = ex.Message;
                        if (log != null) log.WriteError ( "HistoryNotificationJob:RunEmailNotification()", string.Format("Org Id: {0} - {1}", orgId, BackgroundJobError));
                        new ActivityStreamDB().UpdateHistoryNotificationForNotifiedUsers(historyNotificationId, "email", BackgroundJobError);
                    }
                }
            }
            catch (Exception ex)
            {
                if (log != null) log.WriteError("RunHistoryNotification()", ex.Message);
                // Reached when reading the user list or a row's columns fails; the remaining users
                // are not processed.
                throw new OCException("Exception while executing the Timed Rule.", ex);
            }
        }

        /// <summary>
        /// Collects the user's history for groupId between lastNotifiedTimestamp and
        /// notificationsTillDateTime and renders each kept activity as a table row. The result is
        /// emailed to the user's address. The user's admin flag is passed to GetHistory, and the
        /// user's timezone is used to humanize each activity's time.
        /// </summary>
        public void SendNotifications(int userId, int groupId, int historyNotificationId,
            DateTime lastNotifiedTimestamp, DateTime notificationsTillDateTime, bool excludeMyActivities)
        {
            var userAccessInfo = new UserInfoDB().GetUserInfo(userId, groupId);
            var userProfile = new ProfileDB().GetGeneralUserProfile(userId);
            var utcTimezone = new TimezoneDB().GetTimeZoneFromId(Constants.UtcTimezoneId);
            var userTimezone = new TimezoneDB().GetTimeZoneFromId(userProfile.UserTimezoneId);
            var activityList = new ActivityStreamDB().GetHistory(ObjectType.Unknown, -1, groupId, userId, lastNotifiedTimestamp, notificationsTillDateTime, userAccessInfo.IsAdmin, true);
            // ctr counts the activities kept after the exclude filter. It drives the alternating
            // row colour and decides whether any email is sent.
            var ctr = 0;
            var htmlContent = new StringBuilder();
            htmlContent.Append("<table style=\"background - color: #EEE; margin: 10px; border: 0\" cellpadding=\"0\" cellspacing=\"0\">");
            htmlContent.Append(ActivityNotificationEmailTitleLine);

            foreach (var activityInfo in activityList)
            {
                // With excludeMyActivities set, activities performed by the recipient are skipped
                // and not counted.
                if (excludeMyActivities && activityInfo.UserId == userId) continue;
                    // Counted before rendering, so an activity whose rendering throws still counts
                    // toward ctr and the row colouring, even though no row is appended for it.
                    ctr++;
            try
            {
                var trackingUrl = String.Empty;
                var parentTrackingUrl = String.Empty;
                // Fills both URLs according to the object type; parentTrackingUrl stays empty when
                // no parent applies.
                GetActivityHeading(activityInfo, ref trackingUrl, ref parentTrackingUrl);

                LorriLia.BusinessLayer.Framework.Liquid.SlackNotification.ActivityTrackerInfo details = new LorriLia.BusinessLayer.Framework.Liquid.SlackNotification.ActivityTrackerInfo();

                details.object_type_id = activityInfo.ObjectTypeId;
                details.object_id = activityInfo.ObjectId;
                details.parent_object_type_id = activityInfo.ParentObjectTypeId;
                details.parent_object_id = activityInfo.ParentObjectId;
                details.initial_value = TidyHtml.Html2Text(activityInfo.Initialvalue);
                details.final_value = TidyHtml.Html2Text(activityInfo.Finalvalue);
                details.action = activityInfo.Action;
                details.tracking_url = trackingUrl;
                details.parent_tracking_url = parentTrackingUrl;
                details.primary_title = activityInfo.PrimaryTitle;
                details.parent_primary_title = activityInfo.ParentPrimaryTitle;
                details.attribute_id = activityInfo.AttributeId;
                details.attribute_name = activityInfo.AttributeName;
                details.date = activityInfo.Date;
                details.user_full_name = activityInfo.UserFullname;
                details.user_initials = activityInfo.UserInitial;
                details.initialBackColor = GetColorCode(activityInfo.UserId);
                // Odd counts get a grey background and even counts white. The first kept activity
                // (ctr 1) is grey, the second white and the third grey.
                details.rowBackColor = ctr % 2 != 0 ? "style=\"background-color: #eee;\"" : "style=\"background-color: #fff;\"";
                details.object_type_name = BusinessConstants.GetObjectNameFromObjectType((ObjectType)activityInfo.ObjectTypeId);
                details.parent_object_type_name = BusinessConstants.GetObjectNameFromObjectType((ObjectType)activityInfo.ParentObjectTypeId);
                details.actionTime = OCHumanize.DateHumanize(activityInfo.Date, userTimezone);
                
                string templatepath = GetTemplatePath();
                // The template file is read from disk again for each activity, and its output is
                // appended as one row of the table.
                string templateContent = File.ReadAllText(templatepath);

                LorriLia.BusinessLayer.Framework.Liquid.Template template = new LorriLia.BusinessLayer.Framework.Liquid.Template(details, templateContent);
                var activity = template.Output;

                htmlContent.Append(activity);

            }
            catch (Exception ex)
            {
                // A rendering failure for one activity is logged, and the loop continues with the
                // next one.
                if (log != null) log.WriteError ( "SendNotifications", string.Format ( "User Id: {0}, Message: {1}", activityInfo.UserId, ex.Message ));
            }
            }
            htmlContent.Append("</table>");
            // The settings link is always appended after the table, but it is only sent when ctr
            // is above zero.
            htmlContent.Append("<div style=\"padding:10px;\"><a href=\"" + new OCResources().CreateTrackingTicket("Setup/Personal/ActivityStreamNotification.aspx?", groupId) + "\">Change history notification settings</a></div>");
            // When the history was empty or every activity was filtered out, no email is sent and
            // UpdateHistoryNotificationForNotifiedUsers is not called for this user.
            if (ctr > 0)
            {
                var templateDb = new TemplateDB();
                var accountDb = new AccountDB();
                var accountId = accountDb.GetAccountUserInfo(userId).AccountId;
                // The sender name and address come from the account's template email sender, which
                // is looked up through the user's account id.
                var emailAddress = accountDb.GetTemplateEmailSender (accountId);
                var error = "";
                // error is passed by ref and checked afterwards. The subject shows the window
                // start in MMM dd, yyyy hh:mm tt form, and that start can be the seven-day cap
                // rather than the actual last notification.
                templateDb.SendBackgroundEmail(-1, true, htmlContent.ToString(), string.Empty, userAccessInfo.EmailAddress, string.Empty,
                    emailAddress.Name, emailAddress.Email, "LorriLia History Notification since " + lastNotifiedTimestamp.ToString("MMM dd, yyyy hh:mm tt"),
                    "Normal", null, ref error, groupId, userId, accountId);

                if (log != null) log.WriteDebug("HistoryNotificationJob:RunEmailNotification()", "Notified recent history through email to " + userAccessInfo.FullName + "(" + userAccessInfo.EmailAddress + ")");
                // add only if successfully sent
                if (error != String.Empty) return;
                var activityStreamDb = new ActivityStreamDB();
                activityStreamDb.UpdateHistoryNotificationForNotifiedUsers(historyNotificationId, "email", string.Empty);
            }
        }

        /// <summary>
        /// Resolves the digest's Liquid template through OCResources.DiskPath; SendNotifications
        /// reads the file once per activity.
        /// </summary>
        private string GetTemplatePath()
        {
            var utils = new OCResources();
            return utils.DiskPath(" /App_Data/Liquid/emailNotification.liquid");
        }

        /// <summary>
        /// A single header row spanning three columns, written before any activity row.
        /// </summary>
        private static string ActivityNotificationEmailTitleLine
        {
            get
            {
                return @"
                    <tr>
                        <td colspan = ""3"" style = ""background-color: lightblue; text-align: center; vertical-align: middle; padding: 10px"" >
                            <span style = ""color: #333; font-size: x-large"" > LorriLia Activity Stream</span >
                        </td>
                    </tr>";
            }
        }

        /// <summary>
        /// Returns text only for titles that contain '~'. The part after the first '~' must be an
        /// 'amount - currency' pair. For example, the title 'X~40 - EUR' yields 'Invoice for '
        /// followed by 40 formatted in the culture found for EUR. A title without '~' gives an
        /// empty string.
        /// </summary>
        protected string GetinvoiceCurrency(string title)
        {
            if (title.Contains("~"))
            {
                var currency = title.Split('~')[1];
                return "Invoice for " + GetCurrency(currency);
            }
            return string.Empty;
        }

        /// <summary>
        /// Picks one of nine colours from userId modulo 9, so a given user always gets the same
        /// badge colour. For example, userId 20 gives 20 % 9 = 2, which is #008000. A negative id
        /// leaves a negative remainder that matches no case, so an empty string is returned.
        /// </summary>
        protected string GetColorCode(int userId)
        {
            var colorCode = string.Empty;
            switch (userId % 9)
            {
                case 0:
                    colorCode = "#4B0082";
                    break;
                case 1:
                    colorCode = "#FF0000";
                    break;
                case 2:
                    colorCode = "#008000";
                    break;
                case 3:
                    colorCode = "#FFA500";
                    break;
                case 4:
                    colorCode = "#1E90FF";
                    break;
                case 5:
                    colorCode = "#00CED1";
                    break;
                case 6:
                    colorCode = "#00FF7F";
                    break;
                case 7:
                    colorCode = "#B22222";
                    break;
                case 8:
                    colorCode = "#FF00FF";
                    break;
            }
            return colorCode;
        }

        /// <summary>
        /// Returns a string.Format pattern for one three-cell row. {0} goes inside the tr tag as an
        /// attribute, {1} is the badge background colour, {2} is the badge text, {3} fills the
        /// middle cell and {4} fills the right-aligned cell.
        /// </summary>
        protected string GetActivityEmailNotificationhtmlContentString()
        {
            var htm = @"<tr {0}>
            <td style = ""padding: 10px; vertical-align: top;color:darkgray;"">
                 <div style = ""background-color: {1}; color: white; border-radius: 3px; padding: 2px; font-weight: bold; width: 25px; text-align: center""> {2} </div>
              </td>
              <td style = ""padding: 10px 0;color:darkgray;"">
                    {3}</td>
                <td style = ""white-space: nowrap; font-style: italic; text-align: right; padding: 0 10px 0 10px"">
                        {4}
                    </td>
                </tr>";
            return htm;
        }

        /// <summary>
        /// Builds tracking links, each wrapped by OCResources.CreateTrackingTicket for the
        /// activity's group. One link is for the activity's object, and another is for its parent
        /// wherever ParentObjectTypeId is not Constants.NotAvailable. Object types that need extra
        /// keys have their own cases, and every other type uses the default form.
        /// </summary>
        public void GetActivityHeading(ActivityTrackerInfo activityInfo, ref string trackingUrl, ref string parentTrackingUrl)
        {
            switch ((ObjectType)activityInfo.ObjectTypeId)
            {
                case ObjectType.DesktopAppSettings:
                    trackingUrl = new OCResources().CreateTrackingTicket(BusinessConstants.GetDetailPageUrlForApplications(activityInfo.ObjectId, activityInfo.ObjectTypeId, Constants.NotAvailable, Constants.NotAvailable, activityInfo.GroupId, -1, -1, ""), activityInfo.GroupId);
                    if (activityInfo.ParentObjectTypeId != Constants.NotAvailable)
                        parentTrackingUrl = new OCResources().CreateTrackingTicket(BusinessConstants.GetDetailPageUrlForApplications(activityInfo.ParentObjectId, activityInfo.ParentObjectTypeId, Constants.NotAvailable, Constants.NotAvailable, activityInfo.GroupId, -1, -1, ""), activityInfo.GroupId);
                    break;
                case ObjectType.GuestLogin:
                case ObjectType.User:
                    trackingUrl = new OCResources().CreateTrackingTicket(BusinessConstants.GetDetailPageUrlForApplications(activityInfo.ObjectId, activityInfo.ObjectTypeId, Constants.NotAvailable, Constants.NotAvailable, activityInfo.GroupId, -1, -1, ""), activityInfo.GroupId);
                    break;
                // A timed rule passes its parent object id into the detail URL and gets no parent
                // link.
                case ObjectType.TimedRule:
                    trackingUrl = new OCResources().CreateTrackingTicket(BusinessConstants.GetDetailPageUrlForApplications (activityInfo.ObjectId, activityInfo.ObjectTypeId, activityInfo.ParentObjectId, Constants.NotAvailable, activityInfo.GroupId, Constants.NotAvailable, Constants.NotAvailable, string.Empty), activityInfo.GroupId);
                    break;
                case ObjectType.Notes:
                    // The note must exist for this user. An empty result throws on Rows[0], which
                    // SendNotifications catches, so that activity is left out of the email.
                    var dtRow = new NotesDB().GetNote(activityInfo.ObjectId, activityInfo.UserId).Tables[0].Rows[0];
                    trackingUrl = new OCResources().CreateTrackingTicket(BusinessConstants.GetDetailPageUrlForApplications(activityInfo.ObjectId, activityInfo.ObjectTypeId, activityInfo.ParentObjectId, Constants.NotAvailable, activityInfo.GroupId, Convert.ToInt32(dtRow["notebookId"]), Constants.NotAvailable, Convert.ToString(activityInfo.ParentObjectId)), activityInfo.GroupId);
                    if (activityInfo.ParentObjectTypeId != Constants.NotAvailable)
                        parentTrackingUrl = new OCResources().CreateTrackingTicket(BusinessConstants.GetDetailPageUrlForApplications(activityInfo.ParentObjectId, activityInfo.ParentObjectTypeId, activityInfo.ParentObjectId, Constants.NotAvailable, activityInfo.GroupId, Constants.NotAvailable, Constants.NotAvailable, string.Empty), activityInfo.GroupId);
                    break;
                default:
                    trackingUrl = new OCResources().CreateTrackingTicket(BusinessConstants.GetDetailPageUrlForApplications(activityInfo.ObjectId, activityInfo.ObjectTypeId, Constants.NotAvailable, Constants.NotAvailable, activityInfo.GroupId, -1, -1, ""), activityInfo.GroupId);
                    if (activityInfo.ParentObjectTypeId != Constants.NotAvailable)
                        parentTrackingUrl = new OCResources().CreateTrackingTicket(BusinessConstants.GetDetailPageUrlForApplications(activityInfo.ParentObjectId, activityInfo.ParentObjectTypeId, Constants.NotAvailable, Constants.NotAvailable, activityInfo.GroupId, -1, -1, ""), activityInfo.GroupId);
                    break;
            }
        }

        private string GetCurrency(string activityValue)
        {
            var amount = Convert.ToDouble(activityValue.Split('-')[0].Trim());
            var currencyType = activityValue.Split('-')[1].Trim();
            var cultureInfo = new InvoiceDB().GetCultureFromCurrency (currencyType);
            return amount.ToString("c", cultureInfo);
        }
    }
}
