using System;
using System.IO;
using System.Net.Security;
using System.Security.Authentication;

using MailKit;
using MailKit.Net.Smtp;
using MailKit.Security;

using LorriLia.Utils;

namespace LorriLia.Component.EMail
{
    /// <summary>
    /// Sends mail through one SMTP server with MailKit. The conversation with the server is kept in
    /// a session log.
    /// </summary>
    public class OcSmtp
    {
        private readonly SmtpClient smtpClient;
        private readonly MemoryStream memoryStream;

        public OcSmtp()
        {
            memoryStream = new MemoryStream();
            smtpClient = new SmtpClient(new ProtocolLogger(memoryStream, false));
            Port = 25;
            ConnectTimeout = 60;
        }

        public OcSmtp(SmtpInfo smtpInfo)
            : this()
        {
            Host = smtpInfo.Host;
            LogonName = smtpInfo.LogonName;
            LogonPassword = smtpInfo.LogonPassword;
            Port = smtpInfo.Port;
            Ssl = smtpInfo.Ssl;
            StartTls = smtpInfo.StartTLS;
            ConnectTimeout = smtpInfo.ConnectTimeout;
            AccessToken = smtpInfo.AccessToken;
            Rate = smtpInfo.Rate;
            LimitPerPeriod = smtpInfo.LimitPerPeriod;
        }

        public string Host { get; set; }
        public int Port { get; set; }
        public string LogonName { get; set; }
        public string LogonPassword { get; set; }
        public string AccessToken { get; set; }
        public bool Ssl { get; set; }
        public bool StartTls { get; set; }

        /// <summary>Seconds to wait for the server.</summary>
        public int ConnectTimeout { get; set; }

        /// <summary>Messages sent in one run of the queue.</summary>
        public int Rate { get; set; }
        public int LimitPerPeriod { get; set; }
        public int LimitPeriod { get; set; }
        public int SpamLimitPerHour { get; set; }

        public bool IsGmailAuthenticationError { get; private set; }
        public string LastErrorText { get; set; }
        public string LastErrorHtml => OCString.ConvertHtml(LastErrorText);
        public bool IsConnected => smtpClient.IsConnected;
        public bool IsAuthenticated => smtpClient.IsAuthenticated;

        /// <summary>
        /// SSL connects encrypted from the start, StartTLS upgrades a plain connection, neither
        /// sends in the clear.
        /// </summary>
        public SecureSocketOptions SecureSocketOptions => Ssl ? SecureSocketOptions.SslOnConnect : StartTls ? SecureSocketOptions.StartTls : SecureSocketOptions.None;

        public OCMailConnectResult Connect(out string errorMessage, bool isAuthenticate)
        {
            errorMessage = string.Empty;
            return ConnectDetailed(ref errorMessage, isAuthenticate, false);
        }

        /// <summary>
        /// Connects and, when asked, logs in: with the access token (OAuth2) when there is one,
        /// else with the logon name and password.
        /// </summary>
        public OCMailConnectResult ConnectDetailed(ref string errorMessage, bool isAuthenticate, bool runProbes)
        {
            var result = new OCMailConnectResult { Protocol = "SMTP", Host = Host, Port = Port, SecureSocketOptions = SecureSocketOptions.ToString() };
            try
            {
                if (string.IsNullOrWhiteSpace(Host))
                    throw new Exception("SMTP Host is empty.");

                smtpClient.Timeout = ConnectTimeout > 0 ? ConnectTimeout * 1000 : 60000;
                smtpClient.SslProtocols = SslProtocols.Tls | SslProtocols.Tls11 | SslProtocols.Tls12;
                if (!smtpClient.IsConnected)
                    smtpClient.Connect(Host, Port, SecureSocketOptions);

                if (isAuthenticate && !smtpClient.IsAuthenticated && (smtpClient.Capabilities & SmtpCapabilities.Authentication) != 0)
                    Authenticate();

                result.Success = smtpClient.IsConnected;
            }
            catch (Exception ex)
            {
                string message = ex.Message;
                for (Exception inner = ex.InnerException; inner != null; inner = inner.InnerException)
                    message += " | " + inner.Message;
                errorMessage = message;
                LastErrorText = message;
                result.ErrorMessage = message;
            }

            result.IsAuthenticated = smtpClient.IsAuthenticated;
            result.SessionLog = SessionLog();
            return result;
        }

        private void Authenticate()
        {
            try
            {
                if (!string.IsNullOrEmpty(AccessToken))
                    smtpClient.Authenticate(new SaslMechanismOAuth2(LogonName, AccessToken));
                else
                    smtpClient.Authenticate(LogonName, LogonPassword);
            }
            catch (Exception exception)
            {
                if (Host.Contains("gmail.com") && exception.Message.Contains("Username and Password not accepted"))
                    IsGmailAuthenticationError = true;
                throw;
            }
        }

        /// <summary>
        /// Sends one message, connecting and logging in first when needed. A refusal from the server
        /// gives the text of its reply code.
        /// </summary>
        public bool SendMessage(OCMailMessage ocMailMessage, bool isDisconnect, out string errorMessage)
        {
            errorMessage = string.Empty;
            bool isSent = false;
            try
            {
                if (!smtpClient.IsConnected)
                {
                    OCMailConnectResult connectResult = ConnectDetailed(ref errorMessage, true, false);
                    if (!connectResult.Success)
                        return false;
                }

                smtpClient.Send(ocMailMessage.Message);
                isSent = true;
            }
            catch (SmtpCommandException ex)
            {
                errorMessage = OcSmtpReplyCodes.ReplyMessage((int)ex.StatusCode) + ", " + ex.Message;
            }
            catch (Exception ex)
            {
                errorMessage = ex.Message;
            }
            finally
            {
                if (!isSent) LastErrorText = errorMessage;
                if (isDisconnect) Disconnect();
            }

            return isSent;
        }

        public bool SendMessage(OCMailMessage ocMailMessage)
        {
            string errorMessage;
            return SendMessage(ocMailMessage, true, out errorMessage);
        }

        public bool Disconnect()
        {
            try
            {
                if (smtpClient.IsConnected)
                    smtpClient.Disconnect(true);
            }
            catch (Exception ex)
            {
                LastErrorText = ex.Message;
            }

            return !smtpClient.IsConnected;
        }

        public string SessionLog()
        {
            return System.Text.Encoding.UTF8.GetString(memoryStream.ToArray());
        }

        public string SessionLogHtml()
        {
            return OCString.ConvertHtml(SessionLog());
        }

        public void ClearSessionLog()
        {
            memoryStream.SetLength(0);
        }
    }
}
