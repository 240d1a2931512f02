using System;
using LorriLia.BusinessLayer.Extranet;
using LorriLia.BusinessLayer.Framework;
using LorriLia.DBLayer.Extranet;
using LorriLia.Utils;
using System.Web.UI.WebControls;
using System.IO;
using System.Drawing;
using System.Drawing.Drawing2D;
using Constants = LorriLia.BusinessLayer.Framework.Constants;


namespace LorriLia.General.Extranet {
    public class ExtranetAdminCtrl : System.Web.UI.UserControl {
        /// <summary>
        /// The leading backslash lets this name be appended straight to a folder path in LoadData.
        /// </summary>
        private const string cssFile = @"\ExtranetStyle.css";
        /// <summary>
        /// The group's own upload folder, checked first for the stylesheet.
        /// </summary>
        private string userStylePath;
        /// <summary>
        /// The shared Extranet resource folder, used when the group has no stylesheet of its own.
        /// </summary>
        private string ocStylePath;

        #region Private Variables

        protected OCResources ocr;
        /// <summary>
        /// Loaded in Page_Init, then changed and saved by SaveClick within the same request.
        /// </summary>
        protected OrgInfo eInfo;
        protected LorriLia.UserControl.Notify error;
        protected string helpurl = string.Empty;
        protected System.Web.UI.HtmlControls.HtmlTable tblLogo;
        protected System.Web.UI.WebControls.Image imgOrgLogo;
        protected Component.Web.UI.OcButton btnRemoveLogo;
        protected System.Web.UI.HtmlControls.HtmlInputFile inpPhotoName;
        protected System.Web.UI.WebControls.TextBox txtLogoUrl;
        protected System.Web.UI.WebControls.TextBox txtCopyright;
        protected System.Web.UI.WebControls.TextBox txtCopyrightUrl;
        protected System.Web.UI.WebControls.TextBox txtWelcome;
        protected Component.Web.UI.OcButton btnSave;
        protected System.Web.UI.WebControls.HyperLink hypCancel;
        #endregion

        #region Event Handling

        protected void Page_Init(object sender, EventArgs e) {
            ocr = new OCResources();
            userStylePath = OCConvert.ToUploadGroupPath(SessionSettings.GroupId.ToString());
            ocStylePath = OCConvert.ToResourcePath("Extranet");
            eInfo = new ExtranetDb().GetExtranetOrg(SessionSettings.GroupId);
            // Filling the boxes during Init is safe on postback: ASP.NET applies posted values
            // after Init, so the user's edits replace these before btnSave_Click reads them.
            txtWelcome.Text = eInfo.PageTitle;
            txtLogoUrl.Text = eInfo.ExtranetUrl;
            txtCopyright.Text = eInfo.CopyrightText;
            txtCopyrightUrl.Text = eInfo.CopyrightUrl;
            txtLogoUrl.Text = eInfo.LogoUrl;
            // Any value of isExtranet, even an empty one, picks the customer portal user list as
            // the return page. SaveClick uses the same test when it redirects.
            if (Request.QueryString["isExtranet"] != null) {
                hypCancel.NavigateUrl = ocr.AppPath("CustomerPortal/admin/UserList.aspx");
            } else {
                hypCancel.NavigateUrl = ocr.AppPath("Setup/Settings/AllSettings.aspx");
            }
        }

        protected void Page_Load(object sender, EventArgs e) {
			// Every click on the form calls the client function HideToolTip.
			Page.Form.Attributes.Add("onclick", "HideToolTip();");
            if (!IsPostBack) LoadData();
        }

        protected void btnSave_Click(object sender, EventArgs e) {
            SaveClick();
        }

        /// <summary>
        /// Public, so a containing page can trigger the save. An empty box keeps the value loaded
        /// in Page_Init, so this form cannot clear a field.
        /// </summary>
        public void SaveClick() {
            eInfo.GroupId = SessionSettings.GroupId;
            if (txtCopyright.Text != string.Empty) eInfo.CopyrightText = txtCopyright.Text;
            if (txtCopyrightUrl.Text != string.Empty) eInfo.CopyrightUrl = txtCopyrightUrl.Text;
            if (txtWelcome.Text != string.Empty) eInfo.PageTitle = txtWelcome.Text;
            if (txtLogoUrl.Text != string.Empty) eInfo.LogoUrl = txtLogoUrl.Text;

            // An empty Value means no file was chosen, so the logo is left as it is.
            if (inpPhotoName.Value != string.Empty) {
                // Only the file name's extension is checked, not the file's content.
                if (!CheckFileType(inpPhotoName.PostedFile.FileName)) {
                    error.Text = ocr["Not a valid image file."];
                    error.Visible = true;
                    return;
                } else {
                    // ResizeImage has already shown its error, and returning here skips both the
                    // save and the redirect.
                    if (!ResizeImage())
                        return;
                }
            }
            // Response.Redirect ends the response, so nothing runs after whichever redirect is
            // taken.
            new ExtranetDb().UpdateExtranetOrg(eInfo);

            if (Request.QueryString["isExtranet"] != null) {
                Response.Redirect(ocr.AppPath("CustomerPortal/admin/UserList.aspx"));
            } else {
                Response.Redirect(ocr.AppPath("Setup/Settings/AllSettings.aspx"));
            }
        }

        protected void btnRemove_Click(object sender, EventArgs e) {
            string coreFolderPath = LorriLia.Utils.Constants.GetUploadApplicationPath(SessionSettings.GroupId, (int)Constants.ApplicationType.Core, (int)Constants.CoreFolderType.Logo);
            string destFilePath = OCConvert.ToUploadGroupPath(coreFolderPath) + @"\" + "logo.gif";
            if (File.Exists(destFilePath))
                File.Delete(destFilePath);
            // Page_PreRender checks again whether the file exists after this, so once it is
            // deleted the logo table stays hidden.
            inpPhotoName.Visible = true;
            tblLogo.Visible = false;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Uses the group's copy of ExtranetStyle.css if it exists, otherwise the shared one.
        /// File.ReadAllText throws if the chosen file is missing.
        /// </summary>
        private void LoadData() {
            string path = userStylePath;
            string fileName = cssFile;
            if (!File.Exists(path + fileName)) {
                path = ocStylePath;
            }
            string file = File.ReadAllText(path + fileName);
        }

        private bool ResizeImage() {
            bool bRet = true;
            int newWidth = 0;
            // 115 pixels is the maximum logo height; shorter images keep their size.
            int newHeight = 115;

            string coreFolderPath = LorriLia.Utils.Constants.GetUploadApplicationPath(SessionSettings.GroupId, (int)Constants.ApplicationType.Core, (int)Constants.CoreFolderType.Logo);
            string destFilePath = OCConvert.ToUploadGroupPath(coreFolderPath) + @"\" + "logo.gif";

            System.Drawing.Bitmap srcPhoto = (System.Drawing.Bitmap)System.Drawing.Image.FromStream(inpPhotoName.PostedFile.InputStream);
            int nPhotoWidth = srcPhoto.Width;
            int nPhotoHeight = srcPhoto.Height;
            int nDestX = 0;
            int nDestY = 0;

            // Example: a 400x230 upload gets width 400*115/230 = 200 and height 115. The multiply
            // is done in long to avoid overflow, and Math.Max keeps a very tall, thin image at
            // least 1 pixel wide. Because newHeight is 115, nDestY works out to 0.
            if (nPhotoHeight > 115) {
                newHeight = 115;
                newWidth = Math.Max(1, (int)(((long)nPhotoWidth * 115) / nPhotoHeight));

                nDestY = (115 - newHeight) / 2;
                nDestX = 0;
            } else {
                newHeight = nPhotoHeight;
                newWidth = nPhotoWidth;
            }

            // The new bitmap is 24-bit with no alpha and is cleared to white, so transparent areas
            // of the source come out white.
            System.Drawing.Bitmap destPhoto = new System.Drawing.Bitmap(newWidth, newHeight, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            System.Drawing.Graphics gDest = System.Drawing.Graphics.FromImage(destPhoto);

            try {
                gDest.Clear(Color.White);
                gDest.SmoothingMode = SmoothingMode.AntiAlias;
                gDest.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                gDest.DrawImage(srcPhoto, nDestX, nDestY, newWidth, newHeight);
                string physicalFolderPath = Path.GetDirectoryName(destFilePath);

                // Makes sure the group's logo folder exists before writing to it.
                OCFile.CreateDirectory(physicalFolderPath);

                FileStream fsDest = null;
                try {
                    // File.OpenWrite does not truncate an existing file, so deleting it first
                    // stops bytes of an older, longer logo from remaining.
                    if (File.Exists(destFilePath)) {
                        File.Delete(destFilePath);
                    }
                    fsDest = File.OpenWrite(destFilePath);

                    System.IO.MemoryStream ms = new System.IO.MemoryStream();
                    // The image is always stored in GIF format, whatever the upload's format was.
                    destPhoto.Save(ms, System.Drawing.Imaging.ImageFormat.Gif);
                    byte[] buffer = ms.GetBuffer();
                    foreach (byte b in buffer) {
                        fsDest.WriteByte(b);
                    }
                } catch (Exception ex) {
                    error.Text = ocr["File Stream Handling Error"];
                    error.Visible = true;
                    bRet = false;
                } finally {
                    fsDest.Close();
                }
            } catch (Exception ex) {
                // Any other failure uses the exception message as the resource key for the error
                // text.
                string strErr = ex.Message;
                error.Text = ocr[strErr];
                error.Visible = true;
                bRet = false;
            } finally {
                // Both bitmaps and the Graphics object are disposed whether or not the method
                // succeeded.
                srcPhoto.Dispose();
                destPhoto.Dispose();
                gDest.Dispose();
            }
            return bRet;
        }

        #endregion
        #region Protected Methods

        /// <summary>
        /// Runs after the click handlers, so it reflects a logo that was just saved or removed. The
        /// existence check uses the mapped upload path. The image URL instead carries the unmapped
        /// path, Base64-encoded for binaryImage.aspx.
        /// </summary>
        private void Page_PreRender(object sender, EventArgs e) {
            string coreFolderPath = LorriLia.Utils.Constants.GetUploadApplicationPath(SessionSettings.GroupId, (int)Constants.ApplicationType.Core, (int)Constants.CoreFolderType.Logo);
            string logoPath = coreFolderPath + @"\" + "logo.gif";
            if (!File.Exists(OCConvert.ToUploadGroupPath(logoPath))) {
                tblLogo.Visible = false;
            } else {
                tblLogo.Visible = true;
                string base64File = BaseConversion.ToBase64String(logoPath);
                imgOrgLogo.ImageUrl = ocr.AppPath("general/binaryImage.aspx?type=group&id=" + base64File);
                inpPhotoName.Visible = false;
            }

        }

        /// <summary>
        /// The comparison ignores case because the extension is lower-cased. A name without an
        /// extension gives an empty extension and returns false.
        /// </summary>
        public bool CheckFileType(string fileName) {
            string ext = Path.GetExtension(fileName);
            switch (ext.ToLower())
            {
                case ".gif":
                    return true;
                case ".png":
                    return true;
                case ".jpg":
                    return true;
                case ".jpeg":
                    return true;
                case ".bmp":
                    return true;
                default:
                    return false;
            }
        }

        #endregion

        #region Web Form Designer generated code

        /// <summary>
        /// InitializeComponent attaches the handlers before base.OnInit raises Init.
        /// </summary>
        protected override void OnInit(EventArgs e) {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent() {
            this.Init += new EventHandler(Page_Init);
            this.Load += new EventHandler(Page_Load);
            this.PreRender += new EventHandler(Page_PreRender);
            btnRemoveLogo.Click += new EventHandler(btnRemove_Click);
            btnSave.Click += new EventHandler(btnSave_Click);
        }

        #endregion
    }

}
