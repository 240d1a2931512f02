using LorriLia.Component.EMail;

namespace LorriLia.DBLayer
{
    /// <summary>
    /// Sends a MailMessageInfo through one SMTP server (OcSmtp) and checks a message's recipients.
    /// </summary>
    public static class Mailer
    {
        public static bool IsEmailValid(OCMailMessage message)
        {
            return message.IsMessageValid();
        }

        public static bool SendMessageWithEmbeddedImage(SmtpInfo smtpInfo, MailMessageInfo messageInfo, int groupId, out string errorMessage, out string sessionLogHtml)
        {
            var smtp = new OcSmtp(smtpInfo);
            bool isSent = smtp.SendMessage(new OCMailMessage(messageInfo, groupId), true, out errorMessage);
            sessionLogHtml = smtp.SessionLogHtml();
            return isSent;
        }

        public static bool SendSystemMail(SmtpInfo smtpInfo, MailMessageInfo messageInfo, out string errorMessage)
        {
            return new OcSmtp(smtpInfo).SendMessage(new OCMailMessage(messageInfo), true, out errorMessage);
        }

        /// <summary>diagnostic gets the SMTP session log; lastError the error text of a failed send.</summary>
        public static bool SendMessage(SmtpInfo smtpInfo, MailMessageInfo messageInfo, bool isMediumOrLowTrust, out string diagnostic, ref string lastError)
        {
            var smtp = new OcSmtp(smtpInfo);
            string errorMessage;
            bool isSent = smtp.SendMessage(new OCMailMessage(messageInfo), true, out errorMessage);
            diagnostic = smtp.SessionLog();
            if (!isSent) lastError = errorMessage;
            return isSent;
        }

        public static bool SendMessage(SmtpInfo smtpInfo, MailMessageInfo messageInfo, bool isMediumOrLowTrust, ref string error)
        {
            string diagnostic;
            return SendMessage(smtpInfo, messageInfo, isMediumOrLowTrust, out diagnostic, ref error);
        }
    }
}
