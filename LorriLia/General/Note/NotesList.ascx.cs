/*
 * Loads a list of notes into a Telerik grid and renders per-note edit, delete, attachment and
 * expand/collapse behaviour. The host sets the public fields (search text, notebook, object type
 * and id, URLs, print and read-only flags) before Load, because LoadNotes reads them to choose one
 * of three data sources. Page_Init prepares resources and the document store; Page_Load registers
 * the client toggle script and loads data only on the first request. Grid events then take over:
 * ItemCreated wires the footer link and attachment commands, ItemDataBound sets icons and binds
 * each row's attachments, NeedDataSource reloads without an explicit bind, and the Delete command
 * removes a note with its documents and redirects.
 */
namespace LorriLia.General.Note
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using LorriLia.Component.Web.UI;
    using LorriLia.DBLayer.Desktop;
    using LorriLia.DBLayer.OfficePortal;
    using LorriLia.UserControl;
    using LorriLia.Utils;
    
    using Telerik.Web.UI;
    
    /// <summary>
    /// Note List contains the grid control which displays the list of notes
    /// </summary>
    public class NotesList : System.Web.UI.UserControl
    {
        public string DisplayId = string.Empty;
        public string EditUrl = string.Empty;
        public string ImageCollapse = string.Empty;
        public string ImageExpand = string.Empty;
        public bool IsNoteSearchVisible = false;
        public bool IsPrint = false;
        /// <summary>
        /// Stays at DateTime.MinValue until Page_Load sets it from the query string;
        /// GetIsNewVisible compares each note's timestamp against it.
        /// </summary>
        public DateTime LastVisitedTime = new DateTime();
        /// <summary>
        /// NoteBookId 0 with an empty SearchStr makes LoadNotes load nothing;
        /// Constants.NotAvailable routes LoadNotes to the object-based branch.
        /// </summary>
        public int NoteBookId = 0;
        public int ObjectId = Constants.NotAvailable;
        public int ObjectTypeId = Constants.NotAvailable;
        public bool ReadOnly = false;
        public string ReturnUrl = string.Empty;
        public int SearchId = 0;
        public string SearchStr = string.Empty;
        /// <summary>
        /// Replaced by every LoadNotes call; only Tables[0] is bound to the grid.
        /// </summary>
        public DataSet dataNotes = new DataSet();
        private bool IsAllNotes = false;
        /// <summary>
        /// Set by LoadAttachmentGrid, so it reflects only the most recently bound row.
        /// </summary>
        private bool isAttachmentPresent = false;
        /// <summary>
        /// True only while grdNote_NeedDataSource runs, so LoadNotes assigns DataSource but leaves
        /// the binding to the grid, which binds itself after that event.
        /// </summary>
        private bool isNeedDataSource = false;

        protected OCResources ocr;
        protected LorriLia.UserControl.ToolTip toolTipTag;
        protected LorriLia.General.Document.DocumentAttach documentAttachment;
        protected DocumentDB documentDb;
        private LorriLia.BusinessLayer.Metabase.MetaQueryString mqs;
        /// <summary>
        /// Caps both the derived title in GetTitle and the collapsed preview in GetCollapsedNote;
        /// only the preview gets ContinuationString appended.
        /// </summary>
        private const int NoteTitleMaximumLength = 100;
        private const string ContinuationString = "...";
        protected string imageLink;
        protected GuardWarning free;
        protected HtmlGenericControl divNotes;
        protected HiddenField hdnSearchId;
        protected HiddenField hdnSearchString;
        protected HiddenField hdnNoteBookId;
        protected OCGrid grdNotes;
        protected OCWindowManager radWindowManager;
        protected OCWindow radWindow;
        protected RadCodeBlock radCodeBlock;

        /// <summary>
        /// Page_Init: Details
        /// </summary>
        /// <param name="sender"> </param>
        /// <param name="e"> </param>
        private void Page_Init(object sender, EventArgs e)
        {
            this.ocr = new OCResources();
            // Base document URL with the id left open for a document id to be appended.
            this.imageLink = this.ocr.AppPath("General/Document/ShowDocument.aspx?id=");
            this.documentDb = new DocumentDB();
            // Paging is off, so every row of the loaded table is rendered at once.
            this.grdNotes.AllowPaging = false;
        }

        #region "Page Load"

        /// <summary>
        /// Page_Load: Details
        /// </summary>
        /// <param name="sender"> </param>
        /// <param name="e"> </param>
        protected void Page_Load(object sender, EventArgs e)
        {
            this.RegisterExpandCollapseScript();
            // The attachment control stays hidden; it is used only as a helper in
            // DeleteNoteDocuments.
            this.documentAttachment.Visible = false;
            if (this.IsPrint)
            {
                this.divNotes.Attributes.Add("class", "margin-bottom: 10px;");
            }

            // On postbacks the grid gets its data through grdNote_NeedDataSource instead, so
            // posted-back row events are not disturbed by an early rebind.
            if (!this.IsPostBack)
            {
                this.LoadNotes();
            }

            // Runs after LoadNotes; a missing lastVisited value means now, while a value
            // Convert.ToDateTime cannot parse throws a FormatException.
            this.LastVisitedTime = Request.QueryString["lastVisited"] == null
                                       ? System.DateTime.Now
                                       : Convert.ToDateTime(Request.QueryString["lastVisited"]);
        }

        /// <summary>
        /// Notes_PreRender: Details
        /// </summary>
        /// <param name="sender"> </param>
        /// <param name="e"> </param>
        protected void Notes_PreRender(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Registered under one key, so repeated loads or several instances on a page emit the
        /// script once; the trailing true wraps it in script tags.
        /// </summary>
        private void RegisterExpandCollapseScript()
        {
            if (!Page.ClientScript.IsStartupScriptRegistered(Page.GetType(), "ExpandCollapseScript"))
            {
                // In the script, a wrapper whose expanded text trims to 1–89 characters hides its
                // See more link; empty text or 90 or more shows it. For example, 50 characters
                // hides the link, while 0 or 120 show it. Clicking the link toggles the title's
                // active class, swapping the collapsed preview for the toggle container and the
                // link text.
                Page.ClientScript.RegisterStartupScript(
                    Page.GetType(),
                    "ExpandCollapseScript",
                    @"
            var $ = $telerik.$;
            function toggleContent(headingObject) {
                var collapsedNote = headingObject.next("".noteContent"");
                var seeMoreObject = headingObject.parent().find(""div.seemore"");
                var toggleContainer = headingObject.next().next("".toggle_container"");
                if (!headingObject.hasClass(""active"")) {
                    headingObject.addClass(""active"");
                    collapsedNote.hide();
                    seeMoreObject.find(""a"").text(""See less"");
                    toggleContainer.show();
                } else {
                    headingObject.removeClass(""active"");
                    collapsedNote.show();
                    seeMoreObject.find(""a"").text(""See more"");
                    toggleContainer.hide();
                }
            }

            function isDescriptionSupressed(length) {
                return (length == 0);
            }

            $telerik.$("".note_wrapper"").each(function () {
                var descriptionLength = $telerik.$(this).find("".noteExpanded"").text().trim().length;
                if (
                    (descriptionLength < 90) &&
                    !isDescriptionSupressed(descriptionLength)) {
                    $telerik.$(this).find(""div.seemore"").hide();
                }
                else {
                    $telerik.$(this).find(""div.seemore"").show();
                }
            });

            $telerik.$(""div.seemore"").click(function () {
                var headingObject = $telerik.$(this).parent().parent().find('div.noteTitle');
                toggleContent(headingObject);
            });
", true);
            }
        }
        #endregion

        #region "Public Methods"

        /// <summary>
        /// LoadNotes: Load the Note Details
        /// </summary>
        public void LoadNotes()
        {
            // With neither a notebook nor a search string there is nothing to query, so no data
            // source is set and no bind happens.
            if (this.NoteBookId == 0 && this.SearchStr.Length == 0)
            {
            }
            else
            {
                var notesDB = new NotesDB();

                // Order of precedence: any search text wins, then a notebook id other than
                // NotAvailable, and only when NoteBookId is NotAvailable the object-based notes.
                if (this.SearchStr.Length >= 1)
                {
                    // Hidden fields carry the trimmed search text and id into the rendered page.
                    this.hdnSearchString.Value = this.SearchStr.Trim();
                    this.hdnSearchId.Value = Convert.ToString(this.SearchId);

                    this.dataNotes = notesDB.GetSearchNotes(
                        SessionSettings.GroupId, SessionSettings.UserId, this.SearchStr.Trim());

                    // Highlight markup is written straight into the note and title columns, so
                    // every later formatter receives the marked-up text.
                    foreach (DataRow row in this.dataNotes.Tables[0].Rows)
                    {
                        row["note"] = this.HighlightSearchStrings(row["note"].ToString(), this.SearchStr.Trim());
                        row["title"] = this.HighlightSearchStrings(row["title"].ToString(), this.SearchStr.Trim());
                    }
                }
                else if (this.NoteBookId != Constants.NotAvailable)
                {
                    // Records the notebook id in a hidden field alongside the grid.
                    this.hdnNoteBookId.Value = Convert.ToString(this.NoteBookId);
                    dataNotes = notesDB.GetAllNotes(NoteBookId, ObjectTypeId, ObjectId, SessionSettings.UserId, SessionSettings.GroupId, SessionSettings.GetConfigureInfo());
                }
                else
                {
                    if (this.ObjectTypeId == (int)LorriLia.BusinessLayer.BusinessConstants.ObjectType.TrackerCase)
                    {
                        // Tracker cases read their notes from the issue tracker rather than the
                        // notes store.
                        this.dataNotes = notesDB.GetNotesFromIssueTracker(SessionSettings.GroupId, this.ObjectId, SessionSettings.IsSessionExists());
                    }
                    else
                    {
                        var unfilteredData = notesDB.GetAllNotes(this.NoteBookId, this.ObjectTypeId, this.ObjectId, SessionSettings.UserId, SessionSettings.GroupId, SessionSettings.GetConfigureInfo());
                        // Clone copies only the schema, so the result starts empty and ImportRow
                        // copies in only the rows that pass the private check.
                        this.dataNotes = unfilteredData.Clone();
                        foreach (DataRow row in unfilteredData.Tables[0].Rows)
                        {
                            // Private check
                            if (isPrivate(row["groupId"]) && !SessionSettings.IsAdminOrCreator(Convert.ToInt32(row["userId"])))
                            {
                                continue;
                            }
                            this.dataNotes.Tables[0].ImportRow(row);
                        }
                    }
                }

                // A result set with no tables leaves the grid's data source untouched.
                if (this.dataNotes.Tables.Count != 0)
                {
                    this.grdNotes.DataSource = this.dataNotes.Tables[0].DefaultView;
                    if (!this.isNeedDataSource)
                    {
                        this.grdNotes.DataBind();
                    }
                }
            }
        }
#endregion

        public string GetPrivateIcon()
        {
            return "<i class=\"icon-oc-lock ImgIcon\"></i>";
        }

        /// <summary>
        /// Privacy is signalled solely by a DBNull value, not by any flag column.
        /// </summary>
        protected bool isPrivate(object o)
        {
            return Convert.IsDBNull(o);
        }

        /// <summary>
        /// Method to get the Edit link to edit the note
        /// </summary>
        /// <param name="o"> </param>
        /// <returns> </returns>
        protected string getEdit(object o)
        {
            int noteId = Convert.ToInt32(o);

            // Example: with EditUrl "EditNote.aspx", noteId 42 and NoteBookId 3, this yields
            // "EditNote.aspx?retUrl=…&cmode=edit&did=…&oid=<ObjectTypeId>&id=<ObjectId>&noteId=42&mid=9&noteBookId=3";
            // note that oid carries the type and id carries the object id.
            return
                string.Format(
                    "{0}?retUrl={1}&cmode={2}&did={3}&oid={4}&id={5}&noteId={6}&mid=9&noteBookId={7}",
                    this.EditUrl,
                    BaseConversion.ToBase64String(this.ReturnUrl),
                    "edit",
                    this.DisplayId,
                    this.ObjectTypeId,
                    this.ObjectId,
                    noteId,
                    this.NoteBookId);
        }

        /// <summary>
        /// Method to get the updatedBy name
        /// </summary>
        /// <param name="oLastName"> </param>
        /// <param name="oFirstName"> </param>
        /// <returns> </returns>
        protected string GetName(
            object oLastName,
            object oFirstName)
        {
            // Direct string casts throw InvalidCastException if either column is DBNull.
            return OCConvert.ToFullName((string)oLastName, (string)oFirstName);
        }

        /// <summary>
        /// Get notebook name
        /// </summary>
        /// <param name="notes">
        /// The notes.
        /// </param>
        /// <returns>
        /// notebook name
        /// </returns>
        protected string GetNoteBookName(object notes)
        {
            string name = string.Empty;

            // Only search results show their notebook, e.g. notebook "Work" gives "in Work";
            // otherwise the result is empty.
            if (this.SearchStr.Length > 0)
            {
                name += "in " + Convert.ToString(notes);
            }
            else
            {
                name = string.Empty;
            }

            return name;
        }

        /// <summary>
        /// Get Notes
        /// </summary>
        /// <param name="notes">
        /// The notes.
        /// </param>
        /// <returns>
        /// notes
        /// </returns>
        protected string GetNote(object notes)
        {
            // Convert.ToString turns DBNull into an empty string instead of throwing.
            return Convert.ToString(notes);
        }


        private bool IsTitleDerivedFromDescription(string title, string description)
        {
            // An empty title always counts as derived, since IndexOf returns 0 for an empty
            // string.
            return description.IndexOf(title) == 0;
        }

        protected string GetCollapsedNote(object title, object notes)
        {
            // The title argument is ignored; only the note text is converted and shortened.
            string description = OCString.ConvertFromHtml(notes.ToString(), false);

            // Example: 150 characters become the first 100 plus "...", giving 103; exactly 100
            // characters also get "..." because the test is >=.
            return description.Length >= NoteTitleMaximumLength
                       ? description.Substring(0, NoteTitleMaximumLength) + ContinuationString
                       : description;
        }

        /// <summary>
        /// Return the format in which the date is to be displayed
        /// </summary>
        /// <param name="createddate"> </param>
        /// <returns> </returns>
        public string GetDate(DateTime createddate)
        {
            return createddate.ToString(DateTimeConst.MediumDateTimeFormat);
        }

        /// <summary>
        /// Return if label is visible or not
        /// </summary>
        /// <param name="title"> </param>
        /// <returns> </returns>
        protected bool IsVisible(object title)
        {
            // DBNull titles become an empty string here, so they report false.
            return title.ToString().Length > 0;
        }

        /// <summary>
        /// Get Title
        /// </summary>
        /// <param name="title"> </param>
        /// <param name="notes"> </param>
        /// <returns> </returns>
        protected string GetTitle(
            object title,
            object notes)
        {
            string sTitle = title.ToString();
            string sNotes = notes.ToString();
            // An empty title falls back to the first 100 characters of the raw note, without
            // ellipsis. For example, a 250-character note yields 100 characters, and one of
            // exactly 100 is returned whole.
            if (sTitle == string.Empty)
            {
                if (sNotes.Length > NoteTitleMaximumLength)
                {
                    return sNotes.Substring(0, NoteTitleMaximumLength);
                }

                return sNotes;
            }

            return sTitle;
        }


        /// <summary>
        /// Get Number Of Documents
        /// </summary>
        /// <param name="noteId">
        /// The note id.
        /// </param>
        /// <returns>
        /// Number Of Documents
        /// </returns>
        protected string GetNumberOfDocuments(object noteId)
        {
            // The count is the number of comma-separated ids returned by GetItemDocs. For example,
            // "5,8,9" gives "(3 attachments)" and "5" gives "(1 attachment)".
            var idList = this.documentDb.GetItemDocs(Convert.ToInt32(noteId), 21, 1).Split(',');
            return string.Format("({0} {1})", idList.Count(), idList.Count() == 1 ? "attachment" : "attachments");
        }

        public bool GetIsNewVisible(object timeStamp)
        {
            var createdTime = Convert.ToDateTime(timeStamp);
            // Strictly later only, so a note stamped exactly at LastVisitedTime is not marked new.
            if (createdTime > this.LastVisitedTime)
            {
                return true;
            }

            return false;
        }

        protected string GetImageSourcePathFromExtension(object documentName)
        {
            // Example: "report.pdf" passes "pdf"; a name without an extension passes an empty
            // string.
            string fileExtension = Path.GetExtension(documentName.ToString()).TrimStart(new [] { '.' });
            return OCImage.GetFileIconPathFromExtension(fileExtension, "attachment");
        }

        protected bool GetIsDocumentsLabelVisible(object noteId)
        {
            string idList = string.Empty;

            // Non-positive ids skip the lookup and use the same "null" text that the document
            // store's result is compared against.
            if (Convert.ToInt32(noteId) > 0)
            {
                idList = this.documentDb.GetItemDocs(Convert.ToInt32(noteId), 21, 1);

            }
            else { idList = "null"; }
            // Visible only when the id list is non-empty and not the literal "null".
            return !string.IsNullOrEmpty(idList) && idList != "null";
        }

        protected void grdNotes_SortCommand(object source, GridSortCommandEventArgs e)
        {
            // Sorting reloads and rebinds the whole table with the grid's current sort settings.
            this.LoadNotes();
        }

        protected void LoadAttachmentGrid(Repeater rptAttachments, int noteId)
        {
            var attachDocData = new DataSet();
            string idList = string.Empty;

            // Ids of zero or less use the "null" text instead of querying GetItemDocs.
            if (noteId > 0)
            {
                idList = this.documentDb.GetItemDocs(noteId, 21, 1);
            }
            else { idList = "null"; }

            // GetAttachedDocs is called even for the "null" list; an empty first table means no
            // attachments.
            attachDocData = this.documentDb.GetAttachedDocs(idList, true, SessionSettings.GetConfigureInfo());
            if (attachDocData.Tables[0].Rows.Count == 0)
            {
                isAttachmentPresent = false;
                // Hidden rather than bound, so a note without documents renders no attachment
                // list.
                rptAttachments.Visible = false;
                return;
            }

            isAttachmentPresent = true;
            rptAttachments.DataSource = attachDocData;
            rptAttachments.DataBind();
        }

        protected void grdNotes_RowDataBound(object sender, GridItemEventArgs e)
        {
            string noteId = string.Empty;
            // Only data items carry data keys, and Item and AlternatingItem rows are data items,
            // so noteId is set wherever it is used below.
            if (e.Item is GridDataItem)
            {
                var dataItem = (GridDataItem)e.Item;
                noteId = dataItem.GetDataKeyValue("noteId").ToString();
            }

            if (e.Item.ItemType == GridItemType.Item || e.Item.ItemType == GridItemType.AlternatingItem)
            {
                var hypEdit = (HyperLink)e.Item.FindControl("hypEdit");
                // Icon markup goes into Text so the link renders as an icon instead of words.
                hypEdit.Text = "<i class=\"icon-oc-edit HyperLinkIcon\"></i>";

                var ibDelete = (LinkButton)e.Item.FindControl("ibDelete");
                ibDelete.Text = "<i class=\"icon-oc-delete link-button-icon\"></i>";
                // The confirm prompt text is looked up through the resource indexer before being
                // wrapped as a JavaScript confirm.
                ibDelete.Attributes.Add("onclick", OCConvert.ToJavascriptConfirmString(this.ocr["Note will be deleted. Continue?"]));

                // Print mode hides both row actions; ReadOnly does not affect them here.
                hypEdit.Visible =
                    ibDelete.Visible =
                    !IsPrint;

                var rptAttachments = (Repeater)e.Item.FindControl("rptDocument");
                // Each row binds its own attachment repeater, so each row triggers GetItemDocs and
                // GetAttachedDocs lookups.
                this.LoadAttachmentGrid(rptAttachments, Convert.ToInt32(noteId));
                rptAttachments.ItemDataBound += this.RptDocument_ItemDataBound;
            }
        }

        private void RptDocument_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                var setting = new AjaxSetting();
                var lnkAttach = (LinkButton)e.Item.FindControl("lnkDownload");
                setting.AjaxControlID = lnkAttach.ClientID;
            }
        }

        protected void grdNotes_RowCommand(object sender, GridCommandEventArgs e)
        {
            string idList = string.Empty;
            int noteId = 0;
            // Only the "Delete" command is handled; other grid commands pass through untouched.
            switch (e.CommandName)
            {
                case "Delete":
                    noteId = Convert.ToInt32(e.CommandArgument);

                    // The note row is deleted before its attachments are looked up and removed.
                    new NotesDB().DeleteNote(noteId, SessionSettings.UserId);

                    //// Deleting the attached Documents

                    if (noteId > 0)
                    {
                        idList = this.documentDb.GetItemDocs(noteId, 21, 1);
                        // "null" is the store's marker for no attached documents.
                        if (idList != "null")
                        {
                            this.DeleteNoteDocuments(noteId, idList);
                        }
                    }

                    this.LoadNotes();
                    // Redirecting to the same URL with endResponse true ends this request; the
                    // browser then issues a GET that reloads the list on the first-request path,
                    // and a refresh cannot repost the delete.
                    this.Page.Response.Redirect(this.Page.Request.Url.ToString(), true);
                    break;
            }
        }

        /// <summary>
        /// Method to delete the Attachment associated with a note
        /// </summary>
        /// <param name="noteId">
        /// The note id.
        /// </param>
        /// <param name="DocIdListString">
        /// The document id list.
        /// </param>
        protected void DeleteNoteDocuments(int noteId, string DocIdListString)
        {
            // Reuses the 21 and 1 values of the GetItemDocs calls so the control targets this
            // note's attachments, with IdsToBeRemoved listing what to drop.
            this.documentAttachment.ApplicationId = 21;
            this.documentAttachment.ApplicationSecondaryId = 1;
            this.documentAttachment.ObjectId = noteId;
            this.documentAttachment.UserId = SessionSettings.UserId;
            this.documentAttachment.IdsToBeRemoved = DocIdListString;
            this.documentAttachment.InsertAndRemoveAttachments(false);
        }

        protected void grdNote_ItemCreated(object sender, GridItemEventArgs e)
        {
            if (e.Item.ItemType == GridItemType.Footer)
            {
                // The footer holds the add-note link; its URL matches the edit link but uses
                // cmode=new and has no noteId.
                var divImageTag = (HtmlGenericControl)e.Item.FindControl("hypImageTags");
                divImageTag.InnerHtml = "<i class=\"icon-oc-add ImgIcon\"></i>";
                var hypNote = (HyperLink)e.Item.FindControl("hypNote");
                hypNote.NavigateUrl =
                    string.Format(
                        "{0}?retUrl={1}&cmode={2}&did={3}&oid={4}&id={5}&mid=9&noteBookId={6}",
                        this.EditUrl,
                        BaseConversion.ToBase64String(this.ReturnUrl),
                        "new",
                        this.DisplayId,
                        this.ObjectTypeId,
                        this.ObjectId,
                        this.NoteBookId);

                // Hidden in read-only mode and always hidden while showing search results.
                hypNote.Visible = divImageTag.Visible = !this.ReadOnly;

                if (this.SearchStr.Length >= 1)
                {
                    hypNote.Visible = divImageTag.Visible = false;
                }
            }

            // ItemCreated fires on postbacks as well when rows are rebuilt, so the download
            // command handler is attached even when no data binding happens.
            if (e.Item.ItemType == GridItemType.Item || e.Item.ItemType == GridItemType.AlternatingItem)
            {
                var rptAttachments = (Repeater)e.Item.FindControl("rptDocument");
                rptAttachments.ItemCommand += this.rptDocument_ItemCommand;
            }
        }

        public string HighlightSearchStrings(string input, string SearchString)
        {
            // Empty input or empty search text returns the input unchanged.
            if (input == string.Empty || SearchString == string.Empty)
            {
                return input;
            }

            // Each space-separated word is highlighted on its own, case-insensitively.
            // Regex.Escape makes punctuation match literally, and $0 keeps the original casing.
            // For example, "budget q3" on "Q3 Budget" wraps both "Q3" and "Budget" in spans.
            string[] splitStrings = SearchString.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

            foreach (var item in splitStrings)
            {
                input = Regex.Replace(input, Regex.Escape(item), string.Format("<span style=\"background-color: #855D86;\">{0}</span>", "$0"), RegexOptions.IgnoreCase);
            }

            return input;
        }

        protected void grdNote_NeedDataSource(object sender, Telerik.Web.UI.GridNeedDataSourceEventArgs e)
        {
            var notesDB = new NotesDB();
            // The flag makes LoadNotes set DataSource only, because the grid binds itself after
            // this event.
            this.isNeedDataSource = true;
            this.LoadNotes();
            this.isNeedDataSource = false;
        }

        protected void rptDocument_ItemCommand(
            object source,
            RepeaterCommandEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                if (e.CommandName == "Download")
                {
                    // The command argument is the document id; the stored name and path are passed
                    // to the download helper.
                    var documentInfo = this.documentDb.GetDocumentInfo(Convert.ToInt32(e.CommandArgument));

                    ReturnStatus returnStatus = UpDownLoad.DownloadFile(documentInfo.DocumentName, documentInfo.DocumentPath);
                }
            }
        }

        /// <summary>
        /// OnInit: Overridden init event
        /// </summary>
        /// <param name="e"> </param>
        protected override void OnInit(EventArgs e)
        {
            // Handlers, including Init to Page_Init, must be attached before base.OnInit raises
            // Init, or Page_Init would not run.
            this.InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// InitializeComponent: For WebForm Designer.
        /// </summary>
        private void InitializeComponent()
        {
            Load += new EventHandler(this.Page_Load);
            Init += new EventHandler(this.Page_Init);
            PreRender += new EventHandler(this.Notes_PreRender);
            this.grdNotes.ItemDataBound += new GridItemEventHandler(this.grdNotes_RowDataBound);
            this.grdNotes.ItemCommand += new GridCommandEventHandler(this.grdNotes_RowCommand);
            this.grdNotes.ItemCreated += new GridItemEventHandler(this.grdNote_ItemCreated);
            this.grdNotes.NeedDataSource += new GridNeedDataSourceEventHandler(this.grdNote_NeedDataSource);
        }
    }
}
