using MailKit;

namespace LorriLia.Component.EMail {

    /// <summary>
    /// A folder record as stored locally; the constructor sets every field, with AccountId and
    /// ParentId at 0.
    /// </summary>
    public class OCDbFolder : OCFolder, IOCFolder {

        public int FolderType { get; set; }

        public OCDbFolder(string name, string fullName, int folderType,
            uint uidNext, uint uidLastSeen, int folderId, uint uidValidity) {
            this.Name = name;
            this.FullName = fullName;
            this.UidNext = uidNext;
            this.LastUidSeen = uidLastSeen;
            this.FolderId = folderId;
            this.UidValidity = uidValidity;
            this.FolderType = folderType;
            this.AccountId = 0;
            this.ParentId = 0;
        }

    }

}
