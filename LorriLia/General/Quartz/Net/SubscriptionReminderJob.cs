/*
 * Queues a subscription reminder email for each account returned by GetQualifiedAccountsToRemind.
 * Each message goes to the row's admin and comes from the account's template sender. Its body is
 * localized, with {0} filled by the first name. The message is written to the email queue with a
 * post action tied to the account rather than sent here.
 */
using LorriLia.Component.EMail;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Desktop.Email;
using LorriLia.Utils;

namespace LorriLia.General.Quartz.Net
{
    public class SubscriptionReminderJob : JobBase
    {
        public const string GroupName = "Subscription Reminder";

        protected override void RunJob()
        {
            var ocr = new OCResources();
            var accountDb = new AccountDB();
            // The try wraps the whole loop, so an error on one row stops the reminders for the
            // rows after it; the error is logged at debug level.
            try
            {
                var dsData = accountDb.GetQualifiedAccountsToRemind();
                foreach (System.Data.DataRow dr in dsData.Tables[0].Rows)
                {
                    var adminName = $"{dr["last_name"]} {dr["first_name"]}";
                    var adminEmail = dr["email_address"].ToString();
                    var accountId = System.Convert.ToInt32(dr["account_id"]);
                    var senderDetails = new AccountDB().GetTemplateEmailSender(accountId);
                    var content = string.Format(GetMailContent(ocr), dr["first_name"]);
                    var mailMessage = new MailMessageInfo
                    {
                        To = new EmailAddressInfo(adminName, adminEmail),
                        Subject = ocr["LorriLia Reminder"],
                        From = senderDetails,
                        PlainTextTextAlternateBody = content,
                        HtmlBody = OCString.ConvertHtml(content)
                    };
                    var message = new OCMailMessage(mailMessage);
                    new EmailQueueDb().InsertEmailInQueue(null, accountId, null, null, message,
                        false, postActionType: 2, postActionId: accountId);
                }
            }
            catch (System.Exception exp)
            {
                log?.WriteDebug("DBLayer : Account : SubscriptionReminderDb()",
                    "Subscription Reminder failed. Error : " + exp.Message, null);
            }
        }

        private string GetMailContent(OCResources ocr)
        {
            var content = @"
            Hello {0},

            This is a reminder from LorriLia.

            You have seven (7) days until your LorriLia subscription runs out.

            Please reply to this email if you have questions.

            Regards,
            LorriLia Support";
            // The English text itself is the resource key, so whatever the lookup returns must
            // keep the {0} placeholder that string.Format in RunJob fills.
            return ocr[content];
        }
    }
}
