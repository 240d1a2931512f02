/*
 * Uploads documents into a folder, either as several separate files or as one zip archive whose
 * folders and files are recreated under the destination. Page_Init reads the starting folder id
 * from the "fid" query value into hdnId, which a client-side destination picker can overwrite. On
 * postback butCommand reads hdnId back, checks the destination and home-folder access, and then
 * chooses the multi-file or zip path from the radio list. The multi-file path checks every file
 * before inserting any of them, while the zip path walks the entries and builds a map from
 * relative folder path to new folder id so each file lands in its created folder. Both paths
 * collect their messages in notifyMsg, or redirect to the folder view when nothing was reported.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Web;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Framework.Version;
using LorriLia.DBLayer;
using LorriLia.DBLayer.Desktop;
using LorriLia.General;
using LorriLia.Utils;
using Telerik.Web.UI;

//Upload Document
namespace LorriLia.Desktop.DocMgmt
{
    /// <summary>
    /// Summary description for Upload.
    /// </summary>
    public partial class Upload : OCPage
    {
        /// <summary>
        /// Folder id from the "fid" query value; it drives the initial destination text, the back
        /// link, the menu URLs and GetDocumentId, while uploads use the hdnId value instead.
        /// Convert.ToInt32 turns a missing value into 0 and throws on a non-numeric one.
        /// </summary>
        protected int folderId;
        /// <summary>
        /// Uncompressed zip size, in bytes divided by 1024, set by CheckZipFilePermittedSpace.
        /// </summary>
        protected double size;
        protected string helpurl = string.Empty;
        protected DocumentDB DocumentDb;
        protected Menus menuup;
        protected UserControl.Notify notifyMsg;
        protected diskSpaceBar dsBar;
        /// <summary>
        /// Supplies the file collection for the multi-file path; each item gives FileName,
        /// InputStream and a "TextBox" field value.
        /// </summary>
        protected LorriLia.General.Document.UploadAttachment documentAttachment;
        protected OCResources ocr;

        /// <summary>
        /// Collects one result line per file during ProcessMultiUpload and is shown only when at
        /// least one file failed.
        /// </summary>
        protected StringBuilder outStr = new StringBuilder();
        /// <summary>
        /// Whether the user may manage upload options; when this is not allowed, overwrites always
        /// warn and a notification is added to the message.
        /// </summary>
        private Capability capability;
        
        #region "Event Handlers"

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            // The access check runs before any control is set up.
            OCAccessSecurity.ProtectAccess(AccessFunction.AccessDocument, ocr["You do not have permission to upload document. Please contact your System Administrator"]);
            radNewVersion.Enabled = true;
            DocumentDb = new DocumentDB();
            btnUpload.ToolTip = ocr["Upload the Image"];
            // hdnId starts equal to the query folder id; GetNavigateUrl hands its client id to the
            // picker, so a choice made there replaces this value before the postback.
            folderId = Convert.ToInt32(Request.QueryString["fid"]);
            hdnId.Value = folderId.ToString();

            hypDestination.Text = ocr["Browse..."];
            hypDestination.ToolTip = ocr["Select the Destination"];
            // Built after hdnId and txtDestination exist, because the URL embeds both client ids.
            hypDestination.NavigateUrl = GetNavigateUrl();

            hypImageDest.ToolTip = ocr["Select the Destination"];
            hypImageDest.NavigateUrl = GetNavigateUrl();

            btnBack.ToolTip = ocr["Return to the Previous Screen"];
            btnCancel.ToolTip = ocr["Return to the Previous Screen"];

            txtDestination.Text = ocr["Root"] + new DocumentDB().GetVirtualPath(folderId);
            litLocation.Text = HttpUtility.HtmlEncode(txtDestination.Text);

            if (LorriLia.BusinessLayer.Framework.Constants.IsStandardEdition)
            {
                trUploadOptions.Visible = false;
            }

            // Created during Init so that it is ready when button command events are raised after
            // Load.
            capability = new Capability(SessionSettings.GetConfigureInfo(), CapabilityName.ManageUploadConfigurationOptions);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // Menu item index 2 is selected here and its text is also used as the page title.
            menuup.Select(2);
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("documents.using_documents.html#documents.using_documents.uploading_documents");
            SetFramework(false, (int)BusinessLayer.Framework.Constants.ApplicationType.DocumentManagement, menuup.GetMenuItem(2).Text, helpurl, "");

            // The back link uses the query folder id, not a destination chosen in the picker.
            btnBack.NavigateUrl = ocr.AppPath("Desktop/docmgmt/view.aspx?fid=") + folderId.ToString();
            menuup.SetMenuUrl(folderId);
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
            // Resets the radio list to its first option on every render, so after a postback the
            // list no longer shows the choice that was made.
            radDocumentUpload.SelectedIndex = 0;
        }
        #endregion

        #region "Private Methods"
        /// <summary>
        /// Builds a javascript: URL that calls the client function fileDestination with the picker
        /// page and a query naming the two controls to fill, e.g.
        /// ".../fileDestination.aspx?tdId=&lt;text box id&gt;&amp;hdnId=&lt;hidden field id&gt;".
        /// </summary>
        private string GetNavigateUrl()
        {
            var sb = new StringBuilder();
            sb.Append("javascript:{fileDestination('");
            sb.Append(ocr.AppPath("Desktop/docmgmt/fileDestination.aspx"));
            sb.Append("?tdId=" + txtDestination.ClientID + "&hdnId=" + hdnId.ClientID);
            sb.Append("')}");
            return sb.ToString();
        }

        /// <summary>
        /// Asks CheckPreInsert for a verdict on one file and returns true after showing a message
        /// when the file is blocked. It returns false, hiding the message, for Successful, for an
        /// overwrite warning when isWarn is false, and for a file locked by the current user.
        /// strTemp receives the name shown in the "locked by" message.
        /// </summary>
        private bool IsError(UploadedFile uploadedFile, int myFolderId, bool isWarn)
        {
            String strTemp = string.Empty;
            DocumentStatus.DocumentPreInsertStatus ret;
            ret = DocumentDb.CheckPreInsert(
                SessionSettings.UserId,
                SessionSettings.IsAdmin,
                SessionSettings.GroupId,
                myFolderId, uploadedFile,
                ref strTemp,
                LorriLia.Utils.Constants.NotAvailable, false);

            switch (ret)
            {
                case DocumentStatus.DocumentPreInsertStatus.NoWritePermission:
                    notifyMsg.Text = ocr["Error"] + " - " + HttpUtility.HtmlEncode(uploadedFile.FileName) + " " + ocr[" - No Write Permission"];
                    break;
                case DocumentStatus.DocumentPreInsertStatus.FileNameEmpty:
                    notifyMsg.Text = ocr["Error"] + " - " + HttpUtility.HtmlEncode(uploadedFile.FileName) + " " + ocr[" - File name contains invalid characters."];
                    break;
                case DocumentStatus.DocumentPreInsertStatus.FileExistsButLocked:
                {
                    // A lock held by the current user does not block the upload.
                    var locked = IsLockedByUser(uploadedFile);
                    if (locked == false)
                    {
                        notifyMsg.Text = ocr["Error"] + " - " + HttpUtility.HtmlEncode(uploadedFile.FileName) + " " + ocr[" - File exists, it is locked by "] + HttpUtility.HtmlEncode(strTemp) + ".";
                    }
                    else
                    {
                        notifyMsg.Visible = false;
                        return false;
                    }
                }
                    break;
                case DocumentStatus.DocumentPreInsertStatus.FileExistsIsShared:
                    notifyMsg.Text = ocr["Error"] + " - " + HttpUtility.HtmlEncode(uploadedFile.FileName) + " " + ocr[" - File exists, it is a shared file, please remove share before upload."];
                    break;
                case DocumentStatus.DocumentPreInsertStatus.FileExistsButNoPermissionToOverwrite:
                {
                    notifyMsg.Text = ocr["Error"] + " - " + HttpUtility.HtmlEncode(uploadedFile.FileName) + " " + ocr[" - File exists, you do not have permission to overwrite."];
                }
                    break;
                // When isWarn is false an existing file is not an error, and the insert that
                // follows is left to overwrite it or add a version.
                case DocumentStatus.DocumentPreInsertStatus.FileExistsOverwriteWarningOn:
                    if (isWarn)
                    {
                        notifyMsg.Text = ocr["Error"] + " - " + HttpUtility.HtmlEncode(uploadedFile.FileName) + ocr[" - File already exists."];
                        if (!capability.IsAllowed)
                        {
                            notifyMsg.Text += "<br/>" + capability.NonAdminNotification;
                        }
                    }
                    else
                    {
                        notifyMsg.Visible = false;
                        return false;
                    }
                    break;
                case DocumentStatus.DocumentPreInsertStatus.NotEnoughSpaceAvailable:
                    // The null-coalescing operator keeps the message non-null if the resource
                    // lookup returns null.
                    notifyMsg.Text = ocr["Error - You do not have enough space to save your file."] ?? string.Empty;
                    break;
                case DocumentStatus.DocumentPreInsertStatus.InvalidFile:
                    notifyMsg.Text = ocr["Error"] + " - " + HttpUtility.HtmlEncode(uploadedFile.FileName) + " " + ocr[" - File cannot be uploaded."];
                    break;
                case DocumentStatus.DocumentPreInsertStatus.Successful:
                    notifyMsg.Visible = false;
                    return false;
                default:
                    notifyMsg.Text = ocr["Error - Unknown Error"];
                    break;
            }
            // Each case that did not return earlier ends here, showing its message and reporting
            // an error.
            notifyMsg.Visible = true;
            return true;
        }

        /// <summary>
        /// Scans the documents of the page's folderId for an exact, case-sensitive name match and
        /// returns the first match's id, or NotAvailable when none matches.
        /// </summary>
        private int GetDocumentId(String fileName)
        {
            int documentId = LorriLia.Utils.Constants.NotAvailable;

            foreach (DocumentInfo documentInfo in DocumentDb.GetFolderDocuments(folderId))
            {
                if (documentInfo.DocumentName == fileName)
                {
                    // Get the Document Id
                    documentId = documentInfo.DocumentId;
                    break;
                }
            }

            return documentId;
        }

        /// <summary>
        /// Takes the file name without its path, splits it with BreakUpFileParts, and rebuilds
        /// "base.ext" without the revision part. It looks that name up in folderId and compares the
        /// lock owner with the session user.
        /// </summary>
        private bool IsLockedByUser(UploadedFile postedFile)
        {
            string baseName = string.Empty;
            int revision = LorriLia.Utils.Constants.NotAvailable;
            string ext = string.Empty;
            int lockedUserId = -1;
            bool isLockedByUser = false;

            String strFileName = Path.GetFileName(postedFile.FileName);

            OCFile.BreakUpFileParts(strFileName, ref baseName, ref revision, ref ext);
            string fileName = baseName + "." + ext;
            int documentId = this.GetDocumentId(fileName);

            lockedUserId = DocumentDb.GetDocumentInfo(documentId).LockedByUserId;

            if (SessionSettings.UserId == lockedUserId)
            {
                isLockedByUser = true;
            }

            return isLockedByUser;
        }

        /// <summary>
        /// Makes three passes over the file collection: the first rejects the request when every
        /// name is blank, the second runs IsError and stops at the first blocked file, and the
        /// third inserts each non-blank file. A file therefore reaches the store only when every
        /// file passed the check.
        /// </summary>
        private void ProcessMultiUpload(int myFolderId, string level)
        {
            bool bIsError = true;
            foreach (UploadedFile uploadedFile in documentAttachment.FileCollection())
            {
                if (!String.IsNullOrEmpty(uploadedFile.FileName.Trim()))
                {
                    bIsError = false;
                    break;
                }
            }
            if (bIsError)
            {
                notifyMsg.Text = ocr["Error - File name cannot be empty."];
                notifyMsg.Visible = true;
            }
            else
            {

                // Check if the file already exists
                foreach (UploadedFile uploadedFile in documentAttachment.FileCollection())
                {
                    // Users without the capability are always warned; other users follow the
                    // radWarn checkbox, and a null value counts as unchecked, which lets existing
                    // files be overwritten.
                    bool isWarn = !capability.IsAllowed || radWarn.Checked.GetValueOrDefault();
                    bIsError = (IsError(uploadedFile, myFolderId, isWarn));
                    if (bIsError) { break; }
                }

                // Once we know that there are no discrepancies with the uploads re write permissions
                // we then upload the document and move on to the next.
                if (bIsError == false)
                {
                    // Set when any file is not saved; the loop still goes on to the remaining
                    // files, and files already inserted stay stored.
                    bool hasFailure = false;
                    foreach (UploadedFile uploadedFile in documentAttachment.FileCollection())
                    {
                        try
                        {
                            if (!String.IsNullOrEmpty(uploadedFile.FileName.Trim()))
                            {
                                outStr.Append(uploadedFile.FileName);
                                outStr.Append(" - ");

                                // The description comes from each item's "TextBox" field, and the
                                // radNewVersion checkbox (null counts as false) decides the
                                // version flag.
                                int retCode = DocumentDb.InsertFileAndDocument(
                                    SessionSettings.GroupId, uploadedFile.FileName, uploadedFile.InputStream, myFolderId,
                                    string.Empty, uploadedFile.GetFieldValue("TextBox"),
                                    "N", 0, 0, 0, string.Empty,
                                    SessionSettings.UserId, level, SessionSettings.GroupName, SessionSettings.Name,
                                    radNewVersion.Checked.GetValueOrDefault());
                                if (String.IsNullOrEmpty(uploadedFile.FileName.Trim())) continue;
                                // Zero or above means saved; NoSpaceAvailable gets its own text,
                                // and any other negative code counts as a failure.
                                if (retCode >= 0)
                                {
                                    outStr.Append(ocr["saved"]);
                                }
                                else if (retCode == DocumentStatus.NoSpaceAvailable)
                                {
                                    outStr.Append(ocr["No Space Available."]);
                                    hasFailure = true;
                                }
                                else
                                {
                                    outStr.Append(ocr["failed"]);
                                    hasFailure = true;
                                }
                                outStr.Append("  ");
                            }
                        }
                        catch (Exception exc)
                        {
                            outStr.Append(exc.Message);
                            hasFailure = true;
                        }
                        finally
                        {
                            // Runs for every item, blank ones included. It strips CRLF pairs from
                            // the whole buffer, such as those inside exception messages, and then
                            // appends the URL-encoded newline "%0a" as a line marker.
                            outStr.Replace("\r\n", "");
                            outStr.Append(HttpUtility.UrlEncode("\n"));
                        }
                    }
                    if (hasFailure)
                    {
                        // HtmlEncode leaves the "%0a" markers intact, so they can be turned back
                        // into real newlines afterwards; e.g. "a.doc - saved  %0ab.doc - failed
                        // %0a" becomes two lines.
                        notifyMsg.Text = HttpUtility.HtmlEncode(outStr.ToString()).Replace(HttpUtility.UrlEncode("\n"), "\n");
                        notifyMsg.Visible = true;
                        return;
                    }
                    // Reached only when every file was saved.
                    var url = ocr.AppPath("Desktop/docmgmt/view.aspx") + "?fid=" + hdnId.Value;
                    Response.Redirect(url);
                }
            }
        }

        /// <summary>
        /// Walks the entries in archive order, sending directories to AddFolder and files to
        /// AddFile. Paths are normalised first, so "docs/a/" becomes "docs\a" and "docs/a/x.txt"
        /// becomes "docs\a\x.txt". folderNameValues is shared by both calls and maps each
        /// normalised folder path to its new id.
        /// </summary>
        private void ProcessBulkUpload(int topFolderId, string level, ZipArchive zipArchive)
        {
            StringBuilder stringBuilder = new StringBuilder();
            List<KeyValuePair<string, int>> folderNameValues = new List<KeyValuePair<string, int>>();

            try
            {
                foreach (ZipArchiveEntry zipArchiveEntry in zipArchive.Entries)
                {
                    string entryPath = zipArchiveEntry.FullName.Replace("/", "\\").Trim('\\');
                    // The raw FullName is tested here because normalising has already trimmed the
                    // trailing slash that marks a directory.
                    if (this.IsDirectory(zipArchiveEntry.FullName))
                    {
                        this.AddFolder(stringBuilder, topFolderId, folderNameValues, entryPath);
                    }
                    else
                    {
                        AddFile(level, stringBuilder, topFolderId, GetStreamFromZipArchive(zipArchive, zipArchiveEntry.FullName), entryPath, folderNameValues);
                    }
                }
            }
            catch (Exception exc)
            {
                // An exception ends the walk; folders and files created before it remain.
                stringBuilder.Append(HttpUtility.HtmlEncode(exc.Message) + "\n");
            }
            finally
            {
                // Any collected message is shown; only a run that reported nothing redirects to
                // the folder view.
                if (stringBuilder.Length > 0)
                {
                    notifyMsg.Visible = true;
                    notifyMsg.Text = stringBuilder.ToString();
                }
                else
                {
                    Response.Redirect(ocr.AppPath("Desktop/docmgmt/view.aspx") + "?fid=" + hdnId.Value);
                }
            }
        }

        /// <summary>
        /// Finds the entry by full name and opens it, taking the first entry with that name; it
        /// throws when no entry matches.
        /// </summary>
        private Stream GetStreamFromZipArchive(ZipArchive zipArchive, string fullName)
        {
            foreach (var zipEntry in zipArchive.Entries)
            {
                if (zipEntry.FullName == fullName)
                {
                    return zipEntry.Open();
                }
            }
            throw new OCException(ExceptionType.Programming,
                "There is a programming error here. Please Contact LorriLia Administrator");
        }

        /// <summary>
        /// Resolves the folder that should hold a path. Path.GetDirectoryName("docs\a\x.txt") gives
        /// "docs\a", and a top-level "x.txt" gives an empty string, which maps to topFolderId. A
        /// parent missing from the map is created through AddFolder, so archives without explicit
        /// directory entries still work. The result is negative when that creation fails.
        /// </summary>
        private int GetFolderIdFromKeyValuePairs(List<KeyValuePair<string, int>> folderNameValues, string entryPath,
            int topFolderId, StringBuilder stringBuilder)
        {
            string folderName = Path.GetDirectoryName(entryPath);
            if (string.IsNullOrEmpty(folderName))
            {
                return topFolderId;
            }

            List<KeyValuePair<string, int>> list =
                folderNameValues.FindAll(x => x.Key == folderName);
            int folderId = list.Count == 0 ? -1 : list[0].Value;
            if (folderId == -1)
            {
                folderId = AddFolder(stringBuilder, topFolderId, folderNameValues, folderName);
            }

            return folderId;
        }

        /// <summary>
        /// Resolves the parent id first, which recursively creates missing ancestors; for "docs\a",
        /// "docs" is resolved before "a" is created under it and ("docs\a", id) is recorded. The
        /// folder is only created when the parent id is positive, and a negative result is reported
        /// and returned.
        /// </summary>
        private int AddFolder(StringBuilder stringBuilder, int topFolderId, List<KeyValuePair<string, int>> folderNameValues,
            string entryPath)
        {
            var newFolderId = -1;
            try
            {
                newFolderId = GetFolderIdFromKeyValuePairs(folderNameValues, entryPath, topFolderId, stringBuilder);
                if (newFolderId > 0)
                {
                    newFolderId = DocumentDb.CreateNewFolder(SessionSettings.UserId, SessionSettings.GroupId,
                        newFolderId, Path.GetFileName(entryPath));
                }

                if (newFolderId < 0)
                {
                    stringBuilder.Append(ocr["Folder:"] + " " + HttpUtility.HtmlEncode(entryPath) + " could not be created\n");
                    return newFolderId;
                }

                folderNameValues.Add(new KeyValuePair<string, int>(entryPath, newFolderId));
            }
            catch (Exception exc)
            {
                stringBuilder.Append(ocr["Folder:"] + " " + HttpUtility.HtmlEncode(entryPath) + " " + HttpUtility.HtmlEncode(exc.Message) + "\n");
            }

            return newFolderId;
        }

        /// <summary>
        /// Hands the entry stream to OCFile.MemoryStream before inserting the file. The full
        /// relative path is passed as the file name, and the version flag is fixed to true. Only
        /// failures add to the message; successes stay silent.
        /// </summary>
        private void AddFile(string level, StringBuilder stringBuilder, int topFolderId, Stream zipStream, string entryPath,
            List<KeyValuePair<string, int>> folderNameValues)
        {
            var stream = OCFile.MemoryStream(zipStream);
            try
            {
                var folderId = GetFolderIdFromKeyValuePairs(folderNameValues, entryPath, topFolderId, stringBuilder);
                var retCode = DocumentDb.InsertFileAndDocument(SessionSettings.GroupId,
                    entryPath, stream, folderId, string.Empty, string.Empty,
                    "N", 0, 0, 0, string.Empty,
                    SessionSettings.UserId, level, SessionSettings.GroupName, SessionSettings.Name, true);
                if (retCode == DBConstants.NoSpaceAvailable)
                {
                    stringBuilder.Append(HttpUtility.HtmlEncode(entryPath) + " - " + ocr["No Space Available"] + "\n");
                }
                else if (retCode < 0)
                {
                    stringBuilder.Append(HttpUtility.HtmlEncode(entryPath) + " - " + ocr["failed"] + "\n");
                }
            }
            catch (Exception exc)
            {
                stringBuilder.Append(HttpUtility.HtmlEncode(exc.Message) + "\n");
            }
            finally
            {
                // Closes the zip entry stream whether or not the insert succeeded.
                zipStream?.Close();
            }
        }

        /// <summary>
        /// Zip directory entries end with "/" in their full name.
        /// </summary>
        private bool IsDirectory(string zipEntry)
        {
            return zipEntry.EndsWith("/");
        }

        /// <summary>
        /// Delegates to the space check.
        /// </summary>
        private void BulkUploadCheckWarn(ZipArchive zipArchive, int currentFolderId)
        {
            CheckZipFilePermittedSpace(zipArchive);
        }

        /// <summary>
        /// Sums ZipArchiveEntry.Length, which is the uncompressed size, divides it by 1024 and
        /// compares the result with maxSpace minus consumedSpace from GetDiskSpaceUsed. For
        /// example, entries of 3072 and 2048 bytes give a size of 5; with 4 available, the message
        /// is set.
        /// </summary>
        private void CheckZipFilePermittedSpace(ZipArchive zipArchive)
        {
            // Do some negative checks before we go into actual upload
            double maxSpace = 0;
            double consumedSpace = 0;

            StringBuilder stringBuilder = new StringBuilder();
            DocumentDb.GetDiskSpaceUsed(SessionSettings.UserId, ref maxSpace, ref consumedSpace);
            double availSpace = maxSpace - consumedSpace;

            long uncompressedSizeInt = 0;
            foreach (var zipArchiveEntry in zipArchive.Entries)
            {
                uncompressedSizeInt += zipArchiveEntry.Length;
            }

            size = uncompressedSizeInt / (double)(1024);

            if (size > availSpace)
            {
                stringBuilder.Append(ocr["No Available Space - Available: "]);
                stringBuilder.Append(availSpace.ToString(CultureInfo.InvariantCulture));
                stringBuilder.Append(ocr[", Uncompressed Zip File Size: "]);
                stringBuilder.Append(size.ToString(CultureInfo.InvariantCulture));
                stringBuilder.Append("\n");
            }

            if (stringBuilder.Length > 0)
            {
                notifyMsg.Visible = true;
                notifyMsg.Text = stringBuilder.ToString();
            }
        }

        #endregion

        /// <summary>
        /// Handles the buttons by CommandName. Only "Upload" goes on to the checks below, "Cancel"
        /// redirects to the folder view, and any other command returns.
        /// </summary>
        private void butCommand(object source, CommandEventArgs e)
        {
            int fid = -1;

            switch (e.CommandName)
            {
                case "Upload":
                    // if hdnId.Value is -1, no destination selected Error encountered..
                    if (hdnId.Value == "-1")
                    {
                        notifyMsg.Text = ocr["Error: No Destination Selected"];
                        notifyMsg.Visible = true;
                        return;
                    }
                    break;
                case "Cancel":
                    Response.Redirect(ocr.AppPath("Desktop/docmgmt/view.aspx") + "?fid=" + fid);
                    return;
                default:
                    return;
            }

            // Convert.ToInt32 throws a FormatException if the hidden field holds something
            // non-numeric.
            fid = Convert.ToInt32(hdnId.Value);

            // Both flags start as true and are filled by GetDefaultAccess; only isHomeFolder
            // decides whether the upload may go ahead.
            bool isHomeFolder = true;
            bool isWorkspaceFolder = true;
            DocumentDb.GetDefaultAccess(fid, SessionSettings.GetConfigureInfo(), ref isHomeFolder, ref isWorkspaceFolder);
            if (!isHomeFolder)
            {
                notifyMsg.Text = ocr["Error: You don't have permission to upload document."];
                notifyMsg.Visible = true;
                return;
            }

            var destFolder = DocumentDb.GetFolderInfo(fid);
            // The folder level is passed to every insert on both paths.
            var level = destFolder.Level;

            // The choice between paths is made by a substring of the selected radio value.
            if (radDocumentUpload.SelectedValue.Contains("Files"))
            {
                ProcessMultiUpload(fid, level);
            }
            else if (radDocumentUpload.SelectedValue.Contains("Zip"))
            {
                // A zip upload requires an empty destination folder.
                bool isFolderEmpty = DocumentDb.IsFolderEmpty(Convert.ToInt32(hdnId.Value));
                // If the current folder is not empty show an error
                if (isFolderEmpty == false)
                {
                    notifyMsg.Text = ocr["Error: Destination folder is not empty"];
                    notifyMsg.Visible = true;
                    return;
                }

                // string.Equals is ordinal and case-sensitive, so a file named "ARCHIVE.ZIP" is
                // rejected.
                if (string.IsNullOrEmpty(FileUpload1.FileName) ||
                    !Path.GetExtension(FileUpload1.FileName).Equals(".zip"))
                {
                    notifyMsg.Text = ocr["Error: Please select a '.zip' extension file."];
                    notifyMsg.Visible = true;
                    return;
                }

                Stream compressedFileStream = FileUpload1.PostedFile.InputStream;
                // The archive is disposed only after both the space check and the upload have run,
                // because AddFile reads entry streams opened from it.
                using (var zipArchive = new ZipArchive(compressedFileStream))
                {
                    BulkUploadCheckWarn(zipArchive, fid);
                    ProcessBulkUpload(fid, level, zipArchive);
                }
            }
        }

        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent must run before base.OnInit, because base.OnInit raises the Init
        /// event and Page_Init is only attached here.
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
        protected void InitializeComponent()
        {
            this.btnUpload.Command += new CommandEventHandler(butCommand);
            this.btnBack.Command += new CommandEventHandler(butCommand);
            this.btnCancel.Command += new CommandEventHandler(butCommand);
            this.Load += new EventHandler(Page_Load);
            this.Init += new EventHandler(Page_Init);
            this.PreRender += new EventHandler(Page_PreRender);
        }
        #endregion

    }
}
