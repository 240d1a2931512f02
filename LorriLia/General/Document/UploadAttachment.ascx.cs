/*
 * Wraps an asynchronous upload control that collects files in two steps. As each batch arrives,
 * RadAsyncUpload1_FileUploaded saves the files into a temp folder named after the session, keeps a
 * running count in hdnPostbackFiles and lists their names in litOldFiles. When the host calls
 * InsertAttachments, every file in that folder is stored through DocumentDB and then deleted. Each
 * new id joins a '~'-separated list that is returned. When the request URL contains
 * '/Upload.aspx?', that handler is not attached, and the host reads the files through
 * FileCollection instead.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using LorriLia.DBLayer;
using LorriLia.DBLayer.Desktop;
using LorriLia.Utils;
using Telerik.Web.UI;
using System.Web.UI;

namespace LorriLia.General.Document
{
    public class UploadAttachment : System.Web.UI.UserControl
    {
        //////Inputs to User Controls
        public bool IsEditable { private get; set; } = true;
        /// <summary>
        /// Properties with private getters can be set from outside but are read only inside this
        /// control.
        /// </summary>
        public int ApplicationId { private get; set; } = 0;
        public int ApplicationSecondaryId { private get; set; } = 0;
        public string IsPrivate { private get; set; } = "N";
        public int UserId { private get; set; } = 0;
        public int ObjectId { private get; set; } = 0;
        public bool IsHidden { private get; set; } = false;
        public bool ShowFileNotes { private get; set; } = true;
        public bool IsAutoSave = false;
        /// <summary>
        /// IsChecked, FolderId and Level go unchanged to InsertFileAndDocument. FolderId changes
        /// only through the argument of InsertAttachments.
        /// </summary>
        private bool IsChecked = true;
        /// <summary>
        /// Ids accumulate across calls on the same instance, so a second InsertAttachments call
        /// also returns the ids from earlier calls.
        /// </summary>
        private string DocListForEmails = string.Empty;
        private int FolderId = 0;
        private string Level = string.Empty;
        private DocumentDB documentDb;
        private string path;
        private string[] fileExtensionsAllowed;
        private OCResources ocr = new OCResources();

        protected System.Web.UI.WebControls.Label lblUploadErrorMsg;
        protected System.Web.UI.HtmlControls.HtmlGenericControl dropZone;
        protected System.Web.UI.WebControls.HiddenField hdnPostbackFiles;
        protected System.Web.UI.WebControls.Literal litOldFiles;
        protected RadAsyncUpload RadAsyncUpload1;

        public string[] AllowedExtensionTypes { get; set; }

        //Expand Upload section on page load for Edit
        public bool ExpandOnLoad { get; set; }

        protected void Page_Init(object o, EventArgs e)
        {
            // Per-session staging folder under the upload root. RadAsyncUpload1_FileUploaded fills
            // it, and InsertAttachments empties and removes it.
            path = AppSettings.UploadFolderPath + "temp\\" + Session.SessionID;
            string AllowedExtensionFile = ocr.ResourceDiskPath("allowed-extension-type-for-upload.txt");

            // The file holds one extension per line, trimmed. The same list restricts the upload
            // control and is passed to the client script.
            fileExtensionsAllowed = File.ReadAllLines(AllowedExtensionFile).Select(l => l.Trim()).ToArray();
            this.RadAsyncUpload1.AllowedFileExtensions = fileExtensionsAllowed;
            documentDb = new DocumentDB();
            ocr = new OCResources();
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (IsHidden)
            {
                dropZone.Visible = false;
            }
            else
            {
                this.RadAsyncUpload1.Enabled = IsEditable;
                // The control's own temp folder is the parent of the per-session staging folder
                // and is created on every load.
                this.RadAsyncUpload1.TemporaryFolder = AppSettings.UploadFolderPath + "temp";
                OCFile.CreateDirectory(this.RadAsyncUpload1.TemporaryFolder);
                // When both options are set, ShowFileNotes wins and the auto-save callback is not
                // used.
                if (ShowFileNotes) RadAsyncUpload1.OnClientFileUploaded = "onClientFileUploaded";
                else if (IsAutoSave) RadAsyncUpload1.OnClientFileUploaded = "clientFileUPloaded";

                RegisterClientScript();
            }
        }

        public UploadedFileCollection FileCollection()
        {
            return RadAsyncUpload1.UploadedFiles;
        }

        public void RemoveAttachments(string idsToBeRemoved)
        {
            if (!string.IsNullOrEmpty(idsToBeRemoved))
            {
                // Ids may be separated by '~' or ','. For example, '12~15,20' removes documents
                // 12, 15 and 20. An empty segment or non-numeric text makes int.Parse throw.
                int[] documentIds = Array.ConvertAll<string, int>(idsToBeRemoved.Split('~', ','), int.Parse);

                foreach (int documentId in documentIds)
                {
                    DocumentDB db = new DocumentDB();
                    db.RemoveAttachment(documentId);
                }
            }
        }

        public int FileCount()
        {
            int count = 0;
            // An empty or non-numeric hidden value gives 0.
            if (Int32.TryParse(hdnPostbackFiles.Value, out count))
            {
                return count;
            }
            return 0;
        }

        private string GetTextBoxValue(UploadedFile file)
        {
            // Returns empty when notes are hidden. Otherwise it returns the posted TextBox field,
            // or empty when none was posted.
            return (ShowFileNotes == false) ? string.Empty : file.GetFieldValue("TextBox") ?? string.Empty;
        }

        public string[] PostbackTriggers
        {
            set
            {
                this.RadAsyncUpload1.PostbackTriggers = value;
            }
        }

        /// <summary>
        /// The default of -1 keeps the current FolderId, which starts at 0.
        /// </summary>
        public string InsertAttachments(int folderId = -1)
        {
            if (folderId != -1)
            {
                FolderId = folderId;
            }

            // In an extranet session, the organisation id, e-mail address and extranet user
            // replace the group, name and UserId.
            int groupId = SessionSettings.IsExtranetSessionExists() ? SessionSettings.ExtranetOrgId : SessionSettings.GroupId;
            string groupName = SessionSettings.IsExtranetSessionExists() ? "Organization" : SessionSettings.GroupName;
            string myName = SessionSettings.IsExtranetSessionExists() ? SessionSettings.ExtranetEmailAddress : SessionSettings.Name;
            int myUserId = SessionSettings.IsExtranetSessionExists() ? SessionSettings.ExtranetUserId : UserId;

            string uploadMessage = string.Empty;
            int FileId = -1;
            try
            {
                // Nothing is stored unless the hidden count has a value, which
                // RadAsyncUpload1_FileUploaded sets once files arrive.
                if (!string.IsNullOrEmpty(this.hdnPostbackFiles.Value))
                {
                    if (Directory.Exists(path))
                    {
                        string[] files = Directory.GetFiles(path);

                        foreach (string file in files)
                        {
                            if (File.Exists(file))
                            {
                                FileStream fileStream = File.OpenRead(file);
                                FileId = documentDb.InsertFileAndDocument(groupId, file, fileStream, FolderId, "", string.Empty,
                                    IsPrivate, ApplicationId, ApplicationSecondaryId, ObjectId, "", myUserId,
                                    Level, groupName, myName, IsChecked);

                                DocListForEmails = DocListForEmails == string.Empty ? FileId.ToString() : DocListForEmails + "~" + FileId.ToString();

                                // The stream is closed before the delete, because an open handle
                                // would keep the temp file in use.
                                fileStream.Close();
                                File.Delete(file); //delete the temp file once it is stored
                            }
                        }
                        // A non-recursive delete needs the folder to be empty, and each listed
                        // file was deleted above.
                        Directory.Delete(path);

                        this.hdnPostbackFiles.Value = string.Empty;
                        this.litOldFiles.Text = string.Empty;
                    }
                }
                // Only the id returned for the last file processed is compared with
                // NoSpaceAvailable.
                if (FileId == DBConstants.NoSpaceAvailable)
                {
                    uploadMessage = String.Format("{0} - {1}", ocr["Upload Failed"], ocr["No Space Available."]);
                }
            }
            catch (Exception ex)
            {
                uploadMessage = ex.Message;
            }
            // Any message, including an exception's text, is shown in the label. An empty message
            // hides the label.
            this.lblUploadErrorMsg.Visible = uploadMessage.Length > 0;
            this.lblUploadErrorMsg.Text = uploadMessage;

            return DocListForEmails;
        }

        private void RegisterClientScript()
        {
            //register client script
            string key = "UploadAttachment_js";
            string path = "~/general/document/UploadAttachment.js";

            Hashtable varList = new Hashtable();
            // Values enter the script as literals. For example, the extensions .pdf and .doc
            // become '.pdf, .doc', and the flag becomes true or false.
            varList["varIsAutoSave1"] = IsAutoSave.ToString().ToLower();
            varList["varFormatAllowed"] = "'" + string.Join(", ", this.fileExtensionsAllowed) + "'";

            OCHtmlControls.RegisterClientScript(Page, varList, key, path);
        }

        private void RadAsyncUpload1_FileUploaded(object sender, FileUploadedEventArgs e)
        {
            try
            {
                if (this.RadAsyncUpload1.UploadedFiles.Count > 0)
                {
                    if (!Directory.Exists(path))
                        Directory.CreateDirectory(path);

                    // The count carries over from earlier batches. For example, a stored '2' and
                    // one new file give '3'. It grows for every file, including files skipped
                    // because one of the same name is already staged.
                    int count = hdnPostbackFiles.Value == string.Empty ? 0 : Convert.ToInt32(hdnPostbackFiles.Value);

                    string sStyle = "<div class='f-medium'>Uploaded Files:</div><ul class='ruInputs'>";
                    string sStyle1 = "</ul>";
                    string sliText = string.Empty;

                    foreach (UploadedFile file in this.RadAsyncUpload1.UploadedFiles)
                    {
                        ++count;
                        // When a same-named file is already staged, it is kept, and the new one is
                        // neither saved nor listed.
                        if (File.Exists(path + "\\" + file.FileName))
                        {
                            continue;
                        }
                        else
                        {
                            file.SaveAs(path + "\\" + file.FileName);
                            string sli = "<li class='ruFileLI ruUploadSuccess'>\r\n\t\t                                    <span class='ruFileWrap ruStyled'>\r\n\t\t\t                                    <span class='ruUploadProgress ruUploadSuccess'>" + file.FileName + "</span>\r\n\t\t                                    </span>\r\n\t                                    </li>";
                            sliText = sliText + sli;
                        }
                    }
                    // Removes the heading and closing tag from the previous list, so new and old
                    // items end up in one list with the new ones first.
                    sliText += litOldFiles.Text.Replace(sStyle, "").Replace(sStyle1, "");
                    this.litOldFiles.Text = sStyle + sliText + sStyle1;
                    this.hdnPostbackFiles.Value = count.ToString();
                }
            }
            catch (Exception)
            {
            }
        }

        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // Runs after InitializeComponent so the Init handler is already attached when the
            // event fires.
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new EventHandler(this.Page_Init);
            this.Load += new EventHandler(this.Page_Load);
            if (!this.Request.RawUrl.Contains("/Upload.aspx?"))
                ((RadAsyncUpload)(this.RadAsyncUpload1)).FileUploaded += new Telerik.Web.UI.FileUploadedEventHandler(this.RadAsyncUpload1_FileUploaded);
        }
    }
}
