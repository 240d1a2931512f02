/*
 * Stores a file posted through the control's file input as a document and shows any failure in a
 * label. During a postback, Page_PreRender hands the posted stream to InsertAttachments, which
 * passes it to DocumentDB along with the session group and the public fields the host page set
 * beforehand: folder, application ids, object, user, level, privacy and checked flags. A message
 * appears only for the no-space status or a thrown exception; any other status leaves the label
 * hidden.
 */
namespace LorriLia.Mobile.control
{
    #region Namespace References... 
    using System;
    using System.IO;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using LorriLia.DBLayer;
    using LorriLia.DBLayer.Desktop;
    using LorriLia.Utils;
    #endregion

    public class attachmentUpload : System.Web.UI.UserControl
    {
        #region Property Declarations

        protected OCResources ocr;
        public bool IsEditable = true;
        public int ApplicationId = 0;
        public int ApplicationSecondaryId = 0;
        public string IsPrivate = "N";
        public int UserId = 0;
        public int ObjectId = 0;
        public bool IsChecked = true;
        protected string docIdListStr = "";
        public string DocListForEmails = string.Empty;
        private DocumentDB documentDb;
        public int FolderId = 0;
        public string Level = string.Empty;
        public bool IsHidden = false;

        protected Label lblUploadErrorMsg;
        protected HtmlInputFile attachmentUploadr;

        #endregion

        #region EVENT HANDLERS

        /// <summary>
        /// This runs late in the page cycle, so values the host page assigns to the public fields
        /// during load and event handling are already in place when the upload is stored.
        /// </summary>
        protected void Page_PreRender(object sender, EventArgs e)
        {
            if (this.IsPostBack)
            {

                // A missing or zero-length file is ignored, so a postback without a chosen file
                // stores nothing.
                if (attachmentUploadr.PostedFile != null && attachmentUploadr.PostedFile.ContentLength > 0)
                {
                    InsertAttachments(attachmentUploadr.PostedFile.InputStream);
                }
            }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// The file name always comes from the control's own posted file, not from the stream
        /// argument, so a file must have been posted through attachmentUploadr even when a
        /// different stream is passed in.
        /// </summary>
        public void InsertAttachments(Stream inputStream)
        {
            string strErrorMsg = string.Empty;
            int insertStatus = -1;
            try
            {
                insertStatus = new DocumentDB().InsertFileAndDocument(SessionSettings.GroupId, attachmentUploadr.PostedFile.FileName, inputStream,FolderId, "", "", IsPrivate, ApplicationId, ApplicationSecondaryId, ObjectId,string.Empty, UserId,Level,SessionSettings.GroupName, SessionSettings.Name,IsChecked);
                if (insertStatus > 0)
                {
                    string docFilePath = Constants.GetUploadApplicationPath(SessionSettings.GroupId, ApplicationId, ObjectId) + attachmentUploadr.PostedFile.FileName;
                    docFilePath = OCConvert.ToUploadGroupPath(docFilePath);
                }
                if (insertStatus == DBLayer.DBConstants.NoSpaceAvailable)
                {
                    // The resources are created only when the first message needs them, then
                    // reused.
                    if (this.ocr == null)
                    {
                        this.ocr = new OCResources();
                    }
                    strErrorMsg = string.Format("{0} - {1}", this.ocr["Upload Failed"], this.ocr["No Space Available."]);
                }
            }
            catch (Exception ex)
            {
                strErrorMsg = ex.Message;
            }
            // Each call resets the label: it is hidden with empty text unless this upload produced
            // a message.
            this.lblUploadErrorMsg.Visible = (strErrorMsg.Length > 0);
            this.lblUploadErrorMsg.Text = strErrorMsg;
        }

        #endregion
    }
}
