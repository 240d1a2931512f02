/*
 * Builds the control tree of a document grid: one grid whose master table view gets five columns
 * in a fixed order. The columns are a selection checkbox with a hidden document id, a name link
 * with a size label, a description, a creator name and a creation time. FrameworkInitialize
 * triggers the build once, by way of __BuildControlTree and __BuildControlgrdApps, down to each
 * column builder. The template columns create their cell controls again for every row. The
 * DataBinding handlers fill those controls from the row's data item through Eval, and some call
 * helpers on the base class (getSizeStr, GetFullName, lnkName_Click).
 */
namespace ASP {
    
    
    /// <summary>
    /// appsGrid class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public class appsGrid : global::LorriLia.Desktop.DocMgmt.appsGrid {
        
        /// <summary>
        /// Records the app-relative path of the markup this control comes from, which ASP.NET uses
        /// as the base when resolving relative URLs inside the control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public appsGrid() {
            base.AppRelativeVirtualPath = "~/Desktop/DocMgmt/appsGrid.ascx";
        }
        
        /// <summary>
        /// Profile property.
        /// </summary>
        protected new global::System.Web.Profile.DefaultProfile Profile {
            // The cast requires the request's profile to be a DefaultProfile; any other profile
            // type makes this getter throw InvalidCastException.
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Supports auto-events property.
        /// </summary>
        protected override bool SupportAutoEvents {
            // Returning false stops ASP.NET from wiring handlers by method-name convention, so
            // every handler in this control has to be attached explicitly with +=, as the builders
            // below do.
            get {
                return false;
            }
        }
        
        /// <summary>
        /// ApplicationInstance property.
        /// </summary>
        protected new global::global_asax ApplicationInstance {
            // Casts the running HttpApplication to global_asax, so this getter throws if the
            // application object is of another type.
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates the row's selection checkbox with no data binding; the same ID repeats in every
        /// row, and each grid item's naming container keeps the rendered IDs distinct.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControl__control6() {
            global::System.Web.UI.WebControls.CheckBox checkBox = new global::System.Web.UI.WebControls.CheckBox();
            checkBox.TemplateControl = this;
            checkBox.ApplyStyleSheetSkin(this.Page);
            checkBox.ID = "chkRemove";
            return checkBox;
        }
        
        /// <summary>
        /// Hidden field that sits in the same cell as chkRemove, so each row's checkbox and
        /// document id are children of the same grid item.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControl__control7() {
            global::System.Web.UI.WebControls.HiddenField hiddenField = new global::System.Web.UI.WebControls.HiddenField();
            hiddenField.TemplateControl = this;
            hiddenField.ID = "hdnId";
            hiddenField.DataBinding += new global::System.EventHandler(this.@__DataBinding__control7);
            return hiddenField;
        }
        
        /// <summary>
        /// Runs when the row is data-bound; Eval resolves "docId" against the current row's data
        /// item.
        /// </summary>
        public void @__DataBinding__control7(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.HiddenField hiddenField = ((global::System.Web.UI.WebControls.HiddenField)(sender));
            global::Telerik.Web.UI.GridItem container = ((global::Telerik.Web.UI.GridItem)(hiddenField.BindingContainer));
            // Convert.ToString turns a null docId into an empty string, and a docId of 42 becomes
            // "42" under the current culture.
            hiddenField.Value = global::System.Convert.ToString(base.Eval("docId"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Cell template for the first column: whitespace, the checkbox, whitespace and the hidden
        /// field, added in that order, so the checkbox renders before the hidden field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor parser = @__ctrl;
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t"));
            global::System.Web.UI.WebControls.CheckBox checkBox = this.@__BuildControl__control6();
            parser.AddParsedSubObject(checkBox);
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t"));
            global::System.Web.UI.WebControls.HiddenField hiddenField = this.@__BuildControl__control7();
            parser.AddParsedSubObject(hiddenField);
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control4() {
            global::Telerik.Web.UI.GridTemplateColumn column = new global::Telerik.Web.UI.GridTemplateColumn();
            // The template builder calls __BuildControl__control5 once per grid item; the null
            // extract method means no two-way bound values are read back from these controls.
            column.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control5), null);
            // A 10-pixel, non-wrapping cell keeps the selection column as narrow as the checkbox.
            column.ItemStyle.Width = new global::System.Web.UI.WebControls.Unit(10D, global::System.Web.UI.WebControls.UnitType.Pixel);
            column.ItemStyle.Wrap = false;
            return column;
        }
        
        /// <summary>
        /// Link button showing the document name; clicks go to the base class's lnkName_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control10() {
            global::System.Web.UI.WebControls.LinkButton linkButton = new global::System.Web.UI.WebControls.LinkButton();
            linkButton.TemplateControl = this;
            linkButton.ApplyStyleSheetSkin(this.Page);
            linkButton.ID = "lnkName";
            linkButton.DataBinding += new global::System.EventHandler(this.@__DataBinding__control10);
            // Removing the handler before adding it leaves exactly one subscription; on a freshly
            // created button the removal does nothing.
            linkButton.Click -= new global::System.EventHandler(base.lnkName_Click);
            linkButton.Click += new global::System.EventHandler(base.lnkName_Click);
            return linkButton;
        }
        
        /// <summary>
        /// Fills the link from the row: CommandArgument carries the document id, so a click handler
        /// can tell which row was clicked, and Text shows the name.
        /// </summary>
        public void @__DataBinding__control10(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.LinkButton linkButton = ((global::System.Web.UI.WebControls.LinkButton)(sender));
            global::Telerik.Web.UI.GridItem container = ((global::Telerik.Web.UI.GridItem)(linkButton.BindingContainer));
            // Unlike the hidden field's binding, this calls ToString() on the Eval result first,
            // so a null docId or docName throws NullReferenceException instead of giving an empty
            // string.
            linkButton.CommandArgument = global::System.Convert.ToString(base.Eval("docId").ToString(), global::System.Globalization.CultureInfo.CurrentCulture);
            linkButton.Text = global::System.Convert.ToString(base.Eval("docName").ToString(), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control11() {
            global::System.Web.UI.WebControls.Label label = new global::System.Web.UI.WebControls.Label();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this.Page);
            label.ID = "Label1";
            label.DataBinding += new global::System.EventHandler(this.@__DataBinding__control11);
            return label;
        }
        
        /// <summary>
        /// The label shows whatever base.getSizeStr returns for the raw "sizeoffile" value, which
        /// is passed in as an object and not converted first.
        /// </summary>
        public void @__DataBinding__control11(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.Label label = ((global::System.Web.UI.WebControls.Label)(sender));
            global::Telerik.Web.UI.GridItem container = ((global::Telerik.Web.UI.GridItem)(label.BindingContainer));
            label.Text = global::System.Convert.ToString(base.getSizeStr(base.Eval("sizeoffile")), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Cell template for the name column: the link followed by the size label, with whitespace
        /// literals around them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor parser = @__ctrl;
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t"));
            global::System.Web.UI.WebControls.LinkButton linkButton = this.@__BuildControl__control10();
            parser.AddParsedSubObject(linkButton);
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t"));
            global::System.Web.UI.WebControls.Label label = this.@__BuildControl__control11();
            parser.AddParsedSubObject(label);
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control8() {
            global::Telerik.Web.UI.GridTemplateColumn column = new global::Telerik.Web.UI.GridTemplateColumn();
            column.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control9), null);
            // 150-pixel cell; its only class is "nowrap", unlike the first column, which sets Wrap
            // = false.
            column.ItemStyle.Width = new global::System.Web.UI.WebControls.Unit(150D, global::System.Web.UI.WebControls.UnitType.Pixel);
            column.ItemStyle.CssClass = "nowrap";
            return column;
        }
        
        /// <summary>
        /// Bound column that takes its text directly from the "Description" field, with no
        /// template, at 300 pixels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCGridBoundColumn @__BuildControl__control12() {
            global::LorriLia.Component.Web.UI.OCGridBoundColumn column = new global::LorriLia.Component.Web.UI.OCGridBoundColumn();
            column.DataField = "Description";
            column.ItemStyle.Width = new global::System.Web.UI.WebControls.Unit(300D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return column;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control15() {
            // The literal holds two static strings and one data-bound slot, and renders them as
            // static 0, bound 0, static 1, so the creator name ends up between the two whitespace
            // runs.
            global::System.Web.UI.DataBoundLiteralControl literal = new global::System.Web.UI.DataBoundLiteralControl(2, 1);
            literal.TemplateControl = this;
            literal.SetStaticString(0, "\r\n\t\t   ");
            literal.SetStaticString(1, "\r\n\t\t ");
            literal.DataBinding += new global::System.EventHandler(this.@__DataBind__control15);
            return literal;
        }
        
        public void @__DataBind__control15(object sender, global::System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl literal = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            global::Telerik.Web.UI.GridItem container = ((global::Telerik.Web.UI.GridItem)(literal.BindingContainer));
            // Last name is passed before first name; GetFullName on the base class decides how the
            // two are joined.
            literal.SetDataBoundString(0, global::System.Convert.ToString(base.GetFullName(base.Eval("createdByLastName"), base.Eval("createdByFirstName")), global::System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Cell template for the creator column, holding only the data-bound literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control14(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.DataBoundLiteralControl literal = this.@__BuildControl__control15();
            global::System.Web.UI.IParserAccessor parser = @__ctrl;
            parser.AddParsedSubObject(literal);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control13() {
            global::Telerik.Web.UI.GridTemplateColumn column = new global::Telerik.Web.UI.GridTemplateColumn();
            column.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control14), null);
            column.ItemStyle.Width = new global::System.Web.UI.WebControls.Unit(120D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return column;
        }
        
        /// <summary>
        /// Bound to "createdTimestamp" with no format string set here, so the value is shown in the
        /// column's default format.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCGridBoundColumn @__BuildControl__control16() {
            global::LorriLia.Component.Web.UI.OCGridBoundColumn column = new global::LorriLia.Component.Web.UI.OCGridBoundColumn();
            column.DataField = "createdTimestamp";
            return column;
        }
        
        /// <summary>
        /// The order of the Add calls fixes the left-to-right column order: selection, name,
        /// description, creator and creation time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(global::Telerik.Web.UI.GridColumnCollection @__ctrl) {
            global::Telerik.Web.UI.GridTemplateColumn selectColumn = this.@__BuildControl__control4();
            @__ctrl.Add(selectColumn);
            global::Telerik.Web.UI.GridTemplateColumn nameColumn = this.@__BuildControl__control8();
            @__ctrl.Add(nameColumn);
            global::LorriLia.Component.Web.UI.OCGridBoundColumn descriptionColumn = this.@__BuildControl__control12();
            @__ctrl.Add(descriptionColumn);
            global::Telerik.Web.UI.GridTemplateColumn createdByColumn = this.@__BuildControl__control13();
            @__ctrl.Add(createdByColumn);
            global::LorriLia.Component.Web.UI.OCGridBoundColumn createdColumn = this.@__BuildControl__control16();
            @__ctrl.Add(createdColumn);
        }
        
        /// <summary>
        /// Columns go on the grid's MasterTableView, the top-level table that displays the rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(global::Telerik.Web.UI.GridTableView @__ctrl) {
            this.@__BuildControl__control3(@__ctrl.Columns);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCGrid @__BuildControlgrdApps() {
            global::LorriLia.Component.Web.UI.OCGrid grid = new global::LorriLia.Component.Web.UI.OCGrid();
            // Assigns the grdApps field before configuring the grid, so the field points at the
            // live grid once the tree is built.
            this.grdApps = grid;
            grid.ApplyStyleSheetSkin(this.Page);
            grid.ID = "grdApps";
            grid.CssClass = "ocGrid";
            this.@__BuildControl__control2(grid.MasterTableView);
            return grid;
        }
        
        /// <summary>
        /// The root of the tree holds only the grid, followed by a newline literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(appsGrid @__ctrl) {
            global::LorriLia.Component.Web.UI.OCGrid grid = this.@__BuildControlgrdApps();
            global::System.Web.UI.IParserAccessor parser = @__ctrl;
            parser.AddParsedSubObject(grid);
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first; the tree is built next, so grdApps and the
            // columns exist before the later page lifecycle stages run.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
