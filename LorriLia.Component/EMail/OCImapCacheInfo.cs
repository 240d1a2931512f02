/*
 * Holds the cached state of one IMAP message, its unique id and its deleted, read and starred
 * flags, and formats them as one line.
 */
namespace LorriLia.Component.EMail {

    public class OCImapCacheInfo {
        public uint MessageUniqueId { get; set; }
        public bool IsDeleted { get; set; }
        public bool IsRead { get; set; }
        public bool IsStarred { get; set; }

        public override string ToString() {
            return string.Format("Message-Id: {0}, isDeleted: {1}, isRead: {2}, isStarred: {3}",
                this.MessageUniqueId, this.IsDeleted, this.IsRead, this.IsStarred);
        }
    }

}
