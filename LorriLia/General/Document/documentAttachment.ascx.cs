/*
 * A grid user control that lists the documents, folder shortcuts and web links attached to record
 * DA_Id of entity DA_EntityId, and lets the user open, download or delete each one. Page_Init
 * prepares the resources, and Page_Load reads the lastVisited query value and rebinds the grid on
 * every request through LoadDocuments. Helper methods called from the markup turn row values into
 * icons, tooltips, sizes, "updated by" text and the "new" flag. ItemDataBound chooses per row
 * between a postback link and a client-side hyperlink, and sets the delete confirmation.
 * ItemCommand and lnkName_Command handle the downloads and deletes, checking read permission
 * through CanReadDocument first.
 */
using LorriLia.Utils;
using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer.Security;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.Component.Web.Utils;
using LorriLia.CustomControl;
using LorriLia.BusinessLayer.Metabase;

using System;
using System.IO;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.ComponentModel;

using Telerik.Web.UI;

namespace LorriLia.General.Document
{
    /// <summary>
    /// Document type codes used throughout are 0 for file shortcut, 1 for folder shortcut, 2 for
    /// uploaded file and 3 for web link.
    /// </summary>
    public abstract class DocumentAttachment : System.Web.UI.UserControl
    {
        #region parameters
        public int DA_folderId = 0;
        public int DA_applicationId = 0;
        public int DA_applicationSecondaryId = 0;
        public string DA_isPrivate = "N";
        public int DA_UserId = 0;
        public int DA_Id = 0;
        /// <summary>
        /// Cast to MetaConstants.MetaEntity to find the object type passed to the attachment query.
        /// </summary>
        public int DA_EntityId = 0;
        public Boolean IsEditable = true;
        public string DA_formName = string.Empty;
        public int Rows = 0;
        public int ListWidth = 500;
        public Boolean IsDepend = false;
        /// <summary>
        /// Set in Page_Load and compared against each row's timestamp by GetIsNewVisisble.
        /// </summary>
        public DateTime LastVisitedTime;

        /// <summary>
        /// Ends with "id=" so that a document id can be appended.
        /// </summary>
        protected string documentLink;
        #endregion
        #region UI

        protected OCResources ocr;

        protected Telerik.Web.UI.RadCodeBlock RadCodeBlock1;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected LorriLia.Component.Web.UI.OCGrid grdDocuments;
        protected System.Web.UI.WebControls.Label lblError;
        protected LorriLia.Component.Web.UI.OCWindowManager radWindowManager;
        protected LorriLia.Component.Web.UI.OCWindow radWindow;
        #endregion
        #region Function
        /// <summary>
        /// Page Init
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Page_Init(object sender, System.EventArgs e)
        {
            ocr = new OCResources();

            // Init runs before Load, so ocr and this link exist before LoadDocuments binds the
            // grid and the helpers use them.
            documentLink = ocr.AppPath("General/Document/ShowDocument.aspx?id=");
            lblError.Visible = false;
        }
        protected string GetLastUpdated(object d, object u)
        {
            // The stored time is shifted into the user's time zone before formatting. The result
            // reads as the short date, the short time, then "by" and the user value, which must be
            // a string or null.
            DateTime dtModified = Convert.ToDateTime(d);
            dtModified = OCDateTime.ConvertToUserTz(dtModified);
            return string.Format("{0} {1} by {2}", dtModified.ToShortDateString(), dtModified.ToShortTimeString(), (String)u);
        }

        protected bool IsActionVisible()
        {
            return this.IsEditable;
        }
        /// <summary>
        /// Takes the size in megabytes and picks a unit by thresholds. For example, 2.4 gives "2
        /// MB", 1.0 gives "1,024 KB" because it is not above 1, 0.5 gives "512 KB", and 0.0005
        /// gives "524" with no unit. Negative sizes give an empty string.
        /// </summary>
        protected String GetSize(object size)
        {
            String sFileSize;
            double filesize = Convert.ToDouble(size);
            if (filesize < 0)
            {
                return string.Empty;
            }
            if (filesize > 1)
            {
                sFileSize = filesize.ToString("N0") + " MB";
            }
            else if (filesize * 1024 > 1)
            {
                sFileSize = (filesize * 1024).ToString("N0") + " KB";
            }
            else 
            {
                sFileSize = (filesize * 1024 * 1024).ToString("N0");
            }
            return sFileSize;
        }

        protected void Page_Load(object sender, System.EventArgs e)
        {
            // Without a lastVisited parameter the reference time is now, so only timestamps later
            // than this request count as new.
            LastVisitedTime = Request.QueryString["lastVisited"] == null ? DateTime.Now : Convert.ToDateTime(Request.QueryString["lastVisited"]);
            this.LoadDocuments();
            ScriptManager sm = ScriptManager.GetCurrent(this.Page);
            // Registering the grid makes its commands do a full postback rather than a partial
            // one, which the download handlers need to write a file to the response.
            sm.RegisterPostBackControl(this.grdDocuments);
        }

        public bool GetIsNewVisisble(object timeStamp)
        {
            // A row is new only when its timestamp is strictly later than LastVisitedTime. An
            // equal time is not new.
            DateTime dt = Convert.ToDateTime(timeStamp);
            //if date modified is greater than time last visited
            if (dt > LastVisitedTime) return true;
            else return false;
        }
        public void LoadDocuments()
        {
            DocumentDB docDB = new DocumentDB();
            // With DA_Id of zero nothing is bound and the grid keeps whatever data source it had.
            if (DA_Id != 0)
            {
                this.grdDocuments.DataSource = docDB.GetAttachedDocumentInfo(SessionSettings.GroupId, DA_applicationId, DA_applicationSecondaryId,
                    Convert.ToInt32(MetaConstants.GetObjectTypeFromEntity((MetaConstants.MetaEntity)DA_EntityId)), DA_Id);
                this.grdDocuments.DataBind();
            }
        }
        /// <summary>
        /// Maps the type code to an icon element. Unknown codes render nothing.
        /// </summary>
        protected string GetIcon(object type)
        {
            int docType = Convert.ToInt32(type);
            #region swtich
            switch (docType)
            {
                case 0:
                    return "<i class=\"icon-oc-file-shortcut ImgIcon\"></i>";
                case 1:
                    return "<i class=\"icon-oc-folder-open ImgIcon\"></i>";
                case 2:
                    return "<i class=\"icon-oc-blank ImgIcon\"></i>";
                case 3:
                    return "<i class=\"icon-oc-weblink ImgIcon\"></i>";
                default:
                    return string.Empty;
            }
            #endregion
        }
        /// <summary>
        /// Same type mapping as GetIcon, but returns a localized label.
        /// </summary>
        protected string GetTooltip(object type)
        {
            int docType = Convert.ToInt32(type);
            #region swtich
            switch (docType)
            {
                case 0:
                    return ocr["File Shortcut"];
                case 1:
                    return ocr["Folder Shortcut"];
                case 2:
                    return ocr["Uploaded File"];
                case 3:
                    return ocr["Web Linked Document"];
                default:
                    return string.Empty;
            }
            #endregion

        }

        /// <summary>
        /// Runs for every row as it is created, including rows rebuilt on postback, so the hover
        /// scripts are always attached.
        /// </summary>
        protected void grdDocuments_ItemCreated(object sender, GridItemEventArgs e)
        {
            GridDataItem item = e.Item as GridDataItem;

            if (item != null)
            {

                item.Attributes["onmouseover"] = "highlightIcon(this, \"iconsPanel\")";
                item.Attributes["onmouseout"] = "dimIcon(this, \"iconsPanel\")";

            }
        }

        private void grdDocuments_ItemDataBound(object sender, GridItemEventArgs e)
        {

            GridDataItem item = e.Item as GridDataItem;
            if (item != null)
            {
                // The grid must declare documentType, documentId and documentDescription as data
                // keys, or these lookups fail.
                int docType = Convert.ToInt32(e.Item.OwnerTableView.DataKeyValues[e.Item.ItemIndex]["documentType"]);
                int docId = Convert.ToInt32(e.Item.OwnerTableView.DataKeyValues[e.Item.ItemIndex]["documentId"]);
                // For web links the description holds the target address used in the onclick
                // below.
                string docPath = e.Item.OwnerTableView.DataKeyValues[e.Item.ItemIndex]["documentDescription"].ToString();


                LinkButton lnkButton = item.FindControl("lnkName") as LinkButton;
                HyperLink hypButton = item.FindControl("hypName") as HyperLink;
                // File shortcuts and uploads use the postback LinkButton, which reaches
                // lnkName_Command to download. Folders and links use a client-side HyperLink whose
                // onclick returns false so the browser does not follow the href.
                switch (docType)
                {
                    case 0: //shortcut
                    case 2: //uploaded
                        lnkButton.Visible = true; hypButton.Visible = false;
                        break;
                    case 1: // folder
                        lnkButton.Visible = false; hypButton.Visible = true;
                        // A folder opens the document manager view for that folder id, for example
                        // "Desktop/DocMgmt/view.aspx?fid=42".
                        hypButton.Attributes.Add("onclick", String.Format("openDocumentFolder('{0}');return false;", ocr.AppPath("Desktop/DocMgmt/view.aspx?fid=" + docId.ToString())));
                        break;
                    case 3: //link
                        lnkButton.Visible = false; hypButton.Visible = true;
                        // The link address is JavaScript-string encoded because it is placed
                        // inside single quotes in the script.
                        hypButton.Attributes.Add("onclick", String.Format("openDocumentFolder('{0}');return false;", System.Web.HttpUtility.JavaScriptStringEncode(docPath)));
                        break;
                }

                // Stays empty for an unknown type code, and the delete confirm is then built from
                // an empty message.
                string confirmStr = string.Empty;
                #region switch 
                switch (docType)
                {
                    case 0:
                        confirmStr = ocr["The shortcut will be removed but the original document will not be deleted"];
                        break;
                    case 1:
                        confirmStr = ocr["The shortcut will be removed but the original folder will not be deleted"];
                        break;
                    case 2:
                        confirmStr = ocr["The document will be deleted and cannot be recovered"];
                        break;
                    case 3:
                        confirmStr = ocr["The web link will be deleted and cannot be recovered"];
                        break;
 
                }
                #endregion
                // Every data row template is expected to contain btnDelete, and its onclick asks
                // the user to confirm before the Delete command posts.
                using (LinkButton button = item.FindControl("btnDelete") as LinkButton)
                {
                    button.Attributes.Add("onclick", OCConvert.ToJavascriptConfirmString(confirmStr));
                }
            }
        }
  
        /// <summary>
        /// Builds the onclick script for opening a document.
        /// </summary>
        protected string ShowImageWindowServerSide(Object oDocumentId, Object oDocumentName, Object oDocumentType)
        {
            // The arguments are cast directly, so the id must arrive as a boxed decimal and the
            // type as a boxed int, or an InvalidCastException is thrown.
            decimal dDocumentId = (decimal)oDocumentId;
            string sDocumentName = (string)oDocumentName;
            int iDocumentType = (int)oDocumentType;
            
            //shortcut or uploaded
            if (iDocumentType == 0 || iDocumentType == 2)
            {
                SecurityObjectDB sDB = new SecurityObjectDB();
                LorriLia.BusinessLayer.Security.SecurityObject sec;
                sec = sDB.GetAccessInfoNew(SessionSettings.GroupId, SessionSettings.UserId, LorriLia.BusinessLayer.BusinessConstants.ObjectType.Document, (int)dDocumentId);

                // Only shortcut and uploaded types are checked. Types 1 and 3 get an empty script
                // because their hyperlinks already carry their own onclick.
                if (sec.AccessRead == true)
                {
                    return string.Format("return ShowImageWindow({0}, \"{1}\" );", dDocumentId, System.Web.HttpUtility.JavaScriptStringEncode(sDocumentName));
                }
                else
                {
                    return "alert('You do not have permission to access this document');return false";
                }
            }
            else
                return string.Empty;
        }
        private void grdDocuments_ItemCommand(object sender, GridCommandEventArgs e)
        {
            // Paging commands are left to grdDocuments_PageIndexChanged.
            if (e.CommandName == "Page") return; 

            // The keys are read only after "Page" is excluded, because only commands from a data
            // row have a matching DataKeyValues index.
            int documentId = Convert.ToInt32(e.Item.OwnerTableView.DataKeyValues[e.Item.ItemIndex]["documentId"]);
            int documentType = Convert.ToInt32(e.Item.OwnerTableView.DataKeyValues[e.Item.ItemIndex]["documentType"]);
            DocumentDB docDb = new DocumentDB();
            switch (e.CommandName)
            {
                case "Download": //download
                    // Only shortcut and uploaded types can be downloaded. Other types fall through
                    // to the return without any action.
                    switch (documentType)
                    {
                        case 0: // shortcut
                        case 2: //uploaded
                            if (!CanReadDocument(documentId)) return;
                            DocumentInfo info = docDb.GetDocumentInfo(documentId);
                            if (!File.Exists(info.DocumentPath))
                            {
                                lblError.Text = string.Format("{0}{1}{2}", ocr["Error - File: "], info.DocumentPath, ocr[" does not exist"]);
                                lblError.Visible = true;
                                return;
                            }
                            ReturnStatus sStatus = UpDownLoad.DownloadFile(info.DocumentName, info.DocumentPath);
                            break;
                    }
                    // Download returns here so the grid is not rebound and the page is not
                    // redirected while a file is being sent.
                    return;
                case "Delete": //delete attachment;
                    switch (documentType)
                    {
                        case 0: // shortcut
                        case 1: //folder
                            // File and folder shortcuts share one delete call, and the boolean
                            // argument marks a folder (type 1).
                            docDb.DeleteDocumentShortcut(SessionSettings.GroupId, SessionSettings.UserId, (documentType == 1 ? true : false), documentId);
                            break;
                        case 2: //uploaded
                            docDb.RemoveAttachment(documentId);
                            break;
                        case 3: //link
                            docDb.DeleteDocumentLink(documentId, SessionSettings.UserId, SessionSettings.GroupId);
                            break;
                    }
                    
                    break;
                default:
                    return;
            }
            // After a delete the grid is rebound and the browser is redirected to the same URL.
            // Passing true ends the response, so the page loads fresh and a refresh does not post
            // the delete again.
            LoadDocuments();
            this.Page.Response.Redirect(this.Page.Request.Url.ToString(), true); 

        }
        protected void lnkName_Command(Object sender, CommandEventArgs e)
        {

            // The argument has the "id~type" form made by downloadCommandArgument. For example,
            // "42~2" gives document 42 of type 2, an uploaded file.
            int documentId = Convert.ToInt32(e.CommandArgument.ToString().Split(new char[] { '~' })[0]);
            int documentType = Convert.ToInt32(e.CommandArgument.ToString().Split(new char[] { '~' })[1]);

            DocumentDB docDb = new DocumentDB();
            switch (documentType)
            {
                case 0: // shortcut
                case 2: //uploaded
                    if (!CanReadDocument(documentId)) return;
                    DocumentInfo info = docDb.GetDocumentInfo(documentId);
                    if (!File.Exists(info.DocumentPath))
                    {
                        lblError.Text = string.Format("{0}{1}{2}", ocr["Error - File: "], info.DocumentPath, ocr[" does not exist"]);
                        lblError.Visible = true;
                        return;
                    }
                    ReturnStatus sStatus = UpDownLoad.DownloadFile(info.DocumentName, info.DocumentPath);
                    break;
            }
        }
        /// <summary>
        /// Shows the no-permission error and returns false when the user may not read the document.
        /// </summary>
        private bool CanReadDocument(int documentId)
        {
            SecurityObjectDB sDB = new SecurityObjectDB();
            if (sDB.GetAccessInfoNew(SessionSettings.GroupId, SessionSettings.UserId, LorriLia.BusinessLayer.BusinessConstants.ObjectType.Document, documentId).AccessRead == true)
                return true;
            lblError.Text = ocr["You do not have permission to access this document"];
            lblError.Visible = true;
            return false;
        }
        /// <summary>
        /// Builds the "id~type" argument that lnkName_Command splits on the tilde.
        /// </summary>
        protected string downloadCommandArgument(object id, object type)
        {
            return id.ToString() + "~" + type.ToString();
        }

        #endregion
        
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
            this.grdDocuments.ItemCreated += new GridItemEventHandler(this.grdDocuments_ItemCreated);
            this.grdDocuments.ItemDataBound += new GridItemEventHandler(this.grdDocuments_ItemDataBound);
            this.grdDocuments.ItemCommand += new GridCommandEventHandler(this.grdDocuments_ItemCommand);
            this.grdDocuments.PageIndexChanged += new GridPageChangedEventHandler(this.grdDocuments_PageIndexChanged);
        }
        #endregion
        /// <summary>
        /// The grid was already bound in Page_Load, and it is bound again here so the new page
        /// index applies to fresh data.
        /// </summary>
        protected void grdDocuments_PageIndexChanged(object sender, GridPageChangedEventArgs e)
        {
            grdDocuments.CurrentPageIndex = e.NewPageIndex;
            LoadDocuments();
        }

    }
}
