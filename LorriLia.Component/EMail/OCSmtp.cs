/*
 * Wraps a Chilkat MailMan instance to send email over SMTP, exposing its connection settings as
 * properties that read and write straight through to that instance. A constructor creates and
 * unlocks the MailMan, optionally copying host, credentials, port and TLS flags from an SmtpInfo.
 * Callers then set any remaining properties, optionally call Connect, and send single messages,
 * mailbox bundles or distribution lists. All settings, the open connection, the session log and
 * the last-error values live in that one MailMan, so every call sees the effects of earlier ones.
 * SendMessage turns a failed send into readable error text using the last SMTP status plus extra
 * connection and login checks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LorriLia.Utils;

namespace LorriLia.Component.EMail
{
    public class OCSmtp
    {
        /// <summary>
        /// Holds all SMTP state for this wrapper. Because it is internal, other types in the same
        /// assembly can reach the MailMan directly, and any changes they make show through this
        /// class's properties.
        /// </summary>
        internal Chilkat.MailMan mailMan;
        #region Constructors

        public OCSmtp()
        {
            mailMan = new Chilkat.MailMan();
            // Uses the configured license code only when it is non-null and its string form is
            // non-empty; otherwise it falls back to the fixed literal.
            string licenseKey = ((AppSettings.ChilkatLicenseCode != null) && (AppSettings.ChilkatLicenseCode.ToString() != string.Empty)) ? AppSettings.ChilkatLicenseCode.ToString() : "CHILKAT_UNLOCK_CODE_PLACEHOLDER";
            // A failed unlock aborts construction with an exception, so no instance is returned
            // with a locked component.
            if (!mailMan.UnlockComponent(licenseKey))
            {
                throw new Exception("Error: License Problem with Email Component");
            }
        }

        public OCSmtp(bool isTest)
        {
            mailMan = new Chilkat.MailMan();
            // Unlocks with a fixed string and discards the result, so this constructor neither
            // reads AppSettings nor throws on a failed unlock.
            mailMan.UnlockComponent("This is a test");
        }

        /// <summary>
        /// Runs the parameterless constructor first, so the component is unlocked, or an exception
        /// is thrown, before any SmtpInfo values are copied in.
        /// </summary>
        public OCSmtp(SmtpInfo smtpInfo)
            : this()
        {
            Host = smtpInfo.Host;
            LogonName = smtpInfo.LogonName;
            LogonPassword = smtpInfo.LogonPassword;
            Port = smtpInfo.Port;
            Ssl = smtpInfo.Ssl;
            StartTLS = smtpInfo.StartTLS;
        }

        #endregion

        #region Connection Properties

        #region Mime Buffer Size
        /// <summary>
        /// This and the following connection properties keep no value of their own: each getter and
        /// setter goes straight to the matching MailMan property, so reading one returns whatever
        /// the MailMan currently holds.
        /// </summary>
        public int SendBufferSize
        {
            get
            {
                return mailMan.SendBufferSize;
            }
            set
            {
                this.mailMan.SendBufferSize = value;
            }
        }

        #endregion

        #region Authentication Method
        public string AuthenticationMethod
        {
            get
            {
                return mailMan.SmtpAuthMethod;
            }
            set
            {
                this.mailMan.SmtpAuthMethod = value;
            }
        }
        #endregion

        #region Smtp Username
        public string LogonName
        {
            get
            {
                return mailMan.SmtpUsername;
            }
            set
            {
                this.mailMan.SmtpUsername = value;
            }
        }
        #endregion

        #region Smtp Password
        public string LogonPassword
        {
            get
            {
                return mailMan.SmtpPassword;
            }
            set
            {
                this.mailMan.SmtpPassword = value;
            }
        }
        #endregion

        #region Smtp Host
        public string Host
        {
            get
            {
                return mailMan.SmtpHost;
            }
            set
            {
                this.mailMan.SmtpHost = value;
            }
        }
        #endregion

        #region Smtp Port
        public int Port
        {
            get
            {
                return mailMan.SmtpPort;
            }
            set
            {
                this.mailMan.SmtpPort = value;
            }
        }
        #endregion

        #region SSL
        public bool Ssl
        {
            get
            {
                return mailMan.SmtpSsl;
            }
            set
            {
                this.mailMan.SmtpSsl = value;
            }
        }
        #endregion

        #region StartTLS
        public bool StartTLS
        {
            get
            {
                return mailMan.StartTLS;
            }
            set
            {
                this.mailMan.StartTLS = value;
            }
        }
        #endregion

        #region Connect timeout
        public int ConnectTimeout
        {
            get
            {
                return mailMan.ConnectTimeout;
            }
            set
            {
                this.mailMan.ConnectTimeout = value;
            }
        }
        #endregion

        #region Read timeout

        public int ReadTimeout
        {
            get
            {
                return mailMan.ReadTimeout;
            }
            set
            {
                this.mailMan.ReadTimeout = value;
            }
        }
        #endregion

        #region Login Domain
        public string LoginDomain
        {
            get
            {
                return mailMan.SmtpLoginDomain;
            }
            set
            {
                this.mailMan.SmtpLoginDomain = value;
            }
        }
        #endregion

        #endregion

        #region Send No change in identity.
        public bool Noop()
        {
            return mailMan.SmtpNoop();
        }
        #endregion

        #region CloseSmtpConnection
        public bool Disconnect()
        {
            return mailMan.CloseSmtpConnection();
        }
        #endregion

        #region OpenSmtpConnection
        public bool Connect()
        {
            return mailMan.OpenSmtpConnection();
        }
        #endregion

        #region OpenSmtpConnectionWithTimeout
        /// <summary>
        /// Applies the timeout for one connection attempt only. For example, with ConnectTimeout at
        /// 30, calling Connect(5) opens the connection using 5, and the finally block restores 30
        /// whether Connect returns or throws.
        /// </summary>
        public bool Connect(int timeout)
        {
            int tmo = ConnectTimeout;
            this.ConnectTimeout = timeout;
            bool b = false;
            try
            {
                b = Connect();
            }
            finally
            {
                ConnectTimeout = tmo;
            }
            return b;
        }
        #endregion

        #region QuickSend
        public bool QuickSend(string from, string to, string subject, string body, string server)
        {
            return mailMan.QuickSend(from, to, subject, body, server);
        }
        #endregion

        #region SendMessage
        public bool SendMessage(OCMailMessage ocem, bool isDisconnect, ref string errMsg)
        {
            bool b = mailMan.SendEmail(ocem.message);
            // The error text is filled only on failure, from the reply description for
            // LastSmtpStatus; on success the caller's string is set to empty.
            errMsg = b ? string.Empty : OcSmtpReplyCodes.ReplyMessage(LastSmtpStatus);
            if (!b)
            {
                #region Diagnostics
                // The diagnostics run only after a failed send, and they check the transport
                // before the login, so at most one suffix is added. For example, a reachable
                // server with bad credentials yields the reply text plus ", SMTP login
                // failed(-4)".
                bool tcp = mailMan.VerifySmtpConnection();
                if (!tcp)
                {
                    errMsg = errMsg + ", SMTP Connection could not be established (-3)";
                }
                else
                {
                    bool auth = mailMan.VerifySmtpLogin();
                    if (!auth)
                    {
                        errMsg = errMsg + ", SMTP login failed(-4)";
                    }
                }
                #endregion 
            }

            // The connection is closed on request whether or not the send succeeded, and only
            // after the diagnostic checks above have run.
            if (isDisconnect)
            {
                Disconnect();
            }

            return b;
        }

        public bool SendMessage(OCMailMessage ocem)
        {
            // This overload discards the error text and always closes the connection after
            // sending.
            string dummy = string.Empty;
            return SendMessage(ocem, true, ref dummy);
        }
        
        public bool SendMessageWithId(OCMailMessage ocem)
        {
            // Turns off Chilkat's own Message-ID generation so the ID assigned on the next line is
            // the one sent. The flag stays false on this MailMan for later sends too.
            this.mailMan.AutoGenMessageId = false;
            ocem.MessageId = OCMailUtils.NewMessageId;
            return this.SendMessage(ocem);
        }

        #endregion

        #region Connection related functions
        public string SessionLog
        {
            get
            {
                return this.mailMan.SmtpSessionLog;
            }
        }

        public void ClearSessionLog()
        {
            this.mailMan.ClearSmtpSessionLog();
        }

        public bool VerifyConnection()
        {
            return this.mailMan.VerifySmtpConnection();
        }

        public bool VerifyLogin()
        {
            return this.mailMan.VerifySmtpLogin();
        }
        #endregion

        #region Error Related Stuff
        public string LastErrorHtml
        {
            get
            {
                return this.mailMan.LastErrorHtml;
            }
        }

        public string LastErrorText
        {
            get
            {
                return this.mailMan.LastErrorText;
            }
        }

        public int LastSmtpStatus
        {
            get
            {
                return this.mailMan.LastSmtpStatus;
            }
        }
        #endregion

        #region Send MailBox
        public bool SendMailBox(OCMailBox mbox)
        {
            // Passes the mailbox's bundle to Chilkat in a single call using the current settings.
            // Unlike SendMessage, it produces no error text or diagnostics.
            return mailMan.SendBundle(mbox.bundle);
        }
        #endregion

        #region Send Distribution List

        /// <summary>
        /// A read-write property over MailMan.SendIndividual, despite its verb-like name.
        /// SendToDistributionList changes it around its own send.
        /// </summary>
        public bool SetIndividualDistributionSendMode
        {
            get
            {
                return this.mailMan.SendIndividual;
            }

            set
            {
                this.mailMan.SendIndividual = value;
            }
        }


        public bool SendToDistributionList(OCMailMessage ocmm, List<EmailAddressInfo> emailList)
        {
            Chilkat.StringArray addrSet = new Chilkat.StringArray();
            // A null list returns false before anything is sent. An empty list still reaches
            // SendToDistributionList with no addresses.
            if (emailList == null) return false;
            foreach (EmailAddressInfo emar in emailList)
            {
                addrSet.Append(emar.Email);
            }

            // Individual send mode is forced off for this call. Afterwards SendIndividual is set
            // to true, whatever its value was before the call.
            this.SetIndividualDistributionSendMode = false;
            bool b = mailMan.SendToDistributionList(ocmm.message, addrSet);
            
            this.SetIndividualDistributionSendMode = true;

            return b;
        }

        #endregion


    }
}
