/*
 * Describes a message to send: sender, recipient lists, subject, bodies, priority, attachments,
 * related resources and reply-to address. The Body setter keeps the HTML and plain-text bodies in
 * step by deriving one from the other.
 */
using LorriLia.Utils;
using System.Collections.Generic;
using System.Net.Mail;

namespace LorriLia.Component.EMail
{
    public class MailMessageInfo
    {
        public EmailAddressInfo From { get; set; }
        public List<EmailAddressInfo> ToList { get; set; }
        public List<EmailAddressInfo> CcList { get; set; }
        public List<EmailAddressInfo> BccList { get; set; }
        public string Subject { get; set; }
        public string HtmlBody { get; set; }
        public string PlainTextTextAlternateBody { get; set; }
        public string Priority { get; set; }
        public List<string> Attachments { get; set; }
        public List<RelatedContentInfo> LinkedResourceInfos { get; set; }
        public string ReplyToEmailAddress { get; set; }
        public MailMessageInfo()
        {
            // The recipient lists start empty. Attachments and LinkedResourceInfos stay null until
            // they are assigned.
            ToList = new List<EmailAddressInfo>();
            CcList = new List<EmailAddressInfo>();
            BccList = new List<EmailAddressInfo>();
        }

        public EmailAddressInfo To
        {
            set
            {
                // This property can only be written. It replaces ToList with a one-item list, so
                // any earlier recipients are dropped.
                ToList = new List<EmailAddressInfo>() { value };
            }
        }

        public string MessageId { get; set; }

        public string Body
        {
            get
            {
                // A non-empty HtmlBody takes precedence over the plain text.
                return !string.IsNullOrEmpty(HtmlBody) ? HtmlBody : PlainTextTextAlternateBody;
            }

            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    // Null or empty input still leaves both bodies non-empty: a non-breaking space
                    // entity for HTML and a single space for plain text.
                    HtmlBody = "&nbsp;";
                    PlainTextTextAlternateBody = " ";
                }
                else
                {
                    // TidyHtml.IsHtml decides which form was given. That form is kept as is and
                    // the other is generated from it.
                    if(TidyHtml.IsHtml(value))
                    {
                        HtmlBody = value;
                        PlainTextTextAlternateBody = OCString.ConvertFromHtml(HtmlBody, false);
                    }
                    else
                    {
                        PlainTextTextAlternateBody = value;
                        HtmlBody = OCString.ConvertHtml(value);
                    }
                }
            }
        }
    }
}
