namespace ASP
{
    using System;
    using System.Web.UI;
    using static global::ASP.ParsedContent;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using global::Telerik.Web.UI;

    /// <summary>
    /// The compiled markup of ~/General/Metabase/Note.ascx (LorriLia/General/Metabase/Note.ascx), whose designer half alone
    /// is in the source: the notes header with its add links, and the notes grid whose columns the
    /// code-behind reads by position (3 is the created date).
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class general_metabase_note_ascx : global::LorriLia.General.Metabase.Note
    {
        public general_metabase_note_ascx()
        {
            this.AppRelativeVirtualPath = "~/General/Metabase/Note.ascx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private GridTemplateColumn TemplateColumn(string headerText, BuildTemplateMethod build)
        {
            var column = new GridTemplateColumn { HeaderText = headerText };
            column.ItemTemplate = new CompiledBindableTemplateBuilder(build, null);
            return column;
        }

        private void BuildNoteCell(Control container)
        {
            var note = new Literal();
            note.DataBinding += (s, e) => note.Text = GetNote(Eval("note"));
            Add(container, note);
        }

        private void BuildCreatedByCell(Control container)
        {
            var name = new Literal();
            name.DataBinding += (s, e) => name.Text = GetFullName((string)Eval("lastName"), (string)Eval("firstName"));
            Add(container, name);
        }

        private void BuildActionsCell(Control container)
        {
            var hypEdit = new HyperLink { ID = "hypEdit", Text = "Edit" };
            hypEdit.DataBinding += (s, e) => hypEdit.NavigateUrl = getEdit(Eval("noteId"));
            var ibDelete = new ImageButton { ID = "ibDelete", CommandName = "Delete", ToolTip = "Delete" };
            ibDelete.DataBinding += (s, e) => ibDelete.CommandArgument = Convert.ToString(Eval("noteId"));
            Add(container, hypEdit, "&nbsp;", ibDelete);
        }

        private void __BuildControlTree(general_metabase_note_ascx __ctrl)
        {
            divNotes = new HtmlGenericControl("div") { ID = "divNotes" };
            divNotes.Style["margin-bottom"] = "35px";
            divNotesHeader = new HtmlGenericControl("div") { ID = "divNotesHeader" };
            divNotesHeader.Attributes["class"] = "theme2-m2";
            lit21 = new Literal { ID = "lit21", Text = "Notes" };
            hypImageTags = new HyperLink { ID = "hypImageTags" };
            hypImageTags.Style["padding-left"] = "30px";
            hypImageTags.Style["vertical-align"] = "top";
            hypNote = new HyperLink { ID = "hypNote", Text = "New Note" };
            Add(divNotesHeader, "<div style=\"float: left; padding: 2px 0 0 0\">", lit21, "</div><div style=\"padding: 2px 5px 0 0\">",
                hypImageTags, hypNote, "&nbsp;</div>");

            grdNotes = new OCGrid { ID = "grdNotes", BorderWidth = Unit.Pixel(0) };
            GridColumnCollection columns = grdNotes.MasterTableView.Columns;
            columns.Add(new OCGridBoundColumn { DataField = "noteId", Visible = false });
            GridTemplateColumn note = TemplateColumn("Note", BuildNoteCell);
            note.ItemStyle.VerticalAlign = VerticalAlign.Middle;
            columns.Add(note);
            GridTemplateColumn createdBy = TemplateColumn("Created by", BuildCreatedByCell);
            createdBy.ItemStyle.VerticalAlign = VerticalAlign.Middle;
            columns.Add(createdBy);
            var created = new OCGridBoundColumn { HeaderText = "Created Date", DataField = "createddate" };
            created.ItemStyle.VerticalAlign = VerticalAlign.Middle;
            columns.Add(created);
            GridTemplateColumn actions = TemplateColumn(string.Empty, BuildActionsCell);
            actions.ItemStyle.Wrap = false;
            columns.Add(actions);

            Add(divNotes, divNotesHeader, "<div style=\"border-top: 1px solid #CCC\">", grdNotes, "</div>");
            Add(__ctrl, divNotes);
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
