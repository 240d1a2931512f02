/*
 * Shows one stored image scaled to fit a 500×450 box. The id arrives Base32-encoded and is decoded
 * to the document id. After the access check, the page reads the image file only to get its
 * dimensions, sets the control's size, and points it at binaryImage.aspx with the Base64-encoded
 * document path. It also registers a script for a full-size pop-up. Any failure in loading or
 * sizing hides the image and shows the exception message instead.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;
using System.IO;
using LorriLia.DBLayer.Desktop;
using LorriLia.BusinessLayer.Desktop;
using System.Drawing;


namespace LorriLia.General.Document{
    public partial class ViewImage : System.Web.UI.Page
    {
        private OCResources ocr;
        private DocumentInfo documentInfo;
        /// <summary>
        /// Width and height of the box that scaled images must fit.
        /// </summary>
        protected const int imageMaxHeight = 450;
        protected const int imageMaxWidth = 500;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Reverses the Base32 encoding built into ShowImage's driver URL, so the decoded
            // string must be a number for the conversion below.
            string imageId = BaseConversion.ByteArrayToString(BaseConversion.FromBase32String(Request.QueryString["id"]));
            ocr = new OCResources();
            try
            {
                DocumentDB documentDb = new DocumentDB();
                documentInfo = documentDb.GetDocumentInfo(Convert.ToInt32(imageId));
                // A document is served to a signed-in user of its group who may read it (the admin, its creator or a read
                // right), as the attachment lists check before they open it; a customer portal user, only the portal group's.
                if (Session[LorriLia.Utils.Constants.ExtranetSessionName] != null ? documentInfo.GroupId != LorriLia.Utils.SessionSettings.ExtranetOrgId
                    : documentInfo.GroupId != LorriLia.Utils.SessionSettings.GroupId || !LorriLia.Utils.SessionSettings.IsAdminOrCreator(documentInfo.CreatedByUserId)
                    && !new LorriLia.DBLayer.Security.SecurityObjectDB().GetAccessInfo(LorriLia.Utils.SessionSettings.GroupId, LorriLia.Utils.SessionSettings.UserId, LorriLia.BusinessLayer.BusinessConstants.ObjectType.Document, documentInfo.DocumentId).AccessRead)
                    return;
                string fileNameWithRevision = OCFile.GetFileNameWithRevision(documentInfo.DocumentName, documentInfo.Rev);
                // Built the same way as ShowImage's download path: the revision file name in
                // DocumentPath's folder.
                string fullPathWithRevision = Path.GetDirectoryName(documentInfo.DocumentPath) + "\\" + fileNameWithRevision;
                //Loads the image and gets the image final size according to its ratio..
                using (var img = System.Drawing.Image.FromFile(fullPathWithRevision))
                {
                    var imageFinalSize = GetImageFinalSize(img);
                    image.Width = Unit.Pixel(imageFinalSize.Width);
                    image.Height = Unit.Pixel(imageFinalSize.Height);
                }
                string imagePath;
                // The image URL carries the Base64 of DocumentPath itself rather than the revision
                // path.
                imagePath = BaseConversion.ToBase64String(documentInfo.DocumentPath);

                image.ImageUrl = (ocr.AppPath(String.Format("general/binaryImage.aspx?id={0}&type=site", imagePath)));
                SetupFullSizeJavascript(image.ImageUrl);
            }

            catch (Exception ex)
            {
                // A missing file, a non-image file or a failed lookup all end here with the
                // exception text shown.
                image.Visible = false;
                lblNoImage.Visible = true;
                lblNoImage.InnerHtml = "Error: Image could not be loaded, you may want to download the image file. <br/>Message: " + ex.Message;
            }
        }

        /// <summary>
        /// Scales the longer side to the box and keeps the aspect ratio. A 1000×500 image has ratio
        /// 2 and becomes 500×250, while 600×900 has ratio 0.667 and becomes 300×450. Square images
        /// follow the wide rule.
        /// </summary>
        private Size GetImageFinalSize(System.Drawing.Image img)
        {
            if (IsImageSmallerThanCanvas(img))
                return img.Size;

            float aspectRatio = (float)img.Width / img.Height;

            int calculatedWidth = aspectRatio >= 1 ? imageMaxWidth : Convert.ToInt32(imageMaxHeight * aspectRatio);
            int calculatedHeight = aspectRatio >= 1 ? Convert.ToInt32(imageMaxWidth / aspectRatio) : imageMaxHeight;

            return new Size(calculatedWidth, calculatedHeight);
        }

        /// <summary>
        /// A wide image is checked only on width and a tall one only on height, so a 480×480 image
        /// is kept at its own size.
        /// </summary>
        private bool IsImageSmallerThanCanvas(System.Drawing.Image img)
        {
            float aspectRatio = (float)img.Width / img.Height;
            return (aspectRatio >= 1 && img.Width <= imageMaxWidth) || (aspectRatio < 1 && img.Height <= imageMaxHeight);
        }

        protected void SetupFullSizeJavascript(string url)
        {

            // The fixed key registers the script once per page type; the doubled braces survive
            // string.Format as literal JavaScript braces.
            if (!Page.ClientScript.IsClientScriptBlockRegistered(this.GetType(), "ImageFullSizeWindow"))
            {
                Page.ClientScript.RegisterClientScriptBlock(this.GetType(), "ImageFullSizeWindow", string.Format(@"
                <script language=""javascript"" TYPE =""text/javascript"">
                        function fullSizeWindow()
                        {{
                            prop = 'toolbar=0,location=0,scrollbars=1,width=' + 
                                    (screen.width - 100) + 
                                   ',height=' + 
                                    (screen.height - 100) +
                                    ',top=0,left=0,resizable=yes,scrollbars=yes';
                            windowOpen('{0}', 'fullSizeWindow', prop).focus();
                        }}
                </script>", url)
                );
            }
        }

        #region Web Form Designer generated code
        /// <summary>
        /// Wires Page_Load before base.OnInit, so it handles this request's Load event.
        /// </summary>
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
        }
        #endregion
    }
}
