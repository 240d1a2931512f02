/*
 * Stores chosen files either as attachments of an application record or as documents in an
 * existing folder, picking the mode from the folderId query value. Page_Init reads the query
 * values and discards a user or group id that does not match the session. On upload, ValidateInput
 * checks the target path, the session and the files. Each file is then saved to disk and recorded
 * in the database, and the window is closed. The files come from the embedded UploadAttachment
 * control through FileCollection.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.IO;
using LorriLia.Utils;

using Telerik.Web.UI;

using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.DBLayer.Desktop;

namespace LorriLia.General.Document
{
    public class Upload : OCPage
    {
        protected LorriLia.UserControl.Notify notifyMsg;
        protected OCResources ocr;
        protected int applicationId;
        protected int applicationSecondaryId;
        protected int primaryKey;
        protected int folderId = 0;
        protected UploadAttachment documentAttachment;
        protected HtmlHead Head1;
        protected HtmlForm ocform;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected RadProgressManager Radprogressmanager1;
        protected LorriLia.Component.Web.UI.OcButton btnUpload;
        protected HyperLink hypCancel;
        protected RadProgressArea ProgressArea1;

        private int groupId = -1;
        private int userId = -1;
        /// <summary>
        /// A folderId of 0 selects attachment mode, and a missing query value also becomes 0.
        /// </summary>
        private bool IsAttachmentUpload
        {
            get { return folderId == 0; }
        }
        protected void Page_Init(object o, EventArgs e)
        {
            ocr = new OCResources();
            applicationId = Convert.ToInt32(Request.QueryString["appId"]);
            applicationSecondaryId = Convert.ToInt32(Request.QueryString["appSecId"]);
            primaryKey = Convert.ToInt32(Request.QueryString["pKey"]);
            folderId = Convert.ToInt32(Request.QueryString["folderId"]);
            groupId = Convert.ToInt32(Request.QueryString["groupId"]);
            userId = Convert.ToInt32(Request.QueryString["userId"]);
            // A positive id that differs from the session's becomes -1, which ValidateInput
            // rejects. An absent id stays 0. When both ids are 0, AddFileInDb substitutes the
            // session ids for folder uploads.
            if (userId > 0 && userId != SessionSettings.UserId)
            {
                userId = -1;
            }
            if (groupId > 0 && groupId != SessionSettings.GroupId)
            {
                groupId = -1;
            }

            // default
            notifyMsg.Visible = false;
        }
        protected void Page_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Builds the attachment directory from the session group, the application id and the
        /// primary key, then creates it. On failure the returned path is empty and errorMessage
        /// holds the path followed by the exception text.
        /// </summary>
        protected string UploadApplicationPath(out string errorMessage)
        {
            errorMessage = string.Empty;
            string uploadApplicationPath = Constants.GetUploadApplicationPath(SessionSettings.GroupId, applicationId, primaryKey);
            string uploadToPath = OCConvert.ToUploadGroupPath(uploadApplicationPath);
            try
            {
                OCFile.CreateDirectory(uploadToPath);
            }
            catch (Exception ex)
            {
                errorMessage = uploadToPath + ": " + ex.Message;
                uploadToPath = string.Empty;
            }

            return uploadToPath;
        }

        /// <summary>
        /// Looks up folderId. An unknown folder, or one whose directory is absent, sets
        /// errorMessage. The stored path is still returned whenever the folder record exists.
        /// </summary>
        private string UploadFolderPath(out string errorMessage)
        {
            errorMessage = string.Empty;
            FolderInfo folder = new DocumentDB().GetFolderInfo(folderId);
            if (folder == null || !Directory.Exists(folder.FolderPath))
            {
                errorMessage = string.Format("Folder: {0} does not exist", folderId);
            }

            return folder == null ? string.Empty : folder.FolderPath;
        }

        private string UploadPath(out string errorMessage)
        {
            errorMessage = string.Empty;

            return IsAttachmentUpload ? UploadApplicationPath(out errorMessage) : UploadFolderPath(out errorMessage);
        }

        /// <summary>
        /// Returns the first problem found as text, or an empty string when the upload may proceed.
        /// The checks run in this order: target path, session ids, at least one file, then for each
        /// file a non-zero length and no file of the same name already in the target directory.
        /// </summary>
        protected string ValidateInput()
        {
            string errorMessage;
            string localPath = UploadPath(out errorMessage);

            if (!string.IsNullOrEmpty(errorMessage))
            {
                return errorMessage;
            }
            if (localPath.Length == 0)
            {
                return ocr["Upload folder could not be created: "] + errorMessage;
            }
            if (userId == -1 || groupId == -1)
            {
                return "Session is invalid... Files cannot be uploaded.";
            }

            UploadedFileCollection t_files = documentAttachment.FileCollection();
            if (t_files.Count == 0)
            {
                return ocr["No files have been selected for addition"];
            }
            foreach (UploadedFile file in t_files)
            {
                if (file.ContentLength == 0)
                {
                    return file.FileName + ocr[": is empty and cannot be uploaded"];
                }
                if (File.Exists(Path.Combine(localPath, file.FileName)))
                {
                    return file.FileName + ocr[": file already exists"];
                }
            }
            return string.Empty;
        }

        private int AddFileInDb(UploadedFile file)
        {
            DocumentDB docDB = new DocumentDB();
            int documentId = -1;

            // Size in megabytes, got by dividing the byte count by Constants.OneMB.
            double filesize = file.ContentLength / Constants.OneMB;

            if (IsAttachmentUpload)
            {
                // Each attachment's note comes from the TextBox field posted with that file.
                documentId = docDB.InsertAttachment(SessionSettings.GetConfigureInfo(), filesize, primaryKey, file.FileName, file.GetFieldValue("TextBox"), applicationId, applicationSecondaryId);
            }
            else
            {
                if (userId <= 0 && groupId <= 0)
                {
                    userId = SessionSettings.UserId;
                    groupId = SessionSettings.GroupId;
                }
                documentId = docDB.InsertDocument(groupId, userId, folderId, filesize, file.FileName, string.Empty, string.Empty, 0, 0, 0, "Y", string.Empty, -1, "N", "", "", 1);
            }

            return documentId;
        }

        #region Event Handler

        private void btnUpload_Click(object sender, EventArgs e)
        {
            // Nothing is written unless validation passes. Otherwise the message is shown and the
            // handler stops.
            string result = ValidateInput();
            if (result.Length > 0)
            {
                notifyMsg.Text = result;
                notifyMsg.Visible = true;
                return;
            }

            UploadedFileCollection t_files = documentAttachment.FileCollection();
            foreach (UploadedFile file in t_files)
            {
                string errorMessage;
                string uploadToPath = Path.Combine(UploadPath(out errorMessage), file.FileName);
                // The file is written before its database row. If the insert returns
                // Constants.NotAvailable, the saved copy has to be removed again.
                file.SaveAs(uploadToPath);

                int documentId = AddFileInDb(file);
                if (documentId == Constants.NotAvailable)
                {
                    //delete the file because there no space available anymore.
                    File.Delete(uploadToPath);
                }
            }

            // Closes the 'Upload Files' window through the client CloseAndRebindRadWindow
            // function.
            Page.ClientScript.RegisterStartupScript(this.Page.GetType(), "mykey", "CloseAndRebindRadWindow('Upload Files');", true);
        }

        #endregion

        #region Web Form Designer generated code
        /// <summary>
        /// Handlers are attached before base.OnInit raises Init, so Page_Init runs in this same
        /// cycle.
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
            this.Init += new System.EventHandler(this.Page_Init);
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
        }
        #endregion
    }
}
