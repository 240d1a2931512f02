/*
 * Builds a flat list of folder records from the first personal namespace of an IMAP client, or
 * wraps a list it is given. The OCImap constructor walks the folder tree depth-first. Each
 * subfolder takes the next id from a counter shared across the recursion, then gets a parent id by
 * matching full-name prefixes against folders already added. Children are visited only when the
 * server flags HasChildren. Because a parent is always added before its subfolders, the prefix
 * search can find it.
 */
using MailKit;

using MailKit.Net.Imap;
using System;
using System.Collections.Generic;
using System.Linq;

namespace LorriLia.Component.EMail {
    public class OCImapDbFolderList {
        public List<OCDbFolder> OcImapDbFolderList { get; private set; }

        /// <summary>
        /// Next id to hand out, so ids are unique within one build and follow the order folders are
        /// visited.
        /// </summary>
        private int folderId = 0;
        private int parentId = -1;

        public OCImapDbFolderList() {
            this.OcImapDbFolderList = new List<OCDbFolder>();
        }

        public OCImapDbFolderList(List<OCDbFolder> _ocImapDbFolderList) : this() {
            this.OcImapDbFolderList = _ocImapDbFolderList;
        }

        public OCImapDbFolderList(OCImap ocImap) : this() {
            ImapClient imapClient = ocImap.ImapClient;
            IMailFolder personalRoot = imapClient.GetFolder(imapClient.PersonalNamespaces[0]);
            this.folderId = 0;
            this.parentId = -1;

            this.Add(personalRoot);
        }

        private void Add(IMailFolder imailFolder) {
            List<IMailFolder> folderList = imailFolder.GetSubfolders(false).ToList();

            foreach (IMailFolder folder in folderList) {
                // The post-increment gives ids 0, 1, 2 in visit order. The folder type starts at
                // -1 and the UIDs and validity at 0.
                OCDbFolder ocImapDbFolder = new OCDbFolder(folder.Name, folder.FullName, -1, 0, 0, this.folderId++, 0);
                ocImapDbFolder.ParentId = this.GetParentId(ocImapDbFolder);
                this.OcImapDbFolderList.Add(ocImapDbFolder);

                if ((folder.Attributes & FolderAttributes.HasChildren) > 0) {
                    this.Add(folder);
                }
            }
        }

        /// <summary>
        /// The parent is taken as the highest-id folder whose full name starts this one and is
        /// followed there by a separator (not a letter or digit); -1 means none.
        /// </summary>
        private int GetParentId(OCDbFolder ocImapDbFolder) {
            int parentId = -1;
            for (int i = 0; i < this.OcImapDbFolderList.Count; i++) {
                OCDbFolder dbFolder = this.OcImapDbFolderList[i];

                // For example, Work/Reports matches Work because the next character is '/', but
                // Workshop does not match Work because the next character is 's'. For Work/A/B,
                // both Work (0) and Work/A (1) match, so the result is 1.
                if (ocImapDbFolder.FullName.StartsWith(dbFolder.FullName, StringComparison.Ordinal) && ocImapDbFolder.FullName.Length > dbFolder.FullName.Length
                    && !char.IsLetterOrDigit(ocImapDbFolder.FullName[dbFolder.FullName.Length])) {
                    if (dbFolder.FolderId > parentId)
                        parentId = dbFolder.FolderId;
                }
            }

            return parentId;
        }
    }

}
