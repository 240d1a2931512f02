/*
 * Summarizes one stored message: its folder, IMAP UID, message id, subject, sender, recipients,
 * date and read, starred, deleted and attachment flags. Dump renders it as one line for logs.
 */
using LorriLia.Component.EMail;
using System;
using System.Collections.Generic;

namespace LorriLia.Component.EMail
{
    public class MessageHeaderInfo
    {
        public int EmailId { get; set; } = 0;
        public int FolderId { get; set; }
        public int FolderType { get; set; }
        public string MessageId { get; set; }
        public uint UId { get; set; }
        public string Subject { get; set; }
        public EmailAddressInfo From { get; set; }
        public List<EmailAddressInfo> ToList { get; set; }
        public DateTimeOffset? Date { get; set; }
        public bool IsDeleted { get; set; }
        public bool IsRead { get; set; }
        public bool IsStarred { get; set; }
        public bool IsAttachment { get; set; }

        public string Dump()
        {
            // From must not be null, because it is dereferenced. UId is printed under the label
            // "Id", and EmailId, FolderType, ToList and IsAttachment are left out.
            return string.Format("Folder Id:{0}, Id:{1}, Message Id:{2}, Subject:{3}, From:{4}, Date:{5}, Is Deleted:{6}, Is Read:{7}, Is Starred:{8}", FolderId, UId, MessageId, Subject, From.ToString(), Date.ToString(), IsDeleted.ToString(), IsRead.ToString(), IsStarred.ToString());
        }
    }
}
