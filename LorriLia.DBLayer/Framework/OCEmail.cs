using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Net;
using System.IO;
using System.Text;
using System.Web;

using Newtonsoft.Json;

using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Desktop.Email;

using LorriLia.Component.EMail;

using LorriLia.Utils;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.DeviceSync;
using LorriLia.DBLayer.Oem;
using LorriLia.DBLayer.Desktop.Email;

namespace LorriLia.DBLayer.Framework
{
    public class OCEmail
    {
        /// <summary>
        /// Parse the given smtp address
        /// </summary>
        /// <param name="emailServer">Email Server</param>
        /// <param name="errString">Output error string parameter</param>
        /// <returns></returns>
        private static SmtpInfo GetSmtpInfo(string emailServer, ref string errString)
        {
            if (string.IsNullOrEmpty(emailServer))
            {
                errString = "Error: Email Server cannot be empty in dynamic.config";
                return null;
            }

            SmtpInfo smtpInfo;
            try
            {

                smtpInfo = new SmtpInfo(emailServer);
                return smtpInfo;
            }
            catch (Exception ex)
            {
                // The message is appended to whatever errString already holds, so callers can pass
                // accumulated text.
                errString = errString + ex.Message;
                return null;
            }
        }

        #region SystemTestEmail

        /// <summary>
        /// Only to be used with Test Email button in Administration
        /// Send the email with an email address given as input
        /// </summary>
        /// <param name="from">From email address</param>
        /// <param name="to">To email address</param>
        /// <param name="subject">Email subject</param>
        /// <param name="body">Email body</param>
        /// <param name="errorMessage">Output error message string parameter</param>
        /// <param name="sessionLogHtml">Output for sessionLog</param>
        /// <returns></returns>
        public static bool SystemTestEmail(string from, string to, string subject, string body, out string errorMessage, out string sessionLogHtml)
        {
            MailMessageInfo mailMessageInfo = new MailMessageInfo
            {
                From = new EmailAddressInfo(from),
                To = new EmailAddressInfo(to),
                Subject = subject,
                Body = body
            };

            return SendMail(mailMessageInfo, out sessionLogHtml, out errorMessage);
        }

        #endregion

        #region SendMail overloaded definitions


        private static bool DecodeTemplate(string templateFile, Hashtable values, ref string title, ref string body)
        {
            OCResources ocResources = new OCResources();
            //get template file path
            string templateFilePath = ocResources.ResourceDiskPath(string.Format("templates/mail/{0}/{1}", LorriLia.Utils.AppSettings.MailFormat, templateFile));

            FileStream stream = new FileStream(templateFilePath, FileMode.Open, FileAccess.Read);
            StreamReader reader = new StreamReader(stream);
            StringBuilder sbEmailText = new StringBuilder(reader.ReadToEnd());

            // The reader and stream are closed by hand on each return path. An exception between
            // opening and closing leaves them open.
            if (sbEmailText.ToString().Trim() == string.Empty)
            {
                reader.Close();
                stream.Close();
                return false;
            }

            // Placeholders are replaced in Hashtable enumeration order, which is unspecified. Keys
            // that contain other keys can give different results. A null value throws
            // NullReferenceException.
            IDictionaryEnumerator enumerator = values.GetEnumerator();
            while (enumerator.MoveNext())
                sbEmailText.Replace(enumerator.Key.ToString(), enumerator.Value.ToString());


            title = string.Empty;
            body = sbEmailText.ToString();
            // Substitution runs before the subject is split off, so placeholders in the subject
            // line are filled too. For example, "SUB:Hello %N%\r\nBody", with %N% mapped to Ann,
            // gives the title "Hello Ann" and the body "Body". Without the prefix, the whole text
            // is the body and the title stays empty.
            if (sbEmailText.ToString().StartsWith("SUB:"))
            {
                StringReader stringReader = new StringReader(sbEmailText.ToString());

                string firstLine = stringReader.ReadLine();

                if (firstLine != null)
                    title = firstLine.Substring(4);

                body = stringReader.ReadToEnd();
                stringReader.Close();

            }
            reader.Close();
            stream.Close();

            return true;
        }

        public static bool SendMail(string fromName, string fromAddress, string toName, string toAddress, string templateFile, Hashtable values, string mailPriority, List<string> attachments, out string errorMessage, out string smtpLogSession)
        {

            string title = string.Empty, body = string.Empty;

            errorMessage = string.Empty;
            smtpLogSession = string.Empty;

            // An empty or whitespace-only template still returns true with empty errorMessage and
            // smtpLogSession, and nothing is sent. A missing template file makes the FileStream
            // throw instead, and that exception leaves this method.
            if (!DecodeTemplate(templateFile, values, ref title, ref body))
                return true; // we still return true because it is a failure in processing the template. 


            return SendMail(fromName, fromAddress, toName, toAddress, title, body, mailPriority, attachments, out errorMessage, out smtpLogSession);
        }

        /// <summary>
        /// Mail message sending facility. This is the most general method of email sending. 
        /// </summary>
        /// <param name="fromName">From display name</param>
        /// <param name="fromEmailAddress">From email address</param>
        /// <param name="toName">To display name</param>
        /// <param name="toEmailAddress">To email address</param>
        /// <param name="title">email title</param>
        /// <param name="body">email body</param>
        /// <param name="mailPriority">mail priority</param>
        /// <param name="attachments">a list of attachments to be added to the email</param>
        /// <param name="errorMessage">any exceptions along with any other error notes</param>
        /// <param name="smtpLogSession">the email session in a string buffer for presentation back</param>
        /// <returns>a flag indicating success or failure</returns>
        public static bool SendMail(string fromName, string fromEmailAddress, string toName, string toEmailAddress, string title, string body, string mailPriority, List<string> attachments, out string errorMessage, out string smtpLogSession)
        {
            MailMessageInfo mailMessageInfo = new MailMessageInfo
            {
                From = new EmailAddressInfo(fromName, fromEmailAddress),
                To = new EmailAddressInfo(toName, toEmailAddress),
                Subject = title,
                Body = body,
                Priority = mailPriority,
                Attachments = attachments
            };

             return SendMail(mailMessageInfo, out smtpLogSession, out errorMessage);

        }

        #endregion

        /// <summary>
        /// Servers are tried in this order: the config setting, then (only for BoxVersion) the
        /// database value, then the web service. Outside BoxVersion a bad or empty config value
        /// gives null.
        /// </summary>
        public static SmtpInfo GetSmtpFromConfig()
        {
            string err = string.Empty;
            string allErrors = string.Empty;
            SmtpInfo smtpInfo = GetSmtpInfo(AppSettings.EmailServerName, ref err);
            if (smtpInfo != null)
            {
                return smtpInfo;
            }


            allErrors += err + ", ";

            // get smtp from LorriLia Rest if BoxVersion
            if (AppSettings.BoxVersion)
            {
                OemDB oemDb = new OemDB();
                DataSet ds = oemDb.GetSmtpInfo();

                // This assumes the database returns at least one table with one row. Otherwise
                // indexing throws.
                string smtp = ds.Tables[0].Rows[0]["field_value"].ToString();
                if (!String.IsNullOrEmpty(smtp))
                {
                    // A database value that cannot be parsed makes the method return null. Only an
                    // empty value falls through to the web service.
                    smtpInfo = GetSmtpInfo(smtp, ref err);
                    if (smtpInfo != null)
                    {
                        return smtpInfo;
                    }

                    allErrors += err + ", ";
                }
                else
                {
                    //Need to get from LorriLia Rest API
                    String url = AppSettings.LorriLiaWebSite + "/api/smtp";
                    var streamRequest = (HttpWebRequest)WebRequest.Create(url);
                    streamRequest.Method = "GET";

                    try
                    {
                        using (WebResponse response = streamRequest.GetResponse())
                        using (Stream stream = response.GetResponseStream())
                        using (StreamReader reader = new StreamReader(stream))
                        {
                            String smtpStream = reader.ReadToEnd();
                            dynamic dynObj = JsonConvert.DeserializeObject(smtpStream);

                            // The service returns JSON whose smtpSettings field is
                            // Base32-encrypted. It is decrypted before it is parsed as a server
                            // string.
                            smtpInfo = new SmtpInfo(OCSecurity.DecryptBase32String(dynObj.smtpSettings.Value));

                        }
                    }
                    catch (Exception ex)
                    {
                        err = "Error while getting smtp from LorriLia Rest: " + ex.Message;
                        // Web-service failures are raised as OCException rather than returned as
                        // null.
                        throw (new LorriLia.Utils.OCException(ExceptionType.OfficeError, err));
                    }
                }
            }
            else
                return null;

            return smtpInfo;
        }

        /// <summary>
        /// Mail message sending facility. This is the most general method of email sending. 
        /// </summary>
        /// <param name="mailMessageInfo">Mal msg info with all fields</param>
        /// <param name="sessionLogHtml">the email session in a string buffer for presentation back</param>
        /// <param name="errorMessage">any exceptions along with any other error notes</param>
        /// <param name="groupId">group id</param>
        /// <returns>a flag indicating success or failure</returns>
        public static bool SendMail(MailMessageInfo mailMessageInfo, out string sessionLogHtml, out string errorMessage, int groupId = -1)
        {
            OCResources ocResources = new OCResources();

            sessionLogHtml = string.Empty;
            errorMessage = string.Empty;

            bool mailSucceeded = false;

            string exceptionOut = string.Empty;
            try
            {
                // A null SmtpInfo from GetSmtpFromConfig is passed on to the mailer unchanged.
                // Exceptions thrown while resolving the server are caught below like send errors.
                SmtpInfo smtpInfo = GetSmtpFromConfig();

                mailSucceeded = Mailer.SendMessageWithEmbeddedImage(smtpInfo, mailMessageInfo, groupId, out exceptionOut, out sessionLogHtml);

            }
            catch (Exception ex)
            {
                exceptionOut = ex.Message;
            }

            // A send counts as failed if the mailer returns false or if any exception text was
            // set, even when the mailer itself reported success.
            if (!mailSucceeded || exceptionOut.Length > 0)
            {
                errorMessage = "Send Email Failed :: " + exceptionOut;

                OCLogger.WriteError("Mail could not be sent: " + errorMessage);
                OCLogger.WriteError(sessionLogHtml);
                
                // throw exception only from UI admin contexts
                if (HttpContext.Current != null)
                {
                    // This throws only when an HTTP request is in progress, so admin pages see the
                    // error. Background callers never get an exception here; they only get false
                    // plus errorMessage.
                    throw (new LorriLia.Utils.OCException(ExceptionType.OfficeError, errorMessage.Replace(Environment.NewLine, "<br/>")));
                }
            }

            return mailSucceeded;
        }

        /// <summary>
        /// Send mail to group users
        /// </summary>
        /// <param name="emailAddress">Email Address</param>
        /// <param name="templateFile">template file</param>
        /// <param name="values">template file contents</param>
        /// <param name="currentGroupId">current group id</param>
        /// <param name="errorMessage">error message</param>
        /// <param name="smtpLogSession">the email session in a string buffer for presentation back</param>
        public static void SendEMailToGroup(string emailAddress, string templateFile, Hashtable values, int currentGroupId, out string errorMessage, out string smtpLogSession)
        {
            errorMessage = string.Empty;
            smtpLogSession = string.Empty;
            UserDB userDB = new UserDB();
            StringBuilder sb = new StringBuilder();
            List<UserInfo> userInfoList = userDB.GetUsersByGroup(SortByName.Ascending, currentGroupId,UserType.User,null);

            for (int i = 0; i < userInfoList.Count; i++)
            {
                UserInfo userInfo = userInfoList[i];
                sb.Append(userInfo.EmailAddress + ",");
            }
            string to = sb.ToString();
            if (to.Length > 0)
                to = to.Substring(0, to.Length - 1);

            try
            {
                // The group address is the sender. Exceptions are logged and swallowed, so callers
                // must check errorMessage.
                SendMail(string.Empty, emailAddress, string.Empty, to, templateFile, values, "Normal", null, out errorMessage, out smtpLogSession);
            }
            catch (Exception e)
            {
                OCLogger.WriteError(e.Message);
            }
        }

        #region Desktop Modules mail needs

        /// <summary>
        /// Gets email account info from email account id
        /// </summary>
        /// <param name="emailAccountId">email account id</param>
        /// <param name="emailAccountInfo">Outputs email account info</param>
        /// <returns>Outpu SmtpInfo</returns>
        public static SmtpInfo GetSmtpFromAccountId(int emailAccountId, out EmailAccountInfo emailAccountInfo)
        {
            emailAccountInfo = new EmailDB().GetEmailAccount(emailAccountId);

            SmtpInfo smtpInfo = new SmtpInfo
            {
                ConnectTimeout = emailAccountInfo.ServerTimeout,
                Host = emailAccountInfo.OutgoingServerName,
                Ssl = emailAccountInfo.OutserverSecurity == "S",
                StartTLS = emailAccountInfo.OutserverSecurity == "T",
                Port = emailAccountInfo.OutserverPortNumber,
                LimitPerPeriod = emailAccountInfo.SpamThrottling == 0 ? 1000 : emailAccountInfo.SpamThrottling,
                Rate = emailAccountInfo.Rate == 0 ? 10 : emailAccountInfo.Rate,
                LogonName = string.IsNullOrEmpty(emailAccountInfo.OutgoingServerUserName) ? emailAccountInfo.UserName : emailAccountInfo.OutgoingServerUserName,
                LogonPassword = string.IsNullOrEmpty(emailAccountInfo.OutgoingServerUserPassword) ? emailAccountInfo.UserPassword : emailAccountInfo.OutgoingServerUserPassword
            };

            if (emailAccountInfo.IsOAuth2)
            {
                string accessToken = DeviceSyncDB.GetAccessToken(emailAccountInfo, emailAccountInfo.UserName);
                // A null or empty token is stored as an empty string, so AccessToken is never null
                // for OAuth2 accounts.
                smtpInfo.AccessToken = !String.IsNullOrEmpty(accessToken) ? accessToken : "";
            }

            return smtpInfo;
        }

        #endregion



    }
}
