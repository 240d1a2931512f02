using System.Linq;
using System.Collections.Generic;
using LorriLia.Component.EMail;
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
