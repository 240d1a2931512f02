namespace ASP {
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::Telerik.Web.UI;

    /// <remarks>The compiled markup of /General/Note/NotesList.ascx: the grid of notes (one template
    /// column: title, note, author and date, edit and delete links, the attached documents) with the add
    /// link in its footer, the search hidden fields, the attachment control and the windows.</remarks>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_note_noteslist_ascx : global::LorriLia.General.Note.NotesList {

        public general_note_noteslist_ascx() {
            this.AppRelativeVirtualPath = "~/General/Note/NotesList.ascx";
        }

        protected override bool SupportAutoEvents {
            get { return false; }
        }

        private static object Item(Control c) {
            GridItem gridItem = c.NamingContainer as GridItem;
            return gridItem != null ? gridItem.DataItem : ((IDataItemContainer)c.NamingContainer).DataItem;
        }

        private void __BuildNote(Control c) {
            var text = new Literal();
            text.DataBinding += (s, e) => {
                object i = Item(text);
                text.Text = "<div class=\"noteTitle\">" + this.GetTitle(DataBinder.Eval(i, "title"), DataBinder.Eval(i, "note")) + "</div><div class=\"noteText\">"
                    + this.GetNote(DataBinder.Eval(i, "note")) + "</div><div class=\"f-small\">"
                    + this.GetName(DataBinder.Eval(i, "lastName"), DataBinder.Eval(i, "firstName")) + " - " + DataBinder.Eval(i, "modifiedTimestamp") + "</div>";
            };
            var hypEdit = new HyperLink() { ID = "hypEdit" };
            hypEdit.DataBinding += (s, e) => hypEdit.NavigateUrl = this.getEdit(DataBinder.Eval(Item(hypEdit), "noteId"));
            var ibDelete = new LinkButton() { ID = "ibDelete", CommandName = "Delete" };
            ibDelete.DataBinding += (s, e) => ibDelete.CommandArgument = System.Convert.ToString(DataBinder.Eval(Item(ibDelete), "noteId"));
            var rptDocument = new Repeater() { ID = "rptDocument", ItemTemplate = new CompiledTemplateBuilder(this.__BuildDocument) };
            foreach (Control child in new Control[] { text, hypEdit, ibDelete, rptDocument }) c.Controls.Add(child);
        }

        private void __BuildDocument(Control c) {
            var lnkDownload = new LinkButton() { ID = "lnkDownload", CommandName = "Download" };
            lnkDownload.DataBinding += (s, e) => {
                object i = Item(lnkDownload);
                lnkDownload.CommandArgument = System.Convert.ToString(DataBinder.Eval(i, "documentId"));
                lnkDownload.Text = System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(DataBinder.Eval(i, "documentName")));
            };
            c.Controls.Add(lnkDownload);
            c.Controls.Add(new LiteralControl("<br />"));
        }

        private void __BuildFooter(Control c) {
            c.Controls.Add(new HtmlGenericControl("span") { ID = "hypImageTags" });
            c.Controls.Add(new HyperLink() { ID = "hypNote", Text = "Add Note" });
        }

        private void __BuildControlTree(general_note_noteslist_ascx __ctrl) {
            IParserAccessor p = __ctrl;
            this.radCodeBlock = new RadCodeBlock() { ID = "radCodeBlock" };
            p.AddParsedSubObject(this.radCodeBlock);
            var guard = new global::ASP.usercontrol_guardwarning_ascx();
            guard.InitializeAsUserControl(this.Page);
            guard.ID = "free";
            guard.Visible = false;
            this.free = guard;
            p.AddParsedSubObject(guard);
            var tip = new global::ASP.usercontrol_tooltip_ascx();
            tip.InitializeAsUserControl(this.Page);
            tip.ID = "toolTipTag";
            this.toolTipTag = tip;
            p.AddParsedSubObject(tip);
            var attach = new global::ASP.general_document_documentattach_ascx();
            attach.InitializeAsUserControl(this.Page);
            attach.ID = "documentAttachment";
            attach.Visible = false;
            this.documentAttachment = attach;
            p.AddParsedSubObject(attach);
            this.hdnSearchId = new HiddenField() { ID = "hdnSearchId" };
            this.hdnSearchString = new HiddenField() { ID = "hdnSearchString" };
            this.hdnNoteBookId = new HiddenField() { ID = "hdnNoteBookId" };
            p.AddParsedSubObject(this.hdnSearchId);
            p.AddParsedSubObject(this.hdnSearchString);
            p.AddParsedSubObject(this.hdnNoteBookId);
            this.divNotes = new HtmlGenericControl("div") { ID = "divNotes" };
            this.grdNotes = new global::LorriLia.Component.Web.UI.OCGrid() { ID = "grdNotes", AutoGenerateColumns = false, ShowFooter = true };
            this.grdNotes.ApplyStyleSheetSkin(this.Page);
            this.grdNotes.MasterTableView.DataKeyNames = new[] { "noteId" };
            this.grdNotes.MasterTableView.Columns.Add(new GridTemplateColumn() {
                HeaderText = "Notes",
                ItemTemplate = new CompiledTemplateBuilder(this.__BuildNote),
                FooterTemplate = new CompiledTemplateBuilder(this.__BuildFooter)
            });
            this.divNotes.Controls.Add(this.grdNotes);
            p.AddParsedSubObject(this.divNotes);
            this.radWindowManager = new global::LorriLia.Component.Web.UI.OCWindowManager() { ID = "radWindowManager" };
            this.radWindow = new global::LorriLia.Component.Web.UI.OCWindow() { ID = "radWindow" };
            this.radWindowManager.Windows.Add(this.radWindow);
            p.AddParsedSubObject(this.radWindowManager);
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
