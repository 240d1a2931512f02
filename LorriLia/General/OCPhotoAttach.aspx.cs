/*
 * Attaches a single photo to a record. It shows the existing photo as a thumbnail and lets the
 * user upload a new one. On submit or remove it registers a CloseAndRebindRadWindow('Photo')
 * startup script. Page_Load reads the existing attachment id into DocIdList and, on the first
 * request, points the thumbnail at a binary image URL built from the first attached document. An
 * upload fills the thumbnail with the raw bytes. Submit hands the old id to
 * RemoveAttachmentIfTemp, stores a resized copy of the upload and, for appid 22, writes a history
 * entry. Inputs come from the id, appid, daid, isprv, appsid and prvuid query values.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer;
using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer.Metabase;
using System.IO;
using LorriLia.Utils;
using Telerik.Web.UI;

namespace LorriLia.General
{
    public class OCPhotoAttach : OCPage
    {
        #region Controls
        protected OCResources ocr;
        protected HtmlForm form1;
        protected OCScriptManager ScriptManager1;
        protected OCAjaxManager RadAjaxManager1;
        protected RadBinaryImage Thumbnail;
        protected RadAsyncUpload AsyncUpload1;
        protected OcSmallButton btnSubmit;
        protected OcMediumButton btnRemove;
        #endregion

        #region Properties
        DocumentDB ddb = null;
        /// <summary>
        /// The initial text "null" is treated like an empty value by processRemoveIds.
        /// </summary>
        string DocIdList = "null";
        #endregion

        #region Page Events
        protected void Page_Load(object sender, EventArgs e)
        {
            ocr = new OCResources();
            this.ddb = new DocumentDB();
            // An absent or empty id becomes an empty string, meaning there is nothing to remove;
            // otherwise a single numeric id is expected.
            DocIdList = string.IsNullOrEmpty(Request.QueryString["id"]) ? string.Empty : Request.QueryString["id"];
            // Convert.ToInt32 turns a missing appid into 0, which is then compared as such.
            int AppId = Convert.ToInt32(Request.QueryString["appid"]);
            if (!this.Page.IsPostBack)
            {
                // Only the first row of the attached-documents result is used.
                DataSet ds = ddb.GetAttachedDocs(DocIdList, true);

                if (AppId == (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.ContactManager)
                {
                    if (ds.Tables[0].DefaultView.Count != 0)
                    {
                        string docName = ds.Tables[0].Rows[0]["DocumentName"].ToString(); ;
                        int logId = Convert.ToInt32(ds.Tables[0].Rows[0]["id"].ToString());
                        // The group token is group id/APP/appid/row id/document name; for example,
                        // group 7, appid 3, row 42 and a.jpg give 7/APP/3/42/a.jpg, which is
                        // encoded and sent as id with type=group.
                        string strToken = SessionSettings.GroupId + "/APP/" + Request.QueryString["appid"] + "/" + logId + "/" + docName;
                        
						Thumbnail.ImageUrl = ocr.AppPath("general/binaryImage.aspx") + "?&type=group&id=" + BaseConversion.ToBase64String(strToken);
                    }
                }
                else
                {
                    if (ds.Tables[0].DefaultView.Count != 0)
                    {
                        string docName = ds.Tables[0].Rows[0]["DocumentName"].ToString();
                        int logId = Convert.ToInt32(ds.Tables[0].Rows[0]["id"].ToString());
                        // The same token shape is used here, but it starts with the raw prvuid
                        // query value, and the URL uses type=user.
                        string strToken = Request.QueryString["prvuid"] + "/APP/" + AppId.ToString() + "/" + logId.ToString() + "/" + docName;
                       
						Thumbnail.ImageUrl = ocr.AppPath("general/binaryImage.aspx") + "?&type=user&id=" + BaseConversion.ToBase64String(strToken);
                    }
                }
            }
        }
        protected void AsyncUpload1_FileUploaded(object sender, FileUploadedEventArgs e)
        {
            // The uploaded bytes are loaded straight into the thumbnail for a 120x150 pixel
            // preview. The single Read call expects the whole stream to arrive at once, with a
            // length that fits in an int.
            Thumbnail.Width = Unit.Pixel(120);
            Thumbnail.Height = Unit.Pixel(150);
            using (Stream uploadedFileStream = e.File.InputStream)
            {
                byte[] dataValue = new byte[uploadedFileStream.Length];
                uploadedFileStream.Read(dataValue, 0, (int)uploadedFileStream.Length);
                Thumbnail.DataValue = dataValue;
            }
        }
        #endregion

        #region Button Events
        protected void btnRemove_Click(object sender, EventArgs e)
        {
            // The previous attachment id goes to RemoveAttachmentIfTemp before anything else, and
            // its returned status is not inspected.
            processRemoveIds();

            // For appid 22, an AttachmentDeleted history entry is written against the Customer
            // object whose id is daid; the close script is registered in every case.
            if (Convert.ToInt32(Request.QueryString["appid"]) == 22)
            {
                int daid = Convert.ToInt32(Request.QueryString["daid"]);
                MetaDB mDB = new MetaDB();
                mDB.InsMetaHistory(BusinessLayer.BusinessConstants.ObjectType.Customer, daid, BusinessLayer.Metabase.MetaConstants.MetaEntity.Call, BusinessLayer.Metabase.MetaConstants.MetaHistoryState.AttachmentDeleted, "", "Photo", SessionSettings.UserId, DateTime.Now);
            }
            ClientScript.RegisterStartupScript(this.Page.GetType(), "mykey", "CloseAndRebindRadWindow('Photo');", true);
        }

        protected void btnSubmit_Click(object sender, EventArgs e)
        {
            processRemoveIds();

            // Storing happens only when a file was uploaded and the thumbnail holds bytes from
            // AsyncUpload1_FileUploaded.
            if (AsyncUpload1.UploadedFiles.Count > 0 && Thumbnail.DataValue.Length > 0)
            {
                string uploadError = InsertAttachment();
                if (!string.IsNullOrEmpty(uploadError))
                {
                    // The error is shown as an alert with its text encoded as a quoted JavaScript
                    // string. The early return skips the history entry and leaves the close script
                    // unregistered.
                    ClientScript.RegisterStartupScript(this.Page.GetType(), "uploaderror", "alert(" + HttpUtility.JavaScriptStringEncode(uploadError, true) + ");", true);
                    return;
                }
            }

            if (Convert.ToInt32(Request.QueryString["appid"]) == 22)
            {
                int daid = Convert.ToInt32(Request.QueryString["daid"]);
                MetaDB mDB = new MetaDB();
                mDB.InsMetaHistory(BusinessLayer.BusinessConstants.ObjectType.Customer, daid, BusinessLayer.Metabase.MetaConstants.MetaEntity.Call, BusinessLayer.Metabase.MetaConstants.MetaHistoryState.AttachmentAdded, "", "Photo", SessionSettings.UserId, DateTime.Now);
            }

            ClientScript.RegisterStartupScript(this.Page.GetType(), "mykey", "CloseAndRebindRadWindow('Photo');", true);
        }
        #endregion

        #region Private Methods
        private string InsertAttachment()
        {
            string error = String.Empty;
            FileStream fileStream = null;
            int FileId = -1;
            try
            {
                // The upload is resized through OCImage.ResizeImage with 150. It is stored as
                // oc_photo_ plus daid plus the upload's extension, so daid 42 gives oc_photo_42
                // followed by the extension.
                byte[] resizedImage = OCImage.ResizeImage(AsyncUpload1.UploadedFiles[0].InputStream, 150);
                Stream strm = new MemoryStream(resizedImage);
                int DocId = Convert.ToInt32(Request.QueryString["daid"]);
                string isprv = Request.QueryString["isprv"];
                int AppId = Convert.ToInt32(Request.QueryString["appid"]);
                int AppSetId = Convert.ToInt32(Request.QueryString["appsid"]);
                // A missing or empty prvuid becomes -1; any other value must parse as an int, or
                // the exception is caught below and returned as the error text.
                int SharedId = Request.QueryString["prvuid"] == null ? -1 : Request.QueryString["prvuid"] == "" ? -1 : Convert.ToInt32(Request.QueryString["prvuid"]);
                {
                    FileId = ddb.InsertFileAndDocument(SessionSettings.GroupId, ("oc_photo_" + DocId + AsyncUpload1.UploadedFiles[0].GetExtension()), strm, 0, "", "", isprv, AppId, AppSetId, DocId, "", SharedId, string.Empty, SessionSettings.GroupName, SessionSettings.Name, true);
                }
                // The NoSpaceAvailable result from InsertFileAndDocument becomes a localized
                // message instead of an exception.
                if (FileId == DBConstants.NoSpaceAvailable)
                {
                    return ocr["Upload Failed"] + " - " + ocr["No Space Available."];
                }
            }
            catch (Exception ex)
            {
                // Any exception's message is returned as the error, so btnSubmit_Click shows it in
                // an alert instead of the request failing.
                error = ex.Message;
            }
            finally
            {
                if (fileStream != null)
                {
                    fileStream.Close();
                }
            }

            return error;
        }

        private void processRemoveIds()
        {
            // Skips when there is no id; otherwise Convert.ToInt32 throws on anything non-numeric.
            if (!string.IsNullOrEmpty(DocIdList) && DocIdList != "null")
            {
                ReturnStatus status = this.ddb.RemoveAttachmentIfTemp(Convert.ToInt32(DocIdList), SessionSettings.UserId,
                                                            SessionSettings.IsAdmin);
            }
        }

        #endregion

        #region Web Form Designer generated code
        /// <summary>
        /// Handlers are attached before base.OnInit. Page_Load rebuilds ocr and ddb on every
        /// request, and the button and upload handlers rely on both.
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
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);

            this.AsyncUpload1.FileUploaded += new FileUploadedEventHandler(this.AsyncUpload1_FileUploaded);
            this.btnSubmit.Click += new EventHandler(this.btnSubmit_Click);
            this.btnRemove.Click += new EventHandler(this.btnRemove_Click);
        }
        #endregion
    }
}
