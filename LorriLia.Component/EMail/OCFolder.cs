/*
 * Holds a mail folder's ids, names, UID counters and its MailKit folder. FixImapFolders gives each
 * folder a short Name by stripping the full name of its nearest ancestor that appears earlier in
 * sorted order. GetMatchedString keeps a running list of ancestor names for that purpose.
 */
using MailKit;
using LorriLia.Component.EMail;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace LorriLia.Component.EMail
{
    public class OCFolder
    {
        #region Properties

        public int AccountId { get; set; } = -1;
        public int FolderId { get; set; } = 0;
        public int ParentId { get; set; } = -1;
        public int FolderType { get; set; } = 0;
        public string Name { get; set; }
        public string FullName { get; set; }
        
        public uint UidValidity { get; set; }
        public virtual uint UidNext { get; set; }
        public uint LastUidSeen{ get; set; } = 0;

        public IMailFolder IMailFolder { get; set; }

        /// <summary>
        /// The long form adds FullName in parentheses. Both forms end with a line break.
        /// </summary>
        public string Dump(bool isLongForm = true)
        {
            var builder = new StringBuilder();
            builder.Append(Name);
            if (isLongForm)
            {
                builder.Append($" ({FullName}) ");
            }
            builder.Append($" (UidNext:{UidNext}, UidValidity:{UidValidity})");
            builder.Append($" (FolderId: {FolderId}, AccountId: {AccountId}, ParentId: {ParentId}) ");
            builder.AppendLine();
            return builder.ToString();
        }

        #endregion

        #region Methods
        public static void FixImapFolders(ref List<OCFolder> folders)
        {
            // Sorting by FullName puts a name before names that extend it. The sorted list holds
            // the same folder objects, so Name changes show in the caller's list. For example,
            // "Inbox" keeps its full name, while "Inbox/Work" matches the prefix "Inbox", sees '/'
            // after it, and gets the Name "Work".
            var sortedFolders = folders.OrderBy(o => o.FullName).ToList();
            var cachedName = new List<string>();
            foreach (var folder in sortedFolders)
            {
                string prefix = GetMatchedString(ref cachedName, folder.FullName);
                if (prefix == string.Empty)
                {
                    folder.Name = folder.FullName;
                }
                else
                {
                    // The prefix must start the full name, ignoring case, and be followed by a
                    // separator, a character that is not a letter or digit. Otherwise Name stays
                    // as it was.
                    int ind = folder.FullName.IndexOf(prefix, StringComparison.OrdinalIgnoreCase);
                    if (ind == 0 && folder.FullName.Length > prefix.Length && !char.IsLetterOrDigit(folder.FullName[prefix.Length]))
                    {
                        // Exactly one separator character after the prefix is skipped.
                        folder.Name = folder.FullName.Substring(prefix.Length + 1);
                    }
                }
            }
        }

        /// <summary>
        /// The cache works like a stack of ancestors. Entries are checked from newest to oldest,
        /// each one not found inside toMatch is removed, and the first one found is returned.
        /// toMatch is always pushed afterwards. For example, with the cache holding "Inbox" and
        /// "Inbox/Work", the name "Sent" removes both, returns empty, and leaves only "Sent".
        /// </summary>
        private static string GetMatchedString(ref List<string> cachedName, string toMatch)
        {
            string prefix = string.Empty;
            for (int index = cachedName.Count - 1; index >= 0; index--)
            {
                string cached = cachedName[index];
                // IndexOf finds the cached name anywhere in toMatch and uses culture-sensitive
                // comparison. The caller checks separately that the match starts at the beginning.
                var findIndex = toMatch.IndexOf(cached);
                if (findIndex == -1)
                {
                    cachedName.RemoveAt(index);
                }
                else
                {
                    prefix = cached;
                    break;
                }
            }

            cachedName.Add(toMatch);
            return prefix;
        }
        #endregion
    }
}
