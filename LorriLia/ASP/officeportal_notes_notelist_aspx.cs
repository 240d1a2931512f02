namespace ASP
{
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using Telerik.Web.UI;
    using static global::ASP.ParsedContent;
    using static global::ASP.ScreenMarkup;

    /// <summary>
    /// Page class for ~/OfficePortal/Notes/notelist.aspx (the notes, linked from their menus, the
    /// note editor and the notes portlet), which no part holds: the menus, the notice, the search
    /// and its tips, the notebook choice with its new, edit and delete links, the notes of the
    /// notebook and of a search, the notebook name form (its id, name and save button) and the
    /// notebook delete form (its id, the choice of deleting or moving the notes, the notebook to
    /// move them to and the delete button).
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class officeportal_notes_notelist_aspx : global::LorriLia.OfficePortal.Notes.Notelist, System.Web.SessionState.IRequiresSessionState
    {
        public officeportal_notes_notelist_aspx()
        {
            AppRelativeVirtualPath = "~/OfficePortal/Notes/notelist.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            menuup = Uc(this, new officeportal_notes_menus_ascx(), "menuup");
            notifyMsg = Uc(this, new usercontrol_notify_ascx(), "notifyMsg");
            btnNew = new OcButton { ID = "btnNew" };
            toolTipTag = Uc(this, new usercontrol_tooltip_ascx(), "toolTipTag");
            metaSearch = Uc(this, new general_metabase_metasearch_ascx(), "metaSearch");
            cmbNotebookList = new OCCombobox { ID = "cmbNotebookList", AutoPostBack = true };
            hypNew = new HyperLink { ID = "hypNew" };
            hypEdit = new HyperLink { ID = "hypEdit" };
            hypDelete = new HyperLink { ID = "hypDelete" };
            trNotebook = new HtmlTableRow { ID = "trNotebook" };
            trNotebook.Cells.Add(new HtmlTableCell());
            ParsedContent.Add(trNotebook.Cells[0], cmbNotebookList, hypNew, hypEdit, hypDelete);
            lstnotes = Uc(this, new general_note_noteslist_ascx(), "lstnotes");
            searchNoteList = Uc(this, new general_note_noteslist_ascx(), "searchNoteList");
            searchNoteList.Visible = false;
            hdnNoteBookId = new HiddenField { ID = "hdnNoteBookId" };
            txtNoteBookName = new TextBox { ID = "txtNoteBookName" };
            btnSave = new OcButton { ID = "btnSave" };
            hdnNoteBookIdForDelete = new HiddenField { ID = "hdnNoteBookIdForDelete" };
            radDeleteNoteBookWithNotes = new RadioButton { ID = "radDeleteNoteBookWithNotes", GroupName = "Delete" };
            radDeleteNoteBookAndMove = new RadioButton { ID = "radDeleteNoteBookAndMove", GroupName = "Delete" };
            cmbNoteBooks = new RadComboBox { ID = "cmbNoteBooks" };
            btnDelete = new Button { ID = "btnDelete" };
            Body = Portal(this, menuup, notifyMsg, btnNew, toolTipTag, metaSearch, Table(trNotebook), lstnotes, searchNoteList, hdnNoteBookId,
                txtNoteBookName, btnSave, hdnNoteBookIdForDelete, radDeleteNoteBookWithNotes, radDeleteNoteBookAndMove, cmbNoteBooks, btnDelete);
        }

        public override int GetTypeHashCode()
        {
            return 1854020501;
        }
    }
}
