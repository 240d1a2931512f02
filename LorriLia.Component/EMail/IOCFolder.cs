/*
 * Declares a mail folder's account, folder and parent ids, type, names and IMAP UID counters,
 * alongside a live MailKit IMailFolder handle, plus a Dump method that renders it as long or short
 * text.
 */
using System.Net.Mail;
using System.Xml.Serialization;

using MailKit;
using MailKit.Net.Imap;
using MailKit.Net.Smtp;
using MailKit.Search;
using MailKit.Security;

using MimeKit;
using MimeKit.Utils;

using LorriLia.Utils;

namespace LorriLia.Component.EMail
{
   public interface IOCFolder
   {
      int AccountId { get; set; }
      int FolderId { get; set; }
      int ParentId { get; set; }
      int FolderType { get; set; }
      string Name { get; set; }
      string FullName { get; set; }
      uint UidValidity { get; set; }
      uint UidNext { get; set; }
      uint LastUidSeen { get; set; }
      IMailFolder IMailFolder { get; set; }

      string Dump(bool isLongForm = true);
   }
}
