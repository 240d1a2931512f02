/*
 * Receives a payment provider's server-to-server notification and applies a successful
 * hosted-account payment. Page_Load reads the raw form-encoded body into a Hashtable and skips
 * invoices already marked processed. It then decodes customData, emails a receipt, extends the
 * subscription with the purchased users, days, package, edition and storage, links the account
 * meta id, and marks the invoice processed last. Any exception is logged and rethrown. Because the
 * processed flag is set last, a failed notification stays unprocessed and is handled again if it
 * is resent.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Web;
using System.Web.UI.HtmlControls;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.BusinessLayer.Invoice.Helper;
using LorriLia.BusinessLayer.Setup.Json;
using LorriLia.Component.EMail;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Desktop.Email;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Invoice;
using LorriLia.Utils;
using LorriLia.Tools.Utility;
namespace LorriLia.Setup.Site
{
    public class PaymentNotification : System.Web.UI.Page
    {
        /// <summary>
        /// Login session of the account's admin user, passed to ExtendSubscription.
        /// </summary>
        private ConfigureInfo configureInfo;
        protected HtmlForm form1;
        protected void Page_Load(object sender, EventArgs e)
        {
            Log log = AppSettings.SetNewLog("PaymentNotification");
            log.WriteMethod();
            try
            {
                // The notification arrives as a form-encoded body, which is read whole and parsed
                // by GetResultInHashTable.
                var reader = new StreamReader(Request.InputStream);
                string message = reader.ReadToEnd();
                Hashtable result = GetResultInHashTable(message);

                InvoiceDB invoiceDb = new InvoiceDB();

                // A repeated notification for an invoice already marked processed ends here with
                // no change; a missing OCInvoiceId converts to 0.
                if (invoiceDb.GetIsTransactionProcessed(Convert.ToInt32(result["OCInvoiceId"])))
                    return;

                // Any other status does nothing and leaves the invoice unmarked; a missing
                // TransactionStatus key throws NullReferenceException, which the catch logs and
                // rethrows.
                if (result["TransactionStatus"].ToString() == TransactionStatus.SUCCESS.ToString())
                {
                    // customData travels as URL-safe Base64 and is decoded to text before
                    // GetCustomData parses it.
                    string customDataString = BaseConversion.FromBase64UrlSafeString(result["customData"].ToString());
                    CustomData customData = GetCustomData(customDataString);
                    AccountDB accoundDb = new AccountDB();
                    string strError = string.Empty;
                    int extAccountId = customData.ExtAcctId;
                    int accountMetaId = Convert.ToInt32(result["OCAccountMetaId"]);
                    // Takes the first row flagged isAdmin='Y' among the account's users; an
                    // account with no admin makes the indexer throw, which ends in the catch
                    // below.
                    int userId = Convert.ToInt32(accoundDb.GetAccountUsersList(extAccountId).Tables[0].Select("isAdmin='Y'")[0]["userId"]);

                    log.WritePass("Transaction status",
                            string.Format("Success:[Dt:{0}] Payment made for Hosted account with Id:{1}",
                                DateTime.Now.ToString("yyyy MMMM dd HH:mm"), extAccountId));

                    SendEmailNotification(result, customData);
                    log.WriteInfo("Sent Email", "successfully sent email notification");

                    ArrayList storageInfos = new ArrayList();
                    DocumentStorageInfo azureStorageInfo = customData.StorageInfo;

                    // Storage is optional; when none is supplied, an empty list is passed to
                    // ExtendSubscription.
                    if (customData.StorageInfo != null)
                    {
                        // Only id, DocStorageType and DocumentSpace are carried into the new
                        // DocumentStorageInfo.
                        DocumentStorageInfo documentInfo = new DocumentStorageInfo
                        {
                            id = customData.StorageInfo.id,
                            DocStorageType = customData.StorageInfo.DocStorageType,
                            DocumentSpace = customData.StorageInfo.DocumentSpace
                        };
                        storageInfos.Add(documentInfo);
                    }
                    var transactionInfo = new TransactionInfo(extAccountId);
                    ProfileDB profileDb = new ProfileDB();
                    configureInfo = profileDb.GetLoginSession(userId);
                    // Every subscription extension made from this page is recorded with the PAYPAL
                    // purchase method.
                    transactionInfo.PurchaseMethod = PurchaseMethod.PAYPAL;

                    var subid = new SubscriptionDB().ExtendSubscription(transactionInfo, extAccountId, customData.NumOfUsers, customData.NumOfDays, storageInfos,
                                                        ref strError, customData.Package, configureInfo, customData.Edition);
                    // Stores the notification's OCAccountMetaId against the account before the
                    // invoice is marked done.
                    accoundDb.UpdateAccountsMetaAccountId(extAccountId, accountMetaId);
                    invoiceDb.UpdateIsTransactionProcessed(Convert.ToInt32(result["OCInvoiceId"]));
                    log.WriteInfo("Updated Database", "successfully Updated the subscription");
                }
            }
            catch (Exception ex)
            {
                log.WriteError("Failed updating transaction",
                    string.Format("Failed to update the transaction [error: {0}\nStack Trace:{1}]", ex.Message,
                            ex.StackTrace), null);

                // Rethrowing makes the request fail after logging instead of returning a normal
                // response.
                throw;
            }
        }
        /// <summary>
        /// Every single quote is turned into a double quote before CustomData parses the string, so
        /// {'a':1} is read as {"a":1}.
        /// </summary>
        public CustomData GetCustomData(string customObjString)
        {
            customObjString = customObjString.Replace("'", "\"");
            CustomData customObj = new CustomData(customObjString);
            return customObj;
        }

        /// <summary>
        /// Returns seven days before the account's valid-up-to time, so an account valid to the
        /// 30th gives the 23rd.
        /// </summary>
        private static DateTime GetReminderDate(int accountId)
        {
            AccountDB accountDB = new AccountDB();
            LorriLia.BusinessLayer.Account.AccountInfo accInfo = accountDB.GetAccountInfo(accountId, false);
            return accInfo.ValidUptoTimestamp.AddDays(-7);
        }
        /// <summary>
        /// Splits on '&amp;' and then on '=', URL-decoding values only, so "a=1&amp;b=x%20y" yields
        /// a→"1" and b→"x y". A pair without '=' throws IndexOutOfRangeException, a repeated key
        /// makes Hashtable.Add throw ArgumentException, and text after a second '=' in a pair is
        /// dropped.
        /// </summary>
        protected Hashtable GetResultInHashTable(string message)
        {
            Hashtable result = new Hashtable();
            string[] keyvalues = message.Split('&');
            foreach (string keyvalue in keyvalues)
            {
                string[] key = keyvalue.Split('=');
                result.Add(key[0], HttpUtility.UrlDecode(key[1]));
            }
            return result;
        }
        /// <summary>
        /// Queues a receipt to both the site's own address and the customer. Provider is read
        /// before the try, so a missing key throws out to Page_Load. Exceptions from building the
        /// message object or queueing it are logged and swallowed, so they do not stop the
        /// subscription update that follows.
        /// </summary>
        private void SendEmailNotification(Hashtable htResult, CustomData customDataObj)
        {
            // Retrieving the outcome of the request
            string strProvider = htResult["Provider"].ToString();
            string emailBody = "Thank you for paying for the license. We updated your account as per your request. If you have questions please call +1-555-010-0199" +
            "<br/><br/>" +
            "<br/>Total Users : " + customDataObj.NumOfUsers +
            "<br/>Package : " + GetProductCodeFromProductType(customDataObj.Package.ToString()) +
            "<br/>Edition : " + GetEditionString(customDataObj.Edition.ToString()) +
            "<br/>Email Address : " + customDataObj.Email +
            "<br/>Account Id : " + customDataObj.AcctId +
            "<br/>Amount : US$ " + customDataObj.Amount +
            "<br/>Provider : " + strProvider +
            "<br/><br/>Regards,<br/>LorriLia Support";
            string plainTextAlternateBody = "Your license payment is accepted";

            try
            {
                List<EmailAddressInfo> toList = new List<EmailAddressInfo>();
                toList.Add(new EmailAddressInfo(AppSettings.OcEmailAddress));
                toList.Add(new EmailAddressInfo(customDataObj.Email));
                MailMessageInfo mailMessageInfo = new MailMessageInfo
                {
                    From = new EmailAddressInfo(AppSettings.OcEmailAddress),
                    ToList = toList,
                    Subject = "Your license payment is accepted",
                    Priority = "1",
                    HtmlBody = "<html><body>" + emailBody + "</body></html>",
                    PlainTextTextAlternateBody = plainTextAlternateBody
                };

                OCMailMessage ocMailMessage = new OCMailMessage(mailMessageInfo);
                EmailQueueDb emailQueueDb = new EmailQueueDb();
                // Queued under the system user id, with sendSecureEmail set.
                emailQueueDb.InsertEmailInQueue(null, (int)OCReference.SystemUserId, null, null, ocMailMessage,sendSecureEmail:true);
            }
            catch (Exception ex)
            {
                OCLogger.WriteException(new OCException(ExceptionType.EMAIL, ex.Message));
            }
        }
        /// <summary>
        /// Maps a numeric package code to its display name; any code other than 1, 2, 3 or 9 gives
        /// an empty string in the email.
        /// </summary>
        private string GetProductCodeFromProductType(string productType)
        {
            string prod1 = string.Empty;

            switch (productType)
            {
                case "1":
                    prod1 = "Issue Tracker";
                    break;
                case "2":
                    prod1 = "Time and Expenses";
                    break;
                case "3":
                    prod1 = "Contact Manager";
                    break;
                case "9":
                    prod1 = "Premium Suite (All Applications)";
                    break;

            }

            return prod1;
        }

        /// <summary>
        /// Unknown edition codes fall back to "Basic", the same text as code 0.
        /// </summary>
        private string GetEditionString(string editionType)
        {
            switch (editionType)
            {
                case "0":
                    return "Basic";
                case "1":
                    return "Professional";
                case "2":
                    return "Professional Plus";
                case "3":
                    return "Enterprise";
                default:
                    return "Basic";
            }
        }

        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            Load += new EventHandler(Page_Load);
        }
    }
}
