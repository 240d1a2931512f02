/*
 * Code-behind for a pop-up where the user browses document folders in a grid and ticks documents
 * to share. Page_Init reads the starting folder and the preselected ids from the query string and
 * sets the default sort. Page_Load moves that state into ViewState. Page_PreRender binds the grid
 * for the folder held by addressLink and re-ticks the preselected documents. Ticks survive paging
 * in a ViewState["documentIds"] list of "page_document" tokens, which getValueString merges with
 * the current page's ticks gathered into docArr by IsCheckboxTicked. On Finished, the merged
 * document ids, the first ticked folder and the document names go into protected fields, and
 * isClose is set to 1.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Text;
using System.Web.Security;

using Telerik.Web.UI;

using LorriLia.Desktop.DocMgmt;

using LorriLia.General;

using LorriLia.UserControl;

using LorriLia.DBLayer.Desktop;
using LorriLia.Utils;
using LorriLia.Component.Web.UI;

namespace LorriLia.Extranet.Admin.Control
{
    public class DocumentSharingPopUp : OCBase
    {
        /// <summary>
        /// Holds the current folder id; LoadGrid reads it back on every render, so setting its
        /// FolderId is what changes the folder shown.
        /// </summary>
        protected AddressLink addressLink;

        protected Notify notifyMsg;
        protected RevisionBar revBar;
        protected LorriLia.Desktop.DocMgmt.groupOrPrivateBar grpBar;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;

        protected OCResources ocr;

        protected Literal lit;
        protected Label lblName;
        protected CheckBox chkDocs;

        /// <summary>
        /// Document ids ticked on the current grid page, filled by IsCheckboxTicked and read by
        /// getValueString; Page_Init recreates it empty on every request.
        /// </summary>
        protected ArrayList docArr;

        protected OCCombobox occombogrporpvt;
        protected Localize loc1;
        protected OCGrid grdDocument;
        protected OcButton btnFinished;
        protected OcButton btnClose;

        /// <summary>
        /// Set only by the Finished command: isClose becomes 1, and docIds, docNames and fldId hold
        /// the chosen document ids, their names and the first ticked folder id.
        /// </summary>
        protected int isClose = 0;
        protected string docNames = string.Empty;
        protected string fldId = string.Empty;
        protected string docIds = string.Empty;

        /// <summary>
        /// Working copies of the folder id and the comma-separated document ids to pre-tick; they
        /// come from the query string on the first request and from ViewState on later postbacks.
        /// </summary>
        protected string folderId = string.Empty;
        protected string documentIds = string.Empty;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();

            btnClose.NavigateUrl = "javascript:{self.close()}";

            docArr = new ArrayList();

            grdDocument.Columns[1].ItemStyle.Width = Unit.Percentage(1);

            SetupGridHeader(2, "Name", HorizontalAlign.Left, HorizontalAlign.Left, false);
            SetupGridHeader(3, "Revision", HorizontalAlign.Left, HorizontalAlign.Left, false);
            SetupGridHeader(4, "Size", HorizontalAlign.Right, HorizontalAlign.Right, false);

            if (!Page.IsPostBack)
            {
                // The fId and dIds query values are read only on the first request; later requests
                // rely on ViewState.
                folderId = Request.QueryString["fId"].ToString();
                documentIds = Request.QueryString["dIds"].ToString();
            }

            new DocumentDB().SetupInitialFolders(SessionSettings.UserId, SessionSettings.GroupId);
            // This overload only records sort settings in ViewState; the grid is bound later, by
            // LoadGrid() in PreRender.
            LoadGrid("name");
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            ((LorriLia.General.PopupMaster)this.Master).Title = ocr["Document Share"];

            if (!Page.IsPostBack)
            {
                if (folderId != string.Empty)
                {
                    ViewState["folderId"] = folderId;
                }
            }

            // Convert.ToInt32 turns a missing ViewState entry into 0.
            addressLink.FolderId = Convert.ToInt32(ViewState["folderId"]);

            notifyMsg.Visible = false;

            // Only after a page change has stored ticks: restores the folder and strips the page
            // prefixes, so "0_40,1_57" becomes "40,57" for PreRender to re-tick.
            if (Page.IsPostBack && ViewState["documentIds"] != null)
            {
                folderId = ViewState["folderId"].ToString();
                documentIds = getDocIdsString(ViewState["documentIds"].ToString());
            }
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
            // Binding here, after the event handlers, means folder navigation and sorting done in
            // this postback show up in the grid.
            LoadGrid();

            // A document list of "-1" skips pre-selection.
            if (folderId != string.Empty && documentIds != string.Empty && documentIds != "-1")
            {
                ViewState["folderId"] = folderId;
                SelectSharedDocs(documentIds);
            }
        }

        /// <summary>
        /// When isHide is true the column is only hidden; otherwise alignment is set, wrapping is
        /// turned off and the header text is looked up by name in ocr.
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
        /// Stores the root id of the folder's tree for the current group and user in
        /// ViewState["modifiedFolderId"]; LoadGrid calls it after each bind.
        /// </summary>
        protected void SetModifiedFolderId(int folderId, bool isGroup)
        {
            ViewState["modifiedFolderId"] = new DocumentViewDB().GetFolderRootId(folderId,
                                                                                 isGroup,
                                                                                 SessionSettings.GroupId,
                                                                                 SessionSettings.UserId);
        }

        /// <summary>
        /// True for folder rows, whose documentId is NotAvailable.
        /// </summary>
        protected bool EnableHyperLink(object documentId)
        {
            return (Convert.ToInt32(documentId) == Constants.NotAvailable ? true : false);
        }

        protected void LoadGrid()
        {
            // The combobox value is parsed as a boolean, and its negation is what
            // GetFolderChildren and SetModifiedFolderId receive.
            bool isGroup = Convert.ToBoolean(occombogrporpvt.SelectedValue);

            // The folder comes from addressLink rather than ViewState, so a folder set by
            // LinkButton_Command takes effect here.
            ViewState["folderId"] = addressLink.FolderId;
            DataTable dt = new DocumentViewDB().GetFolderChildren(Convert.ToInt32(ViewState["folderId"]),
                                                          !isGroup,
                                                          !revBar.IsLatest,
                                                          (string)ViewState["sortFieldName"],
                                                          (bool)ViewState["IsAscending"],
                                                          false,
                                                          SessionSettings.GetConfigureInfo());

            SetModifiedFolderId(Convert.ToInt32(ViewState["folderId"]), !isGroup);

            grdDocument.DataSource = dt;
            grdDocument.DataBind();

        }

        /// <summary>
        /// Non-short-circuit &amp; and | convert every argument. Enabled only when the creator is
        /// known, read is true, and folderId or documentId is not NotAvailable. Example: creator 5,
        /// read true, folderId NotAvailable, documentId 40 gives true; a NotAvailable creator gives
        /// false.
        /// </summary>
        protected bool CheckBoxIsEnabled(object folderId, object documentId, object createdByUserId, object read)
        {
            return !(Convert.ToInt32(createdByUserId) == Constants.NotAvailable) &
                     Convert.ToBoolean(read) &
                       (!(Convert.ToInt32(folderId) == Constants.NotAvailable) |
                        !(Convert.ToInt32(documentId) == Constants.NotAvailable));
        }

        /// <summary>
        /// Visible for rows with no folder id or with a document id; a row with a folder id but no
        /// document id gets no checkbox.
        /// </summary>
        protected bool CheckBoxIsVisible(object folderId, object documentId)
        {
            return Convert.ToInt32(folderId) == Constants.NotAvailable |
                     !(Convert.ToInt32(documentId) == Constants.NotAvailable);
        }

        /// <summary>
        /// Builds an img tag. Rows without a document id get the parent-folder icon when their
        /// folder id is NotAvailable or the name is "..", otherwise the folder icon. Documents get
        /// "&lt;type&gt;.gif" when OCString.IsDocTypeGifPresent accepts the type, otherwise
        /// "xxxxx.gif"; type "pdf" gives .../icons/16/pdf.gif.
        /// </summary>
        protected string GetNameIcon(object documentId, object folderId, object name, object type)
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("<img border=\"0\" src=\"");

            if (Convert.ToInt32(documentId) == Constants.NotAvailable)
            {
                if (Convert.ToInt32(folderId) == Constants.NotAvailable || Convert.ToString(name) == "..") //for go back to pervious folder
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
                sb.Append(ocr.AppPath("desktop/docmgmt/images/icons/16/"));
                if (OCString.IsDocTypeGifPresent((string)type))
                {
                    sb.Append((string)type);
                }
                else
                {
                    sb.Append("xxxxx");
                }
                sb.Append(".gif");
            }

            sb.Append("\" >");

            return sb.ToString();
        }

        /// <summary>
        /// Paired with GetCommandArgumentString: folder rows raise "folder" with their folderId,
        /// and document rows raise "document" with their documentId, for LinkButton_Command to
        /// dispatch on.
        /// </summary>
        protected string GetCommandNameString(object documentId, object folderId)
        {
            return (Convert.ToInt32(documentId) == Constants.NotAvailable ? "folder" : "document");
        }

        protected string GetCommandArgumentString(object documentId, object folderId)
        {
            return (Convert.ToInt32(documentId) == Constants.NotAvailable ? folderId.ToString() : documentId.ToString());
        }

        protected void LinkButton_Command(Object source, CommandEventArgs e)
        {
            string commandName = e.CommandName;
            string commandArgument = (string)e.CommandArgument;

            switch (commandName)
            {
                // Setting addressLink.FolderId is what moves the grid, because LoadGrid in
                // PreRender reads the folder from it.
                case "folder":
                    ViewState["folderId"] = Convert.ToInt32(commandArgument);
                    folderId = commandArgument;
                    
                    addressLink.FolderId = Convert.ToInt32(ViewState["folderId"]);

                    break;
                case "document":
                    // Only records the id; nothing else in this page reads
                    // ViewState["documentId"].
                    ViewState["documentId"] = Convert.ToInt32(commandArgument);
                    break;
            }
        }

        /// <summary>
        /// Clicking the same field flips the direction and another field resets it to ascending:
        /// name (ascending), then name again gives descending, then size gives ascending. The first
        /// call, with no direction stored, also sets ViewState folderId to NotAvailable.
        /// </summary>
        protected void LoadGrid(string sortFieldName)
        {
            if (ViewState["IsAscending"] == null)
            {
                ViewState["IsAscending"] = true;
                ViewState["folderId"] = Constants.NotAvailable;
            }
            else
            {
                ViewState["IsAscending"] = (sortFieldName == (string)ViewState["sortFieldName"]) ? !(bool)ViewState["IsAscending"] : true;
            }

            ViewState["sortFieldName"] = sortFieldName;
        }

        protected string GetIsNewString(object oIsNew)
        {
            return ((bool)oIsNew ? "<span style=\"new\">" + ocr["New"] + "!" + "</span>" : string.Empty);
        }

        /// <summary>
        /// Multiplies the stored value by 1000 and formats it without decimals, so 0.25 shows as
        /// "250 KB"; DBNull gives an empty string.
        /// </summary>
        protected string GetSize(object oSize)
        {
            if (Convert.IsDBNull(oSize)) return string.Empty;

        	double dSize = Convert.ToDouble(oSize);

            return (dSize * 1000).ToString("N0") + " KB";
        }

        /// <summary>
        /// Builds a row's "folder,document" pair: folder rows pair their own folder id with the
        /// NotAvailable document id, and document rows pair pfid with their document id.
        /// IsCheckboxTicked and SelectSharedDocs split such a pair from each row's litIds literal.
        /// </summary>
        protected string GetIds(object ofld, object odoc, object pfid)
        {
            if (Convert.ToInt32(odoc) == Constants.NotAvailable)
            {
                return ofld.ToString() + "," + odoc.ToString();
            }
            else
                return pfid.ToString() + "," + odoc.ToString();
        }

        /// <summary>
        /// Scans the current grid page for ticked chkAlert boxes. Only the first folder id other
        /// than "-1" is kept; document ids other than "-1" are joined with ":" and appended to
        /// docArr, which is not cleared here. Example: ticked "12,40" and "12,41" give fldStr "12"
        /// and docStr "40:41".
        /// </summary>
        protected bool IsCheckboxTicked(ref string fldStr, ref string docStr)
        {
            fldStr = string.Empty;
            docStr = string.Empty;

            for (int i = 0; i < grdDocument.Items.Count; i++)
            {
                GridItem gi = grdDocument.Items[i];

                CheckBox cb = (CheckBox)gi.FindControl("chkAlert");

                if (cb.Checked)
                {
                    Literal lit = (Literal)gi.FindControl("litIds");

                    string[] fields = lit.Text.Split(",".ToCharArray());

                    if (fields[0] != "-1")
                    {
                        if (fldStr == string.Empty) fldStr = fields[0];
                    }

                    if (fields[1] != "-1")
                    {
                        if (docStr != string.Empty) docStr += ":";

                        docStr += fields[1];

                        docArr.Add(fields[1]);
                    }
                }
            }

            return (fldStr != string.Empty || docStr != string.Empty);
        }

        protected void grdDocument_SortCommand(Object sender, DataGridSortCommandEventArgs e)
        {
            LoadGrid(e.SortExpression);
        }

        private void btnFinished_Command(object sender, CommandEventArgs e)
        {
            string commandName = e.CommandName;
            DocumentDB db = new DocumentDB();

            string fldStr = string.Empty;
            string docStr = string.Empty;

            string hiddenDocIds = string.Empty;
            
            switch (commandName)
            {
                case "Finished":
                    
                    notifyMsg.Visible = false;

                    // The error shows when nothing on the current page is ticked, even if ticks
                    // from other pages are stored.
                    if (!IsCheckboxTicked(ref fldStr, ref docStr))
                    {
                        notifyMsg.Visible = true;
                        notifyMsg.Text = "Error: No Files selected";
                    }
                    else
                    {
                        // Merges this page's ticks into the stored "page_doc" list, then strips
                        // the prefixes: "0_40,1_57" becomes "40,57".
                        hiddenDocIds = getValueString(grdDocument.CurrentPageIndex.ToString());

                        hiddenDocIds = getDocIdsString(hiddenDocIds);

                        docIds = hiddenDocIds;
                        fldId = fldStr;

                        // The separator passed is the literal text backslash-r-backslash-n, not a
                        // real line break.
                        docNames = db.GetDocumentName(docIds, "\\r\\n");
                        isClose = 1;
                    }
                    break;
            }
        }

        /// <summary>
        /// Ticks each row whose document part of litIds is in the comma-separated list and unticks
        /// the rest.
        /// </summary>
        protected void SelectSharedDocs(string documentIds)
        {
            string[] docs = documentIds.Split(",".ToCharArray());

            for (int i = 0; i < grdDocument.Items.Count; i++)
            {
                GridItem gi = grdDocument.Items[i];

                CheckBox cb = (CheckBox)gi.FindControl("chkAlert");

                Literal lit = (Literal)gi.FindControl("litIds");
                string[] fields = lit.Text.Split(",".ToCharArray());

                cb.Checked = false;

                foreach (string doc in docs)
                {
                    if (fields[1] == doc)
                    {
                        cb.Checked = true;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Runs before the page switch, so CurrentPageIndex is still the old page and
        /// getValueString files this page's ticks under it. The list is saved when something is
        /// ticked or a list already exists, so clearing every tick still updates it; an empty
        /// result removes it.
        /// </summary>
        protected void grdDocument_PageIndexChanging(object sender, GridPageChangedEventArgs e)
        {
            if (folderId != string.Empty)
            {
                ViewState["folderId"] = folderId;
            }

            if (ViewState["folderId"].ToString() != string.Empty)
            {
                string fldStr = string.Empty;
                string docStr = string.Empty;

                if (IsCheckboxTicked(ref fldStr, ref docStr) || ViewState["documentIds"] != null)
                {
                    string pageIndex = ((OCGrid)sender).CurrentPageIndex.ToString();

                    string valueString = getValueString(pageIndex);
                    ViewState["documentIds"] = valueString != string.Empty ? valueString : null;
                }
            }

            ((OCGrid)sender).CurrentPageIndex = e.NewPageIndex;
        }

        /// <summary>
        /// Keeps the part after "_" in each comma-separated token, so "0_40,1_57" becomes "40,57";
        /// every token needs a "_".
        /// </summary>
        private string getDocIdsString(string tempstr)
        {
            string temp = string.Empty;

            for (int x = 0; x < tempstr.Split(',').Length; x++)
            {
                if (temp.Length > 0)
                {
                    temp += ",";
                }
                temp += tempstr.Split(',')[x].Split('_')[1];
            }

            return temp;
        }

        /// <summary>
        /// Merges the stored "page_doc" list with docArr for one page. Tokens for this page whose
        /// document is no longer in docArr are dropped, others are kept in order, then each docArr
        /// entry not yet stored is appended. Example: stored "0_40,1_57", page "1" and docArr {58}
        /// give "0_40,1_58"; with nothing stored, the result is just the new tokens.
        /// </summary>
        protected string getValueString(string pageIndex)
        {
            string returnString = string.Empty;

            if (ViewState["documentIds"] != null)
                returnString = ViewState["documentIds"].ToString();

            string[] docIdArr = returnString.Split(',');

            returnString = string.Empty;

            for (int i = 0; i < docIdArr.Length; i++)
            {
                string[] pageArr = docIdArr[i].Split('_');

                // The && skips pageArr[1] for tokens from other pages, including the single empty
                // token that an empty list splits into.
                if (pageIndex.Equals(pageArr[0]) && !docArr.Contains(pageArr[1]))
                    continue;

                if (returnString.Length > 0)
                {
                    returnString += ",";
                }

                returnString += docIdArr[i];
            }

            bool isExist = false;

            for (int i = 0; i < docArr.Count; i++)
            {
                foreach (string tempstr in docIdArr)
                {
                    if (tempstr.Equals(pageIndex + "_" + docArr[i]))
                    {
                        isExist = true;
                        break;
                    }
                }

                if (isExist)
                {
                    isExist = false;
                    continue;
                }

                if (returnString.Length > 0)
                {
                    returnString += ",";
                }

                returnString += pageIndex + "_" + (string)docArr[i];
            }

            return returnString;
        }

        #region Web Form Designer generated code

        protected override void OnInit(EventArgs e)
        {
            // InitializeComponent runs before base.OnInit so Page_Init is subscribed before the
            // Init event is raised.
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
            this.PreRender += new System.EventHandler(Page_PreRender);
            btnFinished.Command += new CommandEventHandler(btnFinished_Command);
            grdDocument.PageIndexChanged += new GridPageChangedEventHandler(grdDocument_PageIndexChanging);
        }

        #endregion
    }
}
