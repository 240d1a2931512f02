/*
 * Handles a payment notification by parsing the form-encoded body and, on a SUCCESS status,
 * decoding customData and emailing a receipt to the site's address and the customer. Unlike the
 * hosted-account handler, it changes no stored data and does not check whether the invoice was
 * already processed. As a result, every successful notification sends an email.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Web;
using System.Web.UI.HtmlControls;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Invoice.Helper;
using LorriLia.BusinessLayer.Setup.Json;
using LorriLia.Component.EMail;
using LorriLia.DBLayer.Framework;
using LorriLia.Utils;
using Constants = LorriLia.BusinessLayer.Account.Constants;
using LorriLia.DBLayer;

namespace LorriLia.Setup.Site
{
    public class PaymentNotificationInstalled : System.Web.UI.Page
    {
        protected HtmlForm form1;
        protected void Page_Load(object sender, EventArgs e)
        {
            // Parsing happens outside any try, so a malformed body or a missing TransactionStatus
            // key fails the request with no handling here.
            var reader = new StreamReader(Request.InputStream);
            string message = reader.ReadToEnd();
            Hashtable result = GetResultInHashTable(message);
            if (result["TransactionStatus"].ToString() == TransactionStatus.SUCCESS.ToString())
            {
                var test = result["customData"].ToString();
                var resTest = test.Split('*');

                // customData is URL-safe Base64; once it is decoded, GetCustomData turns single
                // quotes into double quotes before parsing.
                string customDataString = BaseConversion.FromBase64UrlSafeString(result["customData"].ToString());
                CustomData customData = GetCustomData(customDataString);

                string strProvider = result["Provider"].ToString();
                // The body reports the added users next to the new total, so 5 added to reach 25
                // shows "5 (Total Users : 25)"; package and edition text come from the Constants
                // helpers.
                string emailBody = "Thank you for paying for the license. We will process it and get back to you as soon as possible. If you have questions please call +1-555-010-0199" +
                    "<br/><br/>Additional Number Of Users : " + customData.NumOfUsers + "&nbsp;(Total Users : " + customData.TotalUsers + ")" +
                    "<br/>Machine Name : " + customData.CustName +
                    "<br/>Package : " + Constants.GetPackageString(customData.Package) +
                    "<br/>Email Address : " + customData.Email +
                    "<br/>Serial Number : " + customData.SerialNumber +
                    "<br/>Edition : " + Constants.GetEditionString(customData.Edition) +
                    "<br/>Amount : US$ " + customData.Amount +
                    "<br/>Provider : " + strProvider +
                    "<br/><br/>Regards<br/>LorriLia Support";
                string plainTextAlternateBody = "Your license payment is accepted";
                try
                {
                    List<EmailAddressInfo> toList = new List<EmailAddressInfo>();
                    toList.Add(new EmailAddressInfo(AppSettings.OcEmailAddress));
                    toList.Add(new EmailAddressInfo(customData.Email));
                    MailMessageInfo mailMessageInfo = new MailMessageInfo
                    {
                        From = new EmailAddressInfo(AppSettings.OcEmailAddress),
                        ToList = toList,
                        Subject = "Your license payment is accepted",
                        Priority = "1",
                        HtmlBody = "<html><body>" + emailBody + "</body></html>",
                        PlainTextTextAlternateBody = plainTextAlternateBody
                    };
                    string strError;
                    string recipientList = string.Empty;
                    // Sent through Mailer using the SMTP settings read from configuration;
                    // exceptions are logged and not rethrown.
                    Mailer.SendMessage(OCEmail.GetSmtpFromConfig(), mailMessageInfo, new OCResources().IsMediumOrLowTrust(), out strError, ref recipientList);
                }
                catch (Exception ex)
                {
                    OCLogger.WriteException(new OCException(ExceptionType.EMAIL, ex.Message));
                }
            }
        }
        /// <summary>
        /// Each single quote becomes a double quote before CustomData parses the string, as in the
        /// hosted handler.
        /// </summary>
        public CustomData GetCustomData(string customObjString)
        {
            customObjString = customObjString.Replace("'", "\"");
            CustomData customObj = new CustomData(customObjString);
            return customObj;
        }
        /// <summary>
        /// Uses the same parsing rules: '&amp;' separates pairs and '=' splits a key from its
        /// URL-decoded value; a pair without '=' or a duplicate key throws.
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
