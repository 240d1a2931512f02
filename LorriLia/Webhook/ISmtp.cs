using LorriLia.BusinessLayer.Integration;

namespace LorriLia.Webhook
{
    /// <summary>
    /// A mail service's delivery report for one sent email.
    /// </summary>
    public interface ISmtp
    {
        void SetStatus(SmtpStatus type, SmtpSubStatus subType, string description, string localMessageId, string remoteMessageId, string toAddress, string timeStamp, int emailHistoryId);
    }
}
