namespace ASP {
    public class general_note_notes_ascx : LorriLia.General.Note.Notes {
        private static bool __initialized;

        [System.Diagnostics.DebuggerNonUserCode()]
        public general_note_notes_ascx() {
            this.AppRelativeVirtualPath = "~/General/Note/Notes.ascx";
            if ((global::ASP.general_note_notes_ascx.__initialized == false)) {
                global::ASP.general_note_notes_ascx.__initialized = true;
            }
        }

        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }

        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.CustomControl.ZenreNoResource __BuildControlZenreNoResource1() {
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new global::LorriLia.CustomControl.ZenreNoResource();
            this.ZenreNoResource1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ZenreNoResource1";
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.usercontrol_tooltip_ascx __BuildControltoolTipTag() {
            global::ASP.usercontrol_tooltip_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_tooltip_ascx();
            this.toolTipTag = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "toolTipTag";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("hideevent", "ManualClose");
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.general_metabase_metasearch_ascx __BuildControlmetaSearch() {
            global::ASP.general_metabase_metasearch_ascx @__ctrl;
            @__ctrl = new global::ASP.general_metabase_metasearch_ascx();
            this.metaSearch = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "metaSearch";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control5() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <span>\r\n                    "));
            global::ASP.usercontrol_tooltip_ascx __ctrl1;
            __ctrl1 = this.__BuildControltoolTipTag();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </span>\r\n                "));
            global::ASP.general_metabase_metasearch_ascx __ctrl2;
            __ctrl2 = this.__BuildControlmetaSearch();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.general_newimportbutton_ascx __BuildControlbtnList() {
            global::ASP.general_newimportbutton_ascx @__ctrl;
            @__ctrl = new global::ASP.general_newimportbutton_ascx();
            this.btnList = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "btnList";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.general_activitiesstream_ascx __BuildControlactivityStream() {
            global::ASP.general_activitiesstream_ascx @__ctrl;
            @__ctrl = new global::ASP.general_activitiesstream_ascx();
            this.activityStream = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "activityStream";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control6() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <div class=\"f-right\">\r\n                    <div class=\"f-left\">\r\n                        "));
            global::ASP.general_newimportbutton_ascx __ctrl1;
            __ctrl1 = this.__BuildControlbtnList();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                    <div class=\"f-left\">\r\n                        "));
            global::ASP.general_activitiesstream_ascx __ctrl2;
            __ctrl2 = this.__BuildControlactivityStream();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                    <div class=\"clear\"></div>\r\n                </div>\r\n            "));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control4(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control5();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control6();
            @__ctrl.Add(@__ctrl2);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control4(@__ctrl.Cells);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.general_note_noteslist_ascx __BuildControlsearchNoteList() {
            global::ASP.general_note_noteslist_ascx @__ctrl;
            @__ctrl = new global::ASP.general_note_noteslist_ascx();
            this.searchNoteList = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "searchNoteList";
            @__ctrl.Visible = false;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control9() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            global::ASP.general_note_noteslist_ascx __ctrl1;
            __ctrl1 = this.__BuildControlsearchNoteList();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control8(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control9();
            @__ctrl.Add(@__ctrl1);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control7() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control8(@__ctrl.Cells);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(global::System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
            @__ctrl1 = this.__BuildControl__control3();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2;
            @__ctrl2 = this.__BuildControl__control7();
            @__ctrl.Add(@__ctrl2);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTable __BuildControlfilterBox() {
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.filterBox = @__ctrl;
            @__ctrl.ID = "filterBox";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 100%");
            this.__BuildControl__control2(@__ctrl.Rows);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control13(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <i class=\"icon-oc-add-1\"></i>New Notebook&nbsp;\r\n                        "));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadButton __BuildControl__control12() {
            global::Telerik.Web.UI.RadButton @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control13));
            @__ctrl.ID = "btnNewNoteBook";
            @__ctrl.AutoPostBack = false;
            @__ctrl.OnClientClicked = "ClientClicked";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control11(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::Telerik.Web.UI.RadButton __ctrl1;
            __ctrl1 = this.__BuildControl__control12();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.general_note_noteslist_ascx __BuildControl__control16() {
            global::ASP.general_note_noteslist_ascx @__ctrl;
            @__ctrl = new global::ASP.general_note_noteslist_ascx();
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "noteList";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Panel __BuildControl__control15() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "InnerContainer";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            global::ASP.general_note_noteslist_ascx __ctrl1;
            __ctrl1 = this.__BuildControl__control16();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control14(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <table style=\"width: 97%;\">\r\n                        <tr>\r\n                            <td style=\"width: 30px;\">&nbsp;\r\n                            </td>\r\n                            <td style=\"width: 97%;\">\r\n                                "));
            global::System.Web.UI.WebControls.Panel __ctrl1;
            __ctrl1 = this.__BuildControl__control15();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                    </table>\r\n                "));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.GridBoundColumn __BuildControl__control18() {
            global::Telerik.Web.UI.GridBoundColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridBoundColumn();
            @__ctrl.SortExpression = "noteBookName";
            @__ctrl.DataField = "noteBookName";
            @__ctrl.UniqueName = "noteBookName";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control21() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(5, 4);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                            <div\r\n                                title=\"Edit\"\r\n                                onclick=\"");
            @__ctrl.SetStaticString(1, "\"\r\n                                class=\"Hover inlineBlock\">\r\n                                ");
            @__ctrl.SetStaticString(2, "\r\n                            </div>\r\n                            <div\r\n                                title=\"Delete\"\r\n                                onclick=\"");
            @__ctrl.SetStaticString(3, "\"\r\n                                class=\"Hover inlineBlock\">\r\n                                ");
            @__ctrl.SetStaticString(4, "\r\n                            </div>\r\n                        ");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control21);
            return @__ctrl;
        }

        public void __DataBind__control21(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Telerik.Web.UI.GridItem Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.GetNavigateUrl(this.Eval("noteBookId"), this.Eval("noteBookName")), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(this.GetPrivateIcon(), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(2, System.Convert.ToString(this.GetDeleteRadwindowString(this.Eval("noteBookId")), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(3, System.Convert.ToString(this.GetPrivateDeleteIcon(), System.Globalization.CultureInfo.CurrentCulture));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control20(System.Web.UI.Control __ctrl) {
            global::System.Web.UI.DataBoundLiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control21();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control22(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Right;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.GridTemplateColumn __BuildControl__control19() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control20), null);
            this.__BuildControl__control22(@__ctrl.ItemStyle);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control17(global::Telerik.Web.UI.GridColumnCollection __ctrl) {
            global::Telerik.Web.UI.GridBoundColumn @__ctrl1;
            @__ctrl1 = this.__BuildControl__control18();
            @__ctrl.Add(@__ctrl1);
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl2;
            @__ctrl2 = this.__BuildControl__control19();
            @__ctrl.Add(@__ctrl2);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control10(global::Telerik.Web.UI.GridTableView __ctrl) {
            __ctrl.CommandItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control11));
            __ctrl.NestedViewTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control14), null);
            string[] @__tmp_string_array_5 = new string[1];
            @__tmp_string_array_5[0] = "noteBookId";
            __ctrl.DataKeyNames = @__tmp_string_array_5;
            __ctrl.AllowMultiColumnSorting = true;
            __ctrl.HierarchyLoadMode = global::Telerik.Web.UI.GridChildLoadMode.Client;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.CommandItemDisplay = global::Telerik.Web.UI.GridCommandItemDisplay.Top;
            __ctrl.Name = "NoteBook";
            __ctrl.GroupLoadMode = global::Telerik.Web.UI.GridGroupLoadMode.Client;
            this.__BuildControl__control17(__ctrl.Columns);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control23(global::Telerik.Web.UI.GridTableItemStyle __ctrl) {
            __ctrl.CssClass = "HeaderDisplayNone";
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadGrid __BuildControlgrdNote() {
            global::Telerik.Web.UI.RadGrid @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadGrid();
            this.grdNote = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "grdNote";
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.AllowSorting = true;
            @__ctrl.GridLines = System.Web.UI.WebControls.GridLines.None;
            this.__BuildControl__control10(@__ctrl.MasterTableView);
            this.__BuildControl__control23(@__ctrl.HeaderStyle);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CustomValidator __BuildControlduplicateValidator() {
            global::System.Web.UI.WebControls.CustomValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CustomValidator();
            this.duplicateValidator = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "duplicateValidator";
            @__ctrl.ValidationGroup = "AccountsGroup";
            @__ctrl.ClientValidationFunction = "clientValidate1";
            @__ctrl.CssClass = "error";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "padding: 0px;");
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ControlToValidate = "txtNoteBookName";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = "**Field Name already exists.";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator __BuildControlRequiredFieldValidator() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RequiredFieldValidator";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ValidationGroup = "AccountsGroup";
            @__ctrl.CssClass = "error";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "padding: 0px;");
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ErrorMessage = "**Please enter notebook name.";
            @__ctrl.ControlToValidate = "txtNoteBookName";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("ValidateEmptyText", "true");
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control29() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.CustomValidator __ctrl1;
            __ctrl1 = this.__BuildControlduplicateValidator();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.RequiredFieldValidator __ctrl2;
            __ctrl2 = this.__BuildControlRequiredFieldValidator();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control28(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control29();
            @__ctrl.Add(@__ctrl1);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control27() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control28(@__ctrl.Cells);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadComboBox __BuildControlcmbNotebooksForWindow() {
            global::Telerik.Web.UI.RadComboBox @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadComboBox();
            this.cmbNotebooksForWindow = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cmbNotebooksForWindow";
            @__ctrl.CssClass = "HeaderDisplayNone";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnNoteBookId() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnNoteBookId = @__ctrl;
            @__ctrl.ID = "hdnNoteBookId";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control32() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::Telerik.Web.UI.RadComboBox __ctrl1;
            __ctrl1 = this.__BuildControlcmbNotebooksForWindow();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.HiddenField __ctrl2;
            __ctrl2 = this.__BuildControlhdnNoteBookId();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control31(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control32();
            @__ctrl.Add(@__ctrl1);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control30() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control31(@__ctrl.Cells);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblNoteBookName() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblNoteBookName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblNoteBookName";
            @__ctrl.CssClass = "p-r-4";
            @__ctrl.Text = "Notebook Name";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtNoteBookName() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtNoteBookName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtNoteBookName";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(45D, System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control35() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControllblNoteBookName();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.__BuildControltxtNoteBookName();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control34(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control35();
            @__ctrl.Add(@__ctrl1);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control33() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control34(@__ctrl.Cells);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control39(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <i class=\"icon-oc-save buttonIcon\"></i>Save&nbsp;\r\n                            "));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OcButton __BuildControlbtnSave() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnSave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control39));
            @__ctrl.ID = "btnSave";
            @__ctrl.Primary = true;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("alternatetext", "Save");
            @__ctrl.EnableViewState = false;
            @__ctrl.ValidationGroup = "AccountsGroup";
            @__ctrl.CssClass = "Hover";
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControlhypCancel() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.hypCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypCancel";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "vertical-align: bottom");
            @__ctrl.Text = "Cancel";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("OnClick", "HideNoteBookWindow()");
            @__ctrl.CssClass = "Hover cancel-link";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control38() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "p-t-16");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::LorriLia.Component.Web.UI.OcButton __ctrl1;
            __ctrl1 = this.__BuildControlbtnSave();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.HyperLink __ctrl2;
            __ctrl2 = this.__BuildControlhypCancel();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control37(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control38();
            @__ctrl.Add(@__ctrl1);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control36() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control37(@__ctrl.Cells);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control26(global::System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
            @__ctrl1 = this.__BuildControl__control27();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2;
            @__ctrl2 = this.__BuildControl__control30();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl3;
            @__ctrl3 = this.__BuildControl__control33();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl4;
            @__ctrl4 = this.__BuildControl__control36();
            @__ctrl.Add(@__ctrl4);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTable __BuildControl__control25() {
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding: 12px; width: 100%");
            this.__BuildControl__control26(@__ctrl.Rows);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control24(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            global::System.Web.UI.HtmlControls.HtmlTable __ctrl1;
            __ctrl1 = this.__BuildControl__control25();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadWindow __BuildControlradWindowAddNoteBook() {
            global::Telerik.Web.UI.RadWindow @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadWindow();
            this.radWindowAddNoteBook = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control24));
            @__ctrl.ID = "radWindowAddNoteBook";
            @__ctrl.Behaviors = ((Telerik.Web.UI.WindowBehaviors)(System.Enum.ToObject(typeof(Telerik.Web.UI.WindowBehaviors), 36)));
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(550D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(250D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Modal = true;
            @__ctrl.VisibleStatusbar = false;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblDeleteMessageError() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblDeleteMessageError = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDeleteMessageError";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control45() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControllblDeleteMessageError();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control44(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control45();
            @__ctrl.Add(@__ctrl1);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control43() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control44(@__ctrl.Cells);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnNoteBookIdForDelete() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnNoteBookIdForDelete = @__ctrl;
            @__ctrl.ID = "hdnNoteBookIdForDelete";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RadioButton __BuildControlradDeleteNoteBookWithNotes() {
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();
            this.radDeleteNoteBookWithNotes = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "radDeleteNoteBookWithNotes";
            @__ctrl.Text = "Delete notebook and notes?";
            @__ctrl.GroupName = "Delete";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control48() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.HiddenField __ctrl1;
            __ctrl1 = this.__BuildControlhdnNoteBookIdForDelete();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.RadioButton __ctrl2;
            __ctrl2 = this.__BuildControlradDeleteNoteBookWithNotes();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control47(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control48();
            @__ctrl.Add(@__ctrl1);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control46() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control47(@__ctrl.Cells);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RadioButton __BuildControlradDeleteNoteBookAndMove() {
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();
            this.radDeleteNoteBookAndMove = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "radDeleteNoteBookAndMove";
            @__ctrl.Text = "Delete notebook and move notes to";
            @__ctrl.GroupName = "Delete";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadComboBox __BuildControlcmbNoteBooks() {
            global::Telerik.Web.UI.RadComboBox @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadComboBox();
            this.cmbNoteBooks = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cmbNoteBooks";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control51() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.RadioButton __ctrl1;
            __ctrl1 = this.__BuildControlradDeleteNoteBookAndMove();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::Telerik.Web.UI.RadComboBox __ctrl2;
            __ctrl2 = this.__BuildControlcmbNoteBooks();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control50(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control51();
            @__ctrl.Add(@__ctrl1);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control49() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control50(@__ctrl.Cells);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnDelete() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnDelete = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnDelete";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("alternatetext", "Save");
            @__ctrl.EnableViewState = false;
            @__ctrl.CssClass = "Hover";
            @__ctrl.Text = "Ok";
            @__ctrl.OnClientClick = "javascript:return DisplayErrorMessage();";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control54() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding: 0 0 0 98px;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Button __ctrl1;
            __ctrl1 = this.__BuildControlbtnDelete();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;&nbsp;\r\n                    "));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control53(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control54();
            @__ctrl.Add(@__ctrl1);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control52() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control53(@__ctrl.Cells);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control42(global::System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
            @__ctrl1 = this.__BuildControl__control43();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2;
            @__ctrl2 = this.__BuildControl__control46();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl3;
            @__ctrl3 = this.__BuildControl__control49();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl4;
            @__ctrl4 = this.__BuildControl__control52();
            @__ctrl.Add(@__ctrl4);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTable __BuildControl__control41() {
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding: 10px 0 0 10px; width: 100%");
            this.__BuildControl__control42(@__ctrl.Rows);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control40(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            global::System.Web.UI.HtmlControls.HtmlTable __ctrl1;
            __ctrl1 = this.__BuildControl__control41();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadWindow __BuildControlradwindowForDelete() {
            global::Telerik.Web.UI.RadWindow @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadWindow();
            this.radwindowForDelete = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control40));
            @__ctrl.ID = "radwindowForDelete";
            @__ctrl.Behaviors = ((Telerik.Web.UI.WindowBehaviors)(System.Enum.ToObject(typeof(Telerik.Web.UI.WindowBehaviors), 36)));
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(550D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(250D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Modal = true;
            @__ctrl.VisibleStatusbar = false;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivNotes() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divNotes = @__ctrl;
            @__ctrl.ID = "divNotes";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "topgap");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlTable __ctrl1;
            __ctrl1 = this.__BuildControlfilterBox();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <div class=\"p-t-16\">\r\n        "));
            global::Telerik.Web.UI.RadGrid __ctrl2;
            __ctrl2 = this.__BuildControlgrdNote();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </div>\r\n    "));
            global::Telerik.Web.UI.RadWindow __ctrl3;
            __ctrl3 = this.__BuildControlradWindowAddNoteBook();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::Telerik.Web.UI.RadWindow __ctrl4;
            __ctrl4 = this.__BuildControlradwindowForDelete();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.general_note_notes_ascx __ctrl) {
            global::LorriLia.CustomControl.ZenreNoResource __ctrl1;
            __ctrl1 = this.__BuildControlZenreNoResource1();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            __ctrl2 = this.__BuildControldivNotes();
            @__parser.AddParsedSubObject(__ctrl2);
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control1));
        }

        private void __Render__control1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n<style type=\"text/css\">\r\n    .RadSearchBox .rsbSearchContext {\r\n        margin: -2px 0px -2px -2px;\r\n        display: none;\r\n        vertical-align: top;\r\n        cursor: default;\r\n    }\r\n\r\n    .Hover {\r\n        cursor: pointer;\r\n    }\r\n\r\n    .HeaderDisplayNone {\r\n        display: none;\r\n    }\r\n\r\n    .AddNoteBookImage {\r\n        padding: 3px 0 5px 3px !important;\r\n        vertical-align: middle;\r\n    }\r\n</style>\r\n<script type=\"text/javascript\">\r\n\r\n    function ClientClicked(sender, args) {\r\n        openWidgetsWindow(\'\', \'\');\r\n    }\r\n\r\n    function openWidgetsWindow(noteBookId, noteBookName) {\r\n        var window = $find(\'");
            __w.Write(this.radWindowAddNoteBook.ClientID);
            __w.Write("\');\r\n        var btnSave = document.getElementById(\'lstnotes_radWindowAddNoteBook_C_btnSave\');\r\n        var txtNoteBookName = document.getElementById(\'lstnotes_radWindowAddNoteBook_C_txtNoteBookName\');\r\n        var hdnNoteBookId = document.getElementById(\'lstnotes_radWindowAddNoteBook_C_hdnNoteBookId\');\r\n        txtNoteBookName.value = noteBookName;\r\n        hdnNoteBookId.value = noteBookId;\r\n        if (noteBookName != \"\") {\r\n            btnSave.value = \"Update\";\r\n        } else {\r\n            btnSave.value = \"Save\";\r\n        }\r\n        window.SetTitle(\'NoteBook\');\r\n        window.show();\r\n        return false;\r\n    }\r\n\r\n    function openWidgetsWindowForDelete(noteBookId) {\r\n        var window = $find(\'");
            __w.Write(this.radwindowForDelete.ClientID);
            __w.Write("\');\r\n        window.SetTitle(\'NoteBook\');\r\n        var hdnNoteBookIdForDelete = document.getElementById(\'lstnotes_radwindowForDelete_C_hdnNoteBookIdForDelete\');\r\n        hdnNoteBookIdForDelete.value = noteBookId;\r\n        var comboNoteBooks = $find(\'");
            __w.Write(this.cmbNoteBooks.ClientID);
            __w.Write("\');\r\n        for (var itemIndex = 0; itemIndex < comboNoteBooks.get_items().get_count(); itemIndex++) {\r\n            if (comboNoteBooks.get_items().getItem(itemIndex).get_value() === noteBookId.toString()) {\r\n                comboNoteBooks.get_items().getItem(itemIndex).set_visible(false);\r\n            }\r\n            else {\r\n                comboNoteBooks.get_items().getItem(itemIndex).set_visible(true);\r\n            }\r\n        }\r\n        var noteBooklabel = document.getElementById(\'");
            __w.Write(this.lblDeleteMessageError.ClientID);
            __w.Write("\');\r\n        noteBooklabel.style.display = \"none\";\r\n        window.show();\r\n        return false;\r\n    }\r\n\r\n    function clientValidate1(sender, args) {\r\n        var combo = $find(\'");
            __w.Write(this.cmbNotebooksForWindow.ClientID);
            __w.Write("\');\r\n        var item = combo.findItemByText(args.Value);\r\n        if (item != null) {\r\n            if (item.get_text().length > 0) {\r\n                args.IsValid = false;\r\n            }\r\n            else {\r\n                args.IsValid = true;\r\n            }\r\n        }\r\n    }\r\n\r\n    function HideNoteBookWindow() {\r\n        //debugger;\r\n        var ocw = $find(\'");
            __w.Write(this.radWindowAddNoteBook.ClientID);
            __w.Write("\');\r\n        ocw.hide();\r\n        ocw.set_modal(true);\r\n    }\r\n    function DisplayErrorMessage() {\r\n        var radDeleteNoteBookAndMove = document.getElementById(\'");
            __w.Write(this.radDeleteNoteBookAndMove.ClientID);
            __w.Write("\');\r\n        var radDeleteNoteBookWithNotes = document.getElementById(\'");
            __w.Write(this.radDeleteNoteBookWithNotes.ClientID);
            __w.Write("\');\r\n        var noteBookCombo = $find(\'");
            __w.Write(this.cmbNoteBooks.ClientID);
            __w.Write("\');\r\n        var noteBooklabel = document.getElementById(\'");
            __w.Write(this.lblDeleteMessageError.ClientID);
            __w.Write("\');\r\n\r\n        if (!radDeleteNoteBookAndMove.checked && !radDeleteNoteBookWithNotes.checked) {\r\n            noteBooklabel.innerHTML = noteBooklabel.innerHTML = \"*Please select atleast one option.\";\r\n            noteBooklabel.visible = true;\r\n            noteBooklabel.style.display = \"block\";\r\n            return false;\r\n        }\r\n\r\n        if (radDeleteNoteBookAndMove.checked) {\r\n            if (noteBookCombo.get_selectedItem().get_value() == \"-1\") {\r\n                noteBooklabel.innerHTML = noteBooklabel.innerHTML = \"*Please select atleast one notebook.\";\r\n                noteBooklabel.visible = true;\r\n                noteBooklabel.style.display = \"block\";\r\n                return false;\r\n            } else {\r\n                return true;\r\n            }\r\n        }\r\n        return true;\r\n    }\r\n    var $ = $telerik.$;\r\n    $(document).ready(function () {\r\n        $(\'img[alt=\"Search\"]\').parent().attr(\"title\", \"Search\");\r\n        $(\'img[alt=\"Cancel\"]\').parent().attr(\"title\", \"Cancel\");\r\n    });\r\n</script>\r\n");
            parameterContainer.Controls[0].RenderControl(__w);
            __w.Write("\r\n");
            parameterContainer.Controls[1].RenderControl(__w);
            __w.Write("\r\n\r\n");
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
