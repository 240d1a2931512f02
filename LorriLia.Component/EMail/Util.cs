/*
 * Static helpers that connect MailKit and MimeKit objects to the application's mail types. They
 * build message records from raw headers or IMAP summaries, pull inline resources out of
 * multipart/related bodies, and write MIME trees as indented text. They also diff server folders,
 * UIDs and flags against stored ones, and map folder types between the two models. The class has
 * no fields, so calls share no state and may come in any order; the diff methods take the server
 * list and the stored list side by side.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Text;

using MailKit;
using MimeKit;
using MimeKit.Utils;

using LorriLia.Utils;

namespace LorriLia.Component.EMail
{
   public static class Util
   {
      /// <summary>
      /// Fills a new OCMailMessage one header at a time, so a repeated header overwrites an earlier
      /// one: two Subject headers leave the second subject.
      /// </summary>
      public static OCMailMessage CreateMessageFromHeaders(HeaderList headers)
      {
         OCMailMessage message = new OCMailMessage();

         foreach (Header header in headers)
         {
            // Each header has its own try, so a header that fails to parse is dropped alone and
            // the remaining headers are still read.
            try
            {
               switch (header.Id)
               {
                  case HeaderId.From:
                     message.From = EmailAddressInfo.Parse(header.Value);
                     break;

                  case HeaderId.To:
                     InternetAddressList toAddresses = InternetAddressList.Parse(header.Value);
                     List<EmailAddressInfo> toList = new List<EmailAddressInfo>();
                     foreach (InternetAddress iAddress in toAddresses)
                     {
                        // The cast assumes every entry is a mailbox; if any cast or parse throws,
                        // the whole To header is skipped and ToList keeps its previous value.
                        MailboxAddress address = (MailboxAddress)iAddress;
                        toList.Add(new EmailAddressInfo(iAddress.Name, address.Address));
                     }
                     message.ToList = toList;
                     break;

                  case HeaderId.Subject:
                     message.Subject = header.Value;
                     break;

                  case HeaderId.MessageId:
                     message.MessageId = header.Value;
                     break;

                  case HeaderId.Date:
                     DateTimeOffset dateValue;
                     // An unparseable date leaves EmailDate unchanged; a parsed one is converted
                     // to UTC before its offset is dropped.
                     bool retVal = DateUtils.TryParse(header.Value, out dateValue);
                     if (retVal)
                     {
                        message.EmailDate = dateValue.ToUniversalTime().DateTime;
                     }
                     break;

                  case HeaderId.Priority:
                     // Any Priority header sets the same fixed string, whatever value the header
                     // carries.
                     message.Priority = "2";
                     break;
               }
            }
            catch (Exception)
            {
               // ignored
            }
         }
         return message;
      }

      /// <summary>
      /// Walks every entity depth-first and keeps only those IsLinkedResource accepts, returning
      /// each one's decoded bytes in a MemoryStream that the caller then owns, together with the
      /// same bytes as Base64.
      /// </summary>
      public static List<RelatedContentInfo> SeparateLinkedResources(MimeMessage mimeMessage)
      {
         List<RelatedContentInfo> relatedContents = new List<RelatedContentInfo>();
         using (MimeIterator iter = new MimeIterator(mimeMessage))
         {
            while (iter.MoveNext())
            {
               string fileName;
               if (!IsLinkedResource(iter, out fileName)) continue;

               var entity = iter.Current;
               var linkedResource = new MemoryStream();
               // A MimePart yields its content with the transfer encoding removed; any other
               // accepted entity is written out whole as an embedded message.
               if (iter.Current is MimePart)
                  ((MimePart)entity).Content.DecodeTo(linkedResource);
               else
                  ((MessagePart)entity).Message.WriteTo(linkedResource);

               // MediaType joins type and subtype, e.g. image and png give "image/png"; ToArray in
               // ConvertToBase64 ignores the stream position, which is left at the end after
               // writing.
               RelatedContentInfo relatedContent = new RelatedContentInfo()
               {
                  FileName = fileName,
                  ContentId = entity.ContentId,
                  MediaType = entity.ContentType.MediaType + "/" + entity.ContentType.MediaSubtype,
                  RelatedContentStream = linkedResource,
                  Base64String = ConvertToBase64(linkedResource),
               };

               relatedContents.Add(relatedContent);
            }
         }
         return relatedContents;
      }

      private static String ConvertToBase64(MemoryStream memoryStream)
      {
         // Convert to Base64 string to use in Html
         var bytes = memoryStream.ToArray();
         return System.Convert.ToBase64String(bytes);
      }

      /// <summary>
      /// Accepts an entity only when its direct parent is multipart/related (subtype compared in
      /// lower case) and it has no Content-Disposition or one whose value contains the text
      /// "inline".
      /// </summary>
      private static bool IsLinkedResource(MimeIterator mimeIterator, out string fileName)
      {
         fileName = string.Empty;
         MimeEntity parent = mimeIterator.Parent;
         if (parent != null && parent.ContentType.MediaSubtype.ToLower() == "related")
         {
            MimeEntity current = mimeIterator.Current;
            ContentDisposition contentDisposition = current.ContentDisposition;
            // Attachment also have "Disposition: inline"
            if (contentDisposition == null || contentDisposition.Disposition.Contains("inline"))
            {
               // The disposition's file name takes priority; without one, the Content-Type name
               // parameter is used.
               fileName = contentDisposition?.FileName ?? current.ContentType.Name;
            }
         }
         // An inline related part with no name in either place returns false, so it is not treated
         // as a linked resource.
         return !string.IsNullOrEmpty(fileName);
      }

      public static void MessageTraversal(StringBuilder stringBuilder, MimeMessage message)
      {
         var loader = message.Attachments.ToList();
         if (loader.Any())
         {
            Multipart multipart = message.Body as Multipart;
            if (multipart != null)
            {
            }
         }
      }

      /// <summary>
      /// Collects every MimePart that reports itself as an attachment and sits directly inside a
      /// Multipart, then writes their details through PrintAttachment.
      /// </summary>
      public static void MessageTraversal0(StringBuilder stringBuilder, MimeMessage message)
      {
         List<MimePart> attachments = new List<MimePart>();
         List<Multipart> attachmentsContainers0 = new List<Multipart>();
         MimeIterator iter = new MimeIterator(message);
         while (iter.MoveNext())
         {
            Multipart multipart = iter.Parent as Multipart;
            MimePart part = iter.Current as MimePart;
            if (multipart != null && part != null && part.IsAttachment)
            {
               attachmentsContainers0.Add(multipart);
               attachments.Add(part);
            }
         }
         PrintAttachment(stringBuilder, attachments);
      }

      /// <summary>
      /// Writes one block per attachment, starting with a dashed separator, listing the part's file
      /// name, attachment flag and media type, then the same fields as its Content-Disposition
      /// reports them.
      /// </summary>
      private static void PrintAttachment(StringBuilder stringBuilder, List<MimePart> attachments)
      {
         for (int i = 0; i < attachments.Count; i++)
         {
            var mimePart = attachments[i];
            stringBuilder.AppendLine("--------------------------");
            stringBuilder.AppendLine("MimePart.FileName: " + mimePart.FileName);
            stringBuilder.AppendLine("MimePart.IsAttachment: " + mimePart.IsAttachment);
            stringBuilder.AppendFormat("MimePart.ContentType: {0}/{1}", mimePart.ContentType.MediaType, mimePart.ContentType.MediaSubtype);
            stringBuilder.AppendLine();

            stringBuilder.AppendLine("mimePart.ContentDisposition");
            var contentDisposition = mimePart.ContentDisposition;
            stringBuilder.AppendLine("  FileName: " + contentDisposition.FileName);
            stringBuilder.AppendLine("  IsAttachment: " + contentDisposition.IsAttachment);
            stringBuilder.AppendLine("  Disposition: " + contentDisposition.Disposition);
         }
      }

      /// <summary>
      /// Recursive form: each line is indented three spaces per level, so depth 2 gives six spaces,
      /// and lines end in a bare newline whatever the platform.
      /// </summary>
      public static void DumpMimeTree(StringBuilder builder, MimeEntity entity, int depth)
      {
         if (depth > 0)
            builder.Append(new string(' ', depth * 3));

         builder.AppendFormat("Content-Type: {0}/{1}", entity.ContentType.MediaType, entity.ContentType.MediaSubtype).Append('\n');

         if (entity is Multipart)
         {
            var multipart = (Multipart)entity;

            // Multipart children are one level deeper than their container.
            foreach (var subpart in multipart)
               DumpMimeTree(builder, subpart, depth + 1);
         }
         else if (entity is MessagePart)
         {
            // A message/rfc822 part continues into the body of the embedded message, one level
            // deeper.
            DumpMimeTree(builder, ((MessagePart)entity).Message.Body, depth + 1);
         }
      }

      /// <summary>
      /// Iterative form with the same line format, taking the indent from the iterator's own depth
      /// rather than from a counter passed down.
      /// </summary>
      public static void DumpMimeTree(StringBuilder builder, MimeMessage message)
      {
         using (MimeIterator iter = new MimeIterator(message))
         {
            while (iter.MoveNext())
            {
               var mimeEntity = iter.Current;
               ContentType contentType = mimeEntity.ContentType;

               if (iter.Depth > 0)
                  builder.Append(new string(' ', iter.Depth * 3));

               builder.AppendFormat("Content-Type: {0}/{1}", contentType.MediaType, contentType.MediaSubtype).Append('\n');
            }
         }
      }

      /// <summary>
      /// Each read of the property builds a new id from a fresh GUID in "N" format (32 hex digits,
      /// no hyphens).
      /// </summary>
      public static string NewMessageId => String.Format("{0:N}@lorrilia.example", Guid.NewGuid());

      /// <summary>
      /// Diffs the two lists by exact, case-sensitive FullName in nested loops: server folders with
      /// no stored match go to addedFolders, stored folders with no server match go to
      /// deletedFolders.
      /// </summary>
      public static void Compare(List<OCFolder> dbFolders, List<OCFolder> imapFolders, out List<OCFolder> addedFolders, out List<OCFolder> deletedFolders)
      {
         addedFolders = new List<OCFolder>();
         deletedFolders = new List<OCFolder>();

         bool found = false;
         foreach (OCFolder serverFolderInfo in imapFolders)
         {
            found = false;
            foreach (OCFolder folderInfo in dbFolders)
            {
               if (folderInfo.FullName == serverFolderInfo.FullName)
               {
                  found = true;
                  break;
               }
            }
            if (!found)
            {
               // Results are new OCDbFolder records carrying only name, full name and type, with
               // the four remaining constructor numbers zero, so ids from the source objects are
               // not carried over; a server folder listed twice is added twice.
               addedFolders.Add(new OCDbFolder(serverFolderInfo.Name, serverFolderInfo.FullName, serverFolderInfo.FolderType, 0, 0, 0, 0));
            }
         }

         foreach (OCFolder folderInfo in dbFolders)
         {
            found = false;
            foreach (OCFolder serverFolderInfo in imapFolders)
            {
               if (folderInfo.FullName == serverFolderInfo.FullName)
               {
                  found = true;
                  break;
               }
            }
            if (!found)
            {
               deletedFolders.Add(new OCDbFolder(folderInfo.Name, folderInfo.FullName, folderInfo.FolderType, 0, 0, 0, 0));
            }
         }
      }

      /// <summary>
      /// Returns stored UIDs missing on the server, without repeats and evaluated lazily: stored
      /// {5,6,7} against server {5,7} gives {6}.
      /// </summary>
      public static IEnumerable<uint> FindDeletedItems(IList<uint> imapUniqueIds, IList<uint> storedUniqueIds)
      {
         return storedUniqueIds.Except(imapUniqueIds);
      }

      public static IEnumerable<OCImapCacheInfo> FindChangesInFlags(IList<OCImapCacheInfo> imapCache, IList<OCImapCacheInfo> dbCache)
      {
         // Keeps server entries whose UID is also stored and whose Deleted, Read or Starred flag
         // differs; server UIDs that are not stored at all are left out. Server UID 4 read, stored
         // UID 4 unread, yields entry 4.
         return imapCache.Where(p1 => dbCache.Any(p2 => p2.MessageUniqueId == p1.MessageUniqueId && (p2.IsDeleted != p1.IsDeleted || p2.IsRead != p1.IsRead || p2.IsStarred != p1.IsStarred))).ToList();
      }

      /// <summary>
      /// Only the seven listed types map to a MailKit special folder; InBox, None and any other
      /// value throw.
      /// </summary>
      public static SpecialFolder GetSpecialFolder(EmailFolderType folderType)
      {
         switch (folderType)
         {
            case EmailFolderType.All:
               return SpecialFolder.All;

            case EmailFolderType.Archive:
               return SpecialFolder.Archive;

            case EmailFolderType.Drafts:
               return SpecialFolder.Drafts;

            case EmailFolderType.Flagged:
               return SpecialFolder.Flagged;

            case EmailFolderType.Junk:
               return SpecialFolder.Junk;

            case EmailFolderType.Sent:
               return SpecialFolder.Sent;

            case EmailFolderType.Trash:
               return SpecialFolder.Trash;

            default:
               throw new Exception("Invalid Special Folder");
         }
      }


      /// <summary>
      /// The checks run in a fixed order, so a folder carrying several attributes gets the first
      /// match: one flagged both All and Trash is reported as All, and one with none of these
      /// attributes gets None.
      /// </summary>
      public static EmailFolderType GetDbFolderType(IMailFolder folder)
      {
         if ((folder.Attributes & FolderAttributes.All) > 0)
         {
            return EmailFolderType.All;
         }
         else if ((folder.Attributes & FolderAttributes.Inbox) > 0)
         {
            return EmailFolderType.InBox;
         }
         else if ((folder.Attributes & FolderAttributes.Archive) > 0)
         {
            return EmailFolderType.Archive;
         }
         else if ((folder.Attributes & FolderAttributes.Drafts) > 0)
         {
            return EmailFolderType.Drafts;
         }
         else if ((folder.Attributes & FolderAttributes.Flagged) > 0)
         {
            return EmailFolderType.Flagged;
         }
         else if ((folder.Attributes & FolderAttributes.Junk) > 0)
         {
            return EmailFolderType.Junk;
         }
         else if ((folder.Attributes & FolderAttributes.Sent) > 0)
         {
            return EmailFolderType.Sent;
         }
         else if ((folder.Attributes & FolderAttributes.Trash) > 0)
         {
            return EmailFolderType.Trash;
         }
         else
            return EmailFolderType.None;
      }

      /// <summary>
      /// Builds one header record per summary; a summary that throws while being read, such as one
      /// whose Envelope or Flags were not fetched, is skipped by the catch and left out of the
      /// result.
      /// </summary>
      public static List<MessageHeaderInfo> ConvertHeaders(IList<IMessageSummary> summaries)
      {
         List<MessageHeaderInfo> messageHeaders = new List<MessageHeaderInfo>();

         foreach (IMessageSummary msg in summaries)
         {
            try
            {
               // Missing envelope fields get fallbacks: a GUID-based message id, a fixed early
               // date and an empty subject.
               MessageHeaderInfo messageHeader = new MessageHeaderInfo()
               {
                  UId = msg.UniqueId.Id,
                  MessageId = msg.Envelope.MessageId ?? $"unknown@{Guid.NewGuid()}",
                  Date = msg.Envelope.Date ?? new DateTime(1970, 1, 1),
                  Subject = msg.Envelope.Subject ?? string.Empty,
                  IsDeleted = msg.Flags.Value.HasFlag(MessageFlags.Deleted),
                  IsRead = msg.Flags.Value.HasFlag(MessageFlags.Seen),
                  IsStarred = msg.Flags.Value.HasFlag(MessageFlags.Flagged),
               };
               var addresses = msg.Envelope.From;
               InternetAddressList toAddressList = msg.Envelope.To;

               // Only the first From address is kept, or EmailAddressInfo.Unknown when there is
               // none; every To address is kept.
               messageHeader.From = ((addresses != null) && (addresses.Count > 0)) ? new EmailAddressInfo(addresses[0]) : EmailAddressInfo.Unknown;
               messageHeader.ToList = (toAddressList == null) || (toAddressList.Count <= 0) ? new List<EmailAddressInfo>() :
                  toAddressList.Select(internetAddress => new EmailAddressInfo(internetAddress)).ToList();
               foreach (BodyPartBasic basicParts in msg.BodyParts)
               {
               }

               if (msg.Attachments != null)
               {
                  // Each attachment overwrites IsAttachment, so the value comes from the last
                  // attachment listed.
                  foreach (BodyPartBasic basicPart in msg.Attachments)
                  {
                     messageHeader.IsAttachment = basicPart.ContentDisposition.IsAttachment;
                  }
               }


               messageHeaders.Add(messageHeader);
            }
            catch (Exception)
            {
               // ignored
            }
         }
         return messageHeaders;
      }

      /// <summary>
      /// Reduces each summary to its UID and three flags; with no per-item catch, a summary without
      /// fetched Flags throws and aborts the whole call.
      /// </summary>
      public static List<OCImapCacheInfo> ConvertHeaders1(IList<IMessageSummary> summaries)
      {
         List<OCImapCacheInfo> cache = new List<OCImapCacheInfo>();
         foreach (IMessageSummary summary in summaries)
         {
            OCImapCacheInfo cacheInfo = new OCImapCacheInfo()
            {
               MessageUniqueId = summary.UniqueId.Id,
               IsDeleted = summary.Flags.Value.HasFlag(MessageFlags.Deleted),
               IsRead = summary.Flags.Value.HasFlag(MessageFlags.Seen),
               IsStarred = summary.Flags.Value.HasFlag(MessageFlags.Flagged),
            };
            cache.Add(cacheInfo);
         }

         return cache;
      }

      /// <summary>
      /// Returns the FolderId of the folder with the longest FullName that starts this one's and is
      /// followed there by a separator (a character that is not a letter or digit), or -1 when none
      /// match. So "Inbox/A/B" matches "Inbox" and "Inbox/A", "Inbox/AB" matches "Inbox" but not
      /// "Inbox/A", and the longer name wins.
      /// </summary>
      public static int GetParentId(OCFolder ocFolder, List<OCFolder> OcFolderList)
      {
         int parentId = -1;
         int parentLength = -1;

         for (int i = 0; i < OcFolderList.Count; i++)
         {
            OCFolder existingFolder = OcFolderList[i];
            // The length check comes before the indexer, so a folder is never compared with itself
            // and the character right after the prefix always exists; StartsWith is ordinal, so
            // case must match.
            if (ocFolder.FullName.StartsWith(existingFolder.FullName, StringComparison.Ordinal) && ocFolder.FullName.Length > existingFolder.FullName.Length
                && !char.IsLetterOrDigit(ocFolder.FullName[existingFolder.FullName.Length]))
            {
               // Strictly greater means that, between candidates of equal length, the first in the
               // list wins.
               if (existingFolder.FullName.Length > parentLength)
               {
                  parentLength = existingFolder.FullName.Length;
                  parentId = existingFolder.FolderId;
               }
            }
         }
         return parentId;
      }

      /// <summary>
      /// Every id is followed by the delimiter, so UIDs 3 and 9 give "3\t9\t" with a trailing tab.
      /// </summary>
      public static string DumpUid(List<OCImapCacheInfo> caches, string delimiter = "\t")
      {
         StringBuilder builder = new StringBuilder();
         foreach (OCImapCacheInfo info in caches)
         {
            builder.Append(info.MessageUniqueId);
            builder.Append(delimiter);
         }
         return builder.ToString();
      }

      public static string DumpUid(List<MessageHeaderInfo> messageHeaders, string delimiter = "\t")
      {
         StringBuilder builder = new StringBuilder();
         foreach (MessageHeaderInfo info in messageHeaders)
         {
            builder.Append(info.UId);
            builder.Append(delimiter);
         }
         return builder.ToString();
      }

      /// <summary>
      /// Keeps only each pair's Value and drops the keys, in the map's enumeration order.
      /// </summary>
      public static List<uint> ConvertUniqueIdMapToUid(UniqueIdMap uniqueIdMap)
      {
         List<uint> uniqueIds = new List<uint>();
         foreach (KeyValuePair<UniqueId, UniqueId> keyValuePair in uniqueIdMap)
         {
            uniqueIds.Add(keyValuePair.Value.Id);
         }
         return uniqueIds;
      }

      public static IList<UniqueId> ConvertUidsToUniqueIds(List<uint> uIds)
      {
         IList<UniqueId> uniqueIds = new List<UniqueId>();
         foreach (uint uid in uIds)
         {
            // Zero values are dropped here, unlike ConvertUidsList below, which wraps every value
            // as given.
            if (uid != 0)
            {
               UniqueId uniqueId = new UniqueId(uid);
               uniqueIds.Add(uniqueId);
            }
         }
         return uniqueIds;
      }

      public static List<uint> ConvertUniqueIdsList(IList<UniqueId> uniqueIds)
      {
         List<uint> uids = new List<uint>();
         foreach (UniqueId uniqueId in uniqueIds)
         {
            uint uid = uniqueId.Id;
            uids.Add(uid);
         }
         return uids;
      }

      public static IList<UniqueId> ConvertUidsList(List<uint> uIds)
      {
         IList<UniqueId> uniqueIds = new List<UniqueId>();
         foreach (uint uid in uIds)
         {
            UniqueId uniqueId = new UniqueId(uid);
            uniqueIds.Add(uniqueId);
         }
         return uniqueIds;
      }

      /// <summary>
      /// Each uint is boxed into the non-generic ArrayList in the input order.
      /// </summary>
      public static ArrayList ConvertListToArrayList(List<uint> uids)
      {
         ArrayList arrayList = new ArrayList();
         foreach (uint uid in uids)
         {
            arrayList.Add(uid);
         }
         return arrayList;
      }

      /// <summary>
      /// Builds one MailAddress per entry; a single malformed address makes the MailAddress
      /// constructor throw, and no list is returned.
      /// </summary>
      public static List<MailAddress> ConvertToMailAddress(List<EmailAddressInfo> emailAddressInfos)
      {
         return emailAddressInfos.Select(emailAddressInfo => new MailAddress(emailAddressInfo.Email, emailAddressInfo.Name)).ToList();
      }

      public static string GoogleAuthenticationErrorString()
      {
         return "Authentication Error: Gmail did not accept Login and Password and returned error. This could be due to:\r\n" +
                "<ol><li>You did not supply correct email id and password, Or</li><li>Gmail might have blocked your login attempt. Check your email for a security message from Gmail to allow LorriLia to access this account.</li></ol>\r\n" +
                "For more information see the <a href=\"https://www.lorrilia.example/blog/post/restrictions-on-smtp-pop-or-imap-accounts-to-access-gmail-directly\" target=\"_blank\">LorriLia Blog Article</a>\r\n";
      }

      /// <summary>
      /// Streams the HTML through HtmlToText into a StringWriter and returns everything written to
      /// it.
      /// </summary>
      public static string ConvertHtmlToText(string html)
      {
         StringReader reader = new StringReader(html);
         StringWriter writer = new StringWriter();

         HtmlToText convertor = new HtmlToText();
         convertor.Convert(reader, writer);
         return writer.ToString();
      }
   }
}
