/*
 * Copies or moves a set of folders and documents, given by the "fol" and "doc" query values, into
 * a destination folder picked in a popup. Page_Init reads the query string and sets up the labels
 * and grid. The first load lists the source items with their pre-check status. On Continue,
 * PreCheck re-checks each row. If nothing fails, ProcessMoveOrCopy creates the folders, copies the
 * documents and, for a move, removes the sources. The rows of one DataTable carry the shared
 * state: each step reads and overwrites errorId, dstParentId and comments in place. Success
 * redirects to the destination folder; otherwise the grid shows the result of each row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;
using LorriLia.DBLayer.Desktop;
using LorriLia.BusinessLayer.Framework;
using static LorriLia.BusinessLayer.Desktop.DocumentStatus;

namespace LorriLia.Desktop.DocMgmt
{
    public class copySrc : LorriLia.General.OCPage
    {

        #region Variables
        protected TextBox folderChoice;
        protected Label destFolder;
        protected RadioButton fldRadioButton;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected Menus menuup;
        protected OCResources ocr;
        protected Image Image1;
        protected Label Label1;
        /// <summary>
        /// Folder the page was opened from, taken from "fid"; used for the menu links and for the
        /// Cancel and Done redirects, and 0 when "fid" is absent, since Convert.ToInt32(null)
        /// returns 0.
        /// </summary>
        protected int folderId;
        /// <summary>
        /// True only when the "mode" query value is exactly "1"; any other value or none means
        /// copy.
        /// </summary>
        protected bool isMove;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        /// <summary>
        /// Destination folder id written by the picker popup; "-1" is the marker for no destination
        /// chosen.
        /// </summary>
        protected HtmlInputHidden hdnId;
        protected Label lblTitle;
        protected LorriLia.Component.Web.UI.OCGrid grdStatus;
        protected HtmlTableRow rowMiddle;
        protected Localize loc1;
        protected Localize loc2;
        protected HyperLink hypDestination;
        protected TextBox txtDestination;
        protected LorriLia.Component.Web.UI.OcButton hypImageDest;
        protected Localize loc3;
        protected CheckBox chkCopy;
        protected Label lblCopy;
        protected CheckBox chkVersion;
        protected Label lblVersion;
        protected LorriLia.Component.Web.UI.OcButton btnContinue;
        protected LinkButton btnCancel;
        protected LorriLia.Component.Web.UI.OcButton btnDone;
        protected System.Web.UI.UserControl dsBar;
        protected Label lblPagetitle;

        protected string helpurl = string.Empty;
        /// <summary>
        /// Raw folder and document lists from the query string, passed unchanged to
        /// CheckDocumentSets.
        /// </summary>
        protected string fldStr = string.Empty;
        protected string docStr = string.Empty;
        protected bool isSrcGroup = true;
        protected int parentId = -1;
        #endregion

        #region Page init and load
        protected void Page_Init(object sender, EventArgs e)
        {
            this.ocr = new OCResources();
            // Read on every request, including postbacks, because the button text and grid headers
            // depend on it.
            isMove = (this.Request.QueryString["mode"] == "1");

			
            this.grdStatus.AllowPaging = false;
            // The menu and the post-Cancel redirect both use this id.
            this.folderId = Convert.ToInt32(this.Request.QueryString["fid"]);

            this.hypDestination.ToolTip = this.ocr["Select the Destination"];
            // Both the link and the image button open the same picker.
            this.hypDestination.NavigateUrl = GetNavigateUrl();
            
            this.hypImageDest.ToolTip = this.ocr["Select the Destination"];
            this.hypImageDest.NavigateUrl = GetNavigateUrl();
            System.Web.UI.WebControls.Literal lit = new System.Web.UI.WebControls.Literal();
            lit.Text = (isMove) ? "<i class=\"icon-oc-move buttonIcon\"></i>Move&nbsp;" : "<i class=\"icon-oc-copy buttonIcon\"></i>Copy&nbsp;";
            // A dynamically added control is lost between requests, so the icon and label literal
            // is rebuilt on each Init.
            this.btnContinue.Controls.Add(lit);
            this.btnContinue.ToolTip = (isMove) ? this.ocr["Move to chosen destination"] : this.ocr["Copy to chosen destination"];
            this.btnDone.Visible = false;
            this.lblTitle.Text = (isMove) ? this.ocr["The following files will be moved"] : this.ocr["The following files will be copied"];
            this.lblPagetitle.Font.Bold = true;

            fldStr = Request.QueryString["fol"];
            docStr = Request.QueryString["doc"];
            isSrcGroup = Convert.ToBoolean(Request.QueryString["isgroup"]);
            parentId = Convert.ToInt32(Request.QueryString["parentId"]);

            grdStatus.Columns[0].ItemStyle.Width = Unit.Percentage(1);
            grdStatus.Columns[1].ItemStyle.VerticalAlign = VerticalAlign.Middle;
            grdStatus.Columns[1].ItemStyle.Wrap = false;
            grdStatus.Columns[1].HeaderText = "Type";
            grdStatus.Columns[2].ItemStyle.VerticalAlign = VerticalAlign.Middle;
            grdStatus.Columns[2].HeaderText = "Path";
            grdStatus.Columns[3].ItemStyle.VerticalAlign = VerticalAlign.Middle;
            grdStatus.Columns[3].HeaderText = "Rev";
            grdStatus.Columns[4].ItemStyle.VerticalAlign = VerticalAlign.Middle;
            grdStatus.Columns[4].HeaderText = "Comments";
            // Reset on every Init; on a postback, the value posted back from the picker is loaded
            // later in the page lifecycle and replaces this default.
            hdnId.Value = "-1";
            this.notifyMsg.Visible = false;
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // Runs on postbacks too, so the menu keeps pointing at the source folder.
            this.menuup.SetMenuUrl(this.folderId);

            // The initial grid is bound only once; after a postback the Continue handler rebinds
            // it with updated statuses.
            if (!Page.IsPostBack)
            {
                LoadPage();

            }

        }

        /// <summary>
        /// Sets the help link and frame title, then binds the grid with the unchecked item list so
        /// the user sees what will be processed.
        /// </summary>
        protected void LoadPage()
        {
            menuup.Select(1);
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("documents.using_documents.html#documents.using_documents.moving_and_copying_documents_and_folders");
            this.SetFramework(false, (int)BusinessLayer.Framework.Constants.ApplicationType.DocumentManagement, menuup.GetMenuItem(1).Text, helpurl, "");

            DocumentDB dDB = new DocumentDB();
            DataTable dt = dDB.CheckDocumentSets(fldStr, docStr, true, isMove,isSrcGroup,SessionSettings.GetConfigureInfo());
            grdStatus.DataSource = dt.DefaultView;
            grdStatus.DataBind();
        }
        #endregion

        #region Web helper functions.
        /// <summary>
        /// Grid binding helper: any nonzero errorId, whether -1 or a pre-insert status, yields
        /// true.
        /// </summary>
        protected bool GetIcon(object o)
        {
            int errId = (int)o;
            return (errId != 0) ? true : false;

        }
        /// <summary>
        /// A row counts as a folder when its docId equals Constants.NotAvailable; the folder id
        /// argument is ignored.
        /// </summary>
        protected string GetType(object oDocId, object oFolId)
        {
            int docId = (int)(oDocId);
            return (docId == LorriLia.Utils.Constants.NotAvailable) ? "Folder" : "File";
        }
        /// <summary>
        /// errorId 0 renders green; every other value renders red.
        /// </summary>
        protected System.Drawing.Color GetForeColor(object o)
        {
            int intId = (int)o;
            return (intId == 0) ? System.Drawing.Color.Green : System.Drawing.Color.Red;

        }
        #endregion
        #region Action functions for Copy or Move Files and Folders.
        /// <summary>
        /// Builds a javascript: URL that calls the client function fileDestination with the picker
        /// page. It passes the client ids of txtDestination and hdnId so the picker can fill in the
        /// path and the id.
        /// </summary>
        protected string GetNavigateUrl()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("javascript:{fileDestination('");
            sb.Append(ocr.AppPath("Desktop/docmgmt/fileDestination.aspx"));
            sb.Append(string.Format("?tdId={0}&hdnId={1}", txtDestination.ClientID, hdnId.ClientID));
            sb.Append("')}");
            return sb.ToString();
        }
        /// <summary>
        /// Re-runs CheckDocumentSets against the current state. For each row that passed, it asks
        /// DocumentDB whether the insert into the chosen destination is allowed. It writes any
        /// non-SUCCESS status into errorId and comments, rebinds the grid, and returns the table
        /// for processing.
        /// </summary>
        protected DataTable PreCheck()
        {
            DocumentDB documentDB = new DocumentDB();
            DataTable resDataTable = documentDB.CheckDocumentSets(fldStr, docStr, true, isMove,isSrcGroup,SessionSettings.GetConfigureInfo());

            // Starts at 0 and is updated only by the CheckPreInsert calls below.
            DocumentPreInsertStatus preStat = 0;
            string errorMSg=string.Empty;
            foreach (DataRow dr in resDataTable.Rows)
            {
                if ((int)dr["errorId"] == 0)
                {
                    // A docId of -1 is checked by folder id against the destination; any other
                    // docId is checked as a single document.
                    if ((int)dr["docId"] == -1)
                    {
                        preStat = documentDB.CheckPreInsert(Convert.ToInt32(hdnId.Value), (int)dr["folderId"]);
                    }
                    else
                    {
                        //record being over-written.
                        if (!this.chkVersion.Checked)
                        {
                            // Runs only when the version box is unchecked; with it checked, this
                            // row gets no document-level check.
                            preStat = documentDB.CheckPreInsert(SessionSettings.UserId, SessionSettings.IsAdmin, 
                                SessionSettings.GroupId, Convert.ToInt32(hdnId.Value), null, ref errorMSg, (int)dr["docId"], false);
                        }
                    }

                    // The status code itself becomes the errorId, so IsError and the grid colours
                    // treat it as a failure.
                    if (preStat != DocumentPreInsertStatus.SUCCESS)
                    {
                        dr["errorId"] = (int)preStat;
                        dr["comments"] = DocumentError.GetPreInsertErrorString(preStat, true, false);
                    }
                }
            }
            grdStatus.DataSource = resDataTable.DefaultView;
            grdStatus.DataBind();
            return resDataTable;
        }

        /// <summary>
        /// Points children at their new parent: every row whose srcParentId equals the source
        /// folder gets the new folder id. Example: folder 10 is created as 55, so rows with
        /// srcParentId 10 get dstParentId 55.
        /// </summary>
        protected void FillDestIdInDataTable(DataTable dt, int destFolderId, int srcFolderId)
        {
            foreach (DataRow dr in dt.Rows)
            {
                if (srcFolderId == (int)dr["srcParentId"])
                    dr["dstParentId"] = destFolderId;
            }

        }

        /// <summary>
        /// Marks a folder row -1, then does the same for every child still at 0, recursing into
        /// subfolders. Documents inside a folder that could not be created are therefore skipped by
        /// the copy step and by removal.
        /// </summary>
        private void MarkFolderFailed(DataTable dt, DataRow folderRow)
        {
            folderRow["errorId"] = -1;
            foreach (DataRow dr in dt.Rows)
            {
                // Only rows still at 0 are touched, so each subtree is visited once.
                if ((int)dr["srcParentId"] == (int)folderRow["folderId"] && (int)dr["errorId"] == 0)
                {
                    if ((int)dr["docId"] == LorriLia.Utils.Constants.NotAvailable)
                        MarkFolderFailed(dt, dr);
                    else
                        dr["errorId"] = -1;
                }
            }
        }

        /// <summary>
        /// Used only for a move after every row succeeded. It makes two backward passes, removing
        /// all documents first and then all folders, so a folder is removed only after its
        /// documents are gone.
        /// </summary>
        protected void RemoveDocuments(DataTable dt)
        {

            // Remove all the documents first.
            for (int i = dt.Rows.Count - 1; i >= 0; --i)
            {
                DataRow dr = dt.Rows[i];
                if ((int)dr["errorId"] == 0)
                {
                    if ((int)dr["docId"] != LorriLia.Utils.Constants.NotAvailable)
                    {
                        DocumentDB dDB = new DocumentDB();
                        dDB.RemoveDocument((int)dr["docId"], SessionSettings.UserId, SessionSettings.GroupId, SessionSettings.IsAdmin);
                    }
                }
            }

            // Remove all the Folders.
            for (int i = dt.Rows.Count - 1; i >= 0; --i)
            {
                // When parent folders come before their children in the table, walking backward
                // removes subfolders before their parents.
                DataRow dr = dt.Rows[i];
                if ((int)dr["errorId"] == 0)
                {
                    if ((int)dr["docId"] == LorriLia.Utils.Constants.NotAvailable)
                    {
                        DocumentDB dDB = new DocumentDB();
                        dDB.RemoveFolder(SessionSettings.UserId, SessionSettings.UserId, SessionSettings.IsAdmin, (int)dr["folderId"]);
                    }
                }
            }

        }

        /// <summary>
        /// Walks the rows in table order and creates each folder that passed under its current
        /// dstParentId. A subfolder therefore lands correctly only if its parent's row comes
        /// earlier and has already been given its new id.
        /// </summary>
        protected void ProcessFolderCopy(DataTable dt)
        {
            DocumentDB documentDB = new DocumentDB();
            // First Create all the folders.
            foreach (DataRow dr in dt.Rows)
            {
                if ((int)dr["docId"] == LorriLia.Utils.Constants.NotAvailable)
                {
                    if ((int)dr["errorId"] == 0)
                    {
                        // Try to create a folder 
                        int newFolderId = documentDB.CreateNewFolder(SessionSettings.UserId, SessionSettings.GroupId, 
                            (int)dr["dstParentId"], (string)dr["name"]);
                        // CreateNewFolder returns -1 on failure; the whole subtree is then marked
                        // failed rather than copied to the wrong place.
                        if (newFolderId != -1)
                        {
                            FillDestIdInDataTable(dt, newFolderId, (int)dr["folderId"]);
                        }
                        else
                        {
                            MarkFolderFailed(dt, dr);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Copies each document row that passed the checks into its dstParentId, with or without
        /// versions according to chkVersion.
        /// </summary>
        protected void ProcessDocumentCopy(DataTable dt)
        {
            DocumentDB documentDB = new DocumentDB();
            // Do a normal copy thereafter..
            foreach (DataRow dr in dt.Rows)
            {
                if ((int)dr["docId"] != LorriLia.Utils.Constants.NotAvailable)
                {
                    // ONLY_ONE_VERSION_ADDED is let through and reset to 0, so that status alone
                    // does not block the later move or the redirect.
                    if ((int)dr["errorId"] == 0 || (int)dr["errorId"] == (int)DocumentPreInsertStatus.ONLY_ONE_VERSION_ADDED)
                    {

                        // Cleared before the copy so a successful copy leaves the row at 0.
                        dr["errorId"] = 0;
                        try
                        {
                            int newDocId = documentDB.Copy(SessionSettings.UserId, SessionSettings.GroupId, (int)dr["docId"],
                                (int)dr["dstParentId"], (int)dr["srcParentId"], (string)dr["name"], chkVersion.Checked);
                        }
                        catch (Exception Ex)
                        {
                            dr["errorId"] = -1;
                            dr["comments"] = Ex.Message;
                            this.notifyMsg.Text = Ex.Message;
                            this.notifyMsg.Visible = true;
                            // The first exception stops the loop, so later document rows are not
                            // copied and keep their current status.
                            return;
                        }
                    }
                }
            }
           
        }

        /// <summary>
        /// Runs the whole operation on rows that all passed PreCheck. The source items are removed
        /// only for a move in which no row failed, so a partial failure leaves the originals in
        /// place next to any copies already made.
        /// </summary>
        protected void ProcessMoveOrCopy(DataTable dt, bool isMove)
        {
            // Fill the destination fields first.
            foreach (DataRow dr in dt.Rows)
            {
                // Every row starts with the chosen destination; ProcessFolderCopy then overwrites
                // dstParentId for the children of newly created folders.
                dr["dstParentId"] = Convert.ToInt32(hdnId.Value);
            }

            // Create All the Folders.
            ProcessFolderCopy(dt);

            // Now DO normal copy.
            ProcessDocumentCopy(dt);

            // In case of move, first remove all documents.
            // At the end delete all folders.
            if (isMove && !IsError(dt))
                RemoveDocuments(dt);

            return;

        }

        /// <summary>
        /// True when any row has a nonzero errorId; an empty table counts as no error.
        /// </summary>
        protected bool IsError(DataTable dt)
        {
            foreach (DataRow dr in dt.Rows)
            {
                if ((int)dr["errorId"] != 0)
                    return true;
            }
            return false;
        }
        #endregion

        #region COmmand function.

        /// <summary>
        /// Shared handler for the Continue, Cancel and Done buttons, dispatched by CommandName.
        /// </summary>
        protected void butCommand(object source, CommandEventArgs e)
        {
            switch (e.CommandName)
            {
                case "Continue":
                    // Ignores a Continue command once the page is in its finished state with the
                    // button hidden.
                    if (!this.btnContinue.Visible)
                        return;
                    // "-1" here means the picker never wrote an id into the hidden field.
                    if (hdnId.Value == "-1")
                    {
                        this.notifyMsg.Text = ocr["Error: No Destination Selected"];
                        this.notifyMsg.Visible = true;
                        return;
                    }

                    // Do the necessary Pre-checks..
                    DataTable dt = PreCheck();
                    // Processing starts only if every row passed the pre-check; otherwise the grid
                    // already shows the failures from PreCheck.
                    if (!IsError(dt))
                    {
                        // Do the Actual move.
                        ProcessMoveOrCopy(dt, isMove);
                        //The operation has been successful let us go back to the View Page.
                        if (!IsError(dt))
                            this.Response.Redirect(this.ocr.AppPath("Desktop/docmgmt/view.aspx") + "?fid=" + this.hdnId.Value);
                        // Reached only when some row failed, because Response.Redirect(string)
                        // ends the response on success.
                        grdStatus.DataSource = dt.DefaultView;
                        grdStatus.DataBind();
                    }

                    // Whatever the outcome, the page switches to its finished state: the
                    // destination row and the Cancel and Continue buttons are hidden, and only
                    // Done remains.
                    rowMiddle.Visible = false;
                    btnCancel.Visible = false;
                    btnContinue.Visible = false;
                    btnDone.Visible = true;
                    notifyMsg.Visible =false ;

                    break;
                case "Cancel":
                case "Done":
                    // Both buttons return to the folder the page was opened from, not to the
                    // destination.
                    this.Response.Redirect(this.ocr.AppPath("Desktop/docmgmt/view.aspx") + "?fid=" + this.folderId.ToString());
                    break;
            }
        }

        #endregion

        #region Web Form Designer generated code
        /// <summary>
        /// The handlers are wired before base.OnInit raises Init, so Page_Init runs on this same
        /// request.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.btnContinue.Command += new CommandEventHandler(this.butCommand);
            this.btnCancel.Command += new CommandEventHandler(this.butCommand);
            this.btnDone.Command += new CommandEventHandler(this.butCommand);
            this.Load += new EventHandler(this.Page_Load);
            this.Init += new EventHandler(this.Page_Init);
        }
        #endregion
    }
}
