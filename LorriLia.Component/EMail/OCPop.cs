/*
 * Wraps one MailKit Pop3Client to connect to a POP3 server, log in with a password or an OAuth2
 * token, and list, fetch or delete messages by their UIDL strings. ConnectDetailed has to run
 * before anything else. It clears the logs, picks the TLS mode and port, can run DNS, TCP and TLS
 * probes into the diagnostics log, and installs a certificate callback that writes each server
 * certificate into the certificate log. Only then does it connect and authenticate. The UIDL-based
 * operations call GetUidls to rebuild the list whose index is the message number, then pass that
 * index to the client. The protocol transcript goes into an in-memory stream that SessionLog reads
 * back as text, and FetchEmail counts downloads against MaxCount until Disconnect resets the
 * count.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Text;

using MailKit;
using MailKit.Net.Pop3;
using MailKit.Security;

using MimeKit;

using LorriLia.Utils;

namespace LorriLia.Component.EMail
{
    public class OCPop
    {
        /// <summary>
        /// Single client shared by every operation; its protocol logger writes into memoryStream.
        /// </summary>
        private readonly Pop3Client pop3Client;
        /// <summary>
        /// Holds the raw protocol transcript for the object's lifetime; ClearSessionLog empties it
        /// and SessionLog reads it.
        /// </summary>
        private readonly MemoryStream memoryStream;

        /// <summary>
        /// Filled by the certificate validation callback and emptied at the start of each
        /// ConnectDetailed call, so it only describes the latest connect attempt.
        /// </summary>
        private readonly System.Text.StringBuilder _certificateLog;
        /// <summary>
        /// Filled by the probes and by the exception handler in ConnectDetailed, and emptied at the
        /// start of each call to it.
        /// </summary>
        private readonly System.Text.StringBuilder _diagnosticsLog;

        /// <summary>
        /// Public constructor
        /// </summary>
        public OCPop()
        {
            _certificateLog = new System.Text.StringBuilder(4096);
            _diagnosticsLog = new System.Text.StringBuilder(4096);

            memoryStream = new MemoryStream();
            // Every command and reply the client exchanges is written into memoryStream, which
            // SessionLog reads back later.
            pop3Client = new Pop3Client(new ProtocolLogger(memoryStream, false));

            // Defaults: revocation checking off, TLS 1.0 through 1.2 allowed, and certificate
            // errors rejected.
            DisableRevocationCheck = true;
            PreferredSslProtocols = SslProtocols.Tls | SslProtocols.Tls11 | SslProtocols.Tls12;
            BypassCertificateErrors = false;

        }

        /// <summary>
        /// Only stores the settings; no network traffic happens until Connect or ConnectDetailed.
        /// </summary>
        public OCPop(string host, int port, string logonName, string logonPassword, bool isStartTLS, bool isSsl)
            : this()
        {
            Host = host;
            Port = port;
            LogonName = logonName;
            LogonPassword = logonPassword;
            StartTLS = isStartTLS;
            Ssl = isSsl;
        }

        /// <summary>
        /// Same text as SessionLog.
        /// </summary>
        public string ProtocolLog => SessionLog;

        public string CertificateLog => _certificateLog.ToString();

        public string DiagnosticsLog => _diagnosticsLog.ToString();

        // Set true temporarily if the server's certificate is misbehaving; false in production.
        public bool BypassCertificateErrors { get; set; }

        /// <summary>
        /// ConnectDetailed copies the inverse of this onto the client's CheckCertificateRevocation.
        /// </summary>
        public bool DisableRevocationCheck { get; set; }

        /// <summary>
        /// Global fallback protocol selection (applies unless caller overrides).
        /// </summary>
        public SslProtocols PreferredSslProtocols { get; set; }

        /// <summary>
        /// Set only by Authenticate, and never cleared back to false by this class.
        /// </summary>
        public bool IsGmailAuthenticationError { get; private set; }

        /// <summary>
        /// Snapshot of the server's capabilities, taken right after connecting and before
        /// authentication.
        /// </summary>
        public Pop3Capabilities Capabilities { get; private set; }

        /// <summary>
        /// Only the six-argument constructor sets this, and GetSecureSocketOptions consults it only
        /// when Ssl is false.
        /// </summary>
        private bool StartTLS { get; set; }

        /// <summary>
        /// ConnectDetailed may rewrite this in place with a "recent:" prefix when Host is
        /// pop.gmail.com.
        /// </summary>
        public string LogonName { get; set; }

        public string LogonPassword { get; set; }

        public string Host { get; set; }

        /// <summary>
        /// A value of 0 or below makes ConnectDetailed choose 995 for implicit TLS and 110
        /// otherwise.
        /// </summary>
        public int Port { get; set; }

        public bool Ssl { get; set; }


        /// <summary>
        /// A value of 0 or below means no limit. Otherwise the size must be strictly smaller, so
        /// with 1000 a 1000-byte message is skipped and a 999-byte one is fetched.
        /// </summary>
        public int SizeLimit { get; set; } = 0;
        /// <summary>
        /// A value of 0 means no limit. Otherwise FetchEmail stops downloading once this many
        /// messages have been fetched since the last Disconnect.
        /// </summary>
        public int MaxCount { get; set; } = 0;
        /// <summary>
        /// Incremented by each successful FetchEmail download and reset to 0 by Disconnect.
        /// </summary>
        int numberOfMessagesDownloaded = 0;


        /// <summary>
        /// Passes straight through to the client's Timeout in milliseconds. ConnectDetailed
        /// substitutes 60000 when this is 0 or below, and the probes receive it as their wait time.
        /// </summary>
        public int ConnectTimeout
        {
            get => pop3Client.Timeout;
            set => pop3Client.Timeout = value;
        }

        /// <summary>
        /// A non-empty value switches Authenticate from user/password to OAuth2 SASL.
        /// </summary>
        public string AccessToken { get; set; }


        /// <summary>
        /// Returns headers of all messages into an OCMailbox.
        /// </summary>
        /// <param name="numBodyLines"></param>
        /// <returns></returns>
        public OCMailBox RetrieveHeaders(int numBodyLines)
        {
            List<int> indexes = new List<int>();

            for (int i = 0; i < pop3Client.Count; i++)
            {
                indexes.Add(i);
            }

            var headersList = pop3Client.GetMessageHeaders(indexes);
            return AddHeadersToMailBox(headersList);
        }

        /// <summary>
        /// Fetches headers for each server message whose UIDL appears in uidls and stamps that UIDL
        /// on the result. Results follow server order, not the order of uidls: with server [a,b,c]
        /// and a request of [c,a], the result is a then c. A UIDL listed twice adds the same
        /// message twice.
        /// </summary>
        public OCMailBox RetrieveHeaders(List<string> uidls, int numBodyLines = 0)
        {
            var allUidls = this.GetUidls();
            OCMailBox mailBox = new OCMailBox();
            for (int i = 0; i < allUidls.Count; i++)
            {
                foreach (string uidl in uidls)
                {
                    if (allUidls[i] == uidl)
                    {
                        var fetchedHeaders = pop3Client.GetMessageHeaders(i);
                        OCMailMessage message = Util.CreateMessageFromHeaders(fetchedHeaders);
                        message.Uidl = uidl;
                        mailBox.Add(message);
                    }
                }
            }

            return mailBox;
        }

        /// <summary>
        /// Turns each header list into a message, keeping the input order.
        /// </summary>
        private static OCMailBox AddHeadersToMailBox(System.Collections.Generic.IList<HeaderList> headersList)
        {
            OCMailBox mailBox = new OCMailBox();
            foreach (var headers in headersList)
            {
                OCMailMessage message = Util.CreateMessageFromHeaders(headers);
                mailBox.Add(message);
            }

            return mailBox;
        }

        /// <summary>
        /// Returns headers of all messages from fromIndex to toIndex,
        /// and body of each message to numBodyLines lines.
        /// </summary>
        /// <param name="numBodyLines"></param>
        /// <returns></returns>
        public OCMailBox RetrieveHeaders(int numBodyLines, int fromIndex, int toIndex)
        {
            throw new Exception("Not Implemented Yet");
        }

        /// <summary>
        /// Returns array of message according to Uidls
        /// </summary>
        /// <param name="uidls">Unique ID of the message</param>
        /// <returns></returns>
        public OCMailBox RetrieveMessages(List<string> uidls)
        {
            var allUidls = this.GetUidls();
            OCMailBox mailBox = new OCMailBox();
            for (int i = 0; i < allUidls.Count; i++)
            {
                if (uidls.Contains(allUidls[i]))
                {
                    OCMailMessage message = FetchEmail(allUidls[i]);
                    if (message != null)
                    {
                        mailBox.Add(message);
                    }
                }
            }

            return mailBox.Count == 0? null : mailBox;
        }

        public bool Delete(OCMailMessage message)
        {
            throw new Exception("Not Implemented Yet");
        }

        public bool ImmediateDelete
        {
            get
            {
                throw new Exception("Not Implemented Yet");
            }
            set
            {
                throw new Exception("Not Implemented Yet");
            }
        }

        /// <summary>
        /// Disconnect(true) sends QUIT, which is when POP3 applies the deletions marked in this
        /// session. The download counter is reset so MaxCount counts per session. Returns true once
        /// the client reports it is no longer connected.
        /// </summary>
        public bool Disconnect()
        {
            this.pop3Client.Disconnect(true);
            numberOfMessagesDownloaded = 0;
            return !pop3Client.IsConnected;
        }

        /// <summary>
        /// Marks every index whose UIDL matches; the server removes them at QUIT, and Reset can
        /// undo the marks. Returns true even when nothing matched, and false on any exception.
        /// </summary>
        public bool DeleteByUidl(string uidl)
        {
            try
            {
                var currentUidls = GetUidls();
                for (int i = 0; i < currentUidls.Count; i++)
                {
                    if (currentUidls[i] == uidl)
                    {
                        pop3Client.DeleteMessage(i);
                    }
                }

                return true;
            }
            catch 
            { return false; }

        }

        /// <summary>
        /// If an exception occurs partway through, the messages already marked stay marked and the
        /// method returns false.
        /// </summary>
        public bool DeleteByUidlList(List<string> uidls)
        {
            try
            {
                var AllUidls = GetUidls();
                for (int i = 0; i < AllUidls.Count; i++)
                {
                    foreach (string uidl in uidls)
                    {
                        if (AllUidls[i] == uidl)
                        {
                            pop3Client.DeleteMessage(i);
                        }
                    }
                }

                return true;
            }
            catch
            { return false; }
        }

        public bool DeleteByMsgnum(int msgnum)
        {
            throw new Exception("Not used in LorriLia");
        }


        /// <summary>
        /// Reads the capabilities captured at the last connect, so it reflects that server only.
        /// </summary>
        public bool IsSaslAuthenticationSupported => Capabilities.HasFlag(Pop3Capabilities.Sasl);

        /// <summary>
        /// Connects and authenticates without probes. The error text is discarded here, though it
        /// is still stored in LastErrorText.
        /// </summary>
        public bool Connect()
        {
            string ignored;
            return ConnectDetailed(out ignored, true, false);
        }

        /// <summary>
        /// Returns the client's IsConnected after connecting and, if asked, authenticating. An
        /// authentication failure throws inside Authenticate, so it lands in the catch and the
        /// method returns false with the message filled in.
        /// </summary>
        public bool ConnectDetailed(out string errorMessage, bool isAuthenticate, bool runProbes)
        {
            errorMessage = string.Empty;

            try
            {
                ClearSessionLog();
                _certificateLog.Length = 0;
                _diagnosticsLog.Length = 0;

                if (string.IsNullOrWhiteSpace(Host))
                {
                    errorMessage = "POP3 Host is empty.";
                    this.LastErrorText = errorMessage;
                    return false;
                }

                // Must run before Authenticate, because it rewrites LogonName.
                ForceGmailToGetLast30DaysMails();

                // Re-evaluate secure socket mode based on Ssl/StartTLS flags
                SecureSocketOptions socketOptions = GetSecureSocketOptions();

                // Choose port (prefer caller-provided; else defaults for implicit TLS)
                int effectivePort = this.Port;
                // For example, Ssl true with Port 0 gives 995, and StartTLS with Port 0 gives 110.
                if (effectivePort <= 0)
                {
                    effectivePort = (socketOptions == SecureSocketOptions.SslOnConnect) ? 995 : 110;
                }

                // Probe results go only into the diagnostics log; their failures are recorded and
                // do not stop the real connect.
                if (runProbes)
                {
                    RunDnsTest(_diagnosticsLog, Host);
                    RunTcpTest(_diagnosticsLog, Host, effectivePort, ConnectTimeout);
                    if (socketOptions == SecureSocketOptions.SslOnConnect)
                    {
                        // Implicit TLS does NOT speak plaintext POP3, so only do the TLS handshake probe here.
                        RunImplicitTlsHandshakeTest(
                            _diagnosticsLog,
                            Host,
                            effectivePort,
                            ConnectTimeout,
                            BypassCertificateErrors);
                    }
                }

                // Protocol selection: use PreferredSslProtocols if set; otherwise let MailKit negotiate using system defaults
                if (PreferredSslProtocols != SslProtocols.None)
                {
                    // With SslProtocols.None the client keeps its own protocol setting.
                    pop3Client.SslProtocols = PreferredSslProtocols;
                }

                // Certificate validation settings
                pop3Client.CheckCertificateRevocation = !DisableRevocationCheck;
                pop3Client.ServerCertificateValidationCallback = BuildCertCallback();

                // Falls back to 60000 ms when ConnectTimeout is 0 or below, and ignores any error
                // from setting it.
                try { pop3Client.Timeout = (ConnectTimeout > 0 ? ConnectTimeout : 60000); } catch { }

                pop3Client.Connect(Host, effectivePort, socketOptions);
                // Captured before authentication, so it holds the capabilities the server
                // advertises at that point.
                Capabilities = pop3Client.Capabilities;

                if (isAuthenticate)
                {
                    Authenticate(LogonName, LogonPassword, AccessToken);
                }

                return pop3Client.IsConnected;
            }
            catch (Exception ex)
            {
                // Joins the whole exception chain, for example "outer | inner | innermost".
                string message = ex.Message;
                Exception inner = ex.InnerException;
                while (inner != null)
                {
                    message += " | " + inner.Message;
                    inner = inner.InnerException;
                }

                errorMessage = message;
                this.LastErrorText = message;

                // Also capture exception in diagnostics
                try
                {
                    // Stores the full exception text, including the stack trace, alongside the
                    // probe output.
                    _diagnosticsLog.AppendLine("EXCEPTION:");
                    _diagnosticsLog.AppendLine(ex.ToString());
                }
                catch { }

                return false;
            }
        }


        /// <summary>
        /// The callback logs the host, certificate fields, policy errors and chain status for each
        /// validation. It then accepts the certificate only when there are no policy errors, unless
        /// BypassCertificateErrors is set. If logging itself throws, the result falls back to
        /// BypassCertificateErrors.
        /// </summary>
        private RemoteCertificateValidationCallback BuildCertCallback()
        {
            return (sender, certificate, chain, sslPolicyErrors) =>
            {
                try
                {
                    // Uses the sender as the host name when it is a string, otherwise the
                    // configured Host.
                    string hostName = sender as string ?? Host;
                    _certificateLog.AppendLine("Host: " + hostName);

                    if (certificate != null)
                    {
                        // certificate is X509Certificate; create X509Certificate2 for rich fields
                        System.Security.Cryptography.X509Certificates.X509Certificate2 cert2 =
                            (certificate as System.Security.Cryptography.X509Certificates.X509Certificate2)
                            ?? new System.Security.Cryptography.X509Certificates.X509Certificate2(certificate);

                        _certificateLog.AppendLine("Subject: " + cert2.Subject);
                        _certificateLog.AppendLine("Issuer : " + cert2.Issuer);
                        _certificateLog.AppendLine("NotBefore: " + cert2.NotBefore.ToString("O"));
                        _certificateLog.AppendLine("NotAfter : " + cert2.NotAfter.ToString("O"));
                        _certificateLog.AppendLine("Thumbprint: " + cert2.Thumbprint);
                    }
                    else
                    {
                        _certificateLog.AppendLine("Certificate: <null>");
                    }

                    _certificateLog.AppendLine("SslPolicyErrors: " + sslPolicyErrors.ToString());

                    if (chain != null && chain.ChainStatus != null && chain.ChainStatus.Length > 0)
                    {
                        _certificateLog.AppendLine("ChainStatus:");
                        for (int i = 0; i < chain.ChainStatus.Length; i++)
                        {
                            _certificateLog.AppendLine(
                                " - " + chain.ChainStatus[i].Status.ToString() +
                                " : " + chain.ChainStatus[i].StatusInformation);
                        }
                    }

                    // Bypass accepts any certificate, including an expired or mismatched one.
                    if (BypassCertificateErrors)
                        return true;

                    return sslPolicyErrors == SslPolicyErrors.None;
                }
                catch (Exception cbEx)
                {
                    _certificateLog.AppendLine("Certificate callback exception: " + cbEx.ToString());
                    return BypassCertificateErrors;
                }
            };
        }

        /// <summary>
        /// Uses OAuth2 SASL with the logon name and token when a token is present, otherwise plain
        /// user/password. A failure is rethrown with the same message wrapped around the original,
        /// so ConnectDetailed reports text such as "Invalid credentials | Invalid credentials".
        /// </summary>
        private void Authenticate(string logonName, string logonPassword, string accessToken)
        {
            try
            {
                if (!string.IsNullOrEmpty(accessToken))
                {
                    // Build OAuth2 SASL mechanism
                    var oauth2 = new SaslMechanismOAuth2(logonName, accessToken);

                    // Authenticate using SASL
                    pop3Client.Authenticate(oauth2);
                }
                else
                {
                    pop3Client.Authenticate(logonName, logonPassword);
                }         
            }
            catch (Exception exception)
            {
                // Both Contains checks are case-sensitive.
                if (Host.Contains("gmail.com") && exception.Message.Contains("Invalid credentials"))
                {
                    IsGmailAuthenticationError = true;
                }

                throw new Exception(exception.Message, exception);
            }
        }

        /// <summary>
        /// Ssl wins over StartTLS; when neither is set the connection is plaintext.
        /// </summary>
        private SecureSocketOptions GetSecureSocketOptions()
        {
            if (Ssl)
                return SecureSocketOptions.SslOnConnect;

            if (StartTLS)
                return SecureSocketOptions.StartTls;

            return SecureSocketOptions.None;
        }


        /// <summary>
        /// When "pop.gmail.com" is used as a POP3 sever then POP3 server returns only messages of INBOX folders.
        /// We would like to get all recevied latest email messages (30 days) not only inbox mails.
        /// For that reason, We must prepend "recent:" word to username for the authorization. 
        /// </summary>
        private void ForceGmailToGetLast30DaysMails()
        {
        
            // Matches the host case-insensitively against pop.gmail.com. The prefix test also
            // ignores case, so repeated connects add "recent:" only once.
            if (!string.IsNullOrEmpty(Host)
                && Host.ToLower() == "pop.gmail.com")
            {
                if (!string.IsNullOrEmpty(LogonName)
                    && !LogonName.StartsWith("recent:", StringComparison.OrdinalIgnoreCase))
                    LogonName = "recent:" + LogonName;
            }
        }


        /// <summary>
        /// Asks the server to undo deletion marks made in this session. Errors are stored in
        /// LastErrorText and give false.
        /// </summary>
        public bool Reset()
        {
            try
            {
                this.pop3Client.Reset();
                return true;
            }
            catch (Exception exception)
            {
                this.LastErrorText = exception.Message;
                return false;
            }
        }

        /// <summary>
        /// Copies the whole transcript from position 0 into a fresh stream and decodes it as text.
        /// CopyTo leaves the shared stream at its end, so the logger keeps appending after this
        /// read.
        /// </summary>
        public string SessionLog
        {
            get
            {
                string logEntriesString = string.Empty;
                var logEntriesStream = new MemoryStream();
                this.memoryStream.Position = 0;
                this.memoryStream.CopyTo(logEntriesStream);
                logEntriesStream.Position = 0;
                using (var streamReader = new StreamReader(logEntriesStream))
                {
                    logEntriesString = streamReader.ReadToEnd();
                }

                logEntriesStream.Close();
                return logEntriesString;
            }
        }

        /// <summary>
        /// Passes the same transcript through OCString.ConvertHtml.
        /// </summary>
        public string SessionLogHtml => OCString.ConvertHtml(this.SessionLog);



        /// <summary>
        ///  Clear session log
        /// </summary>
        /// <returns></returns>
        public void ClearSessionLog()
        {
            // Truncates the transcript; MemoryStream also moves the position back to 0, so new
            // entries start at the beginning.
            memoryStream.SetLength(0);
        }

        /// <summary>
        /// Reports the client's local state only; nothing is sent to the server.
        /// </summary>
        public bool VerifyConnection()
        {
            return pop3Client.IsConnected;
        }

        public bool VerifyLogin()
        {
            return pop3Client.IsAuthenticated;
        }

        public int CheckMail()
        {
            throw new Exception("Not Implemented Yet");
        }

        public string LastErrorHtml => OCString.ConvertHtml(LastErrorText);
        public string LastErrorText { get; set; }

        /// <summary>
        /// Maps the UIDL to its message number and downloads that message only if both limits allow
        /// it. The size is queried from the server before the count limit is checked. Returns null
        /// when the UIDL is absent or a limit excludes the message.
        /// </summary>
        public OCMailMessage FetchEmail(string uidl)
        {
            var uidls = this.GetUidls();
            int msgnum = uidls.IndexOf(uidl);

            if (msgnum >= 0 && uidls[msgnum] == uidl)
            {
                if (IsMessageWithinSizeLimit(msgnum) &&
                    IsMessageWithinCountLimit)
                {
                    var message = pop3Client.GetMessage(msgnum);
                    numberOfMessagesDownloaded++;
                    return new OCMailMessage(message);
                }
            }

            return null;
        }

        private bool IsMessageWithinSizeLimit(int index)
        {
            int msgSize = pop3Client.GetMessageSize(index);
            return (SizeLimit <= 0 || msgSize < SizeLimit);
        }

        /// <summary>
        /// With MaxCount 3, the fourth FetchEmail call returns null until Disconnect resets the
        /// counter.
        /// </summary>
        private bool IsMessageWithinCountLimit => (MaxCount == 0 || MaxCount > numberOfMessagesDownloaded);



        /// <summary>
        /// Queries the server on every read.
        /// </summary>
        public int Count
        {
            get
            {
                return pop3Client.GetMessageCount();
            }
        }

        public uint Size
        {
            get
            {
                throw new Exception("Not Implemented Yet");
            }
        }

        /// <summary>
        /// Returns a List of Uidls. Index is msgnum.
        /// </summary>
        /// <returns></returns>
        public List<string> GetUidls()
        {
            // Position i in the returned list is the message index that the other methods pass to
            // the client; a null result is passed on as null.
            var uids = pop3Client.GetMessageUids();
            if (uids == null)
                return null;

            return new List<string>(uids);
        }

        public OCMailBox TransferMail()
        {
            throw new Exception("Not Implemented Yet");
        }







        /// <summary>
        /// Resolves the host, logs the elapsed time and each address, or logs the failure, then
        /// adds a blank separator line.
        /// </summary>
        private static void RunDnsTest(StringBuilder diag, string host)
        {
            try
            {
                var sw = Stopwatch.StartNew();
                var addrs = Dns.GetHostAddresses(host);
                sw.Stop();

                diag.AppendLine("DNS: OK (" + sw.ElapsedMilliseconds + " ms)");
                for (int i = 0; i < addrs.Length; i++) diag.AppendLine(" - " + addrs[i]);
            }
            catch (Exception ex)
            {
                diag.AppendLine("DNS: FAIL - " + ex.Message);
            }
            diag.AppendLine();
        }

        /// <summary>
        /// Opens and closes a plain TCP connection, waiting at least 1000 ms: a timeoutMs of 0
        /// waits 1000 ms, and 30000 waits 30000 ms. A timeout becomes a TimeoutException and is
        /// logged as a FAIL line.
        /// </summary>
        private static void RunTcpTest(StringBuilder diag, string host, int port, int timeoutMs)
        {
            try
            {
                var sw = Stopwatch.StartNew();
                using (var client = new TcpClient())
                {
                    IAsyncResult iar = client.BeginConnect(host, port, null, null);
                    if (!iar.AsyncWaitHandle.WaitOne(Math.Max(1000, timeoutMs)))
                        throw new TimeoutException("TCP connect timed out.");
                    client.EndConnect(iar);
                }
                sw.Stop();
                diag.AppendLine("TCP: OK (" + sw.ElapsedMilliseconds + " ms) " + host + ":" + port);
            }
            catch (Exception ex)
            {
                diag.AppendLine("TCP: FAIL " + host + ":" + port + " - " + ex.Message);
            }
            diag.AppendLine();
        }

        /// <summary>
        /// Makes its own connection and completes a TLS handshake against host, then logs the
        /// negotiated protocol, cipher, hash and key-exchange details. Its certificate check skips
        /// the logging callback and does not apply PreferredSslProtocols or the revocation setting.
        /// </summary>
        private static void RunImplicitTlsHandshakeTest(StringBuilder diag, string host, int port, int timeoutMs, bool bypassCertErrors)
        {
            // NOTE: With implicit TLS the server does not emit a plaintext banner,
            // so we only confirm that the TLS handshake completes.
            try
            {
                var sw = Stopwatch.StartNew();
                using (var tcp = new TcpClient())
                {
                    IAsyncResult iar = tcp.BeginConnect(host, port, null, null);
                    if (!iar.AsyncWaitHandle.WaitOne(Math.Max(1000, timeoutMs)))
                        throw new TimeoutException("TCP connect timed out (TLS probe).");
                    tcp.EndConnect(iar);

                    using (var stream = tcp.GetStream())
                    using (var ssl = new SslStream(stream, false, (s, cert, chain, errs) =>
                    {
                        return bypassCertErrors || errs == SslPolicyErrors.None;
                    }))
                    {
                        ssl.AuthenticateAsClient(host);

                        sw.Stop();
                        diag.AppendLine("TLS: OK (" + sw.ElapsedMilliseconds + " ms)");
                        diag.AppendLine(" - Protocol: " + ssl.SslProtocol);
                        diag.AppendLine(" - Cipher: " + ssl.CipherAlgorithm + " " + ssl.CipherStrength);
                        diag.AppendLine(" - Hash: " + ssl.HashAlgorithm + " " + ssl.HashStrength);
                        diag.AppendLine(" - KeyExchange: " + ssl.KeyExchangeAlgorithm + " " + ssl.KeyExchangeStrength);
                    }
                }
            }
            catch (Exception ex)
            {
                diag.AppendLine("TLS: FAIL - " + ex.Message);
            }
            diag.AppendLine();
        }
    }
}
