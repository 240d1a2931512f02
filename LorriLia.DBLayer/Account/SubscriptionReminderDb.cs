/*
 * Sends subscription reminder emails on a timer tick. RemindSubscription takes its own instance as
 * the callback state and fetches the accounts to remind from AccountDB. It fills a localized
 * template from GetMailContent with each first name and records the reminder date for each account
 * whose mail sends. The Started field keeps overlapping ticks on the same instance from running
 * together, and the static logger is shared by every instance.
 */
using System;
using System.Linq;
using System.Text;
using LorriLia.Tools;
using LorriLia.Tools.Utility;
using LorriLia.DBLayer.Account;
using LorriLia.Utils;
using LorriLia.Component.EMail;
using System.Threading;

namespace LorriLia.DBLayer.Account
{
    public class SubscriptionReminderDb : LorriLia.DBLayer.LorriLiaDB
    {
        /// <summary>
        /// Static, so setting Logger through any instance changes it for all instances; while it is
        /// null, failures are dropped without a trace.
        /// </summary>
        private static Log logger = null;
        public Log Logger
        {
            set { logger = value; }
            get { return logger; }
        }

        public bool Started;
        public System.Threading.Timer RecurringTimer;

        /// <summary>
        /// Fits the TimerCallback shape; state must be a SubscriptionReminderDb, or the cast throws
        /// before the Started guard is reached.
        /// </summary>
        public static void RemindSubscription(Object state)
        {
            SubscriptionReminderDb c = (SubscriptionReminderDb)state;
            if (!c.Started)
            {
                OCResources ocResources = new OCResources();
                AccountDB accDb = new AccountDB();
                c.Started = true;
                try
                {
                    
                    System.Data.DataSet dsqualifyaccounts = accDb.GetQualifiedAccountsToRemind();

                    // Built once outside the loop, because only the {0} placeholder varies per row
                    // and is filled by string.Format with first_name.
                    StringBuilder builder = GetMailContent(ocResources);

                    foreach (System.Data.DataRow dr in dsqualifyaccounts.Tables[0].Rows)
                    {
                        SmtpInfo smtp = Framework.OCEmail.GetSmtpFromConfig();
                        MailMessageInfo message = new MailMessageInfo();
                        message.To = new EmailAddressInfo(OCConvert.ToFullName(dr["last_name"].ToString(), dr["first_name"].ToString()), dr["email_address"].ToString());
                        message.Body = string.Format(builder.ToString(), dr["first_name"]);
                        message.Subject = ocResources["LorriLia Reminder"];
                        message.From = new EmailAddressInfo("LorriLia Support", "support@helpdesk.example");
                        string Error = string.Empty;
                        // The reminder date is written only after a successful send; an exception
                        // on any row ends the loop for the remaining rows.
                        if (Mailer.SendMessage(smtp, message, ocResources.IsMediumOrLowTrust(), ref Error) )
                            accDb.UpdateAccoutReminderDate(Convert.ToInt32(dr["account_id"]), DateTime.Now);
                    }
                }

                catch (Exception ex)
                {
                    if (logger != null)
                    {
                        logger.WriteDebug("DBLayer : Account : SubscriptionReminderDb()", "Subscription Reminder failed. Error : " + ex.Message);
                    }
                }
                finally
                {
                    // Cleared in finally so a failed run does not block later ticks on this
                    // instance.
                    c.Started = false;
                }

            }
        }

        private static StringBuilder GetMailContent(OCResources ocr)
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendLine(ocr["Hello {0},"]);
            builder.AppendLine("");
            builder.AppendLine(ocr["     This is a reminder from LorriLia.  You have seven (7) days until your LorriLia subscription runs out."]);
            builder.AppendLine("");
            builder.AppendLine(ocr["Regards"]);
            builder.AppendLine("LorriLia Support");
            return builder;
        }
    }
}
