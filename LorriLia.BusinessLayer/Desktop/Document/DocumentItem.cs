namespace LorriLia.BusinessLayer.Desktop.Document {
    using System;
    using System.Web;
    /// <summary>
    /// Common class for Item and Folder
    /// </summary>
    public class DocumentItem {
        /// <summary>
        /// -1 marks an item that has no stored id yet.
        /// </summary>
        public int Id { get; set; } = -1;
        /// <summary>
        /// Name of the Item
        /// </summary>
        public string Name { get; set; }
        public DateTime CreatedTime { get; set; }
        public DateTime UpdatedTime { get; set; }
        /// <summary>
        /// -1 means the size is unknown; folders keep it, as they have no file size.
        /// </summary>
        public double SizeOfFile { get; set; } = -1;
        public bool IsFolder { get; set; } = false;
        public string HashValue { get; set; } = string.Empty;
    }
}
