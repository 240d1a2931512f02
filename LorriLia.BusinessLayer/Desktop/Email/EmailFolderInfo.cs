/*
 * A serializable holder for one email folder's values. The constructor sets every id to -1, the
 * name and IsEmptyAllowed to empty strings and both timestamps to DateTime.MinValue. An instance
 * that has not been filled therefore carries placeholders, not nulls. IsEmptyAllowed stays a
 * string rather than a bool.
 */
using System;
using System.Data.SqlClient;

namespace LorriLia.BusinessLayer.Desktop.Email
{
    [Serializable]
    public class EmailFolderInfo
    {
        public EmailFolderInfo()
        {
            EmailFolderId = -1;
            EmailFolderTypeId = -1;
            UserId = -1;
            EmailFolderName = string.Empty;
            CreatedTimestamp = DateTime.MinValue;
            ModifiedTimestamp = DateTime.MinValue;
            IsEmptyAllowed = string.Empty;
        }

        public int EmailFolderId { get; set; }
        public int EmailFolderTypeId { get; set; }
        public int UserId { get; set; }
        public string EmailFolderName { get; set; }
        public DateTime CreatedTimestamp { get; set; }
        public DateTime ModifiedTimestamp { get; set; }
        public string IsEmptyAllowed { get; set; }
    }
}
