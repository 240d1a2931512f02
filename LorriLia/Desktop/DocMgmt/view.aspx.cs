/*
 * Shows the contents of one document folder in a paged, filterable Telerik grid, with icons on
 * each row for download, lock, rename and properties. It also sends selected items on to the copy,
 * move, delete and share pages, runs lock and download commands, and streams a folder as a zip.
 * Page_Init reads the folder id from the query string and sets up the grid columns, and can start
 * a sync. Page_Load checks that the initial folders exist, then restores the folder and sort state
 * from ViewState, which is kept in session. Postback handlers run next and may change the sort
 * field. Page_PreRender then fills the shared table tbl and binds it, and the ItemDataBound
 * handler sets up each row's controls.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Data;
using System.Drawing;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Text;

using LorriLia.General;

using LorriLia.Utils;
using LorriLia.Tools.Utility;

using LorriLia.DBLayer.Desktop;
using LorriLia.BusinessLayer.Framework;

using Telerik.Web.UI;
using System.Data.Sql;
using System.Data.SqlTypes;
using System.Data.SqlClient;

using Constants = LorriLia.Utils.Constants;

namespace LorriLia.Desktop.DocMgmt
{
    /// <summary>
    /// Page state is saved through a session-backed persister, so the ViewState keys used here
    /// ("folderId", "sortFieldName", "IsAscending", "modifiedFolderId") live on the server rather
    /// than in the page.
    /// </summary>
    public class View : OCPage
    {
        protected LorriLia.Desktop.DocMgmt.Menus  menuup;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected LorriLia.Desktop.DocMgmt.RevisionBar revBar;
        protected LorriLia.Desktop.DocMgmt.AddressLink addressLink;
        protected LorriLia.Desktop.DocMgmt.diskSpaceBar dsBar;
        protected LorriLia.Utils.OCResources ocr;
        protected System.Web.UI.WebControls.Literal lit;
        protected System.Web.UI.WebControls.Label lblName;
        protected System.Web.UI.WebControls.CheckBox chkDocs;
        protected LorriLia.General.ActivitiesStream activityStream;


        protected string helpurl = string.Empty;
        protected int ctrlCnt = 0;
        /// <summary>
        /// Taken from the "fid" query string on every request, including postbacks. RestoreState
        /// writes the saved folder into addressLink.FolderId, not into this field, so
        /// BtnRefresh_Click always works on the query-string folder.
        /// </summary>
        protected int folderId = Constants.NotAvailable;

        protected string documentLink;
        private int itemId;
        /// <summary>
        /// Created lazily by the PageStatePersister getter and reused for the rest of the request.
        /// </summary>
        PageStatePersister _pers;

        /// <summary>
        /// Sort direction and field passed to GetFolderChildren; both are copied into ViewState by
        /// InitState and read back by RestoreState.
        /// </summary>
        protected bool isAscending = true;
        protected string sortFieldName = "name";
        protected bool gridLoaded = false;
        protected int ibCnt = 0;
        /// <summary>
        /// Every call that takes a group flag gets the negation of this value.
        /// </summary>
        private bool isPrivate = false;

        /// <summary>
        /// Filled by LoadData and handed to the grid again by grdDocument_NeedDataSource when the
        /// grid asks for data.
        /// </summary>
        private System.Data.DataTable tbl;

        protected new System.Web.UI.HtmlControls.HtmlHead head;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;

        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected System.Web.UI.WebControls.Localize loc1;
        protected LorriLia.Component.Web.UI.OcButton btnRefresh;
        protected System.Web.UI.HtmlControls.HtmlTableRow trTopButtons;
        protected LorriLia.Component.Web.UI.OcButton btnCopyUp, btnMoveUp, btnDeleteUp, btnQuickShareUp;
        protected LorriLia.Component.Web.UI.OCGrid grdDocument;
        protected LorriLia.Component.Web.UI.OcButton btnCopyDown, btnMoveDown, btnDeleteDown, btnQuickShareDown;
        protected LorriLia.Component.Web.UI.OCWindowManager radWindowManager;
        protected LorriLia.Component.Web.UI.OCWindow radWindow;
        protected LorriLia.Component.Web.UI.OCCombobox occombogrporpvt;
        protected Telerik.Web.UI.RadCodeBlock RadCodeBlock1;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new LorriLia.Utils.OCResources();

            // Built once per request so later code can append a document id to this base URL.
            documentLink = ocr.AppPath("General/Document/ShowDocument.aspx?id=");

            // The chained assignment sets both the field and the address bar's folder. A
            // non-numeric fid makes Convert.ToInt32 throw a FormatException, and the page fails
            // before rendering.
            if (Request.QueryString["fid"] != null)
            addressLink.FolderId = folderId = Convert.ToInt32(Request.QueryString["fid"]);

            grdDocument.AllowPaging = true;
            grdDocument.PageSize = 10;
            // Columns 2 to 10 are set up below. Columns 5 and 6 (created by and created date) are
            // hidden, and the rest get aligned, non-wrapping, localized headers.
            grdDocument.Columns[1].ItemStyle.Width = Unit.Percentage(1);

            SetupGridHeader(2, "Name", HorizontalAlign.Left, HorizontalAlign.Left, false);
            SetupGridHeader(3, "Rev", HorizontalAlign.Left, HorizontalAlign.Left, false);
            SetupGridHeader(4, "Size", HorizontalAlign.Center, HorizontalAlign.Right, false);
            SetupGridHeader(5, "Created By", HorizontalAlign.Left, HorizontalAlign.Left, true);
            SetupGridHeader(6, "Created Date", HorizontalAlign.Left, HorizontalAlign.Left, true);
            SetupGridHeader(7, "Modified By", HorizontalAlign.Left, HorizontalAlign.Left, false);
            SetupGridHeader(8, "Modified Date", HorizontalAlign.Left, HorizontalAlign.Left, false);
            SetupGridHeader(9, "Attributes", HorizontalAlign.Left, HorizontalAlign.Left, false);
            SetupGridHeader(10, "Actions", HorizontalAlign.Center, HorizontalAlign.Center, false);

            SetLastVisitedApplicationId(BusinessLayer.Framework.Constants.ApplicationType.FileManager);

            this.BusyBoxActivate = false;
            // Manual hides the refresh button. Always runs the same sync as the button during Init
            // on every request, postbacks included. Any other value leaves the button visible and
            // starts no sync.
            switch (AppSettings.DocumentSync)
            {
                case AppSettings.DocumentSyncEnum.Manual:
                    btnRefresh.Visible = false;
                    break;
                case AppSettings.DocumentSyncEnum.Always:
                    BtnRefresh_Click(sender, e);
                    break;
            }
        }

        /// <summary>
        /// When isHide is true, only Visible is changed and the header text and styles are left as
        /// they were. Otherwise the header text is looked up through the ocr resource indexer under
        /// the given key.
        /// </summary>
        protected void SetupGridHeader(int colNum, string name, HorizontalAlign headerHor, HorizontalAlign itemHor, bool isHide)
        {
            if (isHide)
            {
                grdDocument.Columns[colNum].Visible = false;
            }
            else
            {
                grdDocument.Columns[colNum].HeaderStyle.HorizontalAlign = headerHor;
                grdDocument.Columns[colNum].ItemStyle.HorizontalAlign = itemHor;
                grdDocument.Columns[colNum].ItemStyle.VerticalAlign = VerticalAlign.Middle;
                grdDocument.Columns[colNum].ItemStyle.Wrap = false;
                grdDocument.Columns[colNum].HeaderStyle.Wrap = false;
                grdDocument.Columns[colNum].HeaderText = ocr[name];
            }
        }
        /// <summary>
        /// The order matters here. PopulateButtons writes ViewState["modifiedFolderId"] through
        /// SetModifiedFolderId before the unboxing cast below reads it. If the folder setup fails,
        /// the method returns early with the notice shown, and the menu and state are left
        /// untouched.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            menuup.Select(1);

            this.helpurl = BusinessLayer.Framework.Constants.GetHelpUrl("documents.using_documents.html#documents.using_documents.accessing_documents");
            SetFramework(true, (int)BusinessLayer.Framework.Constants.ApplicationType.DocumentManagement, menuup.GetMenuItem(1).Text, helpurl, "");

            if (!SetupInitialFolders())
            {
                this.notifyMsg.Visible = true;
                return;
            }
            this.notifyMsg.Visible = false;

            if (!IsPostBack)
            {
                InitState();
            }
            else
            {
                RestoreState();
            }

            PopulateButtons();
            menuup.SetMenuUrl((int)ViewState["modifiedFolderId"]);
            menuup.Select(1);

            bool folderAccess = true;
            bool userAccess = true;
            // Both flags start true and are only changed if GetDefaultAccess writes to them
            // through the ref parameters.
            new DocumentDB().GetDefaultAccess(this.folderId, SessionSettings.GetConfigureInfo(), ref folderAccess, ref userAccess);
            // The non-short-circuit | evaluates both operands. Menu item 2 is hidden when either
            // the Products permission is missing or folder access is false.
            if (!SessionSettings.IsAllowed(AccessFunction.Products) | !folderAccess)
            {
                this.menuup.Hide(2);
            }
            else
            {
                this.menuup.Show(2);
            }
            // Menu item 3 follows the same rule, using the Preferences permission and the
            // user-access flag.
            if (!SessionSettings.IsAllowed(AccessFunction.Preferences) | !userAccess)
            {
                this.menuup.Hide(3);
            }
            else
            {
                this.menuup.Show(3);
            }
        }

        /// <summary>
        /// Any exception is caught and its message is put into the notice text, so the page renders
        /// the notice instead of failing. The caller uses the false return to stop further loading.
        /// </summary>
        private bool SetupInitialFolders()
        {
            bool retVal = false;
            try
            {
                new DocumentDB().SetupInitialFolders(SessionSettings.UserId, SessionSettings.GroupId);
                retVal = true;
            }
            catch (Exception ex)
            {
                this.notifyMsg.Text = string.Format("{0}: This application will not work correctly. A new upload folder can be set in uploadFolderPath key in the dynamic.config file", ex.Message);
            }
            return retVal;
        }

        /// <summary>
        /// Overriding the persister keeps page state in the session instead of in a hidden form
        /// field.
        /// </summary>
        protected override PageStatePersister PageStatePersister
        {
            get
            {
                if (_pers == null)
                {
                    _pers = new SessionPageStatePersister(this);
                }
                return _pers;
            }
        }

        /// <summary>
        /// Each pair of buttons is hidden when its permission is missing. The Share permission
        /// controls only the upper quick-share button, and NewShare controls only the lower one.
        /// </summary>
        private void PopulateButtons()
        {
            this.SetModifiedFolderId(addressLink.FolderId, true);
            if (!SessionSettings.IsAllowed(AccessFunction.Move))
            {
                btnCopyUp.Visible = false; btnCopyDown.Visible = false;
                btnMoveDown.Visible = false; this.btnMoveUp.Visible = false;
            }
            if (!SessionSettings.IsAllowed(AccessFunction.Delete))
            {
                this.btnDeleteDown.Visible = false; btnDeleteUp.Visible = false;
            }
            if (!SessionSettings.IsAllowed(AccessFunction.Share))
            {
                btnQuickShareUp.Visible = false;
            }
            if (!SessionSettings.IsAllowed(AccessFunction.NewShare))
            {
                btnQuickShareDown.Visible = false;
            }
        }
        /// <summary>
        /// Stores the root folder id worked out from this folder, the group flag and the session's
        /// group and user. Page_Load later reads it back to set the menu URLs.
        /// </summary>
        protected void SetModifiedFolderId(int folderId, bool isGroup)
        {
            this.ViewState["modifiedFolderId"] = new DocumentViewDB().GetFolderRootId(folderId, isGroup, SessionSettings.GroupId, SessionSettings.UserId);
        }

        /// <summary>
        /// Runs in PreRender, after any sort handler has updated sortFieldName. The group flag is
        /// !isPrivate, and the next argument is the negation of revBar.IsLatest. The top button row
        /// is made visible only when the row count exceeds maxRowsToShowTopButtons and is never
        /// hidden here, so below that count its markup setting applies.
        /// </summary>
        protected void LoadData()
        {
            tbl = new DocumentViewDB().GetFolderChildren(addressLink.FolderId,
                                !isPrivate, !revBar.IsLatest, sortFieldName, isAscending, false, SessionSettings.GetConfigureInfo());
            SetModifiedFolderId(addressLink.FolderId, !isPrivate);
            this.grdDocument.DataSource = tbl;
            if (tbl.Rows.Count > LorriLia.Utils.Constants.maxRowsToShowTopButtons) this.trTopButtons.Visible = true;
            this.grdDocument.DataBind();

            ButtonbarItem b = this.menuup.GetMenuItem(2);
        }

        /// <summary>
        /// Loading data here, rather than in Load, lets postback events change the sort before the
        /// grid is bound.
        /// </summary>
        protected void Page_PreRender(object sender, EventArgs e)
        {
            activityStream.ApplicationType = (int)BusinessLayer.BusinessConstants.ObjectType.Document;
            LoadData();
        }

        /// <summary>
        /// The parameters are mixed: &amp;&amp; and &amp; both give a plain boolean result here.
        /// Example: creator 5, read true, folderId -1, documentId 12 gives true. The same row with
        /// read false, or with creator equal to NotAvailable, gives false.
        /// </summary>
        protected bool CheckBoxIsVisible(object folderId, object documentId, object createdByUserId, object read)
        {
            bool accessToParentFolder = Convert.ToInt32(createdByUserId) != Constants.NotAvailable;
            return accessToParentFolder && Convert.ToBoolean(read) &
                    (Convert.ToInt32(folderId) != Constants.NotAvailable | Convert.ToInt32(documentId) != Constants.NotAvailable);
        }

        /// <summary>
        /// Rows without a document id are folders. A row whose folder id is also NotAvailable, or
        /// whose name is "..", gets the parent-folder image; any other folder gets the folder
        /// image. Documents get an icon chosen from their type value. The path goes into the src
        /// attribute unescaped.
        /// </summary>
        protected string GetNameIcon(object documentId, object folderId, object name, object type)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            sb.Append("<img border=\"0\" src=\"");
            if (Convert.ToInt32(documentId) == Constants.NotAvailable)
            {
                if (Convert.ToInt32(folderId) == Constants.NotAvailable || Convert.ToString(name) == "..")
                {
                    sb.Append(ocr.AppPath("desktop/docmgmt/images/icons/16/parentfolder.gif"));
                }
                else
                {
                    sb.Append(ocr.AppPath("desktop/docmgmt/images/icons/16/folderimg.gif"));
                }
            }
            else
            {
                sb.Append(OCImage.GetFileIconPathFromExtension((string)type, "xxxxx"));
            }
            sb.Append("\" >");

            return sb.ToString();
        }

        /// <summary>
        /// DateTime.MinValue stands for no date and renders as an empty string. A DBNull value
        /// would fail the unboxing cast.
        /// </summary>
        protected string CheckCreatedDateValue(object createdDate)
        {
            return (DateTime)createdDate == DateTime.MinValue ? string.Empty : ((DateTime)createdDate).ToString(DateTimeConst.MediumDateTimeFormat);
        }

        protected string CheckModifiedDateValue(object modifiedDate)
        {
            return (DateTime)modifiedDate == DateTime.MinValue ? string.Empty : ((DateTime)modifiedDate).ToString(DateTimeConst.MediumDateTimeFormat);
        }

        /// <summary>
        /// Folders are never enabled. A document is enabled only when read, write and append are
        /// all true and lockedByUserName is empty, meaning it is unlocked.
        /// </summary>
        protected bool GetLockDownloadEnabled(object documentId, object read, object write, object append, object lockedByUserName)
        {
            if (Convert.ToInt32(documentId) == Constants.NotAvailable)
                return false;

            return (Convert.ToBoolean(read) && Convert.ToBoolean(write) &&
                    Convert.ToBoolean(append) && (string)lockedByUserName == string.Empty);
        }

        /// <summary>
        /// Returns the label under the same condition that GetLockDownloadEnabled uses, and an
        /// empty string otherwise.
        /// </summary>
        protected string GetLockDownloadAltText(object documentId, object read, object write, object append, object lockedByUserName)
        {
            if (
                Convert.ToInt32(documentId) != Constants.NotAvailable && Convert.ToBoolean(read) && Convert.ToBoolean(write) &&
                    Convert.ToBoolean(append) && (string)lockedByUserName == string.Empty)
            {
                return "Lock & Download";
            }
            return string.Empty;
        }


        /// <summary>
        /// Unlike lock-and-download, this ignores the lock owner, so locked documents stay enabled
        /// and can be unlocked.
        /// </summary>
        protected bool GetLockUnlockEnabled(object documentId, object read, object write, object append, object lockedByUserName)
        {
            if (Convert.ToInt32(documentId) == Constants.NotAvailable)
                return false;

            return Convert.ToBoolean(read) && Convert.ToBoolean(write) &&
                    Convert.ToBoolean(append);
        }

        /// <summary>
        /// Returns "documentL" for unlocked documents and "documentUL" for locked ones. Both names
        /// match cases in LinkButton_Command.
        /// </summary>
        protected string GetLockUnlockCommandName(object documentId, object read, object write, object append, object lockedByUserName)
        {
            if (
               Convert.ToInt32(documentId) != Constants.NotAvailable && Convert.ToBoolean(read) && Convert.ToBoolean(write) &&
                   Convert.ToBoolean(append))
            {
                if ((string)lockedByUserName == string.Empty)
                {
                    return "documentL";
                }
                return "documentUL";
            }
            return string.Empty;
        }

        /// <summary>
        /// The checks use the literal -1. A readable document shows the file download button with
        /// its id, and a readable folder shows the folder download button instead. An unreadable
        /// row leaves both controls as the markup set them.
        /// </summary>
        protected void SetDownloadIcon(
            GridItemEventArgs e, int docId, int folderId, bool read, int createdByUserId)
        {
            LinkButton imgDnload = (LinkButton)e.Item.FindControl("DnLoad");
            LinkButton imgFolderD = (LinkButton)e.Item.FindControl("folderDownload");

            if (read && docId != -1)
            {
                imgDnload.Visible = true;
                imgDnload.Text = "<i class=\"icon-oc-download LinkButtonFont\"></i>";
                imgDnload.CommandArgument = docId.ToString();
                imgFolderD.Visible = false;
            }
            else if (read && folderId != -1)
            {
                imgDnload.Visible = false;
                imgFolderD.Visible = true;
                imgFolderD.Text = "<i class=\"icon-oc-download LinkButtonFont\"></i>";
                imgFolderD.CommandArgument = folderId.ToString();
            }
        }


        /// <summary>
        /// Uses the same condition as GetLockDownloadEnabled. When it fails, the active button is
        /// hidden and a gray, non-clickable icon is shown in its place.
        /// </summary>
        protected void SetLockDownLoadIcon(
	GridItemEventArgs e, int docId, bool read, bool write, bool append, string lockedByUserName, int createdByUserId)
        {
            System.Web.UI.HtmlControls.HtmlGenericControl imgLDnload = (System.Web.UI.HtmlControls.HtmlGenericControl)e.Item.FindControl("imgDnLoadGray");
            System.Web.UI.WebControls.LinkButton imgDnloadLock = (LinkButton)e.Item.FindControl("DnLoadLock");

            if ((docId != -1) && read && write && append && (lockedByUserName.Equals(string.Empty)))
            {
                imgLDnload.Visible = false;
                imgDnloadLock.CommandArgument = docId.ToString();
                imgDnloadLock.Visible = true;
                imgDnloadLock.Text = "<i class=\"icon-oc-lockdownload link-button-icon\"></i>";
            }
            else     //set Gray lock download Icon
            {
                imgLDnload.Visible = true;
                imgLDnload.InnerHtml = "<i class=\"icon-oc-lockdownload ImgIcon\"></i>";
                imgDnloadLock.Visible = false;
            }
        }

        protected void SetViewLink(
            GridItemEventArgs e, int docId, string name, bool read, bool write, bool append, string lockedByUserName, int createdByUserId)
        {
            LinkButton viewLink = (LinkButton)e.Item.FindControl("lnkDL");

            if ((docId != -1) && read && write && append && (lockedByUserName.Equals(string.Empty)))
            {
            }
        }

        /// <summary>
        /// Has three outcomes. Folders always get the gray lock. A document with read, write and
        /// append that is unlocked gets the lock button. Every other document gets the unlock
        /// button with its id, for example a locked one or one without write access.
        /// </summary>
        protected void SetLockUnlockIcon(
            GridItemEventArgs e, int docId, bool read, bool write, bool append, string lockedByUserName, int createdByUserId)
        {
            HtmlGenericControl imgGrayLock = (HtmlGenericControl)e.Item.FindControl("grayLock");
            LinkButton imgLock = (LinkButton)e.Item.FindControl("Lock");
            LinkButton imgUnlock = (LinkButton)e.Item.FindControl("UnLock");

            if (docId == -1)    //Folder Icon
            {
                imgGrayLock.Visible = true;
                imgGrayLock.InnerHtml = "<i class=\"icon-oc-graylock ImgIcon\"></i>";
                imgLock.Visible = false;
                imgUnlock.Visible = false;
            }
            else if (read && write && append && (lockedByUserName.Equals(string.Empty)))       //Lock Icon
            {
                imgGrayLock.Visible = false;
                imgLock.Visible = true;
                imgLock.Text = "<i class=\"icon-oc-lock link-button-icon\"></i>";
                imgLock.CommandArgument = docId.ToString();
                imgUnlock.Visible = false;
            }
            else     //Unlock Icon
            {
                imgGrayLock.Visible = false;
                imgLock.Visible = false;
                imgUnlock.Visible = true;
                imgUnlock.Text = "<i class=\"icon-oc-unlock link-button-icon\"></i>";
                imgUnlock.CommandArgument = docId.ToString();
            }
        }
        /// <summary>
        /// Only read access, an empty lock owner and the Rename permission are checked. Example:
        /// docId 12, folderId -1 and current folder 5 gives javascript:rename('&lt;app
        /// path&gt;/Desktop/DocMgmt/rename.aspx?dId=12&amp;fId=-1&amp;rootId=5').
        /// </summary>
        protected void SetRenameIcon(
            GridItemEventArgs e, int docId, int folderId, bool read, bool write, bool append, bool delete, string lockedByUserName, int createdByUserId)
        {
            HtmlGenericControl imgGrayRename = (HtmlGenericControl)e.Item.FindControl("imgGrayRename");
            HyperLink imgRename = (HyperLink)e.Item.FindControl("docRename");

            bool allowsRename = SessionSettings.IsAllowed(AccessFunction.Rename);
            bool isUnlocked = lockedByUserName.Equals(string.Empty);
            if (read && isUnlocked && allowsRename)
            {

                imgGrayRename.Visible = false;
                imgRename.Visible = true;
                imgRename.Text = "<i class=\"icon-oc-rename HyperLinkIcon\"></i>";
                imgRename.NavigateUrl = string.Format("javascript:rename('{0}?dId={1}&fId={2}&rootId={3}')",
                    ocr.AppPath("Desktop/DocMgmt/rename.aspx"), docId.ToString(), folderId.ToString(), this.addressLink.FolderId.ToString());
            }
            else
            {
                imgGrayRename.Visible = true;
                imgGrayRename.InnerHtml = "<i class=\"icon-oc-rename ImgIcon\"></i>";
                imgRename.Visible = false;
            }
        }
        /// <summary>
        /// The link is shown on every bound row. The id is encrypted and then base64-encoded before
        /// it goes into the URL. Folder rows open folderop.aspx, and all other rows open
        /// docop.aspx.
        /// </summary>
        protected void SetPropertiesIcon(
            GridItemEventArgs e, int docId, int folderId, int createdByUserId)
        {
            HyperLink imgProperties = (HyperLink)e.Item.FindControl("docProperties");
            imgProperties.Visible = true;
            imgProperties.Text = "<i class=\"icon-oc-properties HyperLinkIcon\"></i>";
            if (docId == Constants.NotAvailable && folderId != Constants.NotAvailable)			 //properties Folder Icon
            {
                string encryptedId = OCSecurity.EncryptString(folderId.ToString());
                string encodedId = BaseConversion.ToBase64String(encryptedId);
                imgProperties.NavigateUrl = "javascript:folderop('" + ocr.AppPath("Desktop/DocMgmt/folderop.aspx") + "?id=" + encodedId + "')";
            }
            else
            {
                string encryptedId = OCSecurity.EncryptString(docId.ToString());
                string encodedId = BaseConversion.ToBase64String(encryptedId);
                imgProperties.NavigateUrl = "javascript:docop('" + ocr.AppPath("Desktop/DocMgmt/docop.aspx") + "?id=" + encodedId + "')";
            }
        }

        /// <summary>
        /// Works together with GetCommandArgumentString. A folder row produces ("folder",
        /// folderId), which LinkButton_Command turns into a redirect to that folder. A document row
        /// produces ("document", documentId).
        /// </summary>
        protected string GetCommandNameString(object documentId, object folderId)
        {
            return Convert.ToInt32(documentId) == Constants.NotAvailable ? "folder" : "document";
        }
        protected string GetCommandArgumentString(object documentId, object folderId)
        {

            return Convert.ToInt32(documentId) == Constants.NotAvailable ? folderId.ToString() : documentId.ToString();
        }
        /// <summary>
        /// The archive is built entirely in memory. The inner using must dispose the ZipArchive
        /// before ToArray, because the zip's central directory is only written on dispose.
        /// leaveOpen is true so the stream can still be read after that. Response.End stops the
        /// rest of the page from running, so the zip is the whole response, always named
        /// download.zip.
        /// </summary>
        protected void SetFolderDownload(int folderId)
        {
            DocumentDB ddb = new DocumentDB();
            string topFolderPath = ddb.GetFolderInfo(folderId).FolderPath;
            byte[] archiveFile;
            using (var archiveStream = new MemoryStream())
            {
                using (var archive = new ZipArchive(archiveStream, ZipArchiveMode.Create, true))
                {
                    ProcessFolder(folderId, string.Empty, archive, topFolderPath);
                }
                archiveFile = archiveStream.ToArray();
            }
            if (archiveFile != null)
            {
                Response.AddHeader("Content-Disposition", "attachment; filename=" + "download.zip");
                System.Web.HttpContext.Current.Response.ContentType = "application/zip";
                Response.BinaryWrite(archiveFile);
                Response.End();
            }
        }

        /// <summary>
        /// Walks the tree depth-first. Rows named ".." and rows without read access are skipped.
        /// Example: a folder row "a" at the top adds the entry "a\" and recurses with relativePath
        /// "a". Its file "b.txt" then adds the entry "a\b.txt", read from disk at
        /// topFolderPath\a\b.txt, so the disk layout under the top folder must match the row names.
        /// </summary>
        private void ProcessFolder(int folderId, string relativePath, ZipArchive archive, string topFolderPath)
        {
            var children = new DocumentViewDB().GetFolderChildren(folderId,
                            true, true, "name", true, false, SessionSettings.GetConfigureInfo());

            foreach (DataRow row in children.Rows)
            {
                if ((string)row["name"] == "..") { continue; }
                if (!Convert.ToBoolean(row["read"])) { continue; }
                // Zip
                string fullPath = Path.Combine(relativePath, (string)row["name"]);
                {
                    // A positive documentId marks a file. Any other value is treated as a folder
                    // and is recursed into using its folderId.
                    if ((int)row["documentId"] > 0)
                    {
                        // file
                        archive.CreateEntryFromFile(Path.Combine(topFolderPath, fullPath), fullPath);
                    }
                    else
                    {
                        // folder
                        archive.CreateEntry(fullPath + @"\");
                        ProcessFolder((int)row["folderId"], fullPath, archive, topFolderPath);
                    }
                }
            }
        }

        /// <summary>
        /// Dispatches on the command name, and every case parses the argument as an int except
        /// "folder", which puts it straight into the redirect URL. "documentL" and "documentUL"
        /// come from GetLockUnlockCommandName. Names with no matching case do nothing.
        /// </summary>
        protected void LinkButton_Command(object source, CommandEventArgs e)
        {
            string cmnd = e.CommandName;
            string cmndArg = (string)e.CommandArgument;
            switch (cmnd)
            {
                case "folder":
                    Response.Redirect(ocr.AppPath("Desktop/DocMgmt/view.aspx?fid=" + cmndArg));
                    break;
                case "downloadfolder":
                    SetFolderDownload(Convert.ToInt32(cmndArg));
                    break;
                case "document":
                    new DocumentDB().SetViewDownload(Convert.ToInt32(cmndArg), DocHistoryStatus.OpenForDownload,
                        SessionSettings.UserId, SessionSettings.GroupId);
                    break;
                case "documentLD":
                    new DocumentDB().SetLockDownload(Convert.ToInt32(cmndArg), DocHistoryStatus.LockDown,

                        SessionSettings.UserId, SessionSettings.GroupId);
                    break;
                case "documentL":
                    new DocumentDB().SetLock(SessionSettings.UserId, Convert.ToInt32(cmndArg), DocHistoryStatus.Lock);
                    break;
                case "documentUL":
                    new DocumentDB().SetUnlock(SessionSettings.UserId, Convert.ToInt32(cmndArg),  DocHistoryStatus.Unlock);
                    break;
            }
        }
        protected void externalShareCommand(object source, CommandEventArgs e)
        {
        }

        /// <summary>
        /// The first switch only checks that something is selected for the listed commands, and
        /// shows a localized error and stops when nothing is ticked. The second switch builds the
        /// target URL and redirects. Example: folders 3 and 7 and document 9 ticked in folder 5,
        /// with Copy, gives
        /// copySrc.aspx?mode=0&amp;fol=3:7&amp;doc=9&amp;isgroup=True&amp;parentId=5&amp;fid=5.
        /// </summary>
        protected void butCommand(object source, CommandEventArgs e)
        {
            string fldStr = string.Empty;
            string docStr = string.Empty;

            this.notifyMsg.Visible = false;
            switch (e.CommandName)
            {
                case "Copy":
                case "Move":
                case "Delete":
                case "Share":
                case "NewShare":
                    if (!IsCheckboxTicked(ref fldStr, ref docStr))
                    {
                        this.notifyMsg.Visible = true;
                        this.notifyMsg.Text = ocr["Error: No Files selected"];
                        return;
                    }
                    break;
            }

            StringBuilder    sb = new StringBuilder();
            switch (e.CommandName)
            {
                case "Copy":
                    // copy is mode=0
                    sb.Append(ocr.AppPath("Desktop/docmgmt/copySrc.aspx?mode=0&fol="));
                    sb.Append(fldStr); sb.Append("&doc="); sb.Append(docStr);
                    sb.Append("&isgroup="); sb.Append((!isPrivate).ToString());
                    sb.Append("&parentId="); sb.Append(addressLink.FolderId);
                    sb.Append("&fid="); sb.Append(addressLink.FolderId);
                    Response.Redirect(sb.ToString());
                    break;
                case "Move":
                    // move is mode=1
                    sb.Append(ocr.AppPath("Desktop/docmgmt/copySrc.aspx?mode=1&fol="));
                    sb.Append(fldStr); sb.Append("&doc="); sb.Append(docStr);
                    sb.Append("&isgroup="); sb.Append((!isPrivate).ToString());
                    sb.Append("&parentId="); sb.Append(addressLink.FolderId);
                    sb.Append("&fid="); sb.Append(addressLink.FolderId);

                    Response.Redirect(sb.ToString());
                    break;
                case "Delete":

                    sb.Append(ocr.AppPath("Desktop/docmgmt/confirmDelete.aspx?fol="));
                    sb.Append(fldStr); sb.Append("&doc="); sb.Append(docStr);
                    sb.Append("&isgroup="); sb.Append((!isPrivate).ToString());
                    sb.Append("&parentId="); sb.Append(addressLink.FolderId);
                    sb.Append("&fid="); sb.Append(addressLink.FolderId);

                    Response.Redirect(sb.ToString());
                    break;
                // The referrer path and query go into the URL as base32 so the share page can send
                // the user back. The fid value is a literal, not the current folder, which is sent
                // as fldId instead.
                case "Share":
                    sb.Append(ocr.AppPath("CustomerPortal/Admin/ShareItem.aspx?doc="));
                    sb.Append(docStr);                                   //file id
                    sb.AppendFormat("&fld={0}", fldStr);                                   //folder id
                    sb.AppendFormat("&aid={0}", (int)BusinessLayer.Framework.Constants.ApplicationType.FileManager);
                    sb.Append("&fid=51");
                    sb.AppendFormat("&fldId={0}", this.addressLink.FolderId);
                    sb.Append("&base32Url=" + BaseConversion.ToBase32String(OCUri.GetReferrerPathAndQuery(Request)));
                    Response.Redirect(sb.ToString());
                    break;
            }
        }

        /// <summary>
        /// Runs only on the first request. Later postbacks unbox these values in RestoreState, so
        /// the keys must already exist when that happens.
        /// </summary>
        protected void InitState()
        {
            this.addressLink.FolderId = folderId;
            ViewState["IsAscending"] = isAscending;
            ViewState["folderId"] = folderId;
            ViewState["sortFieldName"] = sortFieldName;
        }

        /// <summary>
        /// The saved folder id goes into the address bar only. LoadData, PopulateButtons and the
        /// action URLs all read it from there.
        /// </summary>
        protected void RestoreState()
        {
            isAscending = (bool)ViewState["IsAscending"];
            addressLink.FolderId = (int)ViewState["folderId"];
            sortFieldName = (string)ViewState["sortFieldName"];
        }

        /// <summary>
        /// Returns the localized "New" text followed by "!" in red when the flag is true, and an
        /// empty string otherwise. A non-bool value would fail the cast.
        /// </summary>
        protected string GetIsNewString(object oIsNew)
        {
            return (bool)oIsNew ? "<span><font color=\"red\">" + ocr["New"] + "!" + "</font></span>" : string.Empty;
        }

        /// <summary>
        /// DBNull renders as empty. Otherwise the value is multiplied by 1000 and formatted with no
        /// decimals and group separators. For example 1.5 becomes "1,500 KB" in an English culture.
        /// </summary>
        protected string GetSize(object oSize)
        {
            if (Convert.IsDBNull(oSize))
                return string.Empty;

            // convert to KB and return as string
            double kb = Convert.ToDouble(oSize);

            return (kb * 1000.0).ToString("N0") + " KB";
        }

        /// <summary>
        /// Produces "folderId,documentId", for example "-1,42" for a document. IsCheckboxTicked
        /// splits this on the comma.
        /// </summary>
        protected string GetIds(object ofld, object odoc)
        {
            return ofld.ToString() + "," + odoc.ToString();
        }

        /// <summary>
        /// Only rows in grdDocument.Items are checked. Ids equal to "-1" are dropped and the rest
        /// are joined with colons. Example: ticked rows "3,-1", "-1,9" and "7,-1" give fldStr "3:7"
        /// and docStr "9". Returns false when both strings are empty.
        /// </summary>
        protected bool IsCheckboxTicked(ref string fldStr, ref string docStr)
        {
            fldStr = string.Empty; docStr = string.Empty;
            GridItem item;
            System.Web.UI.WebControls.CheckBox c;
            System.Web.UI.WebControls.Literal li;
            string[] id;
            for (int i = 0; i < grdDocument.Items.Count; i++)
            {
                item = grdDocument.Items[i];
                c = (System.Web.UI.WebControls.CheckBox)item.FindControl("chkAlert");
                if (c.Checked)
                {
                    li = (System.Web.UI.WebControls.Literal)item.FindControl("folderDocIds");
                    id = li.Text.Split(",".ToCharArray());
                    if (id[0] != "-1")
                    {
                        if (fldStr != string.Empty) fldStr = fldStr + ":";
                        fldStr = fldStr + id[0];
                    }
                    if (id[1] != "-1")
                    {
                        if (docStr != string.Empty) docStr = docStr + ":";
                        docStr = docStr + id[1];
                    }
                }
            }
            return (fldStr != string.Empty || docStr != string.Empty);
        }

        /// <summary>
        /// Rows whose creator is NotAvailable return early, so their action controls keep their
        /// markup defaults. Each unboxing cast below needs its column to hold a non-null value of
        /// that type.
        /// </summary>
        private void grdDocument_RowDataBound(object sender, GridItemEventArgs e)
        {
            if (e.Item.ItemType == GridItemType.AlternatingItem ||
                e.Item.ItemType == GridItemType.Item)
            {
                int createdByUserId = (int)DataBinder.Eval(e.Item.DataItem, "createdByUserId");
                if (createdByUserId == Constants.NotAvailable)
                    return;

                int docId = (int)DataBinder.Eval(e.Item.DataItem, "documentId");
                string name = (string)DataBinder.Eval(e.Item.DataItem, "name");
                int folderId = (int)DataBinder.Eval(e.Item.DataItem, "folderId");

                bool read = (bool)DataBinder.Eval(e.Item.DataItem, "read");
                bool write = (bool)DataBinder.Eval(e.Item.DataItem, "write");
                bool append = (bool)DataBinder.Eval(e.Item.DataItem, "append");
                bool delete = (bool)DataBinder.Eval(e.Item.DataItem, "delete");
                string lockedByUserName = (string)DataBinder.Eval(e.Item.DataItem, "lockedByUserName");

                SetDownloadIcon(e, docId, folderId, read, createdByUserId);
                SetLockDownLoadIcon(e, docId, read, write, append, lockedByUserName, createdByUserId);
                SetLockUnlockIcon(e, docId, read, write, append, lockedByUserName, createdByUserId);
                SetRenameIcon(e, docId, folderId, read, write, append, delete, lockedByUserName, createdByUserId);
                SetPropertiesIcon(e, docId, folderId, createdByUserId);
                SetViewLink(e, docId, name, read, write, append, lockedByUserName, createdByUserId);
            }

        }
        /// <summary>
        /// On the filter row, the name column's filter is set to Contains, with a tooltip telling
        /// the user to press Enter.
        /// </summary>
        protected void grdDocument_ItemCreated(object sender, GridItemEventArgs e)
        {
            if (e.Item.ItemType == GridItemType.FilteringItem)
            {
                GridColumn column = this.grdDocument.MasterTableView.GetColumnSafe("name");
                column.CurrentFilterFunction = Telerik.Web.UI.GridKnownFunction.Contains;
                column.FilterControlToolTip = "Type file/folder name and press Enter";
            }
        }
        /// <summary>
        /// Supplies whatever tbl held from the last LoadData at the moment the grid asks for data.
        /// </summary>
        private void grdDocument_NeedDataSource(object sender, Telerik.Web.UI.GridNeedDataSourceEventArgs e)
        {
            grdDocument.DataSource = tbl;
        }
        /// <summary>
        /// Stores the new page index on the grid that raised the event and rebinds, and PreRender's
        /// LoadData binds the grid again afterwards.
        /// </summary>
        protected void grdDocument_PageIndexChanged(object source, Telerik.Web.UI.GridPageChangedEventArgs e)
        {
            ((LorriLia.Component.Web.UI.OCGrid)source).CurrentPageIndex = e.NewPageIndex;
            this.grdDocument.Rebind();
        }
        /// <summary>
        /// Clears the table-level filter expression and the filter value of each bound and template
        /// column, then rebinds the master table so every row shows again.
        /// </summary>
        protected void btnShowAll_Click(object sender, EventArgs e)
        {

            grdDocument.MasterTableView.FilterExpression = String.Empty;
            foreach (GridColumn column in grdDocument.MasterTableView.RenderColumns)
            {
                if (column is GridBoundColumn)
                {
                    ((GridBoundColumn)column).CurrentFilterValue = string.Empty;
                }
                else if (column is GridTemplateColumn)
                {
                    GridTemplateColumn col = (GridTemplateColumn)column;
                    col.CurrentFilterValue = string.Empty;
                }
            }
            grdDocument.MasterTableView.FilterExpression = String.Empty;
            grdDocument.MasterTableView.Rebind();
        }

        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent has to run before base.OnInit, because the Init event that calls
        /// Page_Init is raised from base.OnInit.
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
        protected void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
            this.PreRender += new System.EventHandler(this.Page_PreRender);
            this.btnCopyUp.Command += new CommandEventHandler(this.butCommand);
            this.btnMoveUp.Command += new CommandEventHandler(this.butCommand);
            this.btnDeleteUp.Command += new CommandEventHandler(this.butCommand);
            this.btnCopyDown.Command += new CommandEventHandler(this.butCommand);
            this.btnMoveDown.Command += new CommandEventHandler(this.butCommand);
            this.btnDeleteDown.Command += new CommandEventHandler(this.butCommand);

            // Grid events
            this.grdDocument.SortCommand += new GridSortCommandEventHandler(this.grdDocument_SortCommand);
            this.grdDocument.ItemDataBound += new GridItemEventHandler(grdDocument_RowDataBound);
            this.grdDocument.ItemCreated += new GridItemEventHandler(grdDocument_ItemCreated);
            this.grdDocument.PageIndexChanged += new GridPageChangedEventHandler(grdDocument_PageIndexChanged);
            this.grdDocument.NeedDataSource += new GridNeedDataSourceEventHandler(this.grdDocument_NeedDataSource);

            this.btnQuickShareUp.Command += new CommandEventHandler(this.butCommand);
            this.btnQuickShareDown.Command += new CommandEventHandler(this.butCommand);
            this.btnRefresh.Click += new System.EventHandler(this.BtnRefresh_Click);
        }

        /// <summary>
        /// Also called directly from Page_Init when the sync setting is Always. When there is no
        /// folder id it does nothing. Otherwise it syncs the subfolders first and then the files
        /// for the session user, because isPrivate is false here.
        /// </summary>
        private void BtnRefresh_Click(object sender, EventArgs e)
        {
            if(folderId == -1) return;
            if(!isPrivate)
            {
                new DocumentSync().SyncFolders(folderId);
                new DocumentSync().SyncFiles(SessionSettings.UserId, folderId);
            }
        }

        /// <summary>
        /// Builds a FeatureItem with one "Drop Site" details entry, which holds the shared folder
        /// id as a string, and returns it as XML. The numeric strings are passed as literals.
        /// </summary>
        private string GetXml(int fId, string fName, int sharedFolderId)
        {
            LorriLia.BusinessLayer.Extranet.Xml.FeatureItem fi = new LorriLia.BusinessLayer.Extranet.Xml.FeatureItem(fId, fName);
            LorriLia.BusinessLayer.Extranet.Xml.Details d = fi.Items.Add("Drop Site", "52");
            LorriLia.BusinessLayer.Extranet.Xml.DetailItem dd = d.Items.Add(-1, "DropSite Share");
            dd.Items.Add("Folder Id", sharedFolderId.ToString());

            return fi.ToXml();
        }
        /// <summary>
        /// Only the sort field is recorded, in both the field and ViewState. The direction keeps
        /// its stored value, and LoadData in PreRender applies the new field to the query.
        /// </summary>
        private void grdDocument_SortCommand(object source, Telerik.Web.UI.GridSortCommandEventArgs e)
        {
            sortFieldName = e.SortExpression;
            ViewState["sortFieldName"] = e.SortExpression;
        }
        #endregion
    }
}
