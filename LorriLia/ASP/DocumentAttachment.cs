/*
 * Builds the control tree for the user control at ~/General/Document/documentAttachment.ascx. It
 * holds a client helper script, ZenreNoResource1, a six-column document grid, an error label, a
 * window manager with one modal viewer window, and a script block rendered from a string resource
 * plus documentLink. FrameworkInitialize registers the string resource and then calls
 * __BuildControlTree, which calls each __Build method in page order. Column build methods install
 * template builders that run once per grid row. Each row's DataBinding handlers read fields of the
 * current data item with Eval and pass them through helpers such as GetIcon, GetSize and
 * GetLastUpdated. lnkName posts back a Download command after its client click calls
 * ShowImageWindow, and btnDelete posts back a Delete command.
 */
namespace ASP {
    /// <summary>
    /// The class is not partial and declares none of lnkName_Command, GetIcon, documentLink,
    /// grdDocuments or the other members it binds to, so these come from the
    /// LorriLia.General.Document.DocumentAttachment base type.
    /// </summary>
    public class DocumentAttachment : LorriLia.General.Document.DocumentAttachment {
        /// <summary>
        /// Casts the request's profile to DefaultProfile; a profile of any other type throws
        /// InvalidCastException when this property is read.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        /// <summary>
        /// Returning false turns off wiring handlers by method name, so a method such as Page_Load
        /// on this control runs only if it is attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        /// <summary>
        /// Casts the running HTTP application object to global_asax; an application of another type
        /// makes the cast throw.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Creates a code block holding a client script that defines openDocumentFolder(url). That
        /// function opens url through windowOpen in a window named 'Document Folder', 800 by 575
        /// pixels at the top left, resizable with scrollbars, and then focuses it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCCodeBlock __BuildControl__control2() {
            global::LorriLia.Component.Web.UI.OCCodeBlock @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCCodeBlock();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <script type=\"text/javascript\">\r\n        function openDocumentFolder(url) {\r\n            windowOpen(url, 'Document Folder', 'width=800,height=575,left=0,top=0,resizable=yes,scrollbars=yes').focus();\r\n        }\r\n        </script>\r\n"));
            return @__ctrl;
        }
        /// <summary>
        /// Creates ZenreNoResource1 and stores it in the field of that name so the rest of the
        /// class can reach it. It then applies the skin and sets ID and IsBasicFunctions.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.CustomControl.ZenreNoResource __BuildControlZenreNoResource1() {
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new global::LorriLia.CustomControl.ZenreNoResource();
            this.ZenreNoResource1 = @__ctrl;
            // The stylesheet skin is applied before the assignments below, so any property set
            // afterwards overrides the same property coming from the theme skin. The same order is
            // kept in every builder here.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ZenreNoResource1";
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }
        /// <summary>
        /// Turns off row selection in the grid's client settings. It is reached only through
        /// __BuildControl__control3, by way of the Selecting sub-object.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control4(Telerik.Web.UI.GridSelecting __ctrl) {
            __ctrl.AllowRowSelect = false;
        }
        /// <summary>
        /// Configures grdDocuments' client side: rows highlight under the mouse, but
        /// __BuildControl__control4 keeps them from being selected.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control3(Telerik.Web.UI.GridClientSettings __ctrl) {
            __ctrl.EnableRowHoverStyle = true;
            this.__BuildControl__control4(__ctrl.Selecting);
        }
        /// <summary>
        /// Builds the per-row icon label imgIcon. Its text and tooltip stay unset until the row's
        /// DataBinding event runs __DataBinding__control9.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control9() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgIcon";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control9);
            return @__ctrl;
        }
        /// <summary>
        /// Runs once per grid row during data binding. Eval reads documentType from the row's
        /// current data item, and GetIcon and GetTooltip turn it into the label text and tooltip.
        /// Convert.ToString yields an empty string when either helper returns null.
        /// </summary>
        public void __DataBinding__control9(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.GetIcon(this.Eval("documentType")), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.ToolTip = System.Convert.ToString(this.GetTooltip(this.Eval("documentType")), System.Globalization.CultureInfo.CurrentCulture);
        }
        /// <summary>
        /// Template build method for the icon column. Each time the column instantiates its item
        /// template for a row, this adds a fresh imgIcon label between two whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control8(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        /// <summary>
        /// Fixes the icon column's cells at 20 pixels wide.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control10(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Pixel);
        }
        /// <summary>
        /// Builds the first grid column. CompiledBindableTemplateBuilder calls
        /// __BuildControl__control8 every time the template is instantiated, so every row gets its
        /// own label. The null second argument supplies no method for extracting bound values back
        /// out.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCGridTemplateColumn __BuildControl__control7() {
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGridTemplateColumn();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control8), null);
            this.__BuildControl__control10(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        /// <summary>
        /// Builds hypName. Target is _blank, but NavigateUrl is fixed to javascript:void(0), so a
        /// click on this link does not navigate anywhere.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControl__control13() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypName";
            @__ctrl.Target = "_blank";
            @__ctrl.NavigateUrl = "javascript:void(0);";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control13);
            return @__ctrl;
        }
        /// <summary>
        /// Sets the link text to the row's documentName. It is HTML-encoded because HyperLink
        /// writes Text into the page as markup. A null name gives an empty link.
        /// </summary>
        public void __DataBinding__control13(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("documentName"), System.Globalization.CultureInfo.CurrentCulture));
        }
        /// <summary>
        /// Builds lnkName, which raises a Command event named Download with a per-row argument.
        /// lnkName_Command handles that event on postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControl__control14() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lnkName";
            @__ctrl.CommandName = "Download";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control14);
            // Removing the handler before adding it leaves exactly one lnkName_Command
            // subscription on this button.
            @__ctrl.Command -= new System.Web.UI.WebControls.CommandEventHandler(this.lnkName_Command);
            @__ctrl.Command += new System.Web.UI.WebControls.CommandEventHandler(this.lnkName_Command);
            return @__ctrl;
        }
        /// <summary>
        /// Fills lnkName for one row: encoded name text, a client click script and the download
        /// argument. Eval runs against the row being bound, so each row's values end up on its own
        /// button.
        /// </summary>
        public void __DataBinding__control14(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.LinkButton)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("documentName"), System.Globalization.CultureInfo.CurrentCulture));
            // Builds the onclick script. For example, documentId 42 and documentName Q"1 give:
            // return ShowImageWindow(42, "Q\"1" ); JavaScriptStringEncode escapes the quote so the
            // name stays inside the string literal, while the id is inserted as formatted. A false
            // result from ShowImageWindow cancels the postback that would raise Download.
            @__ctrl.OnClientClick = System.Convert.ToString(((((("return ShowImageWindow(" + this.Eval("documentId")) 
                        + ", \"") 
                        + System.Web.HttpUtility.JavaScriptStringEncode(System.Convert.ToString(this.Eval("documentName"), System.Globalization.CultureInfo.CurrentCulture))) 
                        + "\" );")), System.Globalization.CultureInfo.CurrentCulture);
            // downloadCommandArgument derives the command argument from the row's documentId and
            // documentType. That string comes back to lnkName_Command as the CommandArgument.
            @__ctrl.CommandArgument = System.Convert.ToString(this.downloadCommandArgument(this.Eval("documentId"), this.Eval("documentType")), System.Globalization.CultureInfo.CurrentCulture);
        }
        /// <summary>
        /// Builds imgNew, a red "New" text label. Whether it appears is decided per row at binding
        /// time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control15() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgNew";
            @__ctrl.Text = "New";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control15);
            return @__ctrl;
        }
        /// <summary>
        /// Shows "New" only when GetIsNewVisisble returns true for the row's lastModifiedTimestamp.
        /// With Visible false the label renders nothing at all.
        /// </summary>
        public void __DataBinding__control15(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            @__ctrl.Visible = this.GetIsNewVisisble(this.Eval("lastModifiedTimestamp"));
        }
        /// <summary>
        /// Item template for the Name column. Every row gets hypName, lnkName and imgNew, added in
        /// that order and separated by whitespace literals. The order of the AddParsedSubObject
        /// calls is the render order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control12(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl1 = this.__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl2 = this.__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            global::System.Web.UI.WebControls.Label @__ctrl3 = this.__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        /// <summary>
        /// Builds the Name column around the template method __BuildControl__control12.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCGridTemplateColumn __BuildControl__control11() {
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGridTemplateColumn();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control12), null);
            @__ctrl.HeaderText = "Name";
            return @__ctrl;
        }
        /// <summary>
        /// Builds the description literal, whose text is filled at binding time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControl__control18() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control18);
            return @__ctrl;
        }
        /// <summary>
        /// Writes the row's documentDescription HTML-encoded. In its default mode a Literal emits
        /// Text unchanged, so this encoding keeps description text from being read as markup.
        /// </summary>
        public void __DataBinding__control18(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Literal)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("documentDescription"), System.Globalization.CultureInfo.CurrentCulture));
        }
        /// <summary>
        /// Item template for the Description column: one literal per row between whitespace
        /// literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control17(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            global::System.Web.UI.WebControls.Literal @__ctrl1 = this.__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        /// <summary>
        /// Builds the Description column around __BuildControl__control17.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCGridTemplateColumn __BuildControl__control16() {
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGridTemplateColumn();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control17), null);
            @__ctrl.HeaderText = "Description";
            return @__ctrl;
        }
        /// <summary>
        /// Builds the size literal, filled at binding time by __DataBinding__control21.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControl__control21() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control21);
            return @__ctrl;
        }
        /// <summary>
        /// Passes the row's fileSize to GetSize and writes its result as the cell text. A null
        /// result shows as an empty cell.
        /// </summary>
        public void __DataBinding__control21(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Literal)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.GetSize(this.Eval("fileSize")), System.Globalization.CultureInfo.CurrentCulture);
        }
        /// <summary>
        /// Item template for the Size column: one literal per row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control20(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            global::System.Web.UI.WebControls.Literal @__ctrl1 = this.__BuildControl__control21();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        /// <summary>
        /// Builds the Size column around __BuildControl__control20.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCGridTemplateColumn __BuildControl__control19() {
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGridTemplateColumn();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control20), null);
            @__ctrl.HeaderText = "Size";
            return @__ctrl;
        }
        /// <summary>
        /// Builds the last-updated literal, filled at binding time by __DataBinding__control24.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControl__control24() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control24);
            return @__ctrl;
        }
        /// <summary>
        /// Gives GetLastUpdated both the row's lastModifiedTimestamp and lastModifiedByUser. The
        /// cell shows the single string it returns.
        /// </summary>
        public void __DataBinding__control24(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Literal)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.GetLastUpdated(this.Eval("lastModifiedTimestamp"), this.Eval("lastModifiedByUser")), System.Globalization.CultureInfo.CurrentCulture);
        }
        /// <summary>
        /// Item template for the Last Updated column: one literal per row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control23(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            global::System.Web.UI.WebControls.Literal @__ctrl1 = this.__BuildControl__control24();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        /// <summary>
        /// Builds the Last Updated column around __BuildControl__control23.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCGridTemplateColumn __BuildControl__control22() {
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGridTemplateColumn();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control23), null);
            @__ctrl.HeaderText = "Last Updated";
            return @__ctrl;
        }
        /// <summary>
        /// Builds btnDelete with a delete icon and tooltip. A click posts back a command named
        /// Delete, which bubbles from the button up through its row to the grid. No handler is
        /// attached on the button itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton __BuildControl__control28() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnDelete";
            @__ctrl.ImageUrl = "~/images/icons/Small/delete.png";
            @__ctrl.ToolTip = "Delete Document";
            @__ctrl.CommandName = "Delete";
            return @__ctrl;
        }
        /// <summary>
        /// Builds iconsPanel with CSS class dimIcon, wrapping btnDelete. Hiding the panel hides the
        /// button along with it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControl__control27() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "iconsPanel";
            @__ctrl.CssClass = "dimIcon";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.ImageButton @__ctrl3 = this.__BuildControl__control28();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control27);
            return @__ctrl;
        }
        /// <summary>
        /// Per row, IsActionVisible decides whether the Actions cell shows iconsPanel. It is called
        /// without any row values.
        /// </summary>
        public void __DataBinding__control27(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Panel)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            @__ctrl.Visible = this.IsActionVisible();
        }
        /// <summary>
        /// Item template for the Actions column: one iconsPanel per row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control26(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            global::System.Web.UI.WebControls.Panel @__ctrl3 = this.__BuildControl__control27();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        /// <summary>
        /// Builds the Actions column around __BuildControl__control26.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCGridTemplateColumn __BuildControl__control25() {
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGridTemplateColumn();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control26), null);
            @__ctrl.HeaderText = "Actions";
            return @__ctrl;
        }
        /// <summary>
        /// Adds the six columns in display order: icon, Name, Description, Size, Last Updated and
        /// Actions. Changing the order of these calls reorders the grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control6(Telerik.Web.UI.GridColumnCollection __ctrl) {
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl2 = this.__BuildControl__control7();
            __ctrl.Add(@__ctrl2);
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl3 = this.__BuildControl__control11();
            __ctrl.Add(@__ctrl3);
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl4 = this.__BuildControl__control16();
            __ctrl.Add(@__ctrl4);
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl5 = this.__BuildControl__control19();
            __ctrl.Add(@__ctrl5);
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl6 = this.__BuildControl__control22();
            __ctrl.Add(@__ctrl6);
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl7 = this.__BuildControl__control25();
            __ctrl.Add(@__ctrl7);
        }
        /// <summary>
        /// Configures the master table: data keys, a one-pixel solid gray border, and then the
        /// columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5(Telerik.Web.UI.GridTableView __ctrl) {
            // Keeps these three fields as data keys of each row, so command handlers can read a
            // row's documentId, documentType and documentDescription from the grid item rather
            // than from cell text.
            __ctrl.DataKeyNames = new string[] {
                    "documentId",
                    "documentType",
                    "documentDescription"};
            __ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            __ctrl.BorderColor = System.Drawing.Color.Gray;
            this.__BuildControl__control6(__ctrl.Columns);
        }
        /// <summary>
        /// Builds grdDocuments and stores it in the field before configuring it. Client settings
        /// and the master table are set up after the skin, so their values take precedence.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCGrid __BuildControlgrdDocuments() {
            global::LorriLia.Component.Web.UI.OCGrid @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGrid();
            this.grdDocuments = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "grdDocuments";
            // With auto-generation off, only the six columns added by __BuildControl__control6
            // appear, whatever fields the data source carries.
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(0, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control3(@__ctrl.ClientSettings);
            this.__BuildControl__control5(@__ctrl.MasterTableView);
            return @__ctrl;
        }
        /// <summary>
        /// Builds lblError in red. It has no text until other code assigns some.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblError() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblError = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ID = "lblError";
            return @__ctrl;
        }
        /// <summary>
        /// Builds radWindow, the viewer window: 753 by 500 pixels at 10,10, titled "View Document".
        /// Its content stays hidden until loaded.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCWindow __BuildControlradWindow() {
            global::LorriLia.Component.Web.UI.OCWindow @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCWindow();
            this.radWindow = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "radWindow";
            @__ctrl.ShowContentDuringLoad = false;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(753, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(500, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Left = new System.Web.UI.WebControls.Unit(10, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Top = new System.Web.UI.WebControls.Unit(10, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Title = "View Document";
            // Modal and kept on screen. The behavior flags allow only closing, moving and
            // reloading.
            @__ctrl.Modal = true;
            @__ctrl.KeepInScreenBounds = true;
            @__ctrl.Behaviors = (Telerik.Web.UI.WindowBehaviors.Close | Telerik.Web.UI.WindowBehaviors.Move | Telerik.Web.UI.WindowBehaviors.Reload);
            // Names the client function to call when the window's page loads. The name is resolved
            // in the browser at that moment.
            @__ctrl.OnClientPageLoad = "OnClientPageLoad";
            @__ctrl.VisibleStatusbar = false;
            return @__ctrl;
        }
        /// <summary>
        /// Puts radWindow into the manager's Windows collection. That is what lets client script,
        /// such as the script in RadCodeBlock1, open it by the name radWindow.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control29(Telerik.Web.UI.WindowCollection __ctrl) {
            global::LorriLia.Component.Web.UI.OCWindow @__ctrl2 = this.__BuildControlradWindow();
            __ctrl.Add(@__ctrl2);
        }
        /// <summary>
        /// Builds radWindowManager with shadows on, and gives it radWindow as its only window.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCWindowManager __BuildControlradWindowManager() {
            global::LorriLia.Component.Web.UI.OCWindowManager @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCWindowManager();
            this.radWindowManager = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "radWindowManager";
            @__ctrl.EnableShadow = true;
            this.__BuildControl__control29(@__ctrl.Windows);
            return @__ctrl;
        }
        /// <summary>
        /// Builds RadCodeBlock1 with a render delegate instead of child controls. This lets a
        /// server value be written into its script each time the control renders.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadCodeBlock __BuildControlRadCodeBlock1() {
            global::Telerik.Web.UI.RadCodeBlock @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadCodeBlock();
            this.RadCodeBlock1 = @__ctrl;
            @__ctrl.ID = "RadCodeBlock1";
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderRadCodeBlock1));
            return @__ctrl;
        }
        /// <summary>
        /// Writes 717 bytes from offset 0 of the string resource registered in FrameworkInitialize,
        /// then documentLink, then the script tail. The tail appends id to that link, opens the
        /// result in radWindow and titles the window "View Document: " plus name. documentLink is
        /// read at render time, so a value set earlier in the request is the one written.
        /// </summary>
        private void __RenderRadCodeBlock1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            base.WriteUTF8ResourceString(__w, 0, 717, true);
            __w.Write(this.documentLink);
            __w.Write("\" + id, \"radWindow\", null)\r\n            oWindow.set_title(\"View Document: \" + name);\r\n        }\r\n    </script>\r\n    ");
        }
        /// <summary>
        /// Adds the top-level children in page order, with whitespace literals between them: the
        /// script code block, ZenreNoResource1, grdDocuments, lblError, radWindowManager and
        /// RadCodeBlock1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(DocumentAttachment __ctrl) {
            global::LorriLia.Component.Web.UI.OCCodeBlock @__ctrl2 = this.__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl3 = this.__BuildControlZenreNoResource1();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            global::LorriLia.Component.Web.UI.OCGrid @__ctrl4 = this.__BuildControlgrdDocuments();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.WebControls.Label @__ctrl5 = this.__BuildControllblError();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n "));
            global::LorriLia.Component.Web.UI.OCWindowManager @__ctrl6 = this.__BuildControlradWindowManager();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));
            global::Telerik.Web.UI.RadCodeBlock @__ctrl7 = this.__BuildControlRadCodeBlock1();
            @__parser.AddParsedSubObject(@__ctrl7);
        }
        /// <summary>
        /// The base initialization runs first. The string resource pointer is registered next, and
        /// only then is the control tree built.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The pointer has to be in place before __RenderRadCodeBlock1 calls
            // WriteUTF8ResourceString, which reads from it by offset and length.
            base.SetStringResourcePointer(DocumentAttachment.@__stringResource, 0);
            this.__BuildControlTree(this);
        }
        /// <summary>
        /// Static fields are shared by every instance in the application domain, across requests.
        /// </summary>
        private static bool @__initialized;
        private static object @__stringResource;
        /// <summary>
        /// Sets the control's app-relative path, which the framework uses to resolve ~ paths such
        /// as the delete icon's ImageUrl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        public DocumentAttachment() {
            this.AppRelativeVirtualPath = "~/General/Document/documentAttachment.ascx";
            // Only the first construction in the application domain finds the flag false and sets
            // it; later instances skip the block.
            if ((global::ASP.DocumentAttachment.@__initialized == false)) {
                global::ASP.DocumentAttachment.@__initialized = true;
            }
        }
    }
}
namespace __ASP {
    
    
    /// <summary>
    /// Holds a single factory method that constructs DocumentAttachment. The private constructor
    /// keeps the factory type itself from being instantiated.
    /// </summary>
    internal class FastObjectFactory_app_web_documentattachment_ascx_49c32677 {
        
        private FastObjectFactory_app_web_documentattachment_ascx_49c32677() {
        }
        
        /// <summary>
        /// Returns a new, separate DocumentAttachment on each call. Each instance builds its own
        /// control tree when FrameworkInitialize runs.
        /// </summary>
        private static object Create_ASP_DocumentAttachment() {
            return new ASP.DocumentAttachment();
        }
    }
}
