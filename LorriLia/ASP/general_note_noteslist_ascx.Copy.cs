/*
 * Builds and renders a notes list user control. FrameworkInitialize points the control at its
 * shared string resource and then builds the control tree: an AJAX manager, a loading panel, and a
 * div. The div holds a filter box, three hidden fields, a Telerik grid of notes, a hidden
 * document-attachment control, a window manager with one modal viewer window, and a script code
 * block. The page-level render delegate writes script fragments around values from NotesList, then
 * renders the three top-level children by index. Each grid row and each attached document is
 * filled by DataBinding handlers that Eval fields of the current data item and pass them to
 * NotesList helper methods.
 */
using System;
using System.Globalization;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.Component.Web.UI;
using LorriLia.General.Note;

namespace ASP
{
    /// <summary>
    /// Derives from NotesList, which supplies the fields assigned below (grdNotes, divNotes,
    /// hdnSearchId and others), the properties written into the script, and the Get helpers the
    /// binding handlers call.
    /// </summary>
    public class general_note_noteslist_ascx : NotesList
    {
        /// <summary>
        /// Both fields are static, so one value is shared by every instance in the application
        /// domain.
        /// </summary>
        private static bool initialized;
        private static object stringResource;

        public general_note_noteslist_ascx()
        {
            // Setting the app-relative path lets relative URLs and theme lookups resolve against
            // the ~/general/note/ folder.
            AppRelativeVirtualPath = "~/general/note/noteslist.ascx";
            // Because the flag is static, this block runs only for the first instance created in
            // the application domain.
            if (!initialized)
            {
                initialized = true;
            }
        }

        /// <summary>
        /// Returning false stops automatic hookup of methods such as Page_Load by name, so only
        /// explicitly attached handlers run.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // This must run before BuildControlTree, because CreateResourceBasedLiteralControl and
            // WriteUTF8ResourceString read their text from this resource.
            SetStringResourcePointer(stringResource, 0);
            BuildControlTree();
        }

        #region Control tree

        private void BuildControlTree()
        {
            // Order matters: RenderContent renders Controls[0], [1] and [2] by index, so
            // reordering these adds would reorder the output.
            Controls.Add(BuildAjaxManager());
            Controls.Add(BuildLoadingPanel());
            Controls.Add(BuildNotesContainer());
            // Once a render delegate is set, rendering calls RenderContent instead of rendering
            // the children one after another, so RenderContent must render each child itself.
            SetRenderMethodDelegate(new RenderMethod(RenderContent));
        }

        private void RenderContent(HtmlTextWriter writer, Control container)
        {
            // Resource segments are interleaved with NotesList values written raw, without
            // encoding, into the script that precedes the controls.
            WriteUTF8ResourceString(writer, 1398, 668, true);
            writer.Write(ImageExpand);
            WriteUTF8ResourceString(writer, 2066, 314, true);
            writer.Write(ImageCollapse);
            WriteUTF8ResourceString(writer, 2380, 677, true);
            writer.Write(ExpandCollapseAll);
            WriteUTF8ResourceString(writer, 3057, 1115, true);
            // IsPrint is written inside a quoted string that the next literal compares with
            // "True".
            writer.Write(IsPrint);
            // Closes the comparison begun above. When IsPrint renders as True, the client script
            // expands every note and hides the .expand_all elements, including the header's
            // divExpandAllButton. It then closes the script wrapped around $telerik.$.
            writer.Write("') == \"True\") {\r\n                expandCollapseAll();\r\n                $(\".expand_all\").hide();\r\n            }\r\n        });\r\n    })($telerik.$);\r\n\r\n\r\n</script>\r\n");
            // Children are rendered by position, which matches the order in which BuildControlTree
            // added them.
            container.Controls[0].RenderControl(writer);
            writer.Write("\r\n");
            container.Controls[1].RenderControl(writer);
            writer.Write("\r\n");
            container.Controls[2].RenderControl(writer);
            writer.Write("\r\n");
        }

        private OCAjaxManager BuildAjaxManager()
        {
            OCAjaxManager manager = new OCAjaxManager();
            // Storing the instance in the NotesList field lets the base class reach the control
            // after the tree is built.
            ajaxManagerNotes = manager;
            // The page's theme skin is applied before the ID is set, so skin values can be
            // overridden by the settings that follow.
            manager.ApplyStyleSheetSkin(Page);
            manager.ID = "ajaxManagerNotes";
            return manager;
        }

        private OCAjaxLoadingPanel BuildLoadingPanel()
        {
            OCAjaxLoadingPanel panel = new OCAjaxLoadingPanel();
            loadingPanel = panel;
            panel.ApplyStyleSheetSkin(Page);
            panel.ID = "loadingPanel";
            return panel;
        }

        /// <summary>
        /// The div's children are added in the order they appear in the HTML. The LiteralControls
        /// only carry the whitespace between elements.
        /// </summary>
        private HtmlGenericControl BuildNotesContainer()
        {
            HtmlGenericControl container = new HtmlGenericControl("div");
            divNotes = container;
            container.ID = "divNotes";
            container.Attributes["style"] = "margin-bottom: 35px";

            container.Controls.Add(new LiteralControl("\r\n    "));
            container.Controls.Add(BuildFilterBox());
            container.Controls.Add(new LiteralControl("\r\n    "));

            // The three hidden fields keep the search id, search string and notebook id on the
            // page, so their values post back with the form.
            HiddenField searchId = new HiddenField();
            hdnSearchId = searchId;
            searchId.ID = "hdnSearchId";
            container.Controls.Add(searchId);
            container.Controls.Add(new LiteralControl("\r\n    "));

            HiddenField searchString = new HiddenField();
            hdnSearchString = searchString;
            searchString.ID = "hdnSearchString";
            container.Controls.Add(searchString);
            container.Controls.Add(new LiteralControl("\r\n    "));

            HiddenField noteBookId = new HiddenField();
            hdnNoteBookId = noteBookId;
            noteBookId.ID = "hdnNoteBookId";
            container.Controls.Add(noteBookId);
            container.Controls.Add(new LiteralControl("\r\n    "));

            // The grid, attachment control, window manager and code block follow the hidden
            // fields, in that order, inside divNotes.
            container.Controls.Add(BuildGrid());
            container.Controls.Add(new LiteralControl("\r\n    "));
            container.Controls.Add(BuildDocumentAttachment());
            container.Controls.Add(new LiteralControl("\r\n\r\n    "));
            container.Controls.Add(BuildWindowManager());
            container.Controls.Add(new LiteralControl("\r\n\r\n    "));
            container.Controls.Add(BuildCodeBlock());
            container.Controls.Add(new LiteralControl("\r\n"));
            return container;
        }

        /// <summary>
        /// A one-row, one-cell table. The cell starts with a resource segment, then the tooltip,
        /// then a literal that closes the span, td, tr, tbody and table tags the resource segment
        /// left open.
        /// </summary>
        private HtmlTable BuildFilterBox()
        {
            HtmlTable table = new HtmlTable();
            filterBox = table;
            table.CellPadding = 0;
            table.CellSpacing = 0;
            table.Attributes["style"] = "margin-bottom: 10px; display: block";
            table.ID = "filterBox";

            HtmlTableRow row = new HtmlTableRow();
            row.Attributes["style"] = "display: block; width: 100%;";

            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Attributes["style"] = "display: block; width: 100%;";
            // Reads a segment of the string resource that SetStringResourcePointer registered in
            // FrameworkInitialize.
            cell.Controls.Add(CreateResourceBasedLiteralControl(0, 429, true));
            cell.Controls.Add(BuildToolTip());
            cell.Controls.Add(new LiteralControl("\r\n                                    </span>\r\n                                </td>\r\n                            </tr>\r\n                        </tbody>\r\n                    </table>\r\n                "));

            row.Cells.Add(cell);
            table.Rows.Add(row);
            return table;
        }

        private usercontrol_tooltip_ascx BuildToolTip()
        {
            usercontrol_tooltip_ascx toolTip = new usercontrol_tooltip_ascx();
            toolTipTag = toolTip;
            // InitializeAsUserControl hooks the nested user control to the page so it runs through
            // the page lifecycle like a declared control.
            toolTip.InitializeAsUserControl(Page);
            toolTip.ID = "toolTipTag";
            // Adds hideevent=ManualClose to the tooltip control's attribute collection.
            toolTip.Attributes["hideevent"] = "ManualClose";
            return toolTip;
        }

        /// <summary>
        /// Paging is enabled on the grid and on its master table view. The outer border is removed,
        /// while the table view gets a 1px solid gray border.
        /// </summary>
        private OCGrid BuildGrid()
        {
            OCGrid grid = new OCGrid();
            grdNotes = grid;
            grid.ApplyStyleSheetSkin(Page);
            grid.ID = "grdNotes";
            grid.AllowPaging = true;
            grid.BorderWidth = Unit.Pixel(0);

            Telerik.Web.UI.GridTableView tableView = grid.MasterTableView;
            tableView.AllowPaging = true;
            // Declaring noteId as the data key lets each grid row's key value be read on the
            // server by that name.
            tableView.DataKeyNames = new string[] { "noteId" };
            tableView.BorderWidth = Unit.Pixel(1);
            tableView.BorderStyle = BorderStyle.Solid;
            tableView.BorderColor = System.Drawing.Color.Gray;
            tableView.Columns.Add(BuildNoteIdColumn());
            tableView.Columns.Add(BuildNotesColumn());
            return grid;
        }

        /// <summary>
        /// The column binds noteId but is not rendered, so the value stays with the row without
        /// being shown.
        /// </summary>
        private OCGridBoundColumn BuildNoteIdColumn()
        {
            OCGridBoundColumn column = new OCGridBoundColumn();
            column.Visible = false;
            column.DataField = "noteId";
            column.UniqueName = "NoteId";
            return column;
        }

        private Telerik.Web.UI.GridTemplateColumn BuildNotesColumn()
        {
            Telerik.Web.UI.GridTemplateColumn column = new Telerik.Web.UI.GridTemplateColumn();
            // Passing null as the extract method means the template supplies no values for two-way
            // binding.
            column.HeaderTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(BuildNotesHeader), null);
            column.ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(BuildNoteItem), null);
            column.ItemStyle.Wrap = true;
            column.HeaderText = "Notes";
            return column;
        }

        /// <summary>
        /// Header row: a "New Note" link containing an image, followed by the expand_all div that
        /// the page script hides in print mode.
        /// </summary>
        private void BuildNotesHeader(Control container)
        {
            container.Controls.Add(new LiteralControl("\r\n                        "));

            HtmlGenericControl header = new HtmlGenericControl("div");
            // Setting TemplateControl ties the control to this user control, which provides theme
            // and resource context inside the template.
            header.TemplateControl = this;
            header.ID = "divNotesHeader";
            header.Controls.Add(new LiteralControl("\r\n                            <div style=\"float: left; padding: 2px 0 0 0\">\r\n\r\n                                "));

            HyperLink newNote = new HyperLink();
            newNote.ApplyStyleSheetSkin(Page);
            newNote.ID = "hypNote";
            newNote.CssClass = "rfdLoginControl notelink";
            HtmlImage tagsImage = new HtmlImage();
            tagsImage.ID = "hypImageTags";
            tagsImage.Attributes["style"] = "padding: 0 5px 0 0; vertical-align: sub";
            newNote.Controls.Add(tagsImage);
            newNote.Controls.Add(new LiteralControl("\r\n                                    New Note\r\n                                "));
            header.Controls.Add(newNote);

            header.Controls.Add(new LiteralControl("&nbsp;\r\n                            </div>\r\n                            "));

            HtmlGenericControl expandAll = new HtmlGenericControl("div");
            expandAll.Attributes["class"] = "expand_all";
            expandAll.ID = "divExpandAllButton";
            header.Controls.Add(expandAll);

            header.Controls.Add(new LiteralControl("\r\n                        "));

            container.Controls.Add(header);
            container.Controls.Add(new LiteralControl("\r\n                    "));
        }

        /// <summary>
        /// Builds one grid row's content. Every data-driven control attaches a DataBinding handler,
        /// which runs when the grid binds that row. Fixed IDs such as Image1 repeat on every row
        /// and are kept apart by the grid item's naming container.
        /// </summary>
        private void BuildNoteItem(Control container)
        {
            container.Controls.Add(new LiteralControl("\r\n                        "));

            Image privateImage = new Image();
            privateImage.TemplateControl = this;
            privateImage.ApplyStyleSheetSkin(Page);
            privateImage.AlternateText = "Private Note";
            privateImage.ToolTip = "Private Note";
            privateImage.ID = "Image1";
            privateImage.Attributes["NAME"] = "Image1";
            privateImage.Attributes["Style"] = "float: left;";
            // PrivateImage_DataBinding sets the image URL and shows the image only for rows that
            // isPrivate accepts.
            privateImage.DataBinding += new EventHandler(PrivateImage_DataBinding);
            container.Controls.Add(privateImage);

            container.Controls.Add(new LiteralControl("\r\n                        <div class=\"expand_wrapper\">\r\n\r\n                            <h2 class=\"expand_heading\">\r\n                                "));

            Label title = new Label();
            title.TemplateControl = this;
            title.ApplyStyleSheetSkin(Page);
            title.ID = "lblTitle";
            title.DataBinding += new EventHandler(TitleLabel_DataBinding);
            container.Controls.Add(title);

            container.Controls.Add(new LiteralControl("\r\n                                "));

            Label documents = new Label();
            documents.TemplateControl = this;
            documents.ApplyStyleSheetSkin(Page);
            documents.ID = "lblDocuments";
            documents.Attributes["Style"] = "font-style: italic";
            documents.DataBinding += new EventHandler(DocumentsLabel_DataBinding);
            container.Controls.Add(documents);

            container.Controls.Add(new LiteralControl("\r\n                                "));

            Label newLabel = new Label();
            newLabel.TemplateControl = this;
            newLabel.ApplyStyleSheetSkin(Page);
            // Despite the img prefix in its ID, this is a red "New" text label whose visibility
            // NewLabel_DataBinding sets from the created date.
            newLabel.ID = "imgNew";
            newLabel.Text = "New";
            newLabel.ForeColor = System.Drawing.Color.Red;
            newLabel.DataBinding += new EventHandler(NewLabel_DataBinding);
            container.Controls.Add(newLabel);

            // Two static strings and one bound slot render as static 0, bound 0, static 1. The
            // collapsed note text therefore sits inside the noteTitle div, just before the toggle
            // container opens.
            DataBoundLiteralControl collapsedNote = new DataBoundLiteralControl(2, 1);
            collapsedNote.TemplateControl = this;
            collapsedNote.SetStaticString(0, "\r\n\r\n                            </h2>\r\n                            <div class=\"noteTitle\">\r\n                                ");
            collapsedNote.SetStaticString(1, "\r\n                            </div>\r\n                            <div class=\"toggle_container\">\r\n                                <div class=\"box\">\r\n                                    ");
            collapsedNote.DataBinding += new EventHandler(CollapsedNote_DataBinding);
            container.Controls.Add(collapsedNote);

            Label note = new Label();
            note.TemplateControl = this;
            note.ApplyStyleSheetSkin(Page);
            note.ID = "lblNote";
            note.DataBinding += new EventHandler(NoteLabel_DataBinding);
            container.Controls.Add(note);

            container.Controls.Add(new LiteralControl("\r\n                                </div>\r\n                                "));
            // The document repeater sits inside the toggle container, after the box holding the
            // full note text.
            container.Controls.Add(BuildDocumentRepeater());
            container.Controls.Add(CreateResourceBasedLiteralControl(429, 336, true));

            Label notebookName = new Label();
            notebookName.TemplateControl = this;
            notebookName.ApplyStyleSheetSkin(Page);
            notebookName.ID = "lblNotebookName";
            notebookName.Font.Bold = true;
            notebookName.DataBinding += new EventHandler(NotebookNameLabel_DataBinding);
            container.Controls.Add(notebookName);

            container.Controls.Add(new LiteralControl("\r\n                                    &nbsp;by&nbsp;"));

            Literal createdBy = new Literal();
            createdBy.TemplateControl = this;
            createdBy.ID = "litCreatedBy";
            createdBy.DataBinding += new EventHandler(CreatedByLiteral_DataBinding);
            container.Controls.Add(createdBy);

            container.Controls.Add(new LiteralControl("\r\n                                    on&nbsp;\r\n                            "));

            Literal createdDate = new Literal();
            createdDate.TemplateControl = this;
            createdDate.ID = "litCreatedDate";
            createdDate.DataBinding += new EventHandler(CreatedDateLiteral_DataBinding);
            container.Controls.Add(createdDate);

            container.Controls.Add(new LiteralControl("&nbsp;&nbsp;\r\n                        "));

            HyperLink edit = new HyperLink();
            edit.TemplateControl = this;
            edit.ApplyStyleSheetSkin(Page);
            edit.ID = "hypEdit";
            edit.Text = "Edit";
            edit.ToolTip = "Edit";
            edit.DataBinding += new EventHandler(EditLink_DataBinding);
            container.Controls.Add(edit);

            container.Controls.Add(new LiteralControl("&nbsp;\r\n                        "));

            // Clicking bubbles a command named Delete up through the grid item.
            // DeleteButton_DataBinding supplies the row's noteId as its argument.
            ImageButton delete = new ImageButton();
            delete.TemplateControl = this;
            delete.ApplyStyleSheetSkin(Page);
            delete.ID = "ibDelete";
            delete.CommandName = "Delete";
            delete.ToolTip = "Delete";
            delete.DataBinding += new EventHandler(DeleteButton_DataBinding);
            container.Controls.Add(delete);

            container.Controls.Add(new LiteralControl("\r\n                                </div>\r\n                            </div>\r\n                        </div>\r\n                    "));
        }

        /// <summary>
        /// The header opens a table and its first row, each item adds one cell, and the footer
        /// closes the row and table.
        /// </summary>
        private Repeater BuildDocumentRepeater()
        {
            Repeater repeater = new Repeater();
            repeater.TemplateControl = this;
            repeater.HeaderTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildDocumentHeader));
            repeater.ItemTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildDocumentItem));
            repeater.FooterTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildDocumentFooter));
            repeater.ID = "rptDocument";
            return repeater;
        }

        private void BuildDocumentHeader(Control container)
        {
            container.Controls.Add(new LiteralControl("\r\n                                        <table>\r\n                                            <tr>\r\n                                    "));
        }

        private void BuildDocumentItem(Control container)
        {
            // Static string 0, then the bound slot, then static string 1, which opens the item's
            // td. A row break therefore lands between cells, never inside one.
            DataBoundLiteralControl rowBreak = new DataBoundLiteralControl(2, 1);
            rowBreak.TemplateControl = this;
            rowBreak.SetStaticString(0, "\r\n                                        ");
            rowBreak.SetStaticString(1, "\r\n                                        <td style=\"padding: 5px 0 5px 30px;\">\r\n                                            ");
            rowBreak.DataBinding += new EventHandler(DocumentRowBreak_DataBinding);
            container.Controls.Add(rowBreak);

            Image downloadImage = new Image();
            downloadImage.TemplateControl = this;
            downloadImage.ApplyStyleSheetSkin(Page);
            downloadImage.ID = "imgDownload";
            downloadImage.CssClass = "imageSetting";
            downloadImage.DataBinding += new EventHandler(DocumentImage_DataBinding);
            container.Controls.Add(downloadImage);

            container.Controls.Add(new LiteralControl("\r\n                                            "));

            LinkButton download = new LinkButton();
            download.TemplateControl = this;
            download.ApplyStyleSheetSkin(Page);
            download.ID = "lnkDownload";
            // The Download command carries the document id that DocumentLink_DataBinding sets as
            // CommandArgument.
            download.CommandName = "Download";
            download.DataBinding += new EventHandler(DocumentLink_DataBinding);
            container.Controls.Add(download);

            container.Controls.Add(new LiteralControl("\r\n                                        </td>\r\n                                    "));
        }

        private void BuildDocumentFooter(Control container)
        {
            container.Controls.Add(new LiteralControl("\r\n                                        </tr>\r\n                                       </table>\r\n                                    "));
        }

        private general_document_documentattach_ascx BuildDocumentAttachment()
        {
            general_document_documentattach_ascx attachment = new general_document_documentattach_ascx();
            documentAttachment = attachment;
            attachment.InitializeAsUserControl(Page);
            attachment.ID = "documentAttachment";
            // Hidden by default, so it renders nothing until code sets Visible to true.
            attachment.Visible = false;
            return attachment;
        }

        private OCWindowManager BuildWindowManager()
        {
            OCWindowManager manager = new OCWindowManager();
            radWindowManager = manager;
            manager.ApplyStyleSheetSkin(Page);
            manager.ID = "radWindowManager";
            manager.EnableShadow = true;
            // The manager's single window is the "View Document" viewer used from document links.
            manager.Windows.Add(BuildWindow());
            return manager;
        }

        /// <summary>
        /// A modal 750x494 px window placed 10 px from the top and left and kept within screen
        /// bounds. Users can close, move or reload it. Its content stays hidden until the page
        /// finishes loading, and OnClientPageLoad names the client function called when that page
        /// loads.
        /// </summary>
        private OCWindow BuildWindow()
        {
            OCWindow window = new OCWindow();
            radWindow = window;
            window.ApplyStyleSheetSkin(Page);
            window.ID = "radWindow";
            window.ShowContentDuringLoad = false;
            window.Width = Unit.Pixel(750);
            window.Height = Unit.Pixel(494);
            window.Left = Unit.Pixel(10);
            window.Top = Unit.Pixel(10);
            window.Title = "View Document";
            window.Modal = true;
            window.KeepInScreenBounds = true;
            window.Behaviors = Telerik.Web.UI.WindowBehaviors.Close | Telerik.Web.UI.WindowBehaviors.Move | Telerik.Web.UI.WindowBehaviors.Reload;
            window.OnClientPageLoad = "OnClientPageLoad";
            return window;
        }

        private Telerik.Web.UI.RadCodeBlock BuildCodeBlock()
        {
            Telerik.Web.UI.RadCodeBlock codeBlock = new Telerik.Web.UI.RadCodeBlock();
            radCodeBlock = codeBlock;
            codeBlock.ID = "radCodeBlock";
            // Like the page, the code block renders through a delegate, so its output comes from
            // RenderCodeBlock.
            codeBlock.SetRenderMethodDelegate(new RenderMethod(RenderCodeBlock));
            return codeBlock;
        }

        private void RenderCodeBlock(HtmlTextWriter writer, Control container)
        {
            WriteUTF8ResourceString(writer, 765, 303, true);
            // imageLink is written raw between two resource segments that make up the surrounding
            // script.
            writer.Write(imageLink);
            WriteUTF8ResourceString(writer, 1068, 330, true);
        }

        #endregion Control tree

        #region Data binding

        /// <summary>
        /// Eval reads from the data item of the current binding container, here the grid row being
        /// bound.
        /// </summary>
        public void PrivateImage_DataBinding(object sender, EventArgs e)
        {
            Image image = (Image)sender;
            // GetPrivateImage takes no row data, so every row gets the same URL. Only visibility
            // depends on the row's groupId.
            image.ImageUrl = Convert.ToString(GetPrivateImage(), CultureInfo.CurrentCulture);
            image.Visible = isPrivate(Eval("groupId"));
        }

        public void TitleLabel_DataBinding(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            // Both title and note are passed, so GetTitle decides the heading from either field.
            label.Text = Convert.ToString(GetTitle(Eval("title"), Eval("note")), CultureInfo.CurrentCulture);
        }

        public void DocumentsLabel_DataBinding(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            // Visibility and text both come from noteId, so the per-note helpers are called twice
            // for each row.
            label.Visible = GetIsDocumentsLabelVisible(Eval("noteId"));
            label.Text = Convert.ToString(GetNumberOfDocuments(Eval("noteId")), CultureInfo.CurrentCulture);
        }

        public void NewLabel_DataBinding(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            label.Visible = GetIsNewVisible(Eval("createddate"));
        }

        public void CollapsedNote_DataBinding(object sender, EventArgs e)
        {
            DataBoundLiteralControl literal = (DataBoundLiteralControl)sender;
            // Fills the single bound slot of the literal, between its two static strings.
            literal.SetDataBoundString(0, Convert.ToString(GetCollapsedNote(Eval("title"), Eval("note")), CultureInfo.CurrentCulture));
        }

        public void NoteLabel_DataBinding(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            label.Text = Convert.ToString(GetNote(Eval("note")), CultureInfo.CurrentCulture);
        }

        public void DocumentRowBreak_DataBinding(object sender, EventArgs e)
        {
            DataBoundLiteralControl literal = (DataBoundLiteralControl)sender;
            RepeaterItem item = (RepeaterItem)literal.BindingContainer;
            // Starts a new table row before every fifth document, but not the first. For example,
            // index 0 gets nothing and index 5 gets "</tr><tr>", so documents 0 to 4 share the
            // first row and 5 to 9 the second. The first row itself is opened by the repeater
            // header.
            string rowBreak = (item.ItemIndex != 0 && item.ItemIndex % 5 == 0) ? "</tr><tr>" : string.Empty;
            literal.SetDataBoundString(0, rowBreak);
        }

        public void DocumentImage_DataBinding(object sender, EventArgs e)
        {
            Image image = (Image)sender;
            // The icon is picked from the document name, through GetImageSourcePathFromExtension.
            image.ImageUrl = Convert.ToString(GetImageSourcePathFromExtension(Eval("documentName")), CultureInfo.CurrentCulture);
        }

        public void DocumentLink_DataBinding(object sender, EventArgs e)
        {
            LinkButton link = (LinkButton)sender;
            string documentName = Eval("documentName").ToString();
            // For documentId 42 and name a"b.pdf this yields return ShowImageWindow(42,
            // "a\"b.pdf", this );. The name is JavaScript-string encoded so quotes cannot end the
            // literal, and the client function's return value decides whether the postback
            // proceeds.
            link.OnClientClick = string.Concat("return ShowImageWindow(", Eval("documentId"), ", \"", HttpUtility.JavaScriptStringEncode(documentName), "\", this );");
            link.CommandArgument = Eval("documentId").ToString();
            // The text is HTML-encoded here before it is set on the LinkButton.
            link.Text = HttpUtility.HtmlEncode(documentName);
        }

        public void NotebookNameLabel_DataBinding(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            label.Text = Convert.ToString(GetNoteBookName(Eval("notebookName")), CultureInfo.CurrentCulture);
        }

        public void CreatedByLiteral_DataBinding(object sender, EventArgs e)
        {
            Literal literal = (Literal)sender;
            // Last name is passed before first name, and GetName builds the displayed "by" text
            // from the two.
            literal.Text = Convert.ToString(GetName(Eval("lastName"), Eval("firstName")), CultureInfo.CurrentCulture);
        }

        public void CreatedDateLiteral_DataBinding(object sender, EventArgs e)
        {
            Literal literal = (Literal)sender;
            // The raw createddate is converted to DateTime before GetDate formats it.
            literal.Text = Convert.ToString(GetDate(Convert.ToDateTime(Eval("createddate"))), CultureInfo.CurrentCulture);
        }

        public void EditLink_DataBinding(object sender, EventArgs e)
        {
            HyperLink link = (HyperLink)sender;
            // The edit URL is built from the row's noteId by getEdit.
            link.NavigateUrl = Convert.ToString(getEdit(Eval("noteId")), CultureInfo.CurrentCulture);
        }

        public void DeleteButton_DataBinding(object sender, EventArgs e)
        {
            ImageButton button = (ImageButton)sender;
            // Formats noteId with the current culture, so the Delete command receives it as a
            // string argument.
            button.CommandArgument = Convert.ToString(Eval("noteId"), CultureInfo.CurrentCulture);
        }

        #endregion Data binding
    }
}
