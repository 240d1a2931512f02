namespace LorriLia.BusinessLayer.Desktop.Document.Dropbox {
    using System.Collections.Generic;
    using System.Linq;
    /// <summary>
    /// One file picked in the Dropbox chooser, as returned by the chooser.
    /// </summary>
    public class ChooserFileInfo {
        public string Name { get; set; } // File Name in dropbox_
        public string Link { get; set; } // Link for download from dropbox_
        /// <summary>
        /// Held as int, so a file above 2,147,483,647 bytes cannot be represented.
        /// </summary>
        public int Bytes { get; set; } // File Size_
        public string Icon { get; set; } // Icon Link for File in Dropbox_
        public string ThumbnailLink { get; set; } // Thumbnail Link for File in Dropbox_
        public bool IsDir { get; set; }
    }
    /// <summary>
    /// Chooser files to attach as links to one record, identified by user, group, key and entity.
    /// </summary>
    public class WebLinkInfo {
        public int UserId { get; set; }
        public int GroupId { get; set; }
        public int PrimaryKey { get; set; }
        public int EntityId { get; set; }
        public List<ChooserFileInfo> Files { get; set; }
    }
}
