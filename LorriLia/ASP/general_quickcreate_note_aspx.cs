namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/general/quickcreate/note.aspx (Quick Create: Note), which no part holds: a
    /// pop-up page with the notice, the notebook list, the title, the private row its code-behind
    /// hides for an item's note, the editor, and the save and cancel buttons.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_quickcreate_note_aspx : global::LorriLia.General.QuickCreate.Note, System.Web.SessionState.IRequiresSessionState
    {
        public general_quickcreate_note_aspx()
        {
            AppRelativeVirtualPath = "~/general/quickcreate/note.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private void BuildContent(Control container)
        {
            cmbNoteBooks = new OCCombobox { ID = "cmbNoteBooks" };
            txtTitle = new TextBox { ID = "txtTitle" };
            chkPrivate = new CheckBox { ID = "chkPrivate" };
            trprivate = Row(chkPrivate);
            trprivate.ID = "trprivate";
            htmlEditor = new OCEditor { ID = "htmlEditor" };
            var table = new HtmlTable();
            table.Rows.Add(Row(cmbNoteBooks));
            table.Rows.Add(Row(txtTitle));
            table.Rows.Add(trprivate);
            table.Rows.Add(Row(htmlEditor));
            QuickCreateContent.Build(this, container, out litCloseWindow, out error, out btnSubmit, "Save", out hypCancel, table);
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            MasterPageFile = "~/general/popup.master";
            InitializeCulture();
            AddContentTemplate("popupContent", new CompiledTemplateBuilder(BuildContent));
        }
    }
}
