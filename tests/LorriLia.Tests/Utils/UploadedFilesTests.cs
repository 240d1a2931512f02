using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using LorriLia.Utils;
using Xunit;

namespace LorriLia.Tests.Utils
{
    /// <summary>Files that users upload: checked, saved and read.</summary>
    public class UploadedFilesTests
    {
        [Fact]
        public void JpegPhotoIsTakenAsAnImage()
        {
            string file = Path.GetTempFileName();
            try
            {
                using (var photo = new Bitmap(8, 8))
                    photo.Save(file, ImageFormat.Jpeg);
                Assert.True(OCImage.IsValidImage(file));
            }
            finally { File.Delete(file); }
        }

        [Fact]
        public void UploadSavedOverAFileReplacesAllOfIt()
        {
            // As the template and style editors save a new file over the old one.
            string file = Path.GetTempFileName();
            try
            {
                File.WriteAllBytes(file, new byte[10]);
                Assert.Equal(UpDownLoad.UploadStatus.Success, UpDownLoad.UploadAs(new MemoryStream(new byte[] { 1, 2, 3 }), file, false));
                Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(file));
            }
            finally { File.Delete(file); }
        }

        [Fact]
        public void CsvRecordsEndAtALineFeed()
        {
            var text = new StringReader("a,b\nc,d");
            Assert.Equal("a,b", OCString.ReadCsvLine(text));
            Assert.Equal("c,d", OCString.ReadCsvLine(text));
            Assert.Null(OCString.ReadCsvLine(text));
        }
    }
}
