/*
 * Posts recent activity history to Slack incoming webhooks for every user row that the
 * activity-stream database returns as qualified for "slack" notifications. RunSlackNotification
 * works out each row's webhook URL and time window, then calls SendSlackNotifications. That method
 * loads the user's history for the window and posts one message per activity. Each activity is
 * rendered into Slack blocks by GetActivityHeading, using a Liquid template read from disk. The
 * history notification record is then updated so the next run starts from the new time. The log
 * field is set by RunSlackNotification and is shared with the other instance methods, which all
 * tolerate a null log.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Web.Script.Serialization;
using LorriLia.BusinessLayer.Account;
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.Component.EMail;
using LorriLia.DBLayer;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Desktop.Email;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Invoice;
using LorriLia.DBLayer.OfficePortal;
using LorriLia.DBLayer.Template;
using LorriLia.DBLayer.TE;
using LorriLia.Tools.Utility;
using LorriLia.Utils;
using Quartz;
using LorriLia.OpenSource.Integration.Rest.Library;
using System.Net.Http;
using System.Threading.Tasks;
using System.Net.Http.Headers;
using Constants = LorriLia.Utils.Constants;
using GlobalConstant = LorriLia.BusinessLayer.BusinessConstants;

namespace LorriLia.General.Quartz.Net
{
    public class SlackNotificationJob
    {
        /// <summary>
        /// Assigned only by RunSlackNotification; if SendSlackNotifications is called directly,
        /// nothing is logged because every use goes through the null-conditional operator.
        /// </summary>
        private Log log;
        /// <summary>
        /// Holds the message of the most recent caught exception; each later failure overwrites it.
        /// </summary>
        string BackgroundJobError;

        public void RunSlackNotification(Log logger)
        {
            log = logger;

            log?.WriteFunction("SlackNotificationJob:RunSlackNotification()", string.Empty, string.Empty, string.Empty, string.Empty);
            var db = new ActivityStreamDB();
            DataSet qualifiedUsers = db.GetQualifiedUsersToNotify("slack");
            foreach (DataRow userRow in qualifiedUsers.Tables[0].Rows)
            {

                // The notification id is converted with Convert.ToInt32, while the other columns
                // are cast directly, so those columns must already hold exactly the cast types or
                // the cast throws.
                var notificationId = Convert.ToInt32(userRow["notificationId"]);
                var userId = (int)userRow["user_id"];
                var groupId = (int)userRow["group_id"];
                DateTime prevNotificationTimestamp = (DateTime)userRow["last_notified_timestamp"];
                var tillDate = DateTime.Today.AddDays(-7);
                // Limits the look-back to seven days before today's local midnight. For example, a
                // user last notified 20 days ago gets only the last 7 days of activity, while one
                // notified yesterday keeps yesterday's timestamp.
                if (prevNotificationTimestamp < tillDate) prevNotificationTimestamp = tillDate;
                var isExcludeMyActivities = (bool)userRow["exclude_my_activities"];
                var notificationType = (string)userRow["type"];
                var integrationDetails = (string)userRow["integration_details"];

                string webhookUrl = string.Empty;
                // For "slackUrl" the integration details are the webhook URL itself. For
                // "slackChannel" they are JSON carrying a webhookUrl property. For any other type
                // the URL stays empty.
                switch (notificationType)
                {
                    case "slackUrl":
                        webhookUrl = integrationDetails;
                        break;
                    case "slackChannel":
                        var json_serializer = new JavaScriptSerializer();
                        dynamic obj = json_serializer.DeserializeObject(integrationDetails);
                        webhookUrl = obj["webhookUrl"];
                        break;
                }
                try
                {
                    SendSlackNotifications(
                        userId,
                        groupId,
                        notificationType,
                        notificationId,
                        prevNotificationTimestamp,
                        DateTime.UtcNow,
                        isExcludeMyActivities,
                        webhookUrl
                    );
                }
                catch (Exception ex)
                {
                    // Records the failure, logs it with the organisation id, and writes the error
                    // text onto the history notification record in place of the empty success
                    // marker.
                    BackgroundJobError = ex.Message;
                    log?.WriteError("SlackNotificationJob:RunSlackNotification()", string.Format("Org Id: {0} - {1}", groupId, BackgroundJobError));
                    new ActivityStreamDB().UpdateHistoryNotificationForNotifiedUsers(notificationId, notificationType, BackgroundJobError);
                }
            }
        }

        /// <summary>
        /// Sends one Slack message per activity in the user's history between lastNotifiedTimestamp
        /// and notificationsTillDateTime. It then marks the notification record with an empty
        /// error, and this happens even when some individual posts failed. Any exception is caught
        /// here and kept only in BackgroundJobError.
        /// </summary>
        public void SendSlackNotifications(int userId,
                                            int groupId,
                                            string notificationType,
                                            int historyNotificationId,
                                            DateTime lastNotifiedTimestamp,
                                            DateTime notificationsTillDateTime,
                                            bool excludeMyActivities,
                                            string slackUrl)
        {
            try
            {
                log?.WriteFunction("SlackNotificationJob:SendSlackNotifications()", userId.ToString(), groupId.ToString(), notificationType, string.Empty);
                UserInfo userInfo = new UserInfoDB().GetUserInfo(userId, groupId);
                GeneralUserProfile generalProfile = new ProfileDB().GetGeneralUserProfile(userId);
                Utils.TimeZoneInfo sTimeZone = new TimezoneDB().GetTimeZoneFromId(Constants.UtcTimezoneId);
                Utils.TimeZoneInfo dTimeZone = new TimezoneDB().GetTimeZoneFromId(generalProfile.UserTimezoneId);

                // Fetches the group's history for this user within the window, passing the user's
                // admin flag. Each returned entry becomes a separate Slack post below.
                List<ActivityTrackerInfo> historyInfoList = new ActivityStreamDB().GetHistory(GlobalConstant.ObjectType.Unknown, -1, groupId, userId, lastNotifiedTimestamp, notificationsTillDateTime, userInfo.IsAdmin, true);

                #region Sending Active users notifications

                for (int index = 0; index < historyInfoList.Count; index++)
                {
                    ActivityTrackerInfo activityInfo = historyInfoList[index];

                    try
                    {
                        string message = string.Empty;
                        string slackBlocks = string.Empty;
                        GetActivityHeading(activityInfo, ref message, ref slackBlocks);
                        // Blocking on each send posts the messages one at a time in list order.
                        // The message argument is always empty here because GetActivityHeading
                        // clears it and fills only slackBlocks.
                        SendSlackMessage(slackUrl, message, slackBlocks).Wait();
                    }
                    catch (Exception ex)
                    {
                        // A failed activity is skipped without logging so the remaining activities
                        // are still posted; only its message is kept.
                        BackgroundJobError = ex.Message;
                    }
                }

                ActivityStreamDB objActivityStreamDB = new ActivityStreamDB();
                // Runs after the loop, so an empty error string is written even if some activity
                // posts failed.
                objActivityStreamDB.UpdateHistoryNotificationForNotifiedUsers(historyNotificationId, notificationType, string.Empty);
                log?.WriteDebug("SlackNotificationJob:SendSlackNotifications()", "Notified recent history through slack to " + userInfo.FullName + "(" + userInfo.EmailAddress + ")");
                #endregion
            }
            catch (Exception ex)
            {
                BackgroundJobError = ex.Message;
            }
        }
        /// <summary>
        /// Wraps the webhook URL in a RestCredentialInfo and delegates to
        /// SlackClient.SendMessageAsync. The response is returned, but the callers here only wait
        /// on it.
        /// </summary>
        public static async Task<HttpResponseMessage> SendSlackMessage(string slackUrl, string message, string blocks)
        {
            var credential = new RestCredentialInfo();
            credential.SlackWebHookUrl = slackUrl;
            return await OpenSource.Integration.Rest.Library.Slack.SlackClient.SendMessageAsync(credential, message, blocks);
        }

        /// <summary>
        /// Block-array template with two markers: ?1? is the section's mrkdwn text, and ?2? sits
        /// after the section's closing brace, inside the array.
        /// </summary>
        private static string SlackFormattedMessageOneLiner
        {
            get
            {
                return @"[
                            {
			                    ""type"": ""section"",
			                    ""text"": 
                                {
				                    ""type"": ""mrkdwn"",
				                    ""text"": ""?1?""
			                    }
		                    }?2?
	                    ]";
            }
        }
        /// <summary>
        /// Posts a fixed single-section mrkdwn block with the text "New Note Added" to the
        /// hard-coded webhook URL and waits for the call to finish.
        /// </summary>
        public static void TestSlack()
        {
            var message = $"New Note Added";
            var slackFormat = @"[
                            {
			                    ""type"": ""section"",
			                    ""text"": {
				                    ""type"": ""mrkdwn"",
				                    ""text"": ""*Jane Doe* add a new Note <google.com|New Note to test>""
			                    }
		                    }
	                    ]";

            SendSlackMessage("https://hooks.slack.com/services/XXXXXXXXX/XXXXXXXXX/XXXXXXXXXXXXXXXXXXXXXXXX", message, slackFormat).Wait();
        }

        /// <summary>
        /// Maps the activity onto the snake_case model used by the Liquid template. HTML values are
        /// converted to plain text, and the object and parent type names are derived from their
        /// ids. The template output becomes slackBlocks. Any failure propagates to
        /// SendSlackNotifications, which skips that activity.
        /// </summary>
        public void GetActivityHeading(ActivityTrackerInfo activityInfo, ref string message, ref string slackBlocks)
        {
            slackBlocks = string.Empty;
            message = string.Empty;
            try
            {
                var trackingUrl = string.Empty;
                var parentTrackingUrl = string.Empty;
                GetUrls(activityInfo, ref trackingUrl, ref parentTrackingUrl);
                var slackActivityInfo = new BusinessLayer.Framework.Liquid.SlackNotification.ActivityTrackerInfo()
                {
                    object_type_id = activityInfo.ObjectTypeId,
                    object_id = activityInfo.ObjectId,
                    parent_object_type_id = activityInfo.ParentObjectTypeId,
                    parent_object_id = activityInfo.ParentObjectId,
                    initial_value = Utils.TidyHtml.Html2Text(activityInfo.Initialvalue),
                    final_value = Utils.TidyHtml.Html2Text(activityInfo.Finalvalue),
                    action = activityInfo.Action,
                    tracking_url = trackingUrl,
                    parent_tracking_url = parentTrackingUrl,
                    primary_title = activityInfo.PrimaryTitle,
                    parent_primary_title = activityInfo.ParentPrimaryTitle,
                    attribute_id = activityInfo.AttributeId,
                    attribute_name = activityInfo.AttributeName,
                    date = activityInfo.Date,
                    user_full_name = activityInfo.UserFullname,
                    object_type_name = GlobalConstant.GetObjectNameFromObjectType((GlobalConstant.ObjectType)activityInfo.ObjectTypeId),
                    parent_object_type_name = GlobalConstant.GetObjectNameFromObjectType((GlobalConstant.ObjectType)activityInfo.ParentObjectTypeId)
                };
                // The template file is read from disk again for every activity rendered.
                string slackFormat = File.ReadAllText(GetTemplatePath());
                var template = new BusinessLayer.Framework.Liquid.Template(slackActivityInfo, slackFormat);
                slackBlocks = template.Output;
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Sets the tracking link for the activity's object and, when there is a parent, a parent
        /// link, as the e-mail digest does.
        /// </summary>
        public void GetUrls(ActivityTrackerInfo activityInfo, ref string trackingUrl, ref string parentTrackingUrl)
        {
            // The e-mail digest builds the same links for this version's object types.
            new HistoryNotificationJob().GetActivityHeading(activityInfo, ref trackingUrl, ref parentTrackingUrl);
        }
        /// <summary>
        /// Resolves the slackNotification.liquid template to a disk path through
        /// OCResources.DiskPath.
        /// </summary>
        string GetTemplatePath()
        {
            var ocR = new OCResources();
            return ocR.DiskPath(" /App_Data/Liquid/slackNotification.liquid");
        }
        /// <summary>
        /// Takes the segment between the first and second '~' and formats it as a currency amount.
        /// For example, "INV-7~125.50 - USD" yields "Invoice for " plus 125.50 formatted for the
        /// culture tied to USD. A title without '~' gives an empty string.
        /// </summary>
        protected string GetinvoiceCurrency(string title)
        {
            if (title.Contains("~"))
            {
                string splitCurrency = title.Split('~')[1];
                return "Invoice for " + GetCurrency(splitCurrency);
            }
            else return String.Empty;
        }
        /// <summary>
        /// Expects "amount - code". The text before the first '-' is parsed as the amount and the
        /// text after it is the currency code, both trimmed. The code selects the culture used for
        /// the "c" format.
        /// </summary>
        private string GetCurrency(string activityValue)
        {
            double amount = Convert.ToDouble(activityValue.Split('-')[0].Trim());
            string currencyCode = activityValue.Split('-')[1].Trim();
            return amount.ToString("c", new InvoiceDB().GetCultureFromCurrency(currencyCode));
        }

        /// <summary>
        /// Underscores make the text italic in Slack mrkdwn; an empty string is returned unchanged
        /// so no bare "__" is produced.
        /// </summary>
        string ConvertToItalic(string value)
        {
            return value == string.Empty ? value : "_" + value + "_";
        }
    }
}
