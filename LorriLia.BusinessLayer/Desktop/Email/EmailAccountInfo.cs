using System;
using System.Data;
using System.Data.SqlClient;
using System.Threading;
using LorriLia.Utils;

namespace LorriLia.BusinessLayer.Desktop.Email
{
    /// <summary>
    ///     Settings of an email account.
    /// </summary>
    [Serializable]
    public class EmailAccountInfo
    {
        #region Private Attributes

        private string _leaveCopyOnServer;
        private string _outgoingServerSameAsIncoming;
        private string _outgoingServerNeedsAuthentication;
        private string _accountEmailAddress;
        private int _direction;

        public int SpamThrottling { get; set; } = 0;
        public int LimitPeriod { get; set; } = 60;
        public int Rate { get; set; } = 0;
        public int IntegrationId { get; set; } = -1;
        #endregion

        #region Constructors

        /// <summary>
        ///     Intializes a new instance of the class.
        /// </summary>
        public EmailAccountInfo()
        {
            // The -1 values mark an account that is not yet stored or configured. The outgoing
            // server defaults to the incoming one, and the SMTP port defaults to 25.
            EmailAccountId = Constants.NotAvailable;
            UserId = Constants.NotAvailable;
            EmailAccountName = string.Empty;
            ServerName = string.Empty;
            UserName = string.Empty;
            UserPassword = string.Empty;
            PortNumber = -1;
            ServerTimeout = -1;
            _leaveCopyOnServer = string.Empty;
            ColorScheme = string.Empty;
            ServerType = string.Empty;
            _outgoingServerSameAsIncoming = "Y";
            OutgoingServerName = string.Empty;
            _outgoingServerNeedsAuthentication = "N";
            OutgoingServerType = string.Empty;
            OutgoingServerUserName = string.Empty;
            OutgoingServerUserPassword = string.Empty;
            _accountEmailAddress = string.Empty;
            _direction = 2;
            SyncInterval = -1;
            InserverSecurity = "N";
            OutserverSecurity = "N";
            OutserverPortNumber = 25;
            DeleteFromServer = "N";
            DownloadBackground = "Y";
            DownloadMessageSize = 10;
            SpamThrottling = 0;
            IsEmailShare = false;
            IsImapServer = false;
            IsOAuth2 = false;

        }

        /// <summary>
        ///     Intializes a new instance of the class.
        /// </summary>
        public EmailAccountInfo(DataRow dataRow)
        {
            EmailAccountId = OCConvert.ReplaceDBNull(dataRow["emailAccountId"], Constants.NotAvailable);
            UserId = OCConvert.ReplaceDBNull(dataRow["userId"], Constants.NotAvailable);
            EmailAccountName = OCConvert.ReplaceDBNull(dataRow["emailAccountName"], string.Empty);
            ServerName = OCConvert.ReplaceDBNull(dataRow["serverName"], string.Empty);
            UserName = OCConvert.ReplaceDBNull(dataRow["userName"], string.Empty);
            // The password is decrypted only when the column holds text. A null or empty value
            // leaves UserPassword unassigned, which here is null rather than string.Empty. Unlike
            // the reader constructor, this row constructor never fills OutgoingServerUserPassword,
            // AccountEmailAddress, OutserverSecurity, OutserverPortNumber, IsImapServer or
            // SyncInterval, so those keep their uninitialized values.
            var toDecrypt = OCConvert.ReplaceDBNull(dataRow["userpassword"], string.Empty);
            if (toDecrypt != string.Empty)
            {
                UserPassword = OCSecurity.DecryptString(toDecrypt);
            }
            PortNumber = OCConvert.ReplaceDBNull(dataRow["portNumber"], Constants.NotAvailable);
            ServerTimeout = OCConvert.ReplaceDBNull(dataRow["serverTimeout"], Constants.NotAvailable);
            // Yes/no columns are stored as "Y"/"N" text. A DBNull value maps to "Y" here, so a
            // missing value means true, while any text other than "Y" means false.
            LeaveCopyOnServer = OCConvert.ReplaceDBNull(dataRow["leaveCopyOnServer"], "Y") == "Y";
            ColorScheme = OCConvert.ReplaceDBNull(dataRow["colorScheme"], string.Empty);
            ServerType = OCConvert.ReplaceDBNull(dataRow["serverType"], string.Empty);
            OutgoingServerSameAsIncoming = OCConvert.ReplaceDBNull(dataRow["outgoingServerSameAsIncoming"], "Y") == "Y";
            OutgoingServerName = OCConvert.ReplaceDBNull(dataRow["outgoingServerName"], string.Empty);
            OutgoingServerNeedsAuthentication =
                OCConvert.ReplaceDBNull(dataRow["outgoingServerNeedsAuthentication"], "Y") == "Y";
            OutgoingServerType = OCConvert.ReplaceDBNull(dataRow["outgoingServerType"], string.Empty);
            OutgoingServerUserName = OCConvert.ReplaceDBNull(dataRow["outgoingServerUserName"], string.Empty);
            // The integer column is cast straight to the enum with no range check, so an unknown
            // number passes through as an undefined enum value. A DBNull value maps to 2, the same
            // as the parameterless constructor's default.
            Direction = (BusinessConstants.EmailAccountDirection)OCConvert.ReplaceDBNull(dataRow["direction"], 2);
            DeleteFromServer = OCConvert.ReplaceDBNull(dataRow["deleteServerCopy"], string.Empty);
            InserverSecurity = OCConvert.ReplaceDBNull(dataRow["inServerSecurity"], "N");
            // The DBNull defaults in this constructor differ from the reader constructor's:
            // download size 1 versus 10, spam throttling NotAvailable versus 0, and background
            // download "N" versus empty.
            DownloadMessageSize = OCConvert.ReplaceDBNull(dataRow["downloadMessageSize"], 1);
            SpamThrottling = OCConvert.ReplaceDBNull(dataRow["spamThrottling"], Constants.NotAvailable);
            LimitPeriod = OCConvert.ReplaceDBNull(dataRow["limitPeriod"], 60);
            Rate = OCConvert.ReplaceDBNull(dataRow["rate"], 0);
            IntegrationId = OCConvert.ReplaceDBNull(dataRow["integrationId"], -1);
            DownloadBackground = OCConvert.ReplaceDBNull(dataRow["downloadBackground"], "N");
            IsEmailShare = OCConvert.ReplaceDBNull(dataRow["isEmailShare"], false);
            IsOAuth2 = OCConvert.ReplaceDBNull(dataRow["isOauth2"], false);
        }

        /// <summary>
        ///     Initialization to populate from an existing reader.
        /// </summary>
        /// <param name="dr">A SqlDataReader containing the email account information.</param>
        public EmailAccountInfo(SqlDataReader dr)
        {
            // The core columns are converted with no DBNull handling, so a null id, user, port or
            // timeout throws. DecryptString also receives the raw password text even when it is
            // empty.
            EmailAccountId = Convert.ToInt32(dr["emailAccountId"]);
            UserId = Convert.ToInt32(dr["userId"]);
            EmailAccountName = dr["emailAccountName"].ToString();
            ServerName = dr["serverName"].ToString();
            UserName = dr["userName"].ToString();
            UserPassword = OCSecurity.DecryptString(dr["userPassword"].ToString());
            PortNumber = Convert.ToInt32(dr["portNumber"]);
            ServerTimeout = Convert.ToInt32(dr["serverTimeout"]);
            LeaveCopyOnServer = dr["leaveCopyOnServer"].ToString() == "Y";
            ColorScheme = OCConvert.ReplaceDBNull(dr["colorScheme"], string.Empty);
            ServerType = OCConvert.ReplaceDBNull(dr["serverType"], string.Empty);
            OutgoingServerSameAsIncoming = OCConvert.ReplaceDBNull(dr["outgoingServerSameAsIncoming"], "Y") == "Y";
            OutgoingServerName = OCConvert.ReplaceDBNull(dr["outgoingServerName"], string.Empty);
            OutgoingServerNeedsAuthentication =
                OCConvert.ReplaceDBNull(dr["outgoingServerNeedsAuthentication"], "Y") == "Y";
            OutgoingServerType = OCConvert.ReplaceDBNull(dr["outgoingServerType"], string.Empty);
            OutgoingServerUserName = OCConvert.ReplaceDBNull(dr["outgoingServerUserName"], string.Empty);
            OutgoingServerUserPassword =
                OCSecurity.DecryptString(OCConvert.ReplaceDBNull(dr["outgoingServerUserPassword"], string.Empty));
            AccountEmailAddress = OCConvert.ReplaceDBNull(dr["accountEmailAddress"], string.Empty);
            Direction = (BusinessConstants.EmailAccountDirection)OCConvert.ReplaceDBNull(dr["direction"], 2);
            InserverSecurity = OCConvert.ReplaceDBNull(dr["inserverSecurity"], string.Empty);
            OutserverSecurity = OCConvert.ReplaceDBNull(dr["outserverSecurity"], string.Empty);
            OutserverPortNumber = OCConvert.ReplaceDBNull(dr["outserverPort"], 25);
            DeleteFromServer = OCConvert.ReplaceDBNull(dr["deleteServerCopy"], string.Empty);
            DownloadBackground = OCConvert.ReplaceDBNull(dr["downloadBackground"], string.Empty);
            DownloadMessageSize = OCConvert.ReplaceDBNull(dr["downloadMessageSize"], 10);
            SpamThrottling = OCConvert.ReplaceDBNull(dr["spamThrottling"], 0);
            LimitPeriod = OCConvert.ReplaceDBNull(dr["limitPeriod"], 60);
            Rate = OCConvert.ReplaceDBNull(dr["rate"], 0);
            IntegrationId = OCConvert.ReplaceDBNull(dr["integrationId"], -1);
            IsEmailShare = OCConvert.ReplaceDBNull(dr["isEmailShare"], false);
            IsImapServer = OCConvert.ReplaceDBNull(dr["isImap"], false);
            IsOAuth2 = OCConvert.ReplaceDBNull(dr["isOauth2"], false);
        }


        #endregion

        #region Properties


        public bool IsOAuth2 { get; set; }
        public bool IsEmailShare { get; set; }
        public bool IsImapServer { get; set; }

        /// <summary>
        ///     Gets/sets the email Account Id.
        /// </summary>
        public int EmailAccountId { get; set; }


        /// <summary>
        ///     Gets/sets the user Id.
        /// </summary>
        public int UserId { get; set; }

        /// <summary>
        ///     Gets the emailaccount name.
        /// </summary>
        public string EmailAccountName { get; set; }

        /// <summary>
        ///     Gets/sets the incoming server name.
        /// </summary>
        public string ServerName { get; set; }


        /// <summary>
        ///     Gets/sets the username of the Pop3 Account .
        /// </summary>
        public string UserName { get; set; }


        /// <summary>
        ///     Gets/sets the password of the Pop3 account.
        /// </summary>
        public string UserPassword { get; set; }


        /// <summary>
        ///     Gets/sets the port number of the Pop3 Account.
        /// </summary>
        public int PortNumber { get; set; }


        /// <summary>
        ///     Gets/sets the server time out in case of Pop3 account.
        /// </summary>
        public int ServerTimeout { get; set; }


        /// <summary>
        ///     Gets/sets the leave copy on server, in case of Pop3 account.
        /// </summary>
        public bool LeaveCopyOnServer
        {
            get { return _leaveCopyOnServer == "Y"; }
            set { _leaveCopyOnServer = value ? "Y" : "N"; }
        }


        /// <summary>
        ///     Gets/sets the colorScheme name.
        /// </summary>
        public string ColorScheme { get; set; }


        /// <summary>
        ///     Gets/sets the Email Account type.
        /// </summary>
        public string ServerType { get; set; }


        /// <summary>
        ///     Gets/sets flag that tells whether the smtp account same as pop3 account.
        /// </summary>
        public bool OutgoingServerSameAsIncoming
        {
            get { return _outgoingServerSameAsIncoming == "Y"; }
            set { _outgoingServerSameAsIncoming = value ? "Y" : "N"; }
        }


        /// <summary>
        ///     Gets/sets the  Smtp account server name,
        ///     in case if the smtp account same as pop3 account is false.
        /// </summary>
        public string OutgoingServerName { get; set; }


        /// <summary>
        ///     Gets/sets flag that tells whether the smtp account needs authentication.
        /// </summary>
        public bool OutgoingServerNeedsAuthentication
        {
            get { return _outgoingServerNeedsAuthentication == "Y"; }
            set { _outgoingServerNeedsAuthentication = value ? "Y" : "N"; }
        }


        /// <summary>
        ///     Gets/sets the type of the authentication.
        /// </summary>
        public string OutgoingServerType { get; set; }


        /// <summary>
        ///     Gets/sets the username incase of authenticated Smtp Account.
        /// </summary>
        public string OutgoingServerUserName { get; set; }


        /// <summary>
        ///     Gets/sets the password incase of authenticated Smtp Account.
        /// </summary>
        public string OutgoingServerUserPassword { get; set; }


        /// <summary>
        ///     Gets/sets the account email address.
        /// </summary>
        public string AccountEmailAddress
        {
            get
            {
                // An empty stored address falls back to UserName, so the getter returns the login
                // name whenever no explicit address was set. Only string.Empty triggers the
                // fallback, so a null value is returned as null.
                if (_accountEmailAddress == string.Empty) return UserName;
                else return _accountEmailAddress;
            }
            set { _accountEmailAddress = value; }
        }

        /// <summary>
        ///     Gets/sets the direction of the email account.
        /// </summary>
        public BusinessConstants.EmailAccountDirection Direction
        {
            get { return (BusinessConstants.EmailAccountDirection)_direction; }
            set { _direction = (int)value; }
        }


        /// <summary>
        ///     Gets/sets the sync interval of the email account.
        /// </summary>
        public int SyncInterval { get; set; }


        /// <summary>
        ///     Gets/sets the incomingServerSecurity
        /// </summary>
        public string InserverSecurity { get; set; }

        /// <summary>
        /// Is Incoming Server Secured
        /// </summary>
        public bool IsIncomingServerSecured()
        {
            // Only "S" counts as secured. "N", the empty string and any other value count as
            // unsecured.
            return InserverSecurity == "S";
        }
        /// <summary>
        ///     Gets/sets the outgoingServerSecurity.
        /// </summary>
        public string OutserverSecurity { get; set; }


        /// <summary>
        ///     Gets/sets the outgoing sever port number.
        /// </summary>
        public int OutserverPortNumber { get; set; }


        /// <summary>
        ///     Gets/sets delete from server flag.
        /// </summary>
        public string DeleteFromServer { get; set; }

        /// <summary>
        ///     Gets/sets the download in background flag.
        /// </summary>
        public string DownloadBackground { get; set; }

        /// <summary>
        ///     Gets/sets the downloadMessageSize.
        /// </summary>
        public int DownloadMessageSize { get; set; }

        /// <summary>
        /// Blocks the calling thread for the computed delay and then returns it, so it must not be
        /// called on a UI thread. With throttling off, the configured wait is used, or 1000 ms when
        /// that is zero. With throttling on, SpamThrottling is taken as mails per hour. For
        /// example, 120 gives 3600 / 120 = 30, so 30 * 1000 = 30000 ms. The configured wait acts as
        /// a floor.
        /// </summary>
        public int DelayOnThrottle()
        {
            int wait = 0;
            if (SpamThrottling == 0) // throttling disabled
                wait = AppSettings.WaitBetweenSendMail == 0 ? 1000 : AppSettings.WaitBetweenSendMail;
            else
            {
                // The division is integer division done before the multiplication. A rate above
                // 3600 therefore gives 0 ms before the floor is applied, and 7000 per hour gives 0
                // rather than about 514 ms. A negative value, such as the NotAvailable default
                // used by the DataRow constructor, gives a negative wait unless the floor lifts
                // it.
                wait = 3600 / SpamThrottling * 1000;
                if (wait < AppSettings.WaitBetweenSendMail) wait = AppSettings.WaitBetweenSendMail;
            }
            Thread.Sleep(wait);
            return wait;
        }

        /// <summary>
        /// Only the outgoing name is checked, not OutgoingServerSameAsIncoming, so a shared-server
        /// account with an empty outgoing name reports no SMTP server.
        /// </summary>
        public bool IsSmtpServerPresent
        {
            get { return !String.IsNullOrEmpty(OutgoingServerName); }
        }


        public bool IsImapServerPresent
        {
            get { return !String.IsNullOrEmpty(ServerName) && IsImapServer; }
        }


        public bool IsPopServerPresent
        {
            // POP and IMAP are mutually exclusive: with a server name present, exactly one of
            // these two properties is true.
            get { return !String.IsNullOrEmpty(ServerName) && !IsImapServer; }
        }

        #endregion
    }
}
