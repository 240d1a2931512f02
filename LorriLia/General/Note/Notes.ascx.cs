/*
 * Lists the notebooks of the session's group in a Telerik RadGrid, lets the user create, rename
 * and delete notebooks, and swaps the grid for a search result list when a search term is entered.
 * On the first request a MetaQueryString is built and kept in ViewState, so later postbacks reuse
 * the stored search state, and the two notebook dropdowns are filled. PreRender runs the search
 * step, which either binds the search list or rebinds the grid. The grid also asks for data
 * through NeedDataSource, and the save and delete handlers reload the grid afterwards.
 */
#region Using directive

using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.DBLayer.OfficePortal;
using LorriLia.Utils;
using Telerik.Web.UI;

#endregion

#region Note namepsace

namespace LorriLia.General.Note
{
    /// <summary>
    /// Host pages set the public fields before Load, since Page_Load and the later handlers read
    /// them and pass them on to the child NotesList controls.
    /// </summary>
    public class Notes : System.Web.UI.UserControl
    {
        #region Variables declaration

        public string DisplayId = String.Empty;
        public string EditUrl = string.Empty;
        public string ImageCollapse = String.Empty;
        private const int NoteTitleMaximumLength = 100;
        /// <summary>
        /// Starts as Constants.NotAvailable and is copied unchanged into every NotesList this
        /// control loads, together with ObjectTypeId, ReturnUrl and EditUrl.
        /// </summary>
        public int ObjectId = Constants.NotAvailable;
        public int ObjectTypeId = Constants.NotAvailable;
        public string ReturnUrl = String.Empty;
        public string Message = string.Empty;
        private const string ContinuationString = "...";
        /// <summary>
        /// Read in Page_Load to show or hide filterBox on every request, postbacks included.
        /// </summary>
        public bool IsNoteSearchVisible;
        public bool IsPrint;
        /// <summary>
        /// Holds a value only after Page_Load: it is created on the first request and read back
        /// from ViewState on postbacks.
        /// </summary>
        private MetaQueryString mqs;
        public DateTime LastVisitedTime;
        public bool ReadOnly;
        public DataSet dataNotes = new DataSet();
        /// <summary>
        /// Formatted as the orgid parameter of the import URL built in Page_Load.
        /// </summary>
        int orgId=0;

        protected LorriLia.General.Metabase.MetaSearch metaSearch;
        protected OCResources ocr;
        protected LorriLia.UserControl.ToolTip toolTipTag;
        protected NotesList searchNoteList;
        protected NotesList noteList;
        protected ActivitiesStream activityStream;
        public NewImportButton btnList;
        protected LorriLia.Component.Web.UI.OcButton btnSave;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected HtmlGenericControl divNotes;
        protected HtmlTable filterBox;
        protected RadGrid grdNote;
        protected RadWindow radWindowAddNoteBook;
        protected CustomValidator duplicateValidator;
        protected RequiredFieldValidator RequiredFieldValidator;
        protected RadComboBox cmbNotebooksForWindow;
        protected HiddenField hdnNoteBookId;
        protected Label lblNoteBookName;
        protected TextBox txtNoteBookName;
        protected HyperLink hypCancel;
        protected RadWindow radwindowForDelete;
        protected Label lblDeleteMessageError;
        protected HiddenField hdnNoteBookIdForDelete;
        protected RadioButton radDeleteNoteBookWithNotes;
        protected RadioButton radDeleteNoteBookAndMove;
        protected RadComboBox cmbNoteBooks;
        protected System.Web.UI.WebControls.Button btnDelete;

        #endregion

        #region Page Events

        /// <summary>
        /// Creates ocr here because Page_Load calls ocr.AppPath, and Init always runs before Load.
        /// </summary>
        private void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();

            SetToolTips();

            grdNote.AllowPaging = true;
            
        }

        /// <summary>
        /// Fills the search help tooltip that explains space, OR and double-quote matching.
        /// </summary>
        private void SetToolTips()
        {
            toolTipTag.SetInformation("", @"
                                            <div style='margin:5px'>
                                             Some tips on multiple word search:
                                            <ul style='padding:0px;margin:13px;' >
                                                <li>
                                                    SPACE between two words will match when both words are present.
                                                    e.g. <b>John Doe</b> 
                                                </li>
                                                <li>
                                                    OR between two words will match when any word is present.
                                                    e.g. <b>GA OR Manager</b>
                                                </li>
                                                <li>
                                                    Double quote enclosing words will match exactly.
                                                    <b>""Sales Manager""</b> 
                                                </li>
                                            </ul>
                                        </div>
                ");
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            filterBox.Visible = IsNoteSearchVisible;

            if (IsPrint)
            {
                divNotes.Attributes.Add("class", "metaChildrenBorder");
            }

            // The first request creates the search state. Postbacks restore it, so a search
            // survives paging and edits.
            if (!IsPostBack)
            {
                mqs = new MetaQueryString(MetaConstants.MetaEntity.Note, SessionSettings.GroupId);
                ViewState["mqs"] = mqs;

                LoadNoteBooksDropDwon();
            }
            else
            {
                // If ViewState no longer holds "mqs", this cast gives null, and the use of mqs in
                // Notes_PreRender would then fail.
                mqs = (MetaQueryString)ViewState["mqs"];
            }

            // Falls back to the current time when lastVisited is absent. Convert.ToDateTime throws
            // a FormatException on a value it cannot parse.
            LastVisitedTime = Request.QueryString["lastVisited"] == null ? 
                DateTime.Now : Convert.ToDateTime(Request.QueryString["lastVisited"]);
            
            grdNote.PageSize = Constants.MetaChildrenGridPageSize;
           
            btnList.AddNavigateUrl = ocr.AppPath(string.Format("OfficePortal/Notes/editNote.aspx?cmode=new", orgId.ToString()));
            btnList.ImportNavigateUrl = ocr.AppPath(string.Format("Desktop/Calendar/ImportExport.aspx?orgid={0}&isNew=",
                orgId.ToString()));
        }

        /// <summary>
        /// Runs after postback events such as button clicks, so SearchNotes sees their effects.
        /// Writing mqs.SearchStr back into metaSearch keeps the stored search text in the box.
        /// </summary>
        protected void Notes_PreRender(object sender, EventArgs e)
        {
            activityStream.ApplicationType = (int)LorriLia.BusinessLayer.BusinessConstants.ObjectType.Note;
            SearchNotes();
            metaSearch.SearchString = mqs.SearchStr;
            btnList.ImportButtonVisible = false;
            btnList.AddButtonTooltip = "Create a New Note";
        }

       
        /// <summary>
        /// Builds the client onclick script that opens the delete window, with the notebook id as a
        /// quoted string argument.
        /// </summary>
        protected string GetDeleteRadwindowString(object noteBookId)
        {
            return string.Format("return openWidgetsWindowForDelete('{0}');", noteBookId.ToString());
        }

        /// <summary>
        /// Both combos are bound from the same DataSet of the group's notebooks. Only cmbNoteBooks
        /// gets an extra item.
        /// </summary>
        protected void LoadNoteBooksDropDwon()
        {
            var nDB = new NotesDB();
            var data = new DataSet();
            data = nDB.GetNoteBooks(SessionSettings.GroupId, -1, false);

            cmbNoteBooks.DataSource = data;
            cmbNoteBooks.DataTextField = "noteBookName";
            cmbNoteBooks.DataValueField = "noteBookId";
            cmbNoteBooks.DataBind();
            // The blank item is inserted after DataBind so the binding cannot drop it. Its value
            // "-1" is what btnDelete_Click passes as the target notebook when nothing is chosen.
            cmbNoteBooks.Items.Insert(0, new RadComboBoxItem("", "-1"));
            cmbNoteBooks.SelectedValue = Constants.NotAvailable.ToString();


            cmbNotebooksForWindow.DataSource = data;
            cmbNotebooksForWindow.DataTextField = "noteBookName";
            cmbNotebooksForWindow.DataValueField = "noteBookId";
            cmbNotebooksForWindow.DataBind();
        }

        /// <summary>
        /// Keeps the result in dataNotes as well as binding the grid to the first table's default
        /// view.
        /// </summary>
        protected void LoadNotes()
        {
            var nDB = new NotesDB();
            dataNotes = nDB.GetNoteBooks(SessionSettings.GroupId, -1, false);

            grdNote.DataSource = dataNotes.Tables[0].DefaultView;
            grdNote.DataBind();
        }

        protected string GetNavigateUrl(object id, object name)
        {
             // JavaScriptStringEncode escapes quotes in the id and name, so a name such as It's
             // becomes It\'s and cannot end the quoted script argument early.
             return string.Format("javascript:openWidgetsWindow('{0}', '{1}'); return false;", HttpUtility.JavaScriptStringEncode(id.ToString()), HttpUtility.JavaScriptStringEncode(name.ToString()));
        }

        protected string GetPrivateIcon()
        {
            return "<i class=\"icon-oc-edit ImgIcon\"></i>";
        }

        protected string GetPrivateDeleteIcon()
        {
            return "<i class=\"icon-oc-delete ImgIcon\"></i>";
        }

        /// <summary>
        /// Handles two cases. A selected row gets its nested NotesList, inside the InnerContainer
        /// panel, loaded for that notebook. A row in edit mode gets its name box filled and its
        /// update button wired to the client confirm.
        /// </summary>
        protected void grdNote_RowDataBound(object sender, GridItemEventArgs e)
        {
            if (e.Item.ItemType == GridItemType.SelectedItem)
            {
                var item = (DataRowView)e.Item.DataItem;
                int noteBookId = Convert.ToInt32(item["noteBookId"]);
                var pc = (Panel)e.Item.FindControl("InnerContainer");
                var gv1 = (NotesList)pc.FindControl("noteList");
                gv1.NoteBookId= noteBookId;
                gv1.ObjectId = ObjectId;
                gv1.ObjectTypeId = ObjectTypeId;
                gv1.ReturnUrl = ReturnUrl;
                gv1.EditUrl = EditUrl;
                gv1.LoadNotes();
            }

            if ((e.Item is GridEditableItem) && (e.Item.IsInEditMode))
            {
                DataRowView item=null;
                // An insert row carries a GridInsertionObject as its DataItem. In that case item
                // stays null and the name box stays empty.
                if (!(e.Item.DataItem is GridInsertionObject))
                {
                    item = (DataRowView) e.Item.DataItem;
                }
                var editableItem = ((GridEditableItem)e.Item);
                var btnUpdate = (LorriLia.Component.Web.UI.OcButton)editableItem.FindControl("btnUpdate");

                TextBox txtNoteBookName = (TextBox)editableItem.FindControl("txtNoteBookName");

                if (item != null)
                {
                    txtNoteBookName.Text = item["noteBookName"].ToString();
                    // The third argument "False" tells newconfirm this is a rename. The encoded
                    // original name lets it compare against what the user typed.
                    btnUpdate.Attributes.Add("onclick", string.Format("newconfirm('{0}','{1}','{2}')", txtNoteBookName.ClientID, HttpUtility.JavaScriptStringEncode(item["noteBookName"].ToString()),"False"));
                }
            }
        }

        /// <summary>
        /// Runs whenever an item is created, including when the grid is rebuilt on a postback
        /// without data. This keeps the confirm script attached on those requests too.
        /// </summary>
        protected void grdNote_ItemCreated(object sender, GridItemEventArgs e)
        {
            var editableItem = e.Item as GridEditableItem;
            if ((e.Item is GridEditableItem) && (e.Item.IsInEditMode))
            {
                var txtNoteBookName = (TextBox)editableItem.FindControl("txtNoteBookName");

                if (editableItem.OwnerTableView.IsItemInserted)
                {
                    var btnSave = (LorriLia.Component.Web.UI.OcButton)editableItem.FindControl("btnSave");
                    // For insert mode there is no original name, so an empty string and "True" are
                    // passed.
                    btnSave.Attributes.Add("onclick", string.Format("newconfirm('{0}', '{1}', '{2}')", txtNoteBookName.ClientID, "", "True"));
                }
                else
                {
                    var btnUpdate = (LorriLia.Component.Web.UI.OcButton)editableItem.FindControl("btnUpdate");
                    // For existing rows, the original name is read from the item's noteBookName
                    // column. On data-bound requests, grdNote_RowDataBound runs afterwards and
                    // replaces this onclick value.
                    btnUpdate.Attributes.Add("onclick", string.Format("newconfirm('{0}', '{1}', '{2}',)", txtNoteBookName.ClientID, editableItem["noteBookName"].ToString(), "False"));
                }
            }
        }

        /// <summary>
        /// Sets the new page index before LoadNotes rebinds, so the bind shows the requested page.
        /// </summary>
        protected void grdNote_PageIndexChanging(object sender, GridPageChangedEventArgs e)
        {
            ((RadGrid) sender).CurrentPageIndex = e.NewPageIndex;
            LoadNotes();
        }

        #endregion

        #region Search

        /// <summary>
        /// Acts only on the request where the search button was clicked. On other requests,
        /// whatever was made visible earlier is kept.
        /// </summary>
        private void SearchNotes()
        {
            if (metaSearch.IsSearchClicked)
            {
                mqs.SearchStr = metaSearch.SearchString;
                // Convert.ToInt32 throws if SelectedSearchId is not numeric.
                mqs.SearchId = Convert.ToInt32(metaSearch.SelectedSearchId);
                // Any non-empty term, even one character, switches to the search list. An empty
                // term brings the grid back with all notebooks.
                if (metaSearch.SearchString.Length >= 1)
                {
                    grdNote.Visible = false;
                    searchNoteList.Visible = true;
                    searchNoteList.SearchStr = metaSearch.SearchString;
                    searchNoteList.SearchId = Convert.ToInt32(metaSearch.SelectedSearchId);
                    searchNoteList.ObjectId = ObjectId;
                    searchNoteList.ObjectTypeId = ObjectTypeId;
                    searchNoteList.ReturnUrl = ReturnUrl;
                    searchNoteList.EditUrl = EditUrl;
                    searchNoteList.LoadNotes();
                }
                else
                {
                    grdNote.Visible = true;
                    searchNoteList.Visible = false;
                    LoadNotes();
                }
                // Saved during PreRender, which comes before view state is saved, so the next
                // postback restores this search.
                ViewState["mqs"] = mqs;
            }
        }

        #endregion

        /// <summary>
        /// Only assigns the data source. The grid calls this handler itself when it rebinds and
        /// then binds on its own.
        /// </summary>
        protected void grdNote_NeedDataSource(object sender, GridNeedDataSourceEventArgs e)
        {
            var nDB = new NotesDB();
            grdNote.DataSource = nDB.GetNoteBooks(SessionSettings.GroupId, -1, false).Tables[0].DefaultView;
        }

        /// <summary>
        /// An empty hdnNoteBookId means a new notebook. Otherwise the hidden value is the id of the
        /// notebook to rename.
        /// </summary>
        protected void btnSave_Click(object sender, EventArgs e)
        {
            DateTime mDateTimeNow = DateTime.Now;
            var noteDb = new NotesDB();
            if (hdnNoteBookId.Value == string.Empty)
            {
                int noteBookId = noteDb.InsertNotebook(SessionSettings.UserId, SessionSettings.GroupId, 
                                                       txtNoteBookName.Text);
            }
            else
            {
                noteDb.UpdateNotebook(SessionSettings.UserId, SessionSettings.GroupId, 
                                      txtNoteBookName.Text, Convert.ToInt32(hdnNoteBookId.Value), 
                                      ref mDateTimeNow);
            }
            // Reloads both the grid and the dropdowns so the new or changed name shows at once.
            LoadNotes();
            LoadNoteBooksDropDwon();
        }

        protected void btnDelete_Click(object sender, EventArgs e)
        {
            var noteDb = new NotesDB();
            // Checks that the id still belongs to the session group's notebooks and returns
            // silently if it does not. Converting to int first keeps the DataTable.Select filter
            // numeric.
            if (noteDb.GetNoteBooks(SessionSettings.GroupId, -1, false).Tables[0].Select("noteBookId = " + Convert.ToInt32(hdnNoteBookIdForDelete.Value)).Length == 0) return;
            // Passes the notebook chosen in cmbNoteBooks as the target for moving notes (-1 for
            // the blank item). The radio button decides whether the notes are deleted along with
            // the notebook.
            noteDb.DeleteNotebook(Convert.ToInt32(hdnNoteBookIdForDelete.Value), Convert.ToInt32(cmbNoteBooks.SelectedValue), radDeleteNoteBookWithNotes.Checked);
            LoadNotes();
            // Redirecting with endResponse true stops this request and issues a fresh GET. That
            // request takes the first-load path and rebuilds the dropdowns without the deleted
            // notebook.
            this.Page.Response.Redirect(this.Page.Request.Url.ToString(), true);
        }

        #region INIT

        /// <summary>
        /// InitializeComponent must run before base.OnInit raises Init. Otherwise Page_Init would
        /// not be attached in time and ocr would stay null.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Attaches every page, grid and button handler in code, so none of them needs to be
        /// declared in the markup.
        /// </summary>
        private void InitializeComponent()
        {
            Load += Page_Load;
            Init += Page_Init;
            PreRender += Notes_PreRender;
            grdNote.ItemDataBound += grdNote_RowDataBound;
            grdNote.ItemCreated += grdNote_ItemCreated;
            grdNote.NeedDataSource += grdNote_NeedDataSource;
            grdNote.PageIndexChanged += grdNote_PageIndexChanging;
            btnSave.Click += btnSave_Click;
            btnDelete.Click += btnDelete_Click;
        }

        #endregion
    }
}
#endregion
