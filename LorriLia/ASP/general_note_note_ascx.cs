namespace ASP {
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    /// <remarks>The compiled markup of /General/Note/Note.ascx: the add links and the repeater of notes
    /// whose item template holds the controls rptNotes_ItemCreated looks up.</remarks>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_note_note_ascx : LorriLia.General.Note.Note {

        public general_note_note_ascx() {
            this.AppRelativeVirtualPath = "~/General/Note/Note.ascx";
        }

        protected override bool SupportAutoEvents {
            get { return false; }
        }

        private void __BuildControlTree(general_note_note_ascx __ctrl) {
            IParserAccessor p = __ctrl;
            this.lit21 = new Literal() { ID = "lit21" };
            p.AddParsedSubObject(this.lit21);
            this.hypImageTags = new HyperLink() { ID = "hypImageTags" };
            p.AddParsedSubObject(this.hypImageTags);
            this.hypNote = new HyperLink() { ID = "hypNote", Text = "Add Note" };
            p.AddParsedSubObject(this.hypNote);
            this.rptNotes = new Repeater() { ID = "rptNotes", ItemTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control2)) };
            p.AddParsedSubObject(this.rptNotes);
        }

        private void __BuildControl__control2(Control __ctrl) {
            IParserAccessor p = __ctrl;
            var tblNote = new HtmlTable() { ID = "tblNote", Width = "100%" };
            var rowNote = new HtmlTableRow() { ID = "rowNote" };
            var cellNote = new HtmlTableCell();
            var litNote = new Literal();
            litNote.DataBinding += (s, e) => litNote.Text = this.GetNote(DataBinder.Eval(((RepeaterItem)litNote.NamingContainer).DataItem, "note"));
            cellNote.Controls.Add(litNote);
            rowNote.Cells.Add(cellNote);
            var rowCreated = new HtmlTableRow() { ID = "rowCreated" };
            var cellCreated = new HtmlTableCell();
            var litCreated = new Literal();
            litCreated.DataBinding += (s, e) => {
                object item = ((RepeaterItem)litCreated.NamingContainer).DataItem;
                litCreated.Text = this.GetName(DataBinder.Eval(item, "lastName"), DataBinder.Eval(item, "firstName")) + " - " + DataBinder.Eval(item, "modifiedTimestamp") + " ";
            };
            cellCreated.Controls.Add(litCreated);
            var hypRptEdit = new HyperLink() { ID = "hypRptEdit" };
            hypRptEdit.DataBinding += (s, e) => hypRptEdit.NavigateUrl = this.getEdit(DataBinder.Eval(((RepeaterItem)hypRptEdit.NamingContainer).DataItem, "noteId"));
            cellCreated.Controls.Add(hypRptEdit);
            var ibRptDelete = new ImageButton() { ID = "ibRptDelete", CommandName = "DeleteNote" };
            ibRptDelete.DataBinding += (s, e) => { ibRptDelete.CommandArgument = DataBinder.Eval(((RepeaterItem)ibRptDelete.NamingContainer).DataItem, "noteId").ToString(); ibRptDelete.Visible = !this.IsReadOnly; };
            cellCreated.Controls.Add(ibRptDelete);
            rowCreated.Cells.Add(cellCreated);
            tblNote.Rows.Add(rowNote);
            tblNote.Rows.Add(rowCreated);
            p.AddParsedSubObject(tblNote);
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
