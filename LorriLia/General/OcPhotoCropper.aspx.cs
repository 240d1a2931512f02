/*
 * Lets a user upload an image, crop it and store the cropped result as a document. An upload is
 * saved to a temp folder, and the page redirects to itself with the temp file name Base64-encoded
 * in imgUrl; Init then shows that image and the crop button. The crop click caps the display
 * height and crops into a new temp file. SaveImage then removes the document named by the id query
 * value if it is temporary, stores the cropped file through InsertAttachment and asks the parent
 * window to reload. Every file path read back from the query string or an image URL is checked by
 * GetUploadTempFilePath to lie inside the temp upload folder.
 */
using System;
using System.IO;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.DBLayer;
using LorriLia.DBLayer.Desktop;
using LorriLia.Utils;

namespace LorriLia.General
{
    public class OcPhotoCropper : System.Web.UI.Page
    {
        #region Data Members
        private OCResources ocResources;
        /// <summary>
        /// Display height, capped at 380 by SetImagePath and passed to CropActualPic. It is set to
        /// 1 when no picture is shown.
        /// </summary>
        private int ImageHeight;
        private bool isPrivate;
        protected LorriLia.UserControl.Notify notifyMsg;
        /// <summary>
        /// Holds the text "null" when there is no document to remove. The id query value is used as
        /// a document id unless it equals "Y", which marks a private upload instead.
        /// </summary>
        private string DocIdList = "null";

        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected RadScriptManager scriptManager1;
        protected RadAjaxManager RadAjaxManager1;
        protected CS.Web.UI.CropImage wci1;
        protected System.Web.UI.WebControls.Image Image1;
        protected System.Web.UI.WebControls.Image imgCropped;
        protected System.Web.UI.WebControls.Button btnCrop;
        protected System.Web.UI.HtmlControls.HtmlGenericControl dropZone;
        protected System.Web.UI.HtmlControls.HtmlImage imgUpload;
        protected RadAsyncUpload radUpload;
        protected RadScriptBlock radScript1;
        #endregion

        #region Event Handlers
        protected void Page_Init(object sender, EventArgs e)
        {
            ocResources = new OCResources();
            // For example, id=Y gives isPrivate true and DocIdList "null", while id=42 gives
            // isPrivate false and DocIdList "42".
            isPrivate = !string.IsNullOrEmpty(Request.QueryString["id"]) && Request.QueryString["id"] == "Y";
            DocIdList = string.IsNullOrEmpty(Request.QueryString["id"]) || isPrivate ? "null" : Request.QueryString["id"];

            if (!IsPostBack)
            {
                if (Request.QueryString["imgUrl"] != null)
                {
                    var path = Request.QueryString["imgUrl"];
                    // The imgUrl value is already Base64, so it is passed unchanged as the id
                    // parameter of binaryImage.aspx.
                    Image1.ImageUrl = AppSettings.InternalSiteUrl + "/general/binaryImage.aspx?type=site&id=" + path;
                    // Decodes the same value and throws OCException if it points outside the temp
                    // folder, so such an imgUrl stops the page here.
                    SetImagePath();
                    btnCrop.Style.Add("display", "block");
                    dropZone.Style.Add("display", "none");
                }
            }
        }

        protected void Page_Load(object sender, System.EventArgs e)
        {
            // The temp folder is set on the uploader and created on every Load, before any upload
            // or crop handler runs.
            radUpload.TemporaryFolder = AppSettings.UploadFolderPath + "temp";
            OCFile.CreateDirectory(AppSettings.UploadFolderPath + "temp");

            // An image URL containing 1by1.gif is treated as no picture, so the image and the crop
            // button are hidden.
            if (Image1.ImageUrl.Contains("1by1.gif"))
            {
                Image1.Visible = false;
                ImageHeight = 1;
                btnCrop.Style.Add("display", "none");
            }
        }

        protected void AsyncUpload1_FileUploaded(object sender, FileUploadedEventArgs e)
        {
            notifyMsg.Visible = false;
            // The cast expects the uploader to hand back a FileStream on disk; its Name is the
            // temp path that later requests decode.
            var fs = (FileStream)radUpload.UploadedFiles[0].InputStream;
            var path = Request.RawUrl;
            // Cuts off any earlier imgUrl and everything after it, so repeated uploads do not
            // stack parameters. The appended "&imgUrl=" expects the URL to already have a query
            // string.
            if (path.Contains("&imgUrl="))
                path = path.Substring(0, path.IndexOf("&imgUrl=", StringComparison.InvariantCulture));
            dropZone.Style.Add("display", "none");
            btnCrop.Style.Add("display", "block");
            Response.Redirect(path + "&imgUrl=" + BaseConversion.ToBase64String(fs.Name));
        }

        protected void btnCrop_Click(object sender, EventArgs e)
        {
            SetImagePath();
            string root = AppSettings.UploadFolderPath + "temp\\";
            // Next(1000) yields 0 to 999, so user 17 gets a name such as cropped17_482.jpg.
            string newUrl = "cropped" + SessionSettings.UserId + "_" + new Random().Next(1000) + ".jpg";
            // Receives the capped height and the output path inside the temp folder.
            wci1.CropActualPic(ImageHeight, root + newUrl);
            // The cropped file's path is Base64-encoded into this URL, and InsertAttachment reads
            // it back from there, so the URL carries the file between the two steps.
            imgCropped.ImageUrl = AppSettings.InternalSiteUrl + "/general/binaryImage.aspx?type=site&id=" + BaseConversion.ToBase64String(root + newUrl);
            imgCropped.Width = Unit.Pixel(200);
            dropZone.Visible = true;
            btnCrop.Style.Add("display", "none");
            // Failures from SaveImage, including a message returned by InsertAttachment, appear in
            // notifyMsg instead of on an error page.
            try
            {
                SaveImage();
                notifyMsg.Visible = true;
                notifyMsg.IsError = false;
                notifyMsg.Text = "Profile picture is saved successfully. You may close this window now.";
            }
            catch (Exception ex)
            {
                notifyMsg.Visible = true;
                notifyMsg.IsError = true;
                notifyMsg.Text = "File did not save Error: " + ex.Message;
            }
        }
        #endregion

        #region User Defined Methods
        private void SetImagePath()
        {
            // GetUploadTempFilePath rejects any decoded path outside the temp folder before the
            // file is opened.
            var url = GetUploadTempFilePath(BaseConversion.FromBase64String(Request.QueryString["imgUrl"]));
            using (FileStream fs = new FileStream(url, FileMode.Open, FileAccess.Read))
            {
                using (System.Drawing.Image image = System.Drawing.Image.FromStream(fs))
                {
                    // For example, a 1000-pixel-tall image gives 380, while a 250-pixel one stays
                    // 250.
                    ImageHeight = (image.Height) > 380 ? 380 : image.Height;
                }
            }
            Image1.Height = ImageHeight;
            wci1.ImagePhysicalPath = url;
        }

        private static string GetUploadTempFilePath(string fileName)
        {
            // Normalises the base to end in exactly one separator, so a sibling folder such as
            // temp2 does not pass the prefix test.
            var baseDir = Path.GetFullPath(AppSettings.UploadFolderPath + "temp")
                .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            // GetFullPath resolves ".." segments, so the test sees the final location; a relative
            // name resolves against the process's current directory.
            var fullPath = Path.GetFullPath(fileName);
            // The comparison ignores case, matching paths on Windows file systems.
            if (!fullPath.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase))
            {
                throw new OCException("Invalid image path.");
            }
            return fullPath;
        }

        private void SaveImage()
        {
            // The earlier temporary document is removed before the new one is inserted.
            processRemoveIds();
            // InsertAttachment resets imgCropped to 1by1.gif after reading the file, and this
            // check skips the insert when no cropped image is pending.
            if (!imgCropped.ImageUrl.Contains("1by1.gif"))
            {
                var msg = InsertAttachment();
                if (msg.Length > 0)
                {
                    throw new OCException(msg);
                }
            }
            // Reached only when no exception was thrown above.
            OCHtmlControls.ReloadParentOnStart(Page);
        }

        private void processRemoveIds()
        {
            if (DocIdList != "null")
            {
                new DocumentDB().RemoveAttachmentIfTemp(Convert.ToInt32(DocIdList), SessionSettings.UserId, SessionSettings.IsAdmin);
            }
        }

        /// <summary>
        /// Returns an empty string on success, or otherwise an error text. Exceptions are caught
        /// and their message is returned, which SaveImage then throws as OCException.
        /// </summary>
        private string InsertAttachment()
        {
            FileStream fs = null;
            string result = string.Empty;
            int rtn = -1;

            try
            {
                // Attachment: Get and save file as memory stream
                var filename = imgCropped.ImageUrl;
                // Takes everything after the first "id=" in the URL, which is the Base64 path set
                // by btnCrop_Click.
                filename = filename.Substring(filename.IndexOf("id=", StringComparison.InvariantCulture) + 3);
                filename = GetUploadTempFilePath(BaseConversion.FromBase64String(filename));

                var memoryStream = new MemoryStream();
                using (FileStream f = System.IO.File.OpenRead(filename))
                {
                    // SetLength sizes the buffer to the file and one Read fills it in place; the
                    // stream position stays at 0 for the insert.
                    memoryStream.SetLength(f.Length);
                    f.Read(memoryStream.GetBuffer(), 0, (int)f.Length);
                    if (f != null)
                    {
                        f.Close();
                        f.Dispose();
                        // Once read, the preview is reset and the temp file deleted; a failed
                        // delete is ignored.
                        imgCropped.ImageUrl = ocResources.ImagePath("images/1by1.gif");
                        try
                        {
                            OCFile.DeleteFile(filename, true);
                        }
                        catch
                        {
                        }
                    }
                }

                string nameOnly;

                // Convert.ToInt32 turns a missing value into 0, while prvuid falls back to -1 when
                // it is missing or empty.
                int fdId = Convert.ToInt32(Request.QueryString["daid"]);
                string isAdminUpload = Request.QueryString["isprv"];
                int appId = Convert.ToInt32(Request.QueryString["appid"]);
                int appSId = Convert.ToInt32(Request.QueryString["appsid"]);
                int refUserId = Request.QueryString["prvuid"] == null ? -1 : Request.QueryString["prvuid"] == "" ? -1 : Convert.ToInt32(Request.QueryString["prvuid"]);

                // For example, daid=12 gives oc_photo_12.png.
                nameOnly = string.Format("oc_photo_{0}.png", fdId);

                rtn = new DocumentDB().InsertFileAndDocument(SessionSettings.GroupId,
                    nameOnly, memoryStream, 0, "", "", isAdminUpload, appId, appSId,
                    fdId, "", refUserId, string.Empty,
                    SessionSettings.GroupName, SessionSettings.Name, true);

                DocumentInfo dinfo = new DocumentDB().GetDocumentInfo(rtn);
                // If the stored file is missing, a message is returned and no thumbnail is
                // created.
                if (!System.IO.File.Exists(dinfo.DocumentPath))
                {
                    return "File: " + dinfo.DocumentPath + " does not exist";
                }

                BusinessLayer.Utility.CreateThumbnail(dinfo.DocumentPath);

                // DocIdList takes the new document id as text.
                DocIdList = rtn.ToString();
                if (rtn == DBConstants.NoSpaceAvailable)
                {
                    return "Upload Failed - No Space Available.";
                }
            }
            catch (Exception ex)
            {
                result = ex.Message;
            }
            finally
            {
                if (fs != null) fs.Close();
            }

            return result;
        }
        #endregion

        #region Web Form Designer generated code
        protected override void OnInit(EventArgs e)
        {
            // Attaches the handlers before base.OnInit raises Init, so Page_Init runs in this same
            // pass.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new EventHandler(Page_Init);
            this.Load += new EventHandler(Page_Load);
            btnCrop.Click += new EventHandler(btnCrop_Click);
        }
        #endregion
    }
}
