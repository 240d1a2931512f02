/*
 * Holds one piece of related content for a mail message: its file name, content id, media type,
 * and the data as a stream or as Base64 text.
 */
namespace LorriLia.Component.EMail
{
    using System.IO;

    public class RelatedContentInfo
    {
        public RelatedContentInfo()
        {
        }

        public RelatedContentInfo(string relatedFileName)
        {
            ContentId = Util.NewMessageId;
            FileName = relatedFileName;
        }

        public string FileName { get; set; }

        public string ContentId { get; set; }
        
        public string MediaType { get; set; }

        public Stream RelatedContentStream { get; set; }

        public string Base64String { get; set; }
    }
}
