/*
 * Drives the notes list page: it shows the notes of one selected notebook, remembers that notebook
 * in the user's notes profile, and offers create, rename and delete of notebooks through
 * client-side windows whose Save and Delete buttons post back here. Each request reloads the
 * profile in Load. The first request binds the notebook combos, picks the last visited notebook
 * and stores a MetaQueryString in ViewState, which later postbacks read back. SetButtonUrls is the
 * shared refresh step after any change of notebook: it loads the notes and rebuilds the edit,
 * delete and new links. In PreRender, a search entered in the MetaSearch box swaps the notebook
 * list for a search results list.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Framework;
using LorriLia.DBLayer.OfficePortal;
using LorriLia.General;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.DBLayer.Framework;
using System.Web.Services;
using Telerik.Web.UI;
using LorriLia.UserControl;
using LorriLia.CustomControl;
using LorriLia.Component.Web.UI;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.OfficePortal.Notes
{
    public class Notelist : OCPage
    {
        protected string helpurl = String.Empty;
        protected LorriLia.Utils.OCResources ocr = null;

        protected Menus menuup;
        protected LorriLia.General.Note.NotesList lstnotes;
        private NotesUserProfile notesProfile;
        private ProfileDB profileDb;
        protected ToolTip toolTipTag;
        protected LorriLia.General.Note.NotesList searchNoteList;
        private int noteId = Constants.NotAvailable;
        private BusinessLayer.Metabase.MetaQueryString mqs;
        protected LorriLia.General.Metabase.MetaSearch metaSearch;
        protected Notify notifyMsg;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected ZenreNoResource ZenreNoResource1;
        protected OCScriptManager ScriptManager1;
        protected RadScriptBlock radScriptBlock1;
        protected HtmlGenericControl barSticky;
        protected HtmlGenericControl filterBox;
        protected OcButton btnNew;
        protected HtmlTableRow trNotebook;
        protected OCCombobox cmbNotebookList;
        protected HyperLink hypNew;
        protected HyperLink hypEdit;
        protected HyperLink hypDelete;
        protected RadWindow radWindowAddNoteBook;
        protected HtmlTableRow trError;
        protected CustomValidator duplicateValidator;
        protected RequiredFieldValidator RequiredFieldValidator;
        protected RadComboBox cmbNotebooksForWindow;
        protected HiddenField hdnNoteBookId;
        protected Label lblNoteBookName;
        protected TextBox txtNoteBookName;
        protected OcButton btnSave;
        protected HyperLink hypCancel;
        protected RadWindow radwindowForDelete;
        protected Label lblDeleteMessageError;
        protected HiddenField hdnNoteBookIdForDelete;
        protected RadioButton radDeleteNoteBookWithNotes;
        protected RadioButton radDeleteNoteBookAndMove;
        protected RadComboBox cmbNoteBooks;
        protected Button btnDelete;

        protected void Page_Init(object sender, EventArgs e)
        {
            base.BusyBoxActivate = false;
            ocr = new Utils.OCResources();
            // The list is not tied to an owning object, so both object keys are NotAvailable;
            // links to the editor return to this page's URL.
            lstnotes.ObjectTypeId = Constants.NotAvailable;
            lstnotes.ObjectId = Constants.NotAvailable;
            lstnotes.EditUrl = ocr.AppPath("officeportal/notes/editNote.aspx");
            lstnotes.ReturnUrl = Request.RawUrl;
            lstnotes.ReadOnly = false;
            lstnotes.IsNoteSearchVisible = true;

            // Fills the search tooltip with help text on multi-word search syntax.
            SetToolTips();
        }

        public static string Message { get; set; }

        /// <summary>
        /// To Confirm Message for Jquery Delete call back
        /// </summary>
        /// <param name="message"></param>
        [WebMethod]
        public static void ConfirmMesssage(string message)
        {
            Message = message;         
        }


        protected void Page_Load(object sender, EventArgs e)
        {
            menuup.Select((int)LorriLia.BusinessLayer.Framework.Constants.OfficePortal.Notes.MenuType.List);
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("notes.using_notebook.html#notes.using_notebook");
            base.SetFramework(true, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.NOTES, menuup.GetMenuItem(1).Text, helpurl, "");

            SetLastVisitedApplicationId(LorriLia.BusinessLayer.Framework.Constants.ApplicationType.NOTES);

            // The profile is read on every request, postbacks included, because the event handlers
            // below update and save it.
            profileDb = new ProfileDB();
            notesProfile = profileDb.GetNotesUserProfile(SessionSettings.UserId);

            if (!IsPostBack)
            {
                LoadNoteBooksDropDwon();
                // -1 means no notebook has been remembered yet, so the one the combo selects after
                // binding is stored as the starting point.
                if (notesProfile.NotebookLastVisited == -1)
                {
                    notesProfile.NotebookLastVisited = Convert.ToInt32(cmbNotebookList.SelectedValue);
                    profileDb.SetNotesUserProfile(SessionSettings.UserId, notesProfile);
                }
                // If the remembered notebook is not among the bound notebooks, the first item is
                // selected instead.
                RadComboBoxItem ritem = cmbNotebookList.Items.FindItemByValue(notesProfile.NotebookLastVisited.ToString()) ?? cmbNotebookList.Items[0];

                if (ritem != null)
                {
                    ritem.Selected = true;
                }
                // Must follow the selection above, since it reads SelectedValue to load notes and
                // build links.
                SetButtonUrls();

                mqs = new BusinessLayer.Metabase.MetaQueryString(BusinessLayer.Metabase.MetaConstants.MetaEntity.ObjectNote, SessionSettings.GroupId);
                // Kept in ViewState because postbacks have no other copy, and Page_PreRender uses
                // mqs on every request.
                ViewState["mqs"] = mqs;
            }
            else
            {
                mqs = (BusinessLayer.Metabase.MetaQueryString)ViewState["mqs"];
            }
            // Passes an empty id and name to the client window; btnSave_Click inserts a new
            // notebook when the hidden id field comes back empty.
            hypNew.NavigateUrl = GetNavigateUrl("", "");


        }

        /// <summary>
        /// Refreshes everything that depends on the selected notebook: the notes shown, the edit
        /// and delete links that carry its id and name, and the New links.
        /// </summary>
        private void SetButtonUrls()
        {
            lstnotes.NoteBookId = Convert.ToInt32(cmbNotebookList.SelectedValue);
            lstnotes.LoadNotes();
            hypEdit.NavigateUrl = GetNavigateUrl(cmbNotebookList.SelectedValue, cmbNotebookList.SelectedItem.Text);
            hypDelete.NavigateUrl = GetDeleteRadwindowString(cmbNotebookList.SelectedValue);
            SetNewUrl();
        }

        protected void cmbNotebookList_SelectedIndexChanged(object sender, RadComboBoxSelectedIndexChangedEventArgs e)
        {

            // Runs after Load on the postback, so notesProfile and profileDb are already set when
            // the new choice is saved.
            SetButtonUrls();
            lstnotes.LoadNotes();

            notesProfile.NotebookLastVisited = Convert.ToInt32(cmbNotebookList.SelectedValue);
            profileDb.SetNotesUserProfile(SessionSettings.UserId, notesProfile);
        }


        /// <summary>
        /// Both combos bind to the same notebook query; cmbNotebookList chooses what to view, and
        /// cmbNoteBooks picks where notes go when a notebook is deleted.
        /// </summary>
        protected void LoadNoteBooksDropDwon()
        {
            NotesDB nDb = new NotesDB();
            DataSet dsNoteBooks = nDb.GetNoteBooks(SessionSettings.GroupId, SessionSettings.UserId, true);
            cmbNotebookList.DataSource = dsNoteBooks.Tables[0];
            cmbNotebookList.DataValueField = "noteBookId";
            cmbNotebookList.DataTextField = "noteBookName";
            cmbNotebookList.DataBind();


            cmbNoteBooks.DataSource = dsNoteBooks;
            cmbNoteBooks.DataTextField = "noteBookName";
            cmbNoteBooks.DataValueField = "noteBookId";
            cmbNoteBooks.DataBind();
            // The blank first item with value -1 stands for no move target, which btnDelete_Click
            // checks for.
            cmbNoteBooks.Items.Insert(0, new RadComboBoxItem("", "-1"));
            cmbNoteBooks.SelectedValue = Constants.NotAvailable.ToString();
        }

        private void SetNewUrl()
        {
            // The return URL is Base64-encoded so it travels as one query value, and EditNote
            // decodes it; cmode=new puts the editor in create mode and noteBookId passes the
            // current notebook.
            string newURL = string.Format("{0}?retUrl={1}&cmode=new&did=-1&oid=-1&id=-1&mid=9&noteBookId={2}", ocr.AppPath("officeportal/notes/editNote.aspx"), LorriLia.Utils.BaseConversion.ToBase64String(Request.RawUrl), cmbNotebookList.SelectedValue); 
            menuup.SetNavigateUrl(2, newURL);
            btnNew.NavigateUrl = newURL; ;




        }

        private void Page_PreRender(object sender, EventArgs e)
        {
            // Runs in PreRender, so the MetaSearch control's handling of this postback has already
            // set IsSearchClicked; writing SearchStr back keeps the box showing the current
            // search.
            SearchNotes();
            this.metaSearch.SearchString = mqs.SearchStr;
        }

        private void SearchNotes()
        {
            if (this.metaSearch.IsSearchClicked)
            {
                // The search is copied into mqs so it is carried in ViewState to later requests.
                this.mqs.SearchStr = this.metaSearch.SearchString;
                this.mqs.SearchId = Convert.ToInt32(this.metaSearch.SelectedSearchId);
                // Any non-empty search replaces the notebook view with search results; an empty
                // search restores the notebook list and its selector.
                if (this.metaSearch.SearchString.Length >= 1)
                {
                    // load this saved search instead
                    this.lstnotes.Visible = false;
                    this.trNotebook.Visible = false;
                    this.searchNoteList.Visible = true;
                    this.searchNoteList.SearchStr = this.metaSearch.SearchString;
                    this.searchNoteList.SearchId = Convert.ToInt32(this.metaSearch.SelectedSearchId);

                    this.searchNoteList.ObjectId = Constants.NotAvailable;
                    this.searchNoteList.ObjectTypeId = Constants.NotAvailable;
                    this.searchNoteList.ReturnUrl = this.Request.RawUrl;
                    this.searchNoteList.EditUrl = ocr.AppPath("officeportal/notes/editNote.aspx");
                    this.searchNoteList.LoadNotes();
                }
                else
                {
                    this.lstnotes.Visible = true;
                    this.trNotebook.Visible = true;
                    this.searchNoteList.Visible = false;
                }
                // Saved during PreRender, which still comes before ViewState is serialized, so the
                // updated query reaches the next postback.
                this.ViewState["mqs"] = this.mqs;
            }
        }

        private void SetToolTips()
        {
            toolTipTag.SetInformation("", "\r\n                                            <div style='margin:5px'>\r\n                                             Some tips on multiple word search:\r\n                                            <ul style='padding:0px;margin:13px;' >\r\n                                                <li>\r\n                                                    SPACE between two words will match when both words are present.\r\n                                                    e.g. <b>John Doe</b> \r\n                                                </li>\r\n                                                <li>\r\n                                                    OR between two words will match when any word is present.\r\n                                                    e.g. <b>GA OR Manager</b>\r\n                                                </li>\r\n                                                <li>\r\n                                                    Double quote enclosing words will match exactly.\r\n                                                    <b>\"Sales Manager\"</b> \r\n                                                </li>\r\n                                            </ul>\r\n                                        </div>\r\n                ");
        }

        protected string GetNavigateUrl(object id, object name)
        {
            // Both values are JavaScript-string encoded so a quote or backslash in a notebook name
            // cannot end the quoted argument early.
            return String.Format("javascript:openWidgetsWindow('{0}', '{1}');",
                HttpUtility.JavaScriptStringEncode(id.ToString()), HttpUtility.JavaScriptStringEncode(name.ToString()));
        }

        protected string GetDeleteRadwindowString(object noteBookId)
        {
            return String.Format("javascript:openWidgetsWindowForDelete('{0}');",
               noteBookId.ToString()); ;
        }

        protected void btnSave_Click(object sender, EventArgs e)
        {

            DateTime oldTime = DateTime.Now;
            NotesDB nDb = new NotesDB();
            int noteBookId = -1;
            // An empty hidden id means the window was opened for a new notebook; otherwise it
            // holds the id of the notebook being renamed.
            if (hdnNoteBookId.Value == string.Empty)
            {
                // The insert returns the new notebook's id, which is selected below.
                noteBookId = nDb.InsertNotebook(SessionSettings.UserId, SessionSettings.GroupId, txtNoteBookName.Text);
            }
            else
            {
                noteBookId = Convert.ToInt32(hdnNoteBookId.Value);
                nDb.UpdateNotebook(SessionSettings.UserId, SessionSettings.GroupId, txtNoteBookName.Text, noteBookId, ref oldTime);
            }
            // Rebinding picks up the new or renamed notebook, which is then selected, remembered
            // in the profile and loaded.
            LoadNoteBooksDropDwon();
            cmbNotebookList.SelectedValue = noteBookId.ToString();
            notesProfile.NotebookLastVisited = Convert.ToInt32(cmbNotebookList.SelectedValue);
            profileDb.SetNotesUserProfile(SessionSettings.UserId, notesProfile);
            SetButtonUrls();

        }

        protected void btnDelete_Click(object sender, EventArgs e)
        {
            NotesDB nDb = new NotesDB();
            int noteBookId = -1;
            // A blank or unparsable move target becomes -1.
            if (!int.TryParse(cmbNoteBooks.SelectedValue, out noteBookId))
            {
                noteBookId = -1;
            }
            // Moving notes needs a target notebook; without one the user is told, and nothing is
            // deleted.
            if (radDeleteNoteBookAndMove.Checked && noteBookId == -1)
            {
                notifyMsg.Text = new Utils.OCResources()["Please select notebook to move notes"];
                notifyMsg.Visible = true;
            }
            else
            {
                int deleteNoteBookId;
                // The notebook to delete must parse and appear among the notebooks GetNoteBooks
                // returns for this group and user; otherwise the handler returns without a
                // message.
                if (!int.TryParse(hdnNoteBookIdForDelete.Value, out deleteNoteBookId)
                    || nDb.GetNoteBooks(SessionSettings.GroupId, SessionSettings.UserId, true).Tables[0].Select("noteBookId = " + deleteNoteBookId).Length == 0)
                {
                    return;
                }
                // The third argument says whether the notes are deleted along with the notebook;
                // noteBookId is the move target, or -1.
                nDb.DeleteNotebook(deleteNoteBookId, noteBookId, radDeleteNoteBookWithNotes.Checked);

                LoadNoteBooksDropDwon();
                // With no move target the first remaining notebook is shown; otherwise the
                // notebook that received the notes is selected.
                if (noteBookId == -1 && cmbNotebookList.Items.Count > 0)
                {
                    cmbNotebookList.SelectedIndex = 0;
                }
                else
                {
                    cmbNotebookList.SelectedValue = noteBookId.ToString();
                }
                notesProfile.NotebookLastVisited = Convert.ToInt32(cmbNotebookList.SelectedValue);
                profileDb.SetNotesUserProfile(SessionSettings.UserId, notesProfile);
                SetButtonUrls();
            }

        }

        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Wires page events and the combo and button handlers; called from OnInit before
        /// base.OnInit so Init is already handled.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new EventHandler(Page_Load);
            this.Init += new EventHandler(Page_Init);
            this.PreRender += new EventHandler(Page_PreRender);
            cmbNotebookList.SelectedIndexChanged += new RadComboBoxSelectedIndexChangedEventHandler(cmbNotebookList_SelectedIndexChanged);
            btnDelete.Click += new EventHandler(btnDelete_Click);
            btnSave.Click += new EventHandler(btnSave_Click);
        }
    }
}
