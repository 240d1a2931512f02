/*
 * Shows a confirmation grid for deleting the folders and documents whose ids sit in the session
 * lists "folderlist" and "doclist", then deletes the ones that pass. On the first request, GetList
 * builds one row per item with a verdict from a fixed series of checks, and the grid renders it
 * through GetIcon, GetType and GetForeColor. Continue calls DeleteItems, which runs the same
 * checks again, deletes only the items that pass, switches the buttons and rebinds the grid. Done
 * clears the session keys "doclist", "foldersSkipped" and "temp" and returns to the folder
 * browser. GetList and DeleteItems must keep their checks in step, or the grid will promise
 * deletes that never happen.
 */
#region Using directives

using System;
using System.Web;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Collections;
using System.Data;
using System.Drawing;

using LorriLia.Common;
using LorriLia.General;
using LorriLia.Component.Web.UI;
using Telerik.Web.UI;

#endregion

namespace LorriLia.Desktop.DocMgmt
{
    public partial class ConfirmDelete : OCPage
    {

        #region Protected variables

        /// <summary>
        /// Read from the query string key "u" on each access and passed to the menu and to every
        /// redirect, so the user context survives navigation.
        /// </summary>
        protected string uId

        { get { return Util.GetString(Request.QueryString["u"]); } }

        /// <summary>
        /// Folder ids in the session minus those recorded as skipped, or 0 when there is no folder
        /// list; for example, 5 folder ids with 2 skipped gives 3.
        /// </summary>
        protected int itemCountFolders

        { 

            get 
            { 
                if (Session["folderlist"] == null)
                    return 0;
                if (Session["foldersSkipped"] != null)
                { 
                    return (((ArrayList)Session["folderlist"]).Count - ((ArrayList)Session["foldersSkipped"]).Count); 
                }
                else
                    return ((ArrayList)Session["folderlist"]).Count; 
            } 
        }

        /// <summary>
        /// Number of document ids currently held in the session list "doclist".
        /// </summary>
        protected int itemCountDocs    

        { get { return ((ArrayList)Session["doclist"]).Count; } }

        /// <summary>
        /// Localized text of the folder count plus the document count; for example, 3 folders and 4
        /// documents give "7" passed through ToLocalized.
        /// </summary>
        protected string successCount  

        {
            get
            {
                return (itemCountFolders + itemCountDocs).ToString().ToLocalized();
            }
        }

        #endregion

        #region History

        /// <summary>
        /// Runs at page init, before Page_Load, so the history update happens ahead of any grid
        /// building or deleting.
        /// </summary>
        protected void Page_Init(object sender, EventArgs e)
        {
            SecHistory.HistoryUpdate(false);
        }

        #endregion

        #region Retrieve/Save

        protected void Page_Load(object sender, EventArgs e)
        {
            // When Util.IsOnline returns false the page stops here, so no labels, grid or menu are
            // set up.
            if (!Util.IsOnline(Session["browserAgent"], Session["hideOnline"], Cache[AppConstants.WORKDIR])) return;

            // Labels and grid are built only on the first request; on postbacks the grid is
            // rebound by DeleteItems after the deletes, not here.
            if (!IsPostBack)
            {
                lblTitle.Text     = "Are you certain you want to delete the choosen".ToLocalized();
                btnContinue.Text  = "Yes".ToLocalized();
                hypCancel.Text    = "Cancel".ToLocalized(); 

                RetrieveInfo();
                dsBar.Retrieve();                
            }

            // Runs on every request, postbacks included, so the menu stays on "Favorites" for this
            // user.
            menuup.SetCurrentMenu("Favorites", uId);
        }

        /// <summary>
        /// Each call re-evaluates every id still in the session lists, so after DeleteItems the
        /// grid shows each item's state as it is after the deletes.
        /// </summary>
        protected void RetrieveInfo()
        {
             grdStatus.DataSource    = GetList();
              grdStatus.DataBind();
        }
        #endregion

        #region Item events
        /// <summary>
        /// The label class ends up as "skip" when the box is checked and as "folder" otherwise,
        /// provided the box has class "skip"; for example, class "skip" and checked sets "folder"
        /// and then "skip".
        /// </summary>
        protected void chkFolders_CheckedChanged(Object Sender, EventArgs e)
        {
        Label lblDelErrorTxt;

            // Senders that are not exactly a CheckBox are ignored.
            if (Sender.GetType() == typeof(CheckBox))
            {
               CheckBox chkFolders = new CheckBox();
               chkFolders = (CheckBox)Sender;

               if (chkFolders.CssClass == "skip")           
               {
                    lblDelErrorTxt		= (Label)chkFolders.FindControl("lblDelErrorTxt");
                    lblDelErrorTxt.CssClass = "folder";   
               }                                            
            
               if (chkFolders.Checked == true)               
               {                                             
                   lblDelErrorTxt		= (Label)chkFolders.FindControl("lblDelErrorTxt");
                   lblDelErrorTxt.CssClass = "skip";         
               }                                             

            }
        }

        #endregion 

        #region Link button events

        /// <summary>
        /// Stores the clicked grid row's ItemIndex in Session["temp"] for the folder properties
        /// page, which opens in rename mode; btnDone clears that key.
        /// </summary>
        protected void lnkEdit_Click(Object sender, EventArgs e)
        {
            LinkButton lnkEdit = (LinkButton)sender;
            GridItem item = (GridItem)lnkEdit.NamingContainer;
            Session["temp"] = item.ItemIndex;
            string strTempURL;

            strTempURL = "folderProp.aspx?mode=rename&u=" + uId;
            Response.Redirect(strTempURL);
        }
        #endregion


        #region Button events
        /// <summary>
        /// All checking and deleting happens in DeleteItems; this handler only starts it.
        /// </summary>
        protected void Continue_Click(Object Sender, EventArgs e)
        {
            DeleteItems();
        }

        /// <summary>
        /// Clears the document list, the skipped-folder list and the stored row index, but leaves
        /// "folderlist" in the session, before returning to the browser.
        /// </summary>
        protected void btnDone_Click(Object Sender, EventArgs e)
        {
            Session["doclist"] = null;
            Session["foldersSkipped"] = null;
            Session["temp"] = null;
            Response.Redirect("folderBrowse.aspx?u=" + uId);
        }
        #endregion

        #region DataGrid functions
        /// <summary>
        /// Builds an in-memory table with folders first and then documents, giving each item
        /// exactly one row whose verdict comes from the first check it fails. The errorId column
        /// drives the icon and colour helpers, and isdoc is 0 for folders and 1 for documents. The
        /// result is a paged source fixed on page 0, so only the first LIMIT_MAX_DOCS_RETURNED rows
        /// show.
        /// </summary>
        protected PagedDataSource GetList()
        {
            DataView dataView;
            // Sentinel id from the service layer: a looked-up document carrying it as DocId was
            // not found, and a LockedBy equal to it means nobody holds the lock.
            String c = OCService.Common.AppConstants.EROOR_INVALID_UUID;
            DataTable da = new DataTable();
            DataRow r;
        
            da.Columns.Add(new DataColumn("Index", typeof(Int16)));
            da.Columns.Add(new DataColumn("comments", typeof(string)));
            da.Columns.Add(new DataColumn("errorId", typeof(int)));
            da.Columns.Add(new DataColumn("isdoc", typeof(byte)));
            da.Columns.Add(new DataColumn("virtualPath", typeof(string)));
            da.Columns.Add(new DataColumn("rev", typeof(byte)));
            da.Columns.Add(new DataColumn("docid", typeof(string)));
            da.Columns.Add(new DataColumn("folderId", typeof(int)));

            // Running row index shared by folders and documents; for example, 2 folders and then 3
            // documents get indexes 0 to 4.
            Int16 iCnt = 0;
            // -- First process folders
            if (Session["folderlist"] != null)
            {
                ArrayList folderlist = ((ArrayList)Session["folderlist"]);
                if (folderlist.Count > 0)
                {
                    // Sorts the session's own ArrayList in place, so the stored order changes too;
                    // DeleteItems sorts again and walks the same order.
                    folderlist.Sort();

                    for (int counter = 0; counter < folderlist.Count; counter++)
                    {
                        // Ids are parsed from their string form, so an entry that is not numeric
                        // throws a FormatException and stops the whole list.
                        int frId = int.Parse(folderlist[counter].ToString());
                        r = da.NewRow();
                        r["folderId"] = frId;

                        // Find the virtual path
                        DLOCFolder folder = new DLOCFolder(frId);

                        // Checks run in a fixed order (special, privilege, read-only, hidden,
                        // non-empty), and only the first failure is reported for a folder.
                        if (folder.IsSpecial)
                        {
                            r["comments"] = "You do not have the privileges to delete this folder. Please browse the parent folder".ToLocalized();
                            r["virtualPath"] = folder.VirtualPath;
                            r["isdoc"] = (byte)0;
                            r["errorId"] = (int)DeleteMaster.Error.SpecialFolder;
                            r["Index"] = iCnt++;

                            da.Rows.Add(r);

                            continue;
                        }
                        else if (!folder.HasPrivilege(this.Page, OCModule.Folder, OCAction.DeleteFolder))
                        {
                            r["comments"] = "You do not have the privileges to delete this folder".ToLocalized();
                            r["virtualPath"] = folder.VirtualPath;
                            r["isdoc"] = (byte)0;
                            r["errorId"] = (int)DeleteMaster.Error.Privilege;
                            r["Index"] = iCnt++;

                            da.Rows.Add(r);

                            continue;
                        }
                        else if (folder.IsReadOnly)
                        {
                            r["comments"] = "This folder is Read Only and cannot be deleted".ToLocalized();
                            r["virtualPath"] = folder.VirtualPath;
                            r["isdoc"] = (byte)0;
                            r["errorId"] = (int)DeleteMaster.Error.LockFailure;
                            r["Index"] = iCnt++;

                            da.Rows.Add(r);

                            continue;
                        }
                        else if (folder.IsHidden)
                        {
                            r["comments"] = "This folder is hidden and cannot be deleted".ToLocalized();
                            r["virtualPath"] = folder.VirtualPath;
                            r["isdoc"] = (byte)0;
                            r["errorId"] = (int)DeleteMaster.Error.LockFailure;
                            r["Index"] = iCnt++;

                            da.Rows.Add(r);

                            continue;
                        }
                        else if (folder.ItemCount > 0)
                        {
                            // Only the checkbox's localized text is stored as the row comment; the
                            // folder is flagged HasItems, which DeleteItems also skips.
                            CheckBox chk = new CheckBox();
                            chk.Text = "Yes, I am aware of the consequences of deleting this folder, please proceed with the delete".ToLocalized();
                            chk.CssClass = "skip";
                            chk.ForeColor = Color.DimGray;
                            chk.AutoPostBack = true;
                            chk.CheckedChanged += new EventHandler(chkFolders_CheckedChanged);
                            chk.Checked = false;

                            r["comments"] = chk.Text;
                            r["virtualPath"] = folder.VirtualPath;
                            r["isdoc"] = (byte)0;
                            r["errorId"] = (int)DeleteMaster.Error.HasItems;
                            r["Index"] = iCnt++;

                            da.Rows.Add(r);

                            continue;
                        }

                        // Reached only when every folder check passes; errorId None makes the
                        // helpers render the done icon in green.
                        r["comments"] = "Folder can be deleted".ToLocalized();
                        r["virtualPath"] = folder.VirtualPath;
                        r["isdoc"] = (byte)0;
                        r["errorId"] = (int)DeleteMaster.Error.None;
                        r["Index"] = iCnt++;

                        da.Rows.Add(r);

                        continue;
                    }
                }
            }

            // -- Process Docs
            if (Session["doclist"] != null)
            {
                ArrayList doclist = ((ArrayList)Session["doclist"]);

                if (doclist.Count > 0)
                {
                    // One lookup object serves every document in the loop, created with the same
                    // maximum-documents limit used for paging.
                    OCDocs docs = new OCDocs(AppConstants.LIMIT_MAX_DOCS_RETURNED);

                    doclist.Sort();

                    for (int counter = 0; counter < doclist.Count; counter++)
                    {
                        string docId = doclist[counter].ToString();

                        // Find the virtual path
                        DLRegular doc = docs.GetRegularDoc(docId);

                        r = da.NewRow();
                        r["docid"] = docId;
                        // The folder id is copied from the lookup result before the not-found
                        // check, so even invalid-document rows carry whatever FolderId the lookup
                        // returned.
                        r["folderId"] = doc.FolderId;

                        // The lookup reports a missing document by returning one whose DocId
                        // equals the sentinel, not by returning null.
                        if (doc.DocId.Equals(c))
                        {
                            r["comments"] = "Invalid document. Doc not found".ToLocalized();
                            r["virtualPath"] = "";
                            r["isdoc"] = (byte)1;
                            r["errorId"] = (int)DeleteMaster.Error.InvalidDoc;
                            r["Index"] = iCnt++;

                            da.Rows.Add(r);

                            continue;
                        }
                        else if (!doc.HasPrivilege(this.Page, OCModule.File, OCAction.DeleteFile))
                        {
                            r["comments"] = "You do not have the privileges to delete this Document. Perhaps you are not its owner?".ToLocalized();
                            r["virtualPath"] = doc.FileName;
                            r["isdoc"] = (byte)1;
                            r["errorId"] = (int)DeleteMaster.Error.Privilege;
                            r["Index"] = iCnt++;

                            da.Rows.Add(r);

                            continue;
                        }
                        else if (doc.IsReadOnly)
                        {
                            r["comments"] = "This document is Read Only and cannot be deleted".ToLocalized();
                            r["virtualPath"] = doc.FileName;
                            r["isdoc"] = (byte)1;
                            r["errorId"] = (int)DeleteMaster.Error.LockFailure;
                            r["Index"] = iCnt++;

                            da.Rows.Add(r);

                            continue;
                        }
                        else if (doc.CurrStatus != OCStatus.ReadOnly && !doc.LockedBy.Equals(c))
                        {
                            r["comments"] = "This Document is locked and cannot be deleted".ToLocalized();
                            r["virtualPath"] = doc.FileName;
                            r["isdoc"] = (byte)1;
                            r["errorId"] = (int)DeleteMaster.Error.DocLocked;
                            r["Index"] = iCnt++;

                            da.Rows.Add(r);

                            continue;
                        }

                        // Reached only when the document passed the not-found, privilege,
                        // read-only and lock checks.
                        r["comments"] = "Document can be deleted".ToLocalized();
                        r["virtualPath"] = doc.FileName;
                        r["isdoc"] = (byte)1;
                        r["errorId"] = (int)DeleteMaster.Error.None;
                        r["Index"] = iCnt++;

                        da.Rows.Add(r);
                    }
                }
            }

            // Paging is on with page 0 selected, so rows beyond the page size are built but not
            // shown.
            PagedDataSource page = new PagedDataSource();

            dataView = new DataView(da);
            page.DataSource = dataView;
            page.AllowPaging = true;
            page.PageSize = LorriLia.DAO.AppConstants.LIMIT_MAX_DOCS_RETURNED;
            page.CurrentPageIndex = 0;

            return page;
        }


        #endregion

        #region Helper functions
        /// <summary>
        /// The boxed errorId is compared with the boxed int value of None, so a value that is not
        /// an int, such as DBNull, gets the cancel icon.
        /// </summary>
        protected string GetIcon(object objErrorId)
        {
            string retValue;

            if (objErrorId.Equals((int)DeleteMaster.Error.None))
                retValue = "<i class='icon-oc-new-document folderIcon'></i> <div class=\"circle-oc done\"><i class=\"icon-oc-done\"></i></div>";
            else
                retValue = "<i class='icon-oc-new-document folderIcon'></i> <div class=\"circle-oc cancel\"><i class=\"icon-oc-cancel\"></i></div>";

            return retValue;
        }
        /// <summary>
        /// Folder rows never set docid, so it arrives as DBNull and the row is labelled "Folder"; a
        /// document id equal to the sentinel is labelled "Folder" as well.
        /// </summary>
        protected string GetType(object docId, object folderId)
        {
            return ((docId == null || docId is DBNull || AppConstants.EROOR_INVALID_UUID.Equals(docId)) ? "Folder" : "Document");
        }
        /// <summary>
        /// Uses the same None test as GetIcon, so the icon and the colour always agree.
        /// </summary>
        protected Color GetForeColor(Object objErrorId)
        {
            return (objErrorId.Equals((int)DeleteMaster.Error.None) ? Color.Green : Color.Red);
        }
        #endregion

        #region Ok button functions
        /// <summary>
        /// Repeats GetList's checks as one combined condition and silently skips any item that
        /// fails, so only rows shown with errorId None are deleted. After the deletes it swaps the
        /// buttons and rebinds the grid.
        /// </summary>
        protected void DeleteItems()
        {
            if (Session["folderlist"] != null)
            {
                ArrayList folderlist = ((ArrayList)Session["folderlist"]);

                if (folderlist.Count > 0)
                {
                    // Initialize objects
                    OCFolders folders = new OCFolders(AppConstants.LIMIT_MAX_DOCS_RETURNED);

                    // Sort to enable delete from the bottom up
                    folderlist.Sort();

                    // Process folders
                    for (int counter = 0; counter < folderlist.Count; counter++)
                    {
                        int frId = int.Parse(folderlist[counter].ToString());

                        DLOCFolder folder = new DLOCFolder(frId);

                        if (folder.IsSpecial
                            || !folder.HasPrivilege(this.Page, OCModule.Folder, OCAction.DeleteFolder)
                            || folder.IsReadOnly
                            || folder.IsHidden
                            || folder.ItemCount > 0)
                            continue;

                        // A single OCFolders instance is reused, so its id must be set before each
                        // DeleteFolders call.
                        folders.id = frId;

                        folders.DeleteFolders();
                    }
                }
            }

            // -- Process Docs
            if (Session["doclist"] != null)
            {
                ArrayList doclist = ((ArrayList)Session["doclist"]);

                if (doclist.Count > 0)
                {
                    OCDocs docs = new OCDocs(AppConstants.LIMIT_MAX_DOCS_RETURNED);

                    // Sort to enable delete from the bottom up
                    doclist.Sort();

                    for (int counter = 0; counter < doclist.Count; counter++)
                    {
                        string docId = doclist[counter].ToString();

                        DLRegular doc = docs.GetRegularDoc(docId);
                        String invalidId = OCService.Common.AppConstants.EROOR_INVALID_UUID;

                        // The same four document checks, in the same order, as GetList, with the
                        // same sentinel for not-found and unlocked.
                        if (doc.DocId.Equals(invalidId)
                            || !doc.HasPrivilege(this.Page, OCModule.File, OCAction.DeleteFile)
                            || doc.IsReadOnly
                            || (doc.CurrStatus != OCStatus.ReadOnly && !doc.LockedBy.Equals(invalidId)))
                            continue;

                        // Deletes by the id string taken from the session list, not by the
                        // looked-up DocId.
                        docs.DeleteRegularDoc(docId);
                    }
                }
            }

            // -- Display the results of the delete
            if (itemCountFolders == 0)
                btnContinue.Visible = false;

            // Continue was hidden just above when the folder count minus skipped folders is zero;
            // the cancel link is renamed "Return" but hidden, so Done is the only visible way out.
            hypCancel.Text    = "Return".ToLocalized(); 
            hypCancel.Visible = false;

            btnDone.Visible   = true;

            // Rebuilding the grid re-runs every check against the current data, so the results
            // reflect what remained after the deletes.
            RetrieveInfo();
        }

        #endregion

    }
}
