#region Using Directives

using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;

#endregion

namespace LorriLia.Utils
{

    /// <summary>
    /// Class for Image operations
    /// </summary>
    public class OCImage
    {
        #region Private Constants
        private const int exifOrientationID = 0x0112;
        #endregion


        /// <summary>
        /// Function to auto-rotate an image loaded from a given stream, based on the 
        /// Exif Orientation metadata, if present. 
        /// </summary>
        /// <param name="img">The image to rotate.</param>
        /// <remarks>This call is NOT thread safe on the same Image object, and it  
        /// may cause the Image object to appear corrupted in the debugger. Once 
        /// an Image is rotated, its orientation Exif property is removed.
        /// </remarks>
        public static System.Drawing.Image ExifRotate(System.Drawing.Image img)
        {
            // Images without the orientation tag (0x0112) are returned untouched.
            if (!img.PropertyIdList.Contains(exifOrientationID))
                return img;

            var prop = img.GetPropertyItem(exifOrientationID);
            // The tag value is read as a 16-bit integer from the first two bytes, following EXIF
            // orientation values 1 through 8.
            int val = BitConverter.ToUInt16(prop.Value, 0);
            var rotFlip = RotateFlipType.RotateNoneFlipNone;

            // Orientations 3/4 need 180°, 5/6 need 90°, and 7/8 need 270°. The mirrored variants
            // (2, 4, 5, 7) get an extra X flip below. For example, 5 becomes Rotate90FlipX.
            if (val == 3 || val == 4)
                rotFlip = RotateFlipType.Rotate180FlipNone;
            else if (val == 5 || val == 6)
                rotFlip = RotateFlipType.Rotate90FlipNone;
            else if (val == 7 || val == 8)
                rotFlip = RotateFlipType.Rotate270FlipNone;

            if (val == 2 || val == 4 || val == 5 || val == 7)
                rotFlip |= RotateFlipType.RotateNoneFlipX;

            // The image is modified in place and the same instance is returned. Callers keep
            // owning it and must dispose it.
            if (rotFlip != RotateFlipType.RotateNoneFlipNone)
                img.RotateFlip(rotFlip);

            return img;
        }


        /// <summary>
        /// Create thumbnail image
        /// </summary>
        /// <param name="inFilePath">Source Image file</param>
        /// <param name="outFilePath">Thumb nail file</param>
        /// <param name="thumbnailSize">Size of the thumbnail in Pixels</param>
        public static void CreateThumbnail(string inFilePath, string outFilePath,
            int thumbnailSize)
        {
            CreateThumbnail(inFilePath, outFilePath, string.Empty,
                System.Drawing.Imaging.ImageFormat.Jpeg, thumbnailSize, true);
        }

        /// <summary>
        /// Create thumbnail image
        /// </summary>
        /// <param name="inFilePath">Source Image file</param>
        /// <param name="outFilePath">Thumb nail file</param>
        /// <param name="iconFolderPath">Path for file type icons</param>
        /// <param name="thumbnailSize">Size of the thumbnail in Pixels</param>
        /// <param name="forceOverwrite">True - if file should be overwritten even if it already exists</param>
        public static void CreateThumbnail(string inFilePath, string outFilePath,
            string iconFolderPath, System.Drawing.Imaging.ImageFormat imageFormat,
            int thumbnailSize, bool forceOverwrite)
        {
            string fileName = System.IO.Path.GetFileName(inFilePath);

            // Uses a non-short-circuit OR, so File.Exists is always evaluated. Regeneration
            // happens when the thumbnail is missing or forceOverwrite is set.
            if (File.Exists(outFilePath) == false | forceOverwrite)
            {
                Bitmap thumbnail = null;
                System.Drawing.Image imageObj = null;
                try
                {
                    string directoryPath = System.IO.Path.GetDirectoryName(outFilePath);
                    if (!Directory.Exists(directoryPath))
                    {
                        OCFile.CreateDirectory(System.IO.Path.GetDirectoryName(outFilePath));
                    }

                    // FromFile keeps the source file locked until it is disposed, hence the early
                    // Dispose after drawing and again in finally.
                    imageObj = System.Drawing.Image.FromFile(inFilePath);
                    Size imageSize = OCImage.GetImageFinalSize(imageObj, thumbnailSize);

                    thumbnail = new Bitmap(imageSize.Width, imageSize.Height);

                    using (Graphics graphic = Graphics.FromImage(thumbnail))
                    {
                        graphic.SmoothingMode = SmoothingMode.HighQuality;
                        graphic.InterpolationMode = InterpolationMode.HighQualityBicubic;
                        graphic.PixelOffsetMode = PixelOffsetMode.HighQuality;

                        graphic.DrawImage(imageObj, new Rectangle(0, 0,
                            imageSize.Width, imageSize.Height));
                    }
                    imageObj.Dispose();

                    //save to memory using the given format
                    using (MemoryStream memoryStream = new MemoryStream())
                    {
                        //open a file and save the memoryStream to it
                        using (FileStream fs = new FileStream(outFilePath,
                            FileMode.Create, FileAccess.ReadWrite))
                        {
                            thumbnail.Save(memoryStream, imageFormat);
                            byte[] bytes = memoryStream.ToArray();
                            fs.Write(bytes, 0, bytes.Length);
                        }
                    }
                }
                catch (Exception)
                {
                    // On any failure (for example, an unreadable image), a file-type icon is
                    // copied in place of the thumbnail. This happens only if an icon folder is
                    // given. The copy is written under the source file name in the output
                    // directory, not at outFilePath.
                    if (iconFolderPath.Length > 0)
                    {
                        // TrimStart strips the dot. A file with no extension yields an empty
                        // extension and falls back to the generic icon.
                        string fileExtension = System.IO.Path.GetExtension(fileName).TrimStart('.');
                        string iconPath = string.Format(@"{0}\{1}.png", iconFolderPath, fileExtension);
                        if (!File.Exists(iconPath))
                        {
                            // Falls back to a generic icon when there is no icon for this
                            // extension.
                            iconPath = System.IO.Path.GetDirectoryName(iconPath) + @"\xxxxx.png";
                        }
                        string movePath = System.IO.Path.GetDirectoryName(outFilePath);
                        string destPath = string.Format(@"{0}\{1}", movePath, fileName);
                        try
                        {
                            File.Copy(iconPath, destPath, true);
                        }
                        catch (Exception)
                        { /*Possible multiuser issue - Igore*/ }
                    }
                }
                finally
                {
                    if (thumbnail != null) thumbnail.Dispose();
                    if (imageObj != null) imageObj.Dispose();
                }
            }
        }

        /// <summary>
        /// Get the size of the image to be fit into the thumbnail mentioned. 
        /// The aspect ratio of the image to be retained. Image to scaled to 
        /// fit and not crop.
        /// </summary>
        /// <param name="img"></param>
        /// <param name="thumbnailSize"></param>
        /// <returns></returns>
        public static System.Drawing.Size GetImageFinalSize(System.Drawing.Image img,
            int thumbnailSize)
        {
            if (OCImage.IsImageSmallerThanCanvas(img, thumbnailSize))
            {
                return img.Size;
            }
            
            // The longer side is fit to thumbnailSize and the other side scales. For example,
            // 800x400 at size 100 gives ratio 2, so the result is 100x50.
            float aspectRatio = (float)img.Width / img.Height;
            int thumbWidth = aspectRatio >= 1 ? thumbnailSize :
                Convert.ToInt32(thumbnailSize * aspectRatio);
            int thumbHeight = aspectRatio >= 1 ? Convert.ToInt32(thumbnailSize / aspectRatio) :
                thumbnailSize;

            return new Size(thumbWidth, thumbHeight);
        }

        /// <summary>
        /// Checks if an image is smaller than the max size to be resized for a thumbnail or not
        /// </summary>
        /// <param name="img"></param>
        /// <param name="thumbnailSize"></param>
        /// <returns></returns>
        private static bool IsImageSmallerThanCanvas(System.Drawing.Image img, int thumbnailSize)
        {
            float aspectRatio = (float)img.Width / img.Height;
            // An image is left unscaled when its longer side already fits. For example, 90x60 at
            // size 100 keeps 90x60.
            return aspectRatio >= 1 && img.Width <= thumbnailSize ||
                aspectRatio < 1 && img.Height <= thumbnailSize;
        }

        /// <summary>
        /// Gets the Image file Format depending upon the file extension
        /// </summary>
        /// <param name="filePath">Path of the file</param>
        /// <returns></returns>
        public static ImageFormat GetImageFormatFromFileExtension(string filePath)
        {
            string extension = Path.GetExtension(filePath);
            ImageFormat retFormat = null;
            // Unknown extensions yield null. Path.GetExtension of a path without an extension is
            // empty and also yields null.
            switch (extension.ToLower())
            {
                case ".gif":
                    retFormat = ImageFormat.Gif;
                    break;
                case ".jpg":
                    retFormat = ImageFormat.Jpeg;
                    break;
                case ".jpeg":
                    retFormat = ImageFormat.Jpeg;
                    break;
                case ".png":
                    retFormat = ImageFormat.Png;
                    break;
                case ".bmp":
                    retFormat = ImageFormat.Bmp;
                    break;
            }
            return retFormat;
        }

        /// <summary>
        /// Tell us if file is an image or not.
        /// </summary>
        /// <param name="filePath">Path of the file</param>
        /// <returns>true: if file is an image, false otherwise</returns>
        public static bool IsValidImage(string filePath)
        {
            if (!File.Exists(filePath))
                return false;

            // The stream is disposed by the overload's using block.
            return IsValidImage(new FileStream(filePath, FileMode.Open, FileAccess.Read));
        }

        /// <summary>
        /// Tell us if file\stream is an image or not.
        /// </summary>
        /// <param name="imageStream"></param>
        /// <returns></returns>
        private static bool IsValidImage(System.IO.Stream imageStream)
        {
            using (imageStream)
            {
                if (imageStream.Length <= 0)
                    return false;

                byte[] header = new byte[4];
                // Checks for JPEG, GIF and PNG signatures by decoding the first four bytes with
                // the default code page. BMP is not among them, so .bmp files return false even
                // though GetImageFormatFromFileExtension accepts them.
                string[] formatTypes = new[] { Encoding.Default.GetString(new[] { (byte)0xFF, (byte)0xD8 }), "GIF", Encoding.Default.GetString(new[] { (byte)0x89, (byte)0x50, (byte)0x4E, (byte)0x47 }) };

                imageStream.Read(header, 0, header.Length);

                bool hasFormat = formatTypes.Count(str => Encoding.Default.GetString(header).StartsWith(str)) > 0;
                if (hasFormat)
                {
                    try
                    {
                        // The stream is rewound after the header read. Full decoding confirms
                        // the file is really an image, not just one with a matching signature.
                        imageStream.Seek(0, SeekOrigin.Begin);
                        System.Drawing.Image.FromStream(imageStream).Dispose();
                        imageStream.Close();
                        return true;
                    }
                    catch { }
                }
                imageStream.Close();
                return false;
            }
        }

        /// <summary>
        /// Gets the path of the File type icon based on the extension
        /// of the file
        /// </summary>
        /// <returns></returns>
        public static string GetFileIconPathFromExtension(string extension, string defaultIconName)
        {
            OCResources res = new OCResources();
            StringBuilder sb = new StringBuilder();
            sb.Append(res.AppPath("desktop/docmgmt/images/icons/16/"));
            // Extensions without a matching gif fall back to defaultIconName. The result is always
            // a 16px .gif path.
            if (OCString.IsDocTypeGifPresent(extension))
            {
                sb.Append(extension);
            }
            else
            {
                sb.Append(defaultIconName);
            }
            sb.Append(".gif");
            return sb.ToString();
        }

        public static string SvgPath(string skin, string imageName)
        {
            OCResources ocRes = new OCResources();
            // Dark skins get light icons, and all others get dark icons.
            return skin == "Black" || skin == "Glow" || skin == "BlackMetroTouch" ? ocRes.ImagePath("icons/svg/light/" + imageName) : ocRes.ImagePath("icons/svg/dark/" + imageName);
        }

        public static System.Drawing.Image ResizeImage(System.Drawing.Image imgToResize, Size destinationSize)
		{
			var imgWidth = imgToResize.Width;
			var imgHeight = imgToResize.Height;
			var imgWidthS = ((float)imgWidth) / destinationSize.Width;
			var imgHeightS = ((float)imgHeight) / destinationSize.Height;
			// Center-crop: the source rectangle is the largest region with the destination's
			// aspect ratio. For example, 400x200 into 100x100 gives a scale of 2, so a 200x200
			// source at x=100.
			var sourceRatio = Math.Min(imgWidthS, imgHeightS);
			var destHeight = Convert.ToInt32(destinationSize.Height * sourceRatio);
			var destWidth = Convert.ToInt32(destinationSize.Width * sourceRatio);
			var destX = (imgWidth - destWidth) / 2;
			var destY = (imgHeight - destHeight) / 2;

			var sourceRectangle = new Rectangle(destX, destY, destWidth, destHeight);
			var b = new Bitmap(destinationSize.Width, destinationSize.Height);
			var destRectangle = new Rectangle(0, 0, b.Width, b.Height);
			using (var g = Graphics.FromImage(b))
			{
				g.InterpolationMode = InterpolationMode.HighQualityBicubic;
				g.DrawImage(imgToResize, destRectangle, sourceRectangle, GraphicsUnit.Pixel);
			}
			// Returns a new bitmap that the caller must dispose. The input image is not disposed
			// here.
			return b;
		}

        /// <summary>
        /// The image in the stream, cropped and scaled to size x size pixels, as bytes in the
        /// image's own format.
        /// </summary>
        public static byte[] ResizeImage(Stream imageStream, int size)
        {
            using (var source = System.Drawing.Image.FromStream(imageStream))
            using (var resized = ResizeImage(source, new Size(size, size)))
            using (var ms = new MemoryStream())
            {
                resized.Save(ms, source.RawFormat);
                return ms.ToArray();
            }
        }
    }
} // end of LorriLia.Utils namespace
