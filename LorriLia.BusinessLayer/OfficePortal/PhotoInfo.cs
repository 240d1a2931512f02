using System;

namespace LorriLia.BusinessLayer.OfficePortal
{
    /// <summary>
    /// A photo of an album (folder) of the photo gallery.
    /// </summary>
    [Serializable()]
    public class PhotoInfo
    {
        public PhotoInfo(int photoId, string photoName, int folderId, string photoFile, string photoDesc, DateTime cdate,
            int createdByUserId, string createdByUserName, string folderName)
        {
            PhotoId = photoId; PhotoName = photoName; FolderId = folderId; PhotoFile = photoFile; PhotoDesc = photoDesc;
            Cdate = cdate; CreatedByUserId = createdByUserId; CreatedByUserName = createdByUserName; FolderName = folderName;
        }

        public int PhotoId { get; private set; }
        public string PhotoName { get; private set; }
        public int FolderId { get; private set; }
        public string PhotoFile { get; private set; }
        public string PhotoDesc { get; private set; }
        public DateTime Cdate { get; private set; }
        public int CreatedByUserId { get; private set; }
        public string CreatedByUserName { get; private set; }
        public string FolderName { get; private set; }
    }
}
