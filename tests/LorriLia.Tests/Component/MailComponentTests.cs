using System;
using System.Linq;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using LorriLia.Component.EMail;
using LorriLia.DBLayer.Desktop.Email;
using MimeKit;
using Xunit;

namespace LorriLia.Tests.Component
{
    public class MailComponentTests
    {
        [Fact]
        public void HtmlToTextBreaksLinesAtParagraphsAndBreaks()
        {
            string text = Util.ConvertHtmlToText("<p>first</p><p>second<br>third</p>");

            Assert.Equal(new[] { "first", "", "second", "third" }, text.Trim().Replace("\r", "").Split('\n'));
        }

        [Fact]
        public void ReplyCodesGiveTheServerTextOrTheBareCode()
        {
            Assert.Equal("Requested mail action okay, completed.", OcSmtpReplyCodes.ReplyMessage(250));
            Assert.Equal("SMTP Login is Incorrect", OcSmtpReplyCodes.ReplyMessage(-4));
            Assert.Equal("Code: 404", OcSmtpReplyCodes.ReplyMessage(404));
        }

        [Fact]
        public void AddressesParseWithNameAndRejectTextWithoutAt()
        {
            EmailAddressInfo parsed;
            Assert.True(EmailAddressInfo.TryParse("Bob Smith <bob@example.com>", out parsed));
            Assert.Equal("Bob Smith", parsed.Name);
            Assert.Equal("bob@example.com", parsed.Email);
            Assert.False(EmailAddressInfo.TryParse("bob.example.com", out parsed));

            var quoted = EmailAddressInfo.Parse("\"Ann\" <ann@example.com>");
            Assert.Equal("Ann", quoted.Name);
            Assert.Equal("ann@example.com", quoted.Email);
        }

        [Fact]
        public void SmtpSettingsRoundTripThroughTheirStoredForm()
        {
            var stored = new SmtpInfo { Host = "mail.example.com", Port = 587, LogonName = "u", LogonPassword = "p", StartTLS = true, ConnectTimeout = 90 }.ToString();
            var read = new SmtpInfo(stored);
            Assert.Equal(("mail.example.com", 587, "u", "p", false, true, 90), (read.Host, read.Port, read.LogonName, read.LogonPassword, read.Ssl, read.StartTLS, read.ConnectTimeout));

            var bare = new SmtpInfo("localhost");
            Assert.Equal(("localhost", 25, false), (bare.Host, bare.Port, bare.Ssl));
        }

        [Fact]
        public void SmtpWithoutHostFailsWithAReasonAndSendsNothing()
        {
            var smtp = new OcSmtp { Host = "" };
            var message = new OCMailMessage(new MimeMessage());

            string error;
            Assert.False(smtp.SendMessage(message, true, out error));
            Assert.Equal("SMTP Host is empty.", error);
            Assert.Equal(error, smtp.LastErrorText);
        }

        [Fact]
        public void SslConnectsEncryptedAndStartTlsUpgrades()
        {
            Assert.Equal(MailKit.Security.SecureSocketOptions.SslOnConnect, new OcSmtp { Ssl = true, StartTls = true }.SecureSocketOptions);
            Assert.Equal(MailKit.Security.SecureSocketOptions.StartTls, new OcSmtp { StartTls = true }.SecureSocketOptions);
            Assert.Equal(MailKit.Security.SecureSocketOptions.None, new OcSmtp().SecureSocketOptions);
        }

        [Fact]
        public async Task AWrappedSslSessionReconnectsOverSsl()
        {
            // The server greets in plain text and keeps the first byte the client sends: a TLS
            // handshake (0x16) for an SSL connection, an IMAP command after the greeting otherwise.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            try
            {
                Task<int> firstByte = Task.Run(() =>
                {
                    using (TcpClient client = listener.AcceptTcpClient())
                    {
                        NetworkStream stream = client.GetStream();
                        stream.ReadTimeout = 20000;
                        byte[] greeting = Encoding.ASCII.GetBytes("* OK ready\r\n");
                        stream.Write(greeting, 0, greeting.Length);
                        return stream.ReadByte();
                    }
                });
                var session = new OCImap("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port, "u", "p", true, null) { ConnectTimeout = 20000 };

                // The session has not connected (or has dropped), so reading it reconnects.
                var server = new ImapServer(session);
                Assert.ThrowsAny<Exception>(() => server.OcImap);
                Assert.Equal(0x16, await firstByte);
            }
            finally
            {
                listener.Stop();
            }
        }

        [Fact]
        public void MailBoxDropsEveryMessageWithTheUidl()
        {
            var box = new OCMailBox { new OCMailMessage { Uidl = "a" }, new OCMailMessage { Uidl = "b" }, new OCMailMessage { Uidl = "a" } };

            Assert.Equal(2, box.RemoveWithUidl("a"));
            Assert.Equal("b", Assert.Single(box).Uidl);
        }

        [Fact]
        public void ImapFolderNamesDropTheirParentPrefix()
        {
            var folders = new List<OCFolder> { new OCFolder { FullName = "INBOX/Work" }, new OCFolder { FullName = "INBOX" }, new OCFolder { FullName = "Sent" } };

            OCFolder.FixImapFolders(ref folders);

            Assert.Equal(new[] { "Work", "INBOX", "Sent" }, folders.ConvertAll(f => f.Name));
        }

        [Fact]
        public void FolderParentIsTheLongestWholeFolderNameBeforeIt()
        {
            var folders = new List<OCFolder> { new OCFolder { FullName = "Inbox", FolderId = 1 }, new OCFolder { FullName = "Inbox/Project", FolderId = 2 },
                                               new OCFolder { FullName = "Projects", FolderId = 9 }, new OCFolder { FullName = "Inbox/Projects", FolderId = 3 } };

            Assert.Equal(3, Util.GetParentId(new OCFolder { FullName = "Inbox/Projects/x" }, folders));
        }

        [Fact]
        public void SenderIsReplacedAndAnEmptyBccClearsTheList()
        {
            var message = new OCMailMessage();
            message.SetFrom("a@example.com");
            message.SetFrom("b@example.com");
            message.SetBcc("c@example.com");
            message.SetBcc(string.Empty);

            Assert.Equal("b@example.com", message.Message.From.Mailboxes.Single().Address);
            Assert.Empty(message.Message.Bcc);
        }
    }
}
