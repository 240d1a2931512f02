/*
 * A serializable record for one email and its display details. It is built either empty or from
 * the current row of a SqlDataReader. The reader constructor can shift stored UTC times into the
 * zone of the session's user. The computed properties work from stored fields on each read:
 * ToAddresses parses the recipient string, IsToEmailAddressContains searches it, and
 * EmailFolderPath builds an upload path from UserId. Nothing is cached.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Mail;

using LorriLia.Utils;
using TimeZoneInfo = System.TimeZoneInfo;

namespace LorriLia.BusinessLayer.Desktop.Email
{
    [Serializable]
    public class EmailInfo
    {
        /// <summary>
        /// Ids start at Constants.NotAvailable, timestamps at DateTime.MinValue, strings at empty,
        /// and the status at EmailStatus.Unknown. EmailAccountName, FolderName and UserName are not
        /// assigned here, so they stay null.
        /// </summary>
        public EmailInfo()
        {
            EmailId = Constants.NotAvailable;
            EmailFolderId = Constants.NotAvailable;
            EmailAccountId = Constants.NotAvailable;
            UserId = Constants.NotAvailable;
            CreatedTimestamp = DateTime.MinValue;
            ReceivedTimestamp = DateTime.MinValue;
            RepliedTimestamp = DateTime.MinValue;
            ReplyToEmailId = Constants.NotAvailable;
            ForwardedTimestamp = DateTime.MinValue;
            ForwardFromEmailId = Constants.NotAvailable;
            SentTimestamp = DateTime.MinValue;
            EmailStatus = EmailStatus.Unknown;
            MessageId = string.Empty;
            FromEmailAddress = string.Empty;
            ToEmailAddress = string.Empty;
            Subject = string.Empty;
            AiSummary = string.Empty;
            Size = 0;
            IsAttachmentPresent = false;
            Priority = string.Empty;
            IsEmailShare = false;
            IsEmailAccountShare = false;
            ImapFolderId = Constants.NotAvailable;
            EmailUId = Constants.NotAvailable;
            IsRead = false;
            IsDeleted = false;
            IsStarred = false;
            EmailFolderTypeId = Constants.NotAvailable;
        }

        /// <summary>
        /// Reads a fixed set of columns from the reader's current row. The SqlDataReader indexer
        /// throws IndexOutOfRangeException when a column is missing, so any query feeding this
        /// constructor must return every name used below. With no session, every timestamp is kept
        /// exactly as stored.
        /// </summary>
        public EmailInfo(SqlDataReader dr, ConfigureInfo session = null)
        {
            // FindSystemTimeZoneById throws when the id is not a known system zone, so a bad
            // StandardId stops construction before any field is read.
            TimeZoneInfo tzinfo = session != null ? TimeZoneInfo.FindSystemTimeZoneById(session.UserTzInfo.StandardId) : null;

            EmailId = OCConvert.ReplaceDBNull(dr["emailId"], Constants.NotAvailable);
            EmailFolderId = OCConvert.ReplaceDBNull(dr["emailFolderId"], Constants.NotAvailable);
            EmailAccountId = OCConvert.ReplaceDBNull(dr["emailAccountId"], Constants.NotAvailable);
            EmailFolderTypeId = OCConvert.ReplaceDBNull(dr["emailFolderTypeId"], Constants.NotAvailable);
            UserId = OCConvert.ReplaceDBNull(dr["userId"], Constants.NotAvailable);
            // Received, created, replied and forwarded times are stored in UTC and converted to
            // the user's zone. A null first becomes MinValue; a null replied or forwarded time
            // then stays MinValue unconverted.
            ReceivedTimestamp = OCConvert.ReplaceDBNull(dr["receivedTimestamp"], DateTime.MinValue);
            if (tzinfo != null)
            {
                ReceivedTimestamp = TimeZoneInfo.ConvertTimeFromUtc(ReceivedTimestamp, tzinfo);
            }
            CreatedTimestamp = OCConvert.ReplaceDBNull(dr["createdTimestamp"], DateTime.MinValue);
            if (tzinfo != null)
            {
                CreatedTimestamp = TimeZoneInfo.ConvertTimeFromUtc(CreatedTimestamp, tzinfo);
            }
            RepliedTimestamp = OCConvert.ReplaceDBNull(dr["repliedTimestamp"], DateTime.MinValue);
            if (tzinfo != null && RepliedTimestamp != DateTime.MinValue)
            {
                RepliedTimestamp = TimeZoneInfo.ConvertTimeFromUtc(RepliedTimestamp, tzinfo);
            }
            ReplyToEmailId = OCConvert.ReplaceDBNull(dr["replyToEmailId"], Constants.NotAvailable);
            ForwardedTimestamp = OCConvert.ReplaceDBNull(dr["forwardedTimestamp"], DateTime.MinValue);
            if (tzinfo != null && ForwardedTimestamp != DateTime.MinValue)
            {
                ForwardedTimestamp = TimeZoneInfo.ConvertTimeFromUtc(ForwardedTimestamp, tzinfo);
            }
            ForwardFromEmailId = OCConvert.ReplaceDBNull(dr["forwardFromEmailId"], Constants.NotAvailable);
            // SentTimestamp is never converted, so it stays in whatever zone it was stored, unlike
            // the four times above.
            SentTimestamp = OCConvert.ReplaceDBNull(dr["sentTimestamp"], DateTime.MinValue);
            // A null status is cast from Constants.NotAvailable. The parameterless constructor, by
            // contrast, names EmailStatus.Unknown explicitly.
            EmailStatus = (EmailStatus)OCConvert.ReplaceDBNull(dr["emailStatus"], Constants.NotAvailable);
            MessageId = OCConvert.ReplaceDBNull(dr["messageId"], string.Empty);
            FromEmailAddress = OCConvert.ReplaceDBNull(dr["fromEmailAddress"], string.Empty);
            ToEmailAddress = OCConvert.ReplaceDBNull(dr["toEmailAddress"], string.Empty);
            Subject = OCConvert.ReplaceDBNull(dr["subject"], string.Empty);
            AiSummary = OCConvert.ReplaceDBNull(dr["aiSummary"], string.Empty);
            Size = OCConvert.ReplaceDBNull(dr["size"], 0);
            IsAttachmentPresent = OCConvert.ReplaceDBNull(dr["isAttachmentPresent"], false);
            Priority = OCConvert.ReplaceDBNull(dr["priority"], string.Empty);
            // IsEmailAccountShare is not read from the row, so here it keeps its default of false.
            IsEmailShare = OCConvert.ReplaceDBNull(dr["isEmailShare"], false);
            ImapFolderId = OCConvert.ReplaceDBNull(dr["imapFolderId"], Constants.NotAvailable);
            EmailUId = OCConvert.ReplaceDBNull(dr["emailUid"], Constants.NotAvailable);
            IsRead = OCConvert.ReplaceDBNull(dr["isRead"], false);
            IsStarred = OCConvert.ReplaceDBNull(dr["isStarred"], false);
            IsDeleted = OCConvert.ReplaceDBNull(dr["isDeleted"], false);
            EmailAccountName = OCConvert.ReplaceDBNull(dr["emailAccountName"], string.Empty);
            // The two folder-name columns are joined with no separator. A null on either side
            // becomes empty, so a row with emailFolderName "Inbox" and a null imapFolderName gives
            // "Inbox".
            FolderName = OCConvert.ReplaceDBNull(dr["emailFolderName"], string.Empty) + OCConvert.ReplaceDBNull(dr["imapFolderName"], string.Empty);
            UserName = OCConvert.ReplaceDBNull(dr["userName"], string.Empty);
        }

        public int EmailId { get; set; }

        public int EmailFolderId { get; set; }

        public int EmailFolderTypeId { get; set; }

        public int EmailAccountId { get; set; }

        public int UserId { get; set; }

        public DateTime CreatedTimestamp { get; set; }

        public DateTime ReceivedTimestamp { get; set; }

        public DateTime RepliedTimestamp { get; set; }

        public int ReplyToEmailId { get; set; }

        public DateTime ForwardedTimestamp { get; set; }

        public int ForwardFromEmailId { get; set; }

        public DateTime SentTimestamp { get; set; }

        public EmailStatus EmailStatus { get; set; }

        public string MessageId { get; set; }

        public string FromEmailAddress { get; set; }

        public string ToEmailAddress { get; set; }

        public string EmailAccountName { get; set; }

        public string FolderName { get; set; }

        public List<MailAddress> ToAddresses
        {
            get => ToEmailAddress.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                        .Select(nameAddress => nameAddress.Trim())
                        .Select(nameAddress => new MailAddress(nameAddress))
                        .ToList();
        }

        public bool IsToEmailAddressContains(string email)
        {
            return ToEmailAddress.Contains($"<{email}>");
        }
        public string Subject { get; set; }

        public string AiSummary { get; set; }

        public long Size { get; set; }

        public bool IsAttachmentPresent { get; set; }

        public string Priority { get; set; }

        public bool IsEmailShare { get; set; }

        public bool IsEmailAccountShare { get; set; }

        public int EmailUId { get; set; }

        public int ImapFolderId { get; set; }

        public bool IsRead { get; set; }

        public bool IsStarred { get; set; }

        public bool IsDeleted { get; set; }

        public string UserName { get; set; }

        /// <summary>
        /// The path depends only on UserId with fixed LocalEmail and All codes. Every EmailInfo of
        /// the same user therefore returns the same folder path, whatever its EmailId.
        /// </summary>
        public string EmailFolderPath
        {
            get
            {
                var emailFolderPath = Constants.GetUploadApplicationPath(UserId, (int)UploadAppAction.LocalEmail, (int)EmailType.All);
                return OCConvert.ToUploadUserPath(emailFolderPath);
            }
        }
    }
}
