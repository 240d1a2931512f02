/*
 * Uploads a photo for a record and then returns to the page the user came from. Page_Init checks
 * the session, reads the navigation context from the query string and chooses redirectUrl: related
 * fields when parentMid is given, otherwise details when pkId is set, otherwise the list.
 * Page_Load sets up the header's back link and hides its menu button. Submit1_ServerClick decodes
 * the posted image, applies EXIF rotation, resizes it toward 120×120 and re-encodes it as PNG.
 * insertAttachment stores that PNG through DocumentDB and, on success, creates thumbnails; the
 * page redirects to redirectUrl whether or not a file was posted.
 */
using System;
using System.Drawing;
using LorriLia.Utils;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.IO;
using LorriLia.DBLayer.Mobile;
using LorriLia.DBLayer.Desktop;

namespace LorriLia.Mobile.control
{
    public partial class updatePhoto : System.Web.UI.Page
    {
        private MobileDB mdb = null;
        /// <summary>
        /// Used when the query string has no mid.
        /// </summary>
        private int MetaId = 2;
        private string redirectUrl;
        private string pkId;
        private string filterId;
        private string searchId;
        private string searchStr;
        private int parentMid;
        private int parentpkId;
        protected OCResources ocr;
        protected string vDirPath;
        public string memStream;
        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();         
            if (!SessionSettings.IsSessionExists())
            {
                Response.Redirect(ocr.AppPath("mobile/sessionover.aspx"));
            }
            vDirPath = AppSettings.VDirPath + "mobile/js/";
            // A mid that is not numeric makes Convert.ToInt32 throw.
            MetaId = Request.QueryString["mid"] != null ? Convert.ToInt32(Request.QueryString["mid"]) : 2;
            pkId = (Request.QueryString["pkId"] != null) ? Request.QueryString["pkId"] : "";
            filterId = (Request.QueryString["fId"] != null) ? Request.QueryString["fId"] : "";
            searchId = (Request.QueryString["srchid"] != null) ? Request.QueryString["srchid"] : "";
            searchStr = (Request.QueryString["searchStr"] != null) ? Request.QueryString["searchStr"] : "";
            // A missing or empty value becomes Constants.NotAvailable, which the branch below
            // tests.
            parentMid = string.IsNullOrEmpty(Request.QueryString["parentMid"]) ? Constants.NotAvailable : Convert.ToInt32(Request.QueryString["parentMid"]);
            parentpkId = string.IsNullOrEmpty(Request.QueryString["parentpkId"]) ? Constants.NotAvailable : Convert.ToInt32(Request.QueryString["parentpkId"]);

            if (parentMid != Constants.NotAvailable)
            {
                redirectUrl = string.Format(ocr.AppPath("Mobile/MetaBase/RelatedFields.aspx?mid={0}&fid={1}&srchid={2}&searchStr={3}&pkId={4}"),
                              parentMid, filterId, searchId, searchStr, parentpkId);
            }
            else
            {
                // With no pkId the user returns to the list; otherwise to the record's details.
                if (pkId == "")
                {
                    redirectUrl = string.Format(ocr.AppPath("Mobile/MetaBase/list.aspx?mid={0}&fid={1}&srchid={2}&searchStr={3}"),
                                           MetaId, filterId, searchId, searchStr);
                }
                else
                {
                    redirectUrl = string.Format(ocr.AppPath("Mobile/MetaBase/details.aspx?mid={0}&pkId={1}&fid={2}&srchid={3}&searchStr={4}"),
                                           MetaId, pkId, filterId, searchId, searchStr);
                }
            }
        }

        private void Page_Load(object sender, System.EventArgs e)
        {
            mdb = new MobileDB();
            ocr = new OCResources();
            if (!SessionSettings.IsSessionExists())
            {
                Response.Redirect(ocr.AppPath("mobile/sessionover.aspx"));
            }
            HyperLink hypList = (HyperLink)headPart.FindControl("hypList");
            Label title = (Label)headPart.FindControl("lblheader");
            hypList.Visible = true;
            hypList.Text = "<i class='zmdi zmdi-long-arrow-left zmd - 3x'></i>";
            title.Text = "Upload Photo";
            hypList.NavigateUrl = string.Format(ocr.AppPath("Mobile/MetaBase/details.aspx?mid={0}&pkId={1}&fid={2}&srchid={3}&searchStr={4}"),
                                               MetaId, pkId, filterId, searchId, searchStr);
            // The header's menu button is hidden on this page.
            System.Web.UI.Control divcontrol = headPart.FindControl("Menubutton");
            divcontrol.Visible = false;
        }

        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Submit1.ServerClick += new System.EventHandler(this.Submit1_ServerClick);
            this.Load += new System.EventHandler(this.Page_Load);

        }
        #endregion

        private void Submit1_ServerClick(object sender, EventArgs e)
        {
            // With no file or an empty one, nothing is stored but the redirect still happens.
            if (File1.PostedFile != null && File1.PostedFile.ContentLength > 0)
            {
                System.Drawing.Image imgPhotoOriginal = null;

                // Data that is not a decodable image makes FromStream throw.
                imgPhotoOriginal = System.Drawing.Image.FromStream(File1.PostedFile.InputStream);
                // Rotation runs before resizing, so the resize works on the upright image.
                System.Drawing.Image imgPhotoOriginalAfterRotate = OCImage.ExifRotate(imgPhotoOriginal);
                System.Drawing.Image imgPhotoScaled = OCImage.ResizeImage(imgPhotoOriginalAfterRotate, new Size(120, 120));
                insertAttachment(ToStream(imgPhotoScaled));
            }
            // Response.Redirect ends the current response here.
            Response.Redirect(redirectUrl);
        }

        public static Stream ToStream(System.Drawing.Image myimg)
        {
            MemoryStream mstream = new MemoryStream();

            myimg.Save(mstream, System.Drawing.Imaging.ImageFormat.Png);
            // Rewound so the consumer reads the PNG from its first byte instead of from the end.
            mstream.Position = 0;
            return mstream;
        }


        protected void insertAttachment(Stream memStream)
        {
            // QueryString keys are case-insensitive, so this is the same pkId used in Page_Init;
            // when it is missing, Convert.ToInt32(null) gives 0.
            int contactId = Convert.ToInt32(Request.QueryString["pkID"]);           
            string isprvt = Request.QueryString["isprv"];
            int appid = Convert.ToInt32(Request.QueryString["appid"]);
            int appsid = Convert.ToInt32(Request.QueryString["appsid"]);
            // A missing or empty prvuid becomes -1.
            int prvuid = (Request.QueryString["prvuid"] == null) ? -1 : (Request.QueryString["prvuid"] == "") ? -1 : Convert.ToInt32(Request.QueryString["prvuid"]);
            // For example, pkID=57 gives oc_photo_57.png, matching the PNG encoding from ToStream.
            string fileName = string.Format("oc_photo_{0}.png", contactId);
            DocumentDB docdb = new DocumentDB();
            int id = docdb.InsertFileAndDocument(SessionSettings.GroupId, fileName, memStream, 0, "", "", isprvt,
                                                       appid, appsid, contactId, "", prvuid, string.Empty, SessionSettings.GroupName, SessionSettings.Name, true);
            // Only a positive id counts as success; thumbnails are made only then.
            if (id > 0)
            {
                // The stored file's location is rebuilt from group, app and record ids plus the
                // file name, then turned into an upload group path.
                string url = Constants.GetUploadApplicationPath(SessionSettings.GroupId, appid, contactId) + fileName;
                url = OCConvert.ToUploadGroupPath(url);
                System.Drawing.Imaging.ImageFormat format = OCImage.GetImageFormatFromFileExtension(url);
                // The same path is given as source and destination with size 120, and the format
                // is taken from the .png extension.
                OCImage.CreateThumbnail(url, url, string.Empty, format, 120, true);
                LorriLia.BusinessLayer.Utility.CreateThumbnail(url);
            }
        }


    }
}
