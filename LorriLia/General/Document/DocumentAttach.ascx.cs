/*
 * Shows, downloads and lets the user add or remove documents attached to one record, identified by
 * ObjectId and ApplicationId, as both a detail list and a thumbnail grid. The host sets the public
 * fields before this control's Page_Load, which pushes them into the child upload control and
 * binds the lists on the first request only. LoadAttachments finds the record's folder, writes
 * thumbnails for its image files, fetches the attached documents and binds both views.
 * pictureFolder and iconFolderUrl are set there and then read by the thumbnail helpers during data
 * binding. InsertAndRemoveAttachments saves pending uploads and removals, then reloads the lists.
 */
using System;
using System.Drawing.Imaging;
using System.IO;
using System.Web.UI;
using LorriLia.Utils;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Desktop;
using Telerik.Web.UI;
using System.Collections;


namespace LorriLia.General.Document{
    public partial class DocumentAttach : System.Web.UI.UserControl
    {
		public bool IsEditable { get; set; } = true;
		public int ApplicationId = 0;
        public int ApplicationSecondaryId = 0;
        /// <summary>
        /// Passed through to the upload control unchanged as a string flag.
        /// </summary>
        public string IsPrivate = "N";
        public int UserId = 0;
        public int ObjectId = 0;
        public bool IsUploadVisible = true;
        public bool ShowFileNotes { get; set; } = true;
        /// <summary>
        /// Stays -1 until LoadAttachments runs, so -1 means not yet counted, while 0 means counted
        /// and empty.
        /// </summary>
        public int NumOfDocumentsInDb = -1;
        public bool IsLongFormUI = true;
        public bool IsAutoSave = false;
        /// <summary>
        /// When not empty, this overrides the hidden field as the source of ids to remove in
        /// InsertAndRemoveAttachments.
        /// </summary>
        public string IdsToBeRemoved = string.Empty;

        public System.Data.DataSet DocumentDataSet;
        protected string imageLink;
        protected string DocIdListString = "";

        protected OCResources Ocr;
        protected UploadAttachment uploadAttachment;
        private DocumentDB documentDb;
        private string pictureFolder;
        private string iconFolderUrl;

        public event EventHandler DocumentSelectButtonClicked;

        /// <summary>
        /// This function is called when select button is clicked and it fires the DocumentSelectButtonClicked event.
        /// </summary>
        private void OnDocumentSelectButtonClick()
        {
            // The delegate is null when nothing has subscribed, so invoking it without this check
            // would throw.
            if (DocumentSelectButtonClicked != null)
            {
                DocumentSelectButtonClicked(this, EventArgs.Empty);
            }
        }

        protected void Page_Init(object o, EventArgs e)
        {
            documentDb = new DocumentDB();
            DocumentDataSet = new System.Data.DataSet();
            Ocr = new OCResources();

            // Base URL for the client script, which appends a document id after "id=".
            imageLink = Ocr.AppPath("General/Document/ShowDocument.aspx?id=");

            // The thumbnail panel starts hidden, and the client script gets its ClientID to switch
            // between it and the details panel.
            pnlThumbnail.Style["display"] = "none";
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // The child upload control only learns the host's settings here, so values the host
            // sets after this point reach it only through InsertAndRemoveAttachments.
            uploadAttachment.IsAutoSave = IsAutoSave;
            uploadAttachment.ObjectId = ObjectId;
            uploadAttachment.UserId = UserId;
            uploadAttachment.ApplicationId = ApplicationId;
            uploadAttachment.ApplicationSecondaryId = ApplicationSecondaryId;
            uploadAttachment.IsPrivate = IsPrivate;
            uploadAttachment.IsEditable = IsEditable;
            uploadAttachment.Visible = IsUploadVisible;
            uploadAttachment.IsHidden = !IsEditable;
            uploadAttachment.ShowFileNotes = ShowFileNotes;

            // The script is registered before the early returns, so it is present even when no
            // record or application is set.
            RegisterClientScript();

            // With no saved record (ObjectId 0 or less) there is nothing to list, so only the
            // upload control stays usable.
            if (ObjectId <= 0)
            {
                divToolBar.Visible = false;
                return;
            }

            if (ApplicationId == 0) return;
            // Postbacks keep the bound lists from view state, and a save rebinds them through
            // InsertAndRemoveAttachments.
            if (!IsPostBack)
            {
                LoadAttachments();
            }
        }

        /// <summary>
        /// Needs pictureFolder and iconFolderUrl to be set first, which LoadAttachments does just
        /// before calling it.
        /// </summary>
        protected void ConvertToThumbnail(int imageMaxDimension)
        {
            var iconFolderPath = Server.MapPath(iconFolderUrl);

            foreach (var fileFullName in Directory.GetFiles(pictureFolder))
            {
                ImageFormat format = OCImage.GetImageFormatFromFileExtension(fileFullName);
                // Skips files whose extension maps to no image format, and then files that fail
                // the image check, so only real images get a thumbnail.
                if (format == null) continue;
                if (OCImage.IsValidImage(fileFullName) == false) continue;

                var fileName = Path.GetFileName(fileFullName);
                // Thumbnails go into a "_thumb" subfolder under the same file name, which is the
                // path GetThumbnailUrl later checks.
                var destFileName = string.Format("{0}\\_thumb\\{1}", pictureFolder, fileName);

                OCImage.CreateThumbnail(fileFullName, destFileName, iconFolderPath, format, imageMaxDimension, true);
            }
        }

        protected string GetShortDateTimeString(object objDate)
        {
            DateTime date = (DateTime)objDate;
            bool isThisYear = (date.Year == DateTime.Now.Year);
            // A date in the current year gives "Mar 05, " plus the short time, and an older one
            // adds the year, as in "Mar 05 2019, "; the time format follows the current culture.
            return string.Format("{0}, {1}", isThisYear ? date.ToString("MMM dd") : date.ToString("MMM dd yyyy"), date.ToShortTimeString());
        }

        protected string GetUnderstandableSize(object oSizeInKb)
        {
            // The stored size is in kilobytes, so 2.5 becomes 2560 bytes before being formatted.
            double SizeInBytes = Convert.ToDouble(oSizeInKb) * 1024;

            return OCConvert.ByteToUnderstandableForm(SizeInBytes);
        }

        public void LoadAttachments()
        {
            // An extranet session uses its organisation id in place of the user's group id when
            // locating the folder.
            int groupId = SessionSettings.IsExtranetSessionExists() ? SessionSettings.ExtranetOrgId : SessionSettings.GroupId;
            pictureFolder = documentDb.GetVirtualFolderForApplication(groupId, ApplicationId, ObjectId, Constants.NotAvailable);
            iconFolderUrl = Ocr.AppPath("desktop/docmgmt/images/icons/128");

            // base directory doesn't create unless we create thumbnail, so create thumnail will automatically create base directory.
            ConvertToThumbnail(128);

            // The id list fetched here is then passed to GetAttachedDocs, which returns the rows
            // to bind.
            DocIdListString = documentDb.GetItemDocs(ObjectId, ApplicationId, ApplicationSecondaryId);

            ConfigureInfo configureInfo = SessionSettings.IsExtranetSessionExists() ? null : SessionSettings.GetConfigureInfo();
            DocumentDataSet = documentDb.GetAttachedDocs(DocIdListString, true, configureInfo);
            NumOfDocumentsInDb = DocumentDataSet.Tables[0].Rows.Count;

            // With no rows, both views and the toolbar are hidden and nothing is bound.
            if (DocumentDataSet.Tables[0].Rows.Count == 0)
            {
                rptAttachments.Visible = false;
                lstThumbs.Visible = false;
                divToolBar.Visible = false;
                return;
            }

            rptAttachments.Visible = true;
            rptAttachments.DataSource = DocumentDataSet;
            rptAttachments.DataBind();

            divToolBar.Visible = true;
            lstThumbs.Visible = true;
            lstThumbs.DataSource = DocumentDataSet;
            lstThumbs.DataBind();
        }

        /// <summary>
        /// Write-only and forwarded straight to the upload control.
        /// </summary>
        public string[] PostbackTriggers
        {
            set
            {
                uploadAttachment.PostbackTriggers = value;
            }
        }

        protected string GetThumbnailUrl(Object documentName)
        {
            var name = (string)documentName;
            // Uses the file thumbnail written by ConvertToThumbnail when it exists, and otherwise
            // falls back to an icon chosen by extension.
            var health = pictureFolder + "/_thumb/" + name;
            if (File.Exists(health))
            {
                // The physical path is Base64-encoded into the query string of the image page.
                var encodedString = BaseConversion.ToBase64String(health);
                return Ocr.AppPath(string.Format("general/binaryImage.aspx?id={0}&type=site", encodedString));
            }

            var extension = Path.GetExtension(name.Trim());
            var documentExtensionText = string.Empty;
            var iconServerSidePath = string.Empty;
            var thumbnailPath = string.Empty;

            if (!string.IsNullOrWhiteSpace(extension))
            {
                // Drops the leading dot, so ".pdf" becomes "pdf" and the icon looked up is
                // "pdf.png".
                documentExtensionText = extension.Substring(1);
            }

            if (!string.IsNullOrWhiteSpace(documentExtensionText))
            {
                thumbnailPath = string.Format("{0}/{1}.png", iconFolderUrl, documentExtensionText);
                iconServerSidePath = Server.MapPath(thumbnailPath);
            }

            // If there is no icon depicting the extension of file use the one which depicts unknown extensions
            if (!File.Exists(iconServerSidePath))
            {
                thumbnailPath = iconFolderUrl + "/xxxxx.png";
            }

            return thumbnailPath;
        }

        protected string GetImageSourcePathFromExtension(Object documentName)
        {
            // "report.docx" gives "docx", and a name without an extension gives an empty string.
            var extension = Path.GetExtension(documentName.ToString()).TrimStart(new[] { '.' });
            return OCImage.GetFileIconPathFromExtension(extension, "attachment");
        }

        public UploadedFileCollection UploadedFileCollection
        {
            get
            {
                return uploadAttachment.FileCollection();
            }
        }

        /// <summary>
        /// When isRemoveOnly is true, nothing is inserted and the result is an empty string.
        /// </summary>
        public string InsertAndRemoveAttachments(bool isRemoveOnly = false)
        {
            // These values are copied again because the host may have changed them after
            // Page_Load, for example once a new record has received its id.
            uploadAttachment.UserId = UserId;
            uploadAttachment.ApplicationId = ApplicationId;
            uploadAttachment.ApplicationSecondaryId = ApplicationSecondaryId;
            uploadAttachment.ObjectId = ObjectId;

            string docIds = string.Empty;
            if (!isRemoveOnly)
            {
                // System_Doc_Insert will expire the document automaticaly based on the selected Archive option. 
                // here -1 value assigning to expired documents because data inserting using same store procedure
                docIds = uploadAttachment.InsertAttachments(-1);
            }

            // The hidden field holds the ids the client script collected for removal.
            uploadAttachment.RemoveAttachments(IdsToBeRemoved == string.Empty ? hdnRemovedFileIds.Value : IdsToBeRemoved);

            // Rebinding makes the lists show the new and removed files right after the postback.
            LoadAttachments();
            return docIds;
        }

        private void SetDeleteImage(HtmlGenericControl imgDelete)
        {
            // Read-only mode hides the delete element on each row.
            if (IsEditable == false)
            {
                imgDelete.Visible = false;
            }
        }

        protected string ShowImageWindowServerSide(object oDocumentId, object oDocumentName)
        {
            // Precondition: the id column must arrive as decimal, because an unboxing cast to any
            // other type throws.
            decimal documentId = (decimal)oDocumentId;
            string documentName = (string)oDocumentName;
            // JavaScriptStringEncode escapes quotes and backslashes so a file name cannot end the
            // string literal early.
            return string.Format("return ShowImageWindow({0}, \"{1}\" );", documentId, System.Web.HttpUtility.JavaScriptStringEncode(documentName));
        }

        #region event handlers

        protected void rptAttachments_ItemCreated(object sender, RepeaterItemEventArgs e)
        {
            // Only data rows contain "divImage", so header, footer and separator items are
            // skipped.
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                HtmlGenericControl imgDelete = (HtmlGenericControl)e.Item.FindControl("divImage");
                SetDeleteImage(imgDelete);
            }
        }

        protected void lstThumbs_ItemCreated(object sender, ListViewItemEventArgs e)
        {
            if (e.Item.ItemType == ListViewItemType.DataItem)
            {
                HtmlGenericControl imgDelete = (HtmlGenericControl)e.Item.FindControl("divImage");
                SetDeleteImage(imgDelete);
            }
        }

        protected void RptAttachmentsItemCommand(object source, RepeaterCommandEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                // Only the "Download" command is acted on here, while the thumbnail list below
                // treats any command on a data item as a download.
                if (e.CommandName == "Download")
                {
                    // CommandArgument carries the document id and must parse as an int.
                    DocumentInfo doc = documentDb.GetDocumentInfo(Convert.ToInt32(e.CommandArgument));
                    var downloadStatus = UpDownLoad.DownloadFile(doc.DocumentName, doc.DocumentPath);
                    // A missing file shows a localized error, and any other status hides an error
                    // left from an earlier attempt.
                    if (downloadStatus == ReturnStatus.FILENOTFOUND)
                    {
                        lblDocumentErrorMsg.Text = (Ocr["Error - Download File failed"] + "<br/>");
                        lblDocumentErrorMsg.Visible = true;
                    }
                    else
                    {
                        lblDocumentErrorMsg.Visible = false;
                    }
                }
            }
        }

        protected void lstThumbs_ItemCommand(object sender, ListViewCommandEventArgs e)
        {
            if (e.Item.ItemType == ListViewItemType.DataItem)
            {
                DocumentInfo doc = documentDb.GetDocumentInfo(Convert.ToInt32(e.CommandArgument));
                var downloadStatus = UpDownLoad.DownloadFile(doc.DocumentName, doc.DocumentPath);
                if (downloadStatus == ReturnStatus.FILENOTFOUND)
                {
                    lblDocumentErrorMsg.Text = (Ocr["Error - Download File failed"] + "<br/>");
                    lblDocumentErrorMsg.Visible = true;
                }
                else
                {
                    lblDocumentErrorMsg.Visible = false;
                }
            }
        }

        protected string GetToolTip(Object oName)
        {
            return ((string)oName);
        }

        /// <summary>
        /// if the file name contains more than 10 chars then truncate it and append extension to it
        /// </summary>
        protected string GetDocumentName(Object name)
        {
            // "abcdefghijklmnop.pdf" splits into "abcdefghijklmnop" and "pdf", which gives
            // "abcdefghijkl...pdf" with no dot before the extension, while names of 12 characters
            // or fewer before the first dot come back whole.
            var docName = (string)name;
            var docNameArray = docName.Split(new[] { '.' });
            if (docNameArray[0].Length > 12)
            {
                docName = docNameArray[0].Substring(0, 12) + "...";
                if (docNameArray.Length > 1)
                {
                    docName += docNameArray[docNameArray.Length - 1];
                }
            }
            return docName;
        }
        #endregion
        private void RegisterClientScript()
        {
            string key = "DocumentAttach_js";
            string path = "~/general/document/documentattach.js";
            
            // Maps placeholder names in the script file to JavaScript literals: strings are
            // wrapped in single quotes, and the bool is lowercased into true or false.
            var replace = new System.Collections.Hashtable();

            replace["varHdnRemovedFileIds_ClientID"] = "'" + hdnRemovedFileIds.ClientID + "'";
            replace["varIsAutoSave"] = IsAutoSave.ToString().ToLower();
            replace["varImageLink"] = "'" + imageLink + "'";
            replace["varPnlThumbnail_ClientID"] = "'" + pnlThumbnail.ClientID + "'";
            replace["varPnlDetails_ClientID"] = "'" + pnlDetails.ClientID + "'";

            OCHtmlControls.RegisterClientScript(this.Page, replace, key, path);
        }

    #region Web Form Designer generated code
    protected override void OnInit(EventArgs e)
    {
        //
        // CODEGEN: This call is required by the ASP.NET Web Form Designer.
        //
        InitializeComponent();
        

        // InitializeComponent runs before base.OnInit so the list and button handlers are attached
        // before later events fire.
        base.OnInit(e);
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
        {
            this.rptAttachments.ItemCommand += new System.Web.UI.WebControls.RepeaterCommandEventHandler(this.RptAttachmentsItemCommand);
            this.rptAttachments.ItemCreated += new System.Web.UI.WebControls.RepeaterItemEventHandler(this.rptAttachments_ItemCreated);
            this.lstThumbs.ItemCreated += new EventHandler<ListViewItemEventArgs>(lstThumbs_ItemCreated);
            this.lstThumbs.ItemCommand += new EventHandler<ListViewCommandEventArgs>(lstThumbs_ItemCommand);
            this.btnDummy.Click += new EventHandler(BtnDummy_Click);
        }
        #endregion

        #region "Private - UI Events"
        protected void BtnDummy_Click(object sender, EventArgs e)
        {
            // Forwards the server-side click to the control's DocumentSelectButtonClicked
            // subscribers.
            OnDocumentSelectButtonClick();
        }
        #endregion
    }
}
