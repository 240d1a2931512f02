/*
 * Streams a stored group logo or profile image as the HTTP response, found from an encrypted route
 * id. Page_Init decrypts the id into ImageParameters, looks up the photo document through
 * DocumentDB and builds the upload path, with a THMB subfolder for thumbnails. It rebuilds
 * undersized group thumbnails, then re-encodes the image into a memory buffer. The response
 * content type follows the file extension, and Response.End finishes the request.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.IO;
using System.Data;
using LorriLia.Utils;
using LorriLia.DBLayer.Desktop;
using System.Drawing;
using System.Drawing.Imaging;

namespace ASP
{
    /// <summary>
    /// Page whose output is written entirely in Page_Init.
    /// </summary>
    public class i_binaryimage_aspx : System.Web.UI.Page
    {
        public i_binaryimage_aspx()
        {
            // Served by the route "i/{id}" (Global.asax), the url the REST services build.
            this.AppRelativeVirtualPath = "~/i/binaryImage.aspx";
        }

        #region Page Events
        /// <summary>
        /// Runs at init so the image is sent before the rest of the page lifecycle, and returns
        /// without writing anything when no file is found.
        /// </summary>
        protected void Page_Init(object o, EventArgs e)
        {

            string docPath = string.Empty;
            // The decrypted id reads "application;document;group;thumbnail", so "3;120;7;true"
            // gives ApplicationId 3, DocumentId 120, GroupId 7 and IsThumbnail true; fewer than
            // four fields, or a non-numeric part, throws.
            string plainText = OCSecurity.DecryptUrlSafeString(System.Convert.ToString(Page.RouteData.Values["id"]));
            ImageParameters imgParams = new ImageParameters
            {
                ApplicationId = System.Convert.ToInt32(plainText.Split(';')[0]),
                DocumentId = System.Convert.ToInt32(plainText.Split(';')[1]),
                GroupId = System.Convert.ToInt32(plainText.Split(';')[2]),
                IsThumbnail = System.Convert.ToBoolean(plainText.Split(';')[3])
            };

            string url = Page.Request.Url.AbsoluteUri;
            url = url.Substring(0, url.LastIndexOf("/"));
            OCSecurity.EncryptUrlSafeString(url);
            string imageName = string.Empty;
            string docFullPath = string.Empty;
            // Only group and MyId ids resolve a path; any other application leaves docFullPath
            // empty.
            if (imgParams.ApplicationId == (int)AccessObject.ContactGroup || imgParams.ApplicationId == (int)AccessObject.MyId)
            {
                DocumentDB odocDB = new DocumentDB();
                // Group ids look up the group logo document type, and MyId ids the profile photo
                // type.
                int intDocTypeId = imgParams.ApplicationId == (int)AccessObject.ContactGroup ? (int)FileTypes.GroupLogo : (int)FileTypes.MyLorriLiaProfile;
                string strPhotoId = odocDB.GetDocumentPhotoId(imgParams.DocumentId, imgParams.ApplicationId, intDocTypeId);
                DataSet objDocDs = odocDB.GetAttachedDocs(strPhotoId, false);
                // With no attached document row, imageName and docPath stay empty.
                if (objDocDs.Tables[0].DefaultView.Count != 0)
                {
                    imageName = objDocDs.Tables[0].Rows[0]["DocumentName"].ToString();
                    // Thumbnails sit in a THMB subfolder beside the original, as in base +
                    // "THMB\\" + "logo.png".
                    docPath = Constants.GetUploadApplicationPath(imgParams.GroupId, imgParams.ApplicationId, imgParams.DocumentId) + (imgParams.IsThumbnail ? "THMB\\" : string.Empty) + imageName;
                }
                if (imgParams.ApplicationId == (int)AccessObject.ContactGroup)
                {
                    docFullPath = OCConvert.ToUploadGroupPath(docPath);
                }
                else
                {
                    docFullPath = OCConvert.ToUploadUserPath(docPath);
                }
            }
            System.Drawing.Image objImg;
            if (File.Exists(docFullPath))
            {
                objImg = System.Drawing.Image.FromFile(docFullPath);
                // A group thumbnail that is 32 pixels wide is rebuilt at 48 from the full-size
                // image in the parent folder.
                if (imgParams.ApplicationId == (int)AccessObject.ContactGroup && imgParams.IsThumbnail && objImg.Width == 32)
                {
                    // Image.FromFile keeps the file locked until the image is disposed, so it must
                    // be released before CreateThumbnail overwrites that file.
                    objImg.Dispose();
                    string sourcePath = Constants.GetUploadApplicationPath(imgParams.GroupId, imgParams.ApplicationId, imgParams.DocumentId) + imageName;
                    sourcePath = OCConvert.ToUploadGroupPath(sourcePath);
                    OCImage.CreateThumbnail(sourcePath, docFullPath, 48);
                    objImg = System.Drawing.Image.FromFile(docFullPath);
                }
            }
            else
            {
                return;
            }

            MemoryStream ms = new MemoryStream();

            Response.ClearContent();

            // The format is chosen from docPath's extension, lowercased so ".PNG" matches ".png";
            // any other extension leaves ms empty, so a zero-length body is written.
            switch (System.IO.Path.GetExtension(docPath).ToLower())
            {
                case ".tmp":
                    {
                        objImg.Save(ms, ImageFormat.Jpeg);
                        Response.ContentType = "image/tmp";
                        break;
                    }
                case ".gif":
                    {
                        objImg.Save(ms, ImageFormat.Gif);
                        Response.ContentType = "image/gif";
                        break;
                    }
                case ".jpg":
                    {
                        objImg.Save(ms, ImageFormat.Jpeg);
                        Response.ContentType = "image/jpeg";
                        break;
                    }
                case ".png":
                    {
                        objImg.Save(ms, ImageFormat.Png);
                        Response.ContentType = "image/png";
                        break;
                    }
                case ".jpeg":
                    {
                        objImg.Save(ms, ImageFormat.Jpeg);
                        Response.ContentType = "image/jpeg";
                        break;
                    }
                case ".bmp":
                    {
                        objImg.Save(ms, ImageFormat.Jpeg);
                        Response.ContentType = "image/bmp";
                        break;
                    }
                default:
                    break;
            }

            // ToArray copies the whole buffer whatever the stream position, so no rewind is needed
            // after Save.
            Response.BinaryWrite(ms.ToArray());
            ms.Dispose();
            ms.Close();
            objImg.Dispose();
            // Ends the request once the bytes are sent, so nothing else is appended to the
            // response.
            Response.End();
        }
        #endregion

        /// <summary>
        /// Carries the four fields parsed from the decrypted route id.
        /// </summary>
        public class ImageParameters
        {
            public int DocumentId { get; set; }
            public int GroupId { get; set; }
            public int ApplicationId { get; set; }
            public bool IsThumbnail { get; set; }

            public ImageParameters()
            {

            }
        }
    }
}
