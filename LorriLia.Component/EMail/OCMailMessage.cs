/*
 * Wraps a MimeKit MimeMessage and exposes its addresses, subject, dates, headers, bodies and
 * attachments as strings and EmailAddressInfo lists. A message can start empty, come from an
 * existing MimeMessage or a file, or be built from a MailMessageInfo. The MailMessageInfo path
 * embeds images in the HTML through OCMailUtils, then builds a multipart/mixed body holding a
 * plain/HTML alternative, file attachments and a multipart/related part of inline resources.
 * Nearly every member reads or writes the shared message field, so a change made through one is
 * seen by all the others. File streams opened for attachments stay open until DisposeStream is
 * called, which must come after the message has been written or sent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Text.RegularExpressions;
using MimeKit;

namespace LorriLia.Component.EMail
{
	public class OCMailMessage
    {
        /// <summary>
        /// The single MimeMessage that all properties and methods work on; ReadFromFile and
        /// LoadEmailFromMht replace it wholesale.
        /// </summary>
        internal MimeMessage message;

        /// <summary>
        /// The private setter is used only by ReadFromFile; outside code can read the MimeMessage
        /// but not swap it through this property.
        /// </summary>
        public MimeMessage Message
        {
            get
            {
                return message;
            }
            private set
            {
                message = value;
            }
        }

        /// <summary>
        /// Holds the file streams opened by AddAttachments so that DisposeStream can close them
        /// after the message has been written.
        /// </summary>
        List<Stream> attachmentStreams = new List<Stream>();

        public OCMailMessage()
        {
            message = new MimeMessage();
            // Every constructor chains to this one, so each message starts out with this mailer
            // header.
            message.Headers.Add("X-Mailer", "LorriLia SMTP Mailer (http://www.lorrilia.example)");
        }

        public OCMailMessage(MimeMessage mimeMessage):this()
        {
            // The chained this() first builds a fresh message carrying the mailer header, and this
            // line then replaces it, so the caller's MimeMessage keeps only its own headers.
            this.message = mimeMessage;
        }

        public OCMailMessage(string mailFilePath):this()
        {
            // MimeMessage.Load parses the whole file, and a missing or malformed file throws here.
            message = MimeMessage.Load(mailFilePath);           
        }

        public OCMailMessage(MailMessageInfo mailMessageInfo, int? groupId = null, bool isInternalConsoleTest = false):this()
        {
            
            // The From setter appends to the From list, which is still empty at this point because
            // this() has just created the message.
            this.From = mailMessageInfo.From;
            this.ToList = mailMessageInfo.ToList;
            this.CcList = mailMessageInfo.CcList;
            this.Subject = mailMessageInfo.Subject;
            // The ReplyTo string setter splits the value on commas and parses each piece.
            this.ReplyTo = mailMessageInfo.ReplyToEmailAddress;
            this.message.Priority = MessagePriority.Normal;

            var html = mailMessageInfo.HtmlBody; 

            // EmbedImageToMail may rewrite html through ref and returns the resources that the
            // rewritten HTML refers to, which are attached inline further down.
            List<RelatedContentInfo> linkedResources = OCMailUtils.EmbedImageToMail(ref html, groupId, isInternalConsoleTest);

            // The rewritten HTML is written back into the caller's MailMessageInfo because
            // GetTextPart and GetHtmlPart read the body from that object, not from the local
            // variable.
            mailMessageInfo.HtmlBody = html;
            // multipart/mixed is the top-level container: the alternative body, then the
            // attachments, then the related resources.
            Multipart multipart = new Multipart("mixed");
            MultipartAlternative body = new MultipartAlternative();

            // Plain/HTML alternative content
            if (mailMessageInfo.HtmlBody != null)
            {
                // The plain part is added before the HTML part because readers of
                // multipart/alternative prefer the last part they can show, so HTML wins where it
                // is supported.
                var textPart = GetTextPart(mailMessageInfo);
                body.Add(textPart);

                var htmlPart = GetHtmlPart(mailMessageInfo);
                body.Add(htmlPart);
            }
            else
            {
                //add plain text content
                var textPart = new TextPart("plain");
                // With no HTML, the alternative holds only this plain part, taken unchanged from
                // the caller.
                textPart.Text = mailMessageInfo.PlainTextTextAlternateBody;

                body.Add(textPart);
            }

            multipart.Add(body);

            //add attachments
            AddAttachments(multipart, mailMessageInfo.Attachments);

            // Add related contents
            AddRelatedContents(multipart, linkedResources);

            message.Body = multipart;
        }
        
        public void InjectCustomHeader(Tuple<string, string> header)
        {
            // A null or empty name or value is skipped silently, while a null tuple itself throws
            // NullReferenceException.
            if(string.IsNullOrEmpty(header.Item1) || string.IsNullOrEmpty(header.Item2))
            {                
            }else
            {
                // Headers.Add appends, so injecting the same name twice gives two header lines.
                message.Headers.Add(header.Item1, header.Item2);
            }
        }

        /// <summary>
        /// Each path becomes a Base64-encoded attachment whose MIME type is guessed from the file
        /// extension and whose file name is the last path segment; null or empty lists add nothing.
        /// </summary>
        public void AddAttachments(Multipart multiPart, List<string> attachmentPaths)
        {
            if (attachmentPaths == null || attachmentPaths.Count == 0)
            {
                return;
            }

            foreach (string item in attachmentPaths)
            {
                // The stream is left open because MimeContent reads it only when the message is
                // written. A missing file throws here, and any attachments added before it stay in
                // the multipart.
                var fileStream = File.OpenRead(item);
                var attachment = new MimePart(MimeTypes.GetMimeType(item))
                {
                    Content = new MimeContent(fileStream, ContentEncoding.Default),
                    ContentDisposition = new ContentDisposition(ContentDisposition.Attachment),
                    ContentTransferEncoding = ContentEncoding.Base64,
                    FileName = Path.GetFileName(item)
                };

                multiPart.Add(attachment);
                attachmentStreams.Add(fileStream);
            }
        }

        /// <summary>
        /// Closes every stream gathered by AddAttachments. The list is not cleared, so calling this
        /// again disposes the same streams a second time.
        /// </summary>
        public void DisposeStream()
        {
            foreach (var item in attachmentStreams)
            {
                item.Dispose();
            }
        }

        public TextPart GetTextPart(MailMessageInfo mailMessageInfo)
        {
            //add plain text content
            var textPart = new TextPart("plain");

            // The plain alternative is derived from the HTML by Util.ConvertHtmlToText, so it
            // stays in step with the body set in the constructor.
            textPart.Text = Util.ConvertHtmlToText(mailMessageInfo.HtmlBody);

            return textPart;
        }


        public TextPart GetHtmlPart(MailMessageInfo mailMessageInfo)
        {
            TextPart htmlPart = new TextPart("html");
            htmlPart.Text = (mailMessageInfo.HtmlBody);
            return htmlPart;
        }

        
        /// <summary>
        /// Each resource file is read from item.FileName and marked inline with its ContentId, so
        /// cid: references in the HTML resolve to it. The parts are grouped in one
        /// multipart/related that is appended to the given multipart; null or empty lists add
        /// nothing.
        /// </summary>
        public void AddRelatedContents(Multipart multipart,List<RelatedContentInfo> linkedResources, bool addCid = false)
        {
            if (linkedResources == null || linkedResources.Count == 0)
            {
                return;
            }

            MultipartRelated body = new MultipartRelated();

            foreach (var item in linkedResources)
            {
                // Unlike attachment streams, these file streams are not recorded in
                // attachmentStreams.
                var linkedResource = new MimePart(MimeTypes.GetMimeType(item.FileName))
                {
                    Content = new MimeContent(File.OpenRead(item.FileName), ContentEncoding.Default),
                    ContentDisposition = new ContentDisposition(ContentDisposition.Inline),
                    ContentTransferEncoding = ContentEncoding.Base64,
                    FileName = Path.GetFileName(item.FileName)
                };

                linkedResource.ContentId = item.ContentId;

                body.Add(linkedResource);
            }

            if (body.Count > 0)
            {
                multipart.Add(body);
            }
        }


        public bool IsMessageValid()
        {
            // Only the To list counts, so a message addressed solely through Cc or Bcc is reported
            // as invalid.
            return ToList.Count > 0;
        }

        /// <summary>
        /// Not Implemented Yet
        /// </summary>
        public string CharSet
        {
            set
            {
                throw new Exception("Not Implemented Yet");
            }
            get
            {
                throw new Exception("Not Implemented Yet");
            }
        }

        
        /// <summary>
        /// attachements
        /// </summary>
        public List<AttachmentInfo> AttachmentList
        {
            get
            {
                // A fresh list is built on each read, so changes made to the returned list never
                // reach the message.
                List<AttachmentInfo> attachmentList = new List<AttachmentInfo>();

                foreach (MimeEntity item in  message.Attachments)
                {
                    AttachmentInfo attachment = new AttachmentInfo(item);
                    attachmentList.Add(attachment);
                }
                return attachmentList;
            }
        }

       
        /// <summary>
        /// related contets
        /// </summary>
        public List<RelatedContentInfo> RelatedContent
        {
            set
            {
                throw new Exception("Not Implemented Yet");
            }
            get
            {
                // Util.SeparateLinkedResources works out the linked resources from the current
                // message on every read.
                return Util.SeparateLinkedResources(message);
            }
        }

        //**********************************
        // Addresses
        //**********************************

        /// <summary>
        /// Gets The eMail address of Every Recipient of the BCC BlindCarbonCopy Addresses
        /// </summary>
        public List<EmailAddressInfo> BccList
        {
            get
            {
                // Each entry is cast to MailboxAddress, so a group address in Bcc makes this
                // getter throw InvalidCastException.
                List<EmailAddressInfo> bcc = new List<EmailAddressInfo>();
                foreach(InternetAddress each in message.Bcc)
                {
                    MailboxAddress addr = (MailboxAddress)each;

                    bcc.Add(new EmailAddressInfo(addr.Name, addr.Address));
                }
                return bcc;
            }
            set
            {
                // The setter replaces the whole list; a null value throws only after the existing
                // entries have been cleared.
                message.Bcc.Clear();
                foreach (EmailAddressInfo item in value)
                {
                    message.Bcc.Add(new MailboxAddress(item.Name, item.Email));
                }
            }
        }

        /// <summary>
        /// Gets The eMail address of Every Recipient of the CC CarbonCopy Addresses
        /// </summary>
        public List<EmailAddressInfo> CcList
        {
            get
            {
                // Built fresh on each read from message.Cc, with the same MailboxAddress cast as
                // BccList.
                List<EmailAddressInfo> cc = new List<EmailAddressInfo>();
                foreach (InternetAddress each in message.Cc)
                {
                    MailboxAddress addr = (MailboxAddress)each;
                    cc.Add(new EmailAddressInfo(addr.Name, addr.Address));
                }
                return cc;
            }
            set
            {
                // Replaces all Cc entries with the given ones, keeping their order.
                message.Cc.Clear();
                foreach (EmailAddressInfo item in value)
                {
                    message.Cc.Add(new MailboxAddress(item.Name, item.Email));
                }
            }
        }
        
        
        /// <summary>
        /// Not Implemented Yet
        /// </summary>
        /// Sets the To field 
        public void SetTo(string email)
        {
            throw new Exception("Not Implemented Yet");
        }

        public void SetFrom(string email)
        {
            // Leaves exactly one From address. MailboxAddress.Parse throws ParseException on text
            // it cannot parse, and by then the old sender has already been removed.
            message.From.Clear();
            message.From.Add(MailboxAddress.Parse(email));
        }

        /// <summary>Replaces the Bcc list; an empty string clears it.</summary>
        public void SetBcc(string email)
        {
            message.Bcc.Clear();
            if (!string.IsNullOrEmpty(email)) message.Bcc.Add(MailboxAddress.Parse(email));
        }

        /// <summary>
        /// Appends a header line and never replaces an existing one with the same name.
        /// </summary>
        public void AddHeaderField(string name, string value)
        {
            message.Headers.Add(name, value);
        }

        /// <summary>
        /// Gets The To field in The Message
        /// </summary>
        public List<EmailAddressInfo> ToList
        {
            get
            {
                // A fresh list on each read, so IsMessageValid and BasicHeader rebuild it every
                // time they touch it.
                List<EmailAddressInfo> to = new List<EmailAddressInfo>();

                foreach (InternetAddress item in message.To)
                {
                    MailboxAddress address = (MailboxAddress)item;
                    to.Add(new EmailAddressInfo(address.Name, address.Address));

                }
                return to;
            }
            set
            {
                message.To.Clear();
                foreach (EmailAddressInfo item in value)
                {
                    message.To.Add(new MailboxAddress(item?.Name?.TrimStart(), item.Email.TrimStart()));
                }
            }
        }

        public string FromAddress
        {
            get
            {
                // Reads only the first From address; an empty From list gives an empty string
                // rather than the fallback sender used by From.
                if (message.From.Count > 0)
                {
                    return ((MailboxAddress)message.From[0]).Address;
                }else
                {
                    return string.Empty;                    
                }
            }
            set
            {
                throw new Exception("Not Implemented Yet");
            }
        }

        public EmailAddressInfo From
        {
            get
            {
                // When From is empty a fixed fallback sender is returned, but it is never written
                // into the message.
                if (message.From.Count > 0)
                {
                    MailboxAddress address = (MailboxAddress)message.From[0];
                    return new EmailAddressInfo(address.Name, address.Address);
                }
                else
                {
                    return new EmailAddressInfo("LorriLia Administrator", "no-reply@lorrilia.example");
                }
            }
            set
            {
                // Appends to the existing From list instead of replacing it, so the getter keeps
                // returning whichever address was added first.
                message.From.Add(value.MailBoxAddress);
            }
        }
        
        public List<EmailAddressInfo> ReplyToList
        {
            get
            {
                // Same cast rule as the other address lists: a group entry throws
                // InvalidCastException.
                List<EmailAddressInfo> reply = new List<EmailAddressInfo>();
                foreach (InternetAddress item in message.ReplyTo)
                {
                    MailboxAddress address = (MailboxAddress)item;
                    EmailAddressInfo emailAddress = new EmailAddressInfo(address.Name, address.Address);
                    reply.Add(emailAddress);
                }
                return reply;
            }
            set
            {
                // Assigning an empty list clears Reply-To, which is how the ReplyTo string setter
                // removes it.
                message.ReplyTo.Clear();
                foreach (EmailAddressInfo item in value)
                {
                    message.ReplyTo.Add(new MailboxAddress(item.Name, item.Email));
                }
            }
        }

        public string ReplyTo
        {
            get
            {
                // Joins the entries with a bare comma, for example two addresses give "a,b" where
                // each piece is EmailAddressInfo.ToString.
                StringBuilder replyTo = new StringBuilder();

                foreach (EmailAddressInfo item in ReplyToList)
                {
                    if (replyTo.Length > 0)
                    {
                        replyTo.Append(",");
                    }
                    replyTo.Append(item.ToString());
                }

                return replyTo.ToString();
            }
            set
            {
                List<EmailAddressInfo> replyTo = new List<EmailAddressInfo>();
                if(!string.IsNullOrEmpty(value))
                { 
                    // Splitting on every comma means a display name that contains a comma is
                    // broken into separate pieces before parsing.
                    string[] splitString = value.Split(",".ToCharArray());
                    foreach (string item in splitString)
                    {
                        EmailAddressInfo singleEmailAddress = EmailAddressInfo.Parse(item);
                        replyTo.Add(singleEmailAddress);
                    }
                }

                // A null or empty value reaches this line with an empty list and so clears
                // Reply-To.
                ReplyToList = replyTo;
            }
        }

        // Local Date
        public DateTime LocalDate
        {
            get
            {
                // message.Date is a DateTimeOffset, and DateTime keeps the clock time in the
                // message's own offset; a Date of 10:00 +02:00 reads as 10:00 here.
                return message.Date.DateTime;
            }
            set
            {
                // The implicit conversion to DateTimeOffset uses the machine's local offset for
                // DateTimes of Local or Unspecified kind.
                message.Date = value;
            }
        }

        //Email Date
        public DateTime EmailDate
        {
            get
            {
                // Gives the same instant in UTC; for 10:00 +02:00 this returns 08:00, while
                // LocalDate returns 10:00.
                return message.Date.UtcDateTime;
            }
            set
            {
                message.Date = value;
            }
        }

        // Uidl
        public string Uidl { get; set; }

        //messageid
        public string MessageId
        {
            get
            {
                return message.MessageId;
            }
            set
            {
                message.MessageId = value;
            }
        }

        // Size
        public long Size
        {
            get
            {
                // Serializes the whole message, attachments included, into memory on every read
                // and returns its length in bytes.
                using (MemoryStream memoryStream = new MemoryStream())
                {
                    message.WriteTo(memoryStream);
                    return memoryStream.Length;
                }
            }
        }

        //subject
        public string Subject
        {
            get
            {
                return message.Subject;
            }
            set
            {
                message.Subject = value;
            }
        } 
        
        /// <summary>
        /// Gets the body of the Message
        /// </summary>
        public string Body
        {
            get
            {
                // MimeEntity.ToString serializes the body entity, so the result includes the MIME
                // part headers and boundaries, not just the text.
                return message.Body.ToString();
            }
        }

        /// <summary>
        /// Gets the headers of the message, each as its id followed by its value.
        /// </summary>
        public string Header
        {
            get
            {
                HeaderList headerList = message.Headers;

                StringBuilder sb = new StringBuilder();
                for (int itemIndex = 0; itemIndex < headerList.Count; itemIndex++)
                {
                    // Nothing separates the id from the value or one header from the next; a
                    // Subject of "Hi" adds "SubjectHi". Id is the HeaderId enum name, so headers
                    // MimeKit doesn't know all show as Unknown.
                    sb.Append(headerList[itemIndex].Id.ToString() + headerList[itemIndex].Value);
                }

                return sb.ToString();
            }
        }

        /// <summary>
        /// Gets The Priority of the Message
        /// 1 (High)
        /// 2 (Medium)
        /// 3 (Low)
        /// </summary>
        public string Priority
        {
            get
            {
                // Only the first character of the header is examined, so "3 (Low)" maps to "Low";
                // a missing header or any other first character gives "Medium".
                string priority = this.message.Headers[HeaderId.Priority];

                string readableString = "Medium";
                if (!string.IsNullOrEmpty(priority))
                {
                    switch (priority.Substring(0, 1))
                    {
                        case "1":
                            readableString = "High";
                            break;
                        case "2":
                            readableString = "Medium";
                            break;
                        case "3":
                            readableString = "Low";
                            break;
                    }
                }
                return readableString;
            }
            set
            {
                string priority = string.Empty;

                // Any value other than High, Medium or Low leaves priority empty, and that empty
                // string is what gets written to the header.
                switch (value)
                {
                    case "High":
                        priority = "1 (High)";
                        break;
                    case "Medium":
                        priority = "2(Medium)";
                        break;
                    case "Low":
                        priority = "3 (Low)";
                        break;
                }

                this.message.Headers[HeaderId.Priority] = priority;
            }
        }
        
        /// <summary>
        /// Not Implemented Yet
        /// </summary>
        public void AttachFile(string filePath)
        {
            throw new Exception("Not Implemented Yet");
        }

        /// <summary>
        /// Loads The Contents Of File(.eml) into the current Email
        /// </summary>
        public void ReadFromFile(string filePath)
        {
            // Goes through the Message setter; streams already recorded in attachmentStreams are
            // left as they are.
            Message = MimeMessage.Load(filePath);
        }

        /// <summary>
        /// Writes The contents Of the current Email File
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public bool SaveToFile(string filePath)
        {
            try
            {
                // Returns true on success; on failure the error surfaces again as a plain
                // Exception carrying the same message text.
                message.WriteTo(filePath);
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Gets the Number of Attachments
        /// </summary>
        public int NumAttachments
        {
            get
            {
                // Builds the whole AttachmentList on each call just to count it.
                return AttachmentList.Count;
            }
        }

        /// <summary>
        /// Not Implemented Yet
        /// </summary>
        public void AddRelatedHeader(int index, string fieldName, string fieldValue)
        {
            throw new Exception("Not Implemented Yet");
        }

        /// <summary>
        /// Not Implemented Yet
        /// </summary>
        /// <param name="fileName"></param>
        public void AddRelatedFile(string fileName)
        {
            throw new Exception("Not Implemented Yet");
        }
       
        /// <summary>
        /// Replaces the HTML version of the email.
        /// </summary>
        public void UpdateHtmlBody(string html)
        {
            // Every HTML text part anywhere in the body is overwritten, not just the first; the
            // plain alternative is not regenerated to match.
            var textParts = message.BodyParts.OfType<TextPart>();
            foreach (var item in textParts)
            {
                if (item.IsHtml)
                    item.Text = html;
            }            
        }

        /// <summary>
        /// Replaces the plain text version of the email.
        /// </summary>
        public void UpdatePlainTextBody(string text)
        {            
            // Every plain text part is overwritten, which includes any plain text parts outside
            // the alternative; without one, nothing changes.
            var textParts = message.BodyParts.OfType<TextPart>();
            foreach (var item in textParts)
            {
                if (item.IsPlain)
                    item.Text = text;
            }
        }

        public string HtmlBody
        {
            // MimeKit returns null when the message has no HTML part.
            get => message.HtmlBody;
        }

        public string PlainTextTextAlternateBody
        {
            get
            {
                // Takes the first text part of any subtype. For messages built from
                // MailMessageInfo that is the plain part, because it is added first. With no text
                // part at all, FirstOrDefault gives null and reading Text throws
                // NullReferenceException.
                var textPart = message.BodyParts.OfType<TextPart>().FirstOrDefault();
                return textPart.Text;
            }
        }

        /// <summary>
        /// Indicates the Message has an HTML Body
        /// </summary>
        public bool HasHtmlBody
        {
            get
            {
                // True exactly when MimeKit finds an HTML part in the body.
                return message.HtmlBody != null ? true : false;
            }
        }
        
        /// <summary>
        /// Basic Header
        /// </summary>
        public string BasicHeader
        {
            get
            {
                StringBuilder result = new StringBuilder();

                string strTo = string.Empty;
                string strCc = string.Empty;
                string strBcc = string.Empty;

                result.Append("From: " + this.From.Email + "\r\n");
                if (this.ReplyTo != string.Empty)
                    result.Append("Reply-To: " + this.ReplyTo + "\r\n");

                for (int iItem = 0; iItem < this.ToList.Count; iItem++)
                    strTo = strTo + this.ToList[iItem].Email + ";";

                result.Append("To: " + strTo + "\r\n");
                if (this.CcList.Count > 0)
                {
                    for (int iItem = 0; iItem < this.CcList.Count; iItem++)
                        strCc = strCc + this.CcList[iItem].Email + ";";

                    result.Append("CC: " + strCc + "\r\n");
                }

                if (this.BccList.Count > 0)
                {
                    for (int iItem = 0; iItem < this.BccList.Count; iItem++)
                        strBcc = strBcc + this.BccList[iItem].Email + ";";

                    result.Append("BCC: " + strBcc + "\r\n");
                }
                // A null Subject is not equal to string.Empty, so it still yields an empty
                // "Subject: " line.
                if (this.Subject != string.Empty)
                    result.Append("Subject: " + this.Subject + "\r\n");

                // The date is formatted with DateTime.ToString under the current culture.
                result.Append("Date: " + this.LocalDate.ToString() + "\r\n");

                return result.ToString();
            }
        }

        /// <summary>
        /// Gets The Body Without html and body tags.
        /// </summary>
        public string StrippedHtmlBody
        {

            get
            {
                // Removes only the four bare tags, ignoring case; a tag with attributes such as
                // <body style="..."> is kept. It works on Body, so the MIME part headers stay in
                // the result.
                return HasHtmlBody ? Regex.Replace(Body, "<html>|<body>|</body>|</html>", string.Empty, RegexOptions.IgnoreCase) : Body;
            }
        }

        public string MimeText
        {
            set
            {
                throw new Exception("Not Implemented Yet");
            }
            get
            {
                throw new Exception("Not Implemented Yet");
            }
        }

        /// <summary>
        /// Loads Email From The Mht File
        /// </summary>
        /// <param name="path">Path of Archive Mht (Original Equivalent .EML)</param>
        /// <returns>Email</returns>
        public bool LoadEmailFromMht(string path)
        {
            try
            {
                // Any failure returns false and leaves the current message untouched, because the
                // field is assigned only after Load succeeds.
                message = MimeMessage.Load(path);
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }
        
        /// <summary>
        /// This method dumps the contents of the MimeMessage to a UTF8 encoded string like the old component did
        /// </summary>
        public string Dump()
        {
            var stream = new MemoryStream();
            message.WriteTo(stream);
            // Bytes that are not valid UTF-8 turn into replacement characters in the returned
            // string.
            var buff = stream.ToArray();

            return Encoding.UTF8.GetString(buff);
        
        }

        public string Dump2()
        {
            using (var stream = new MemoryStream())
            {
                message.WriteTo(stream);
                // GetBuffer avoids a copy, and the length argument keeps the unused capacity at
                // the end of the buffer out of the decoded string; code page 28591 maps each byte
                // to exactly one character.
                return System.Text.Encoding.GetEncoding(28591).GetString(stream.GetBuffer(), 0, (int)stream.Length);
            }

        }
    }
}
