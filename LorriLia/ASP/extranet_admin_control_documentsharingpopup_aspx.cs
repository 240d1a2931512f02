/*
 * Builds and renders a popup page with a grid of documents and folders: each row has a checkbox,
 * an icon and name link, a revision and a size, and the page has a Save/Continue button and a
 * client-side Cancel button. The class inherits its page logic and supplies the control tree.
 * FrameworkInitialize builds a content template for the master page's "popupContent" placeholder,
 * and that template creates the script manager, the notification and bar user controls, the path
 * label, the grid and the two buttons in a fixed order. Grid cells get their values during data
 * binding by calling inherited helpers with row fields such as folderId, documentId and name. The
 * render method mixes literal HTML and script with those child controls by position, and writes
 * the inherited values isClose, docNames, fldId and docIds into the inline script.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class extranet_admin_control_documentsharingpopup_aspx : LorriLia.Extranet.Admin.Control.DocumentSharingPopUp, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        #line hidden

        
        /// <summary>
        /// Shared by every instance of the page and set once, by the first constructor that runs,
        /// after the dependency list has been built.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Passed to SetStringResourcePointer in FrameworkInitialize; the WriteUTF8ResourceString
        /// calls in the render method read slices of that resource by offset and length.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped dependency list built in the constructor and attached to each instance in
        /// FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public extranet_admin_control_documentsharingpopup_aspx() {
            string[] dependencies;
            // Set on every instance, before the one-time static setup, so each page knows its own
            // app-relative path.
            this.AppRelativeVirtualPath = "~/Extranet/Admin/Control/DocumentSharingPopUp.aspx";
            if ((ASP.extranet_admin_control_documentsharingpopup_aspx.@__initialized == false)) {
                // Seven entries: the page, its master page and the five user controls it embeds.
                // Adding a user control to the markup means this array needs another entry and a
                // larger size.
                dependencies = new string[7];
                dependencies[0] = "~/Extranet/Admin/Control/DocumentSharingPopUp.aspx";
                dependencies[1] = "~/general/popup.master";
                dependencies[2] = "~/UserControl/FloMenu.ascx";
                dependencies[3] = "~/Desktop/DocMgmt/groupOrPrivateBar.ascx";
                dependencies[4] = "~/Desktop/DocMgmt/RevisionBar.ascx";
                dependencies[5] = "~/Desktop/DocMgmt/AddressLink.ascx";
                dependencies[6] = "~/UserControl/Notify.ascx";
                ASP.extranet_admin_control_documentsharingpopup_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.extranet_admin_control_documentsharingpopup_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the request's profile to DefaultProfile, so a profile of any other type makes this
        /// getter throw.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false means methods such as Page_Load are not wired up by their names;
        /// handlers must be attached in code, as the LinkButton Command handler is in its build
        /// method.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Casts the running application object to the global_asax type, the class behind the
        /// site's Global.asax.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            // Assigned to the inherited field before it is returned, so the page logic can use
            // ScriptManager1 once the content template has been instantiated.
            this.ScriptManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.usercontrol_notify_ascx @__BuildControlnotifyMsg() {
            ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new ASP.usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            // User controls are set up with InitializeAsUserControl against the owning Page; plain
            // server controls below only get their TemplateControl set.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.desktop_docmgmt_revisionbar_ascx @__BuildControlrevBar() {
            ASP.desktop_docmgmt_revisionbar_ascx @__ctrl;
            @__ctrl = new ASP.desktop_docmgmt_revisionbar_ascx();
            this.revBar = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "revBar";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.desktop_docmgmt_grouporprivatebar_ascx @__BuildControlgrpBar() {
            ASP.desktop_docmgmt_grouporprivatebar_ascx @__ctrl;
            @__ctrl = new ASP.desktop_docmgmt_grouporprivatebar_ascx();
            this.grpBar = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "grpBar";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc1() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "loc1";
            // Fixed label text; the render method places it in bold, followed by a colon and then
            // the addressLink control.
            @__ctrl.Text = "Path";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.desktop_docmgmt_addresslink_ascx @__BuildControladdressLink() {
            ASP.desktop_docmgmt_addresslink_ascx @__ctrl;
            @__ctrl = new ASP.desktop_docmgmt_addresslink_ascx();
            this.addressLink = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "addressLink";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControl__control6() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "litIds";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control6);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs when a row binds. Convert.ToString turns a null result from GetIds into an empty
        /// string, so the literal then renders nothing.
        /// </summary>
        public void @__DataBinding__control6(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Literal)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            // Combines three fields of the current row (folderId, documentId, parentFolderId)
            // through GetIds into the literal text.
            @__ctrl.Text = System.Convert.ToString(this.GetIds(this.Eval("folderId"), this.Eval("documentId"), this.Eval("parentFolderId")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The whitespace literals before and after the control are part of the template, so
            // each cell holds three child controls with the Literal in the middle.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            System.Web.UI.WebControls.Literal @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control4() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            // The template builder calls the method that fills the cell once per row. The null
            // second argument means no two-way Bind values are pulled back out of the template.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control5), null);
            // The column holding the row ids is not shown in the grid.
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control9() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            // Applies the page's theme skin, if one is set, before the ID and binding handler are
            // assigned.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkAlert";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control9);
            return @__ctrl;
        }
        
        /// <summary>
        /// Both flags are worked out per row: visibility from the folder and document ids, and
        /// enabled state also from the creator's user id and the row's read value.
        /// </summary>
        public void @__DataBinding__control9(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.CheckBox)(sender));
            Telerik.Web.UI.GridItem Container;
            // The cast needs the checkbox to sit inside a Telerik grid item; bound in any other
            // container it throws InvalidCastException.
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            @__ctrl.Visible = this.CheckBoxIsVisible(this.Eval("folderId"), this.Eval("documentId"));
            @__ctrl.Enabled = this.CheckBoxIsEnabled(this.Eval("folderId"), this.Eval("documentId"), this.Eval("createdByUserId"), this.Eval("read"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The checkbox cell is wrapped in a <left> element written as literal text around the
            // control.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        <left>\r\n\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.CheckBox @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t</left>\r\n                                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control7() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control8), null);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control12() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            // Two static strings and one bound slot, rendered as static 0, bound 0, static 1; here
            // that is the opening <left>, the icon markup from GetNameIcon, and a line break.
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                                        <left>\r\n\t\t\t\t\t\t\t");
            @__ctrl.SetStaticString(1, "\r\n\t\t\t\t\t\t\t");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control12);
            return @__ctrl;
        }
        
        public void @__DataBind__control12(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            // GetNameIcon receives documentId, folderId, name and type; its result is written into
            // the cell without HTML encoding.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.GetNameIcon(this.Eval("documentId"), this.Eval("folderId"), this.Eval("name"), this.Eval("type")), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control13() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Linkbutton1";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control13);
            // Removing the handler before adding it leaves exactly one Command subscription on
            // this button.
            @__ctrl.Command -= new System.Web.UI.WebControls.CommandEventHandler(this.LinkButton_Command);
            @__ctrl.Command += new System.Web.UI.WebControls.CommandEventHandler(this.LinkButton_Command);
            return @__ctrl;
        }
        
        public void @__DataBinding__control13(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.LinkButton)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            // The name is HTML-encoded before it becomes the link text. A null name turns into an
            // empty string first, which gives an empty link.
            @__ctrl.Text = System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("name"), System.Globalization.CultureInfo.CurrentCulture));
            // Whether the link can be clicked depends only on documentId.
            @__ctrl.Enabled = this.EnableHyperLink(this.Eval("documentId"));
            // CommandArgument and CommandName are both worked out from documentId and folderId,
            // and LinkButton_Command receives them when the link posts back.
            @__ctrl.CommandArgument = System.Convert.ToString(this.GetCommandArgumentString(this.Eval("documentId"), this.Eval("folderId")), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.CommandName = System.Convert.ToString(this.GetCommandNameString(this.Eval("documentId"), this.Eval("folderId")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control14() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n\t\t\t\t\t\t\t");
            // Closes the <left> element opened by the icon literal. The name cell is three
            // controls: icon literal, LinkButton, then this literal holding the GetIsNewString
            // marker and the closing tag.
            @__ctrl.SetStaticString(1, "\r\n\t\t\t\t\t\t</left>\r\n                                    ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control14);
            return @__ctrl;
        }
        
        public void @__DataBind__control14(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.GetIsNewString(this.Eval("isNew")), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control11(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control12();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.LinkButton @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.DataBoundLiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control10() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control11), null);
            // Sort expression for the name column. The grid sorts this template column by the
            // "name" field.
            @__ctrl.SortExpression = "name";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control17() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                                        ");
            @__ctrl.SetStaticString(1, "\r\n                                    ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control17);
            return @__ctrl;
        }
        
        public void @__DataBind__control17(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            // Writes the rev field as text; a null revision gives an empty cell.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("rev"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control16(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control17();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control15() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control16), null);
            // Sort expression for the revision column. The grid sorts it by the "rev" field.
            @__ctrl.SortExpression = "rev";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control20() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                                        ");
            @__ctrl.SetStaticString(1, "\r\n                                    ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control20);
            return @__ctrl;
        }
        
        public void @__DataBind__control20(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            // The raw size field is passed through GetSize before it is written, so the cell shows
            // whatever string that helper returns.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.GetSize(this.Eval("size")), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control19(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control20();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control18() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control19), null);
            // Sort expression for the size column. The grid sorts it by the "size" field, not by
            // the text GetSize returns.
            @__ctrl.SortExpression = "size";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the five template columns in display order: hidden ids, checkbox, name, revision,
        /// size.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(Telerik.Web.UI.GridColumnCollection @__ctrl) {
            Telerik.Web.UI.GridTemplateColumn @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctrl1);
            Telerik.Web.UI.GridTemplateColumn @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl2);
            Telerik.Web.UI.GridTemplateColumn @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl3);
            Telerik.Web.UI.GridTemplateColumn @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl4);
            Telerik.Web.UI.GridTemplateColumn @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl5);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(Telerik.Web.UI.GridTableView @__ctrl) {
            // Columns go onto the grid's master table view, the top-level table the grid renders.
            this.@__BuildControl__control3(@__ctrl.Columns);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCGrid @__BuildControlgrdDocument() {
            LorriLia.Component.Web.UI.OCGrid @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCGrid();
            this.grdDocument = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "grdDocument";
            // The grid shows ten rows per page.
            @__ctrl.PageSize = 10;
            this.@__BuildControl__control2(@__ctrl.MasterTableView);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcMediumButton @__BuildControlbtnFinished() {
            LorriLia.Component.Web.UI.OcMediumButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcMediumButton();
            this.btnFinished = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnFinished";
            // Posts back with the command name "Finished". View state is off for both buttons, so
            // their settings are rebuilt on each request.
            @__ctrl.CommandName = "Finished";
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/Finished.gif";
            @__ctrl.Text = "Save/Continue";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcMediumButton @__BuildControlbtnClose() {
            LorriLia.Component.Web.UI.OcMediumButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcMediumButton();
            this.btnClose = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnClose";
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/Close.gif";
            // No postback: clicking runs the client function transferWindow instead.
            @__ctrl.AutoPostBack = false;
            @__ctrl.OnClientClicking = "transferWindow";
            @__ctrl.Text = "Cancel";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlcont(System.Web.UI.Control @__ctrl) {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl1;
            @__ctrl1 = this.@__BuildControlScriptManager1();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            ASP.usercontrol_notify_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControlnotifyMsg();
            @__parser.AddParsedSubObject(@__ctrl2);
            ASP.desktop_docmgmt_revisionbar_ascx @__ctrl3;
            @__ctrl3 = this.@__BuildControlrevBar();
            @__parser.AddParsedSubObject(@__ctrl3);
            ASP.desktop_docmgmt_grouporprivatebar_ascx @__ctrl4;
            @__ctrl4 = this.@__BuildControlgrpBar();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.Localize @__ctrl5;
            @__ctrl5 = this.@__BuildControlloc1();
            @__parser.AddParsedSubObject(@__ctrl5);
            ASP.desktop_docmgmt_addresslink_ascx @__ctrl6;
            @__ctrl6 = this.@__BuildControladdressLink();
            @__parser.AddParsedSubObject(@__ctrl6);
            LorriLia.Component.Web.UI.OCGrid @__ctrl7;
            @__ctrl7 = this.@__BuildControlgrdDocument();
            @__parser.AddParsedSubObject(@__ctrl7);
            LorriLia.Component.Web.UI.OcMediumButton @__ctrl8;
            @__ctrl8 = this.@__BuildControlbtnFinished();
            @__parser.AddParsedSubObject(@__ctrl8);
            LorriLia.Component.Web.UI.OcMediumButton @__ctrl9;
            @__ctrl9 = this.@__BuildControlbtnClose();
            @__parser.AddParsedSubObject(@__ctrl9);
            // Replaces the container's default rendering with __Rendercont, which writes the
            // literal HTML around the children.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Rendercont));
        }
        
        /// <summary>
        /// Writes markup and child controls in one pass, choosing children by index. The
        /// string-resource slices follow one another: 0 with length 689 ends at 689, the next slice
        /// runs 318 to 1007, and the last starts at 1007 with length 262.
        /// </summary>
        private void @__Rendercont(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n    ");
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n\r\n    <script language=\"javascript\">\r\n\r\n        function winClose() {\r\n            var isClose;\r\n\r\n            isClose = \"");
            
            #line 34 "C:\Projects_2005\LorriLia\LorriLia\Extranet\Admin\Control\DocumentSharingPopUp.aspx"
            // Writes the string form of isClose between the double quotes that open the winClose
            // script's assignment.
            @__w.Write(isClose);
            
            #line default
            #line hidden
            this.WriteUTF8ResourceString(@__w, 0, 689, true);
            
            #line 94 "C:\Projects_2005\LorriLia\LorriLia\Extranet\Admin\Control\DocumentSharingPopUp.aspx"
            // docNames, then fldId, then docIds go into quoted JavaScript string arguments.
            // docNames and docIds pass through JavaScriptStringEncode, so any quotes or
            // backslashes in them are escaped inside the literal.
            @__w.Write(System.Web.HttpUtility.JavaScriptStringEncode(System.Convert.ToString(docNames, System.Globalization.CultureInfo.CurrentCulture)));
            
            #line default
            #line hidden
            @__w.Write("\", \"");
            
            #line 94 "C:\Projects_2005\LorriLia\LorriLia\Extranet\Admin\Control\DocumentSharingPopUp.aspx"
            @__w.Write(fldId);
            
            #line default
            #line hidden
            @__w.Write("\", \"");
            
            #line 94 "C:\Projects_2005\LorriLia\LorriLia\Extranet\Admin\Control\DocumentSharingPopUp.aspx"
            @__w.Write(System.Web.HttpUtility.JavaScriptStringEncode(System.Convert.ToString(docIds, System.Globalization.CultureInfo.CurrentCulture)));
            
            #line default
            #line hidden
            // The next slice starts exactly where the first one ended (offset 689), so the
            // resource text continues without gaps or overlap.
            this.WriteUTF8ResourceString(@__w, 689, 318, true);
            // Index 1 is notifyMsg, as set by the order in the content build method.
            parameterContainer.Controls[1].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 1007, 262, true);
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write("\r\n                            </td>\r\n                            <td align=\"right\">\r\n                                ");
            parameterContainer.Controls[3].RenderControl(@__w);
            @__w.Write("\r\n                            </td>\r\n                        </tr>\r\n                    </table>\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    <b>\r\n                        ");
            parameterContainer.Controls[4].RenderControl(@__w);
            @__w.Write("\r\n                        : </b>\r\n                    ");
            parameterContainer.Controls[5].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    ");
            // Index 6 is the document grid, rendered in its own table row.
            parameterContainer.Controls[6].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    ");
            // Indices 7 and 8 are the Save/Continue and Cancel buttons, written side by side in
            // the last row.
            parameterContainer.Controls[7].RenderControl(@__w);
            @__w.Write("\r\n                    ");
            parameterContainer.Controls[8].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    </body>\r\n");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.extranet_admin_control_documentsharingpopup_aspx @__ctrl) {
            // The master page must be set before the content template is added. The name
            // "popupContent" must match a content placeholder in that master.
            @__ctrl.MasterPageFile = "~/General/popup.master";
            // Culture is set up before the control tree is built, so culture-dependent work in
            // building the controls sees the request's culture.
            this.InitializeCulture();
            // The template is not built here; its build method runs only when the master page
            // instantiates the placeholder's content.
            this.AddContentTemplate("popupContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlcont)));
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The string resource must be registered before any rendering, because the render
            // method reads slices of it by offset.
            this.SetStringResourcePointer(ASP.extranet_admin_control_documentsharingpopup_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.extranet_admin_control_documentsharingpopup_aspx.@__fileDependencies);
            // Turns on request validation for this request's input collections, such as form,
            // query string and cookies, once the page starts to read them.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 473168578;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;

    
    #line 1 "C:\Projects_2005\LorriLia\LorriLia\Extranet\Admin\Control\DocumentSharingPopUp.aspx"
    // The private constructor keeps the factory from being instantiated, so it is used only
    // through its static method, which creates a new page instance with a direct constructor call.
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    
    #line default
    #line hidden
    internal class FastObjectFactory_app_web_documentsharingpopup_aspx_81efc96b {
        
        private FastObjectFactory_app_web_documentsharingpopup_aspx_81efc96b() {
        }
        
        private static object Create_ASP_extranet_admin_control_documentsharingpopup_aspx() {
            ASP.extranet_admin_control_documentsharingpopup_aspx result;
            result = new ASP.extranet_admin_control_documentsharingpopup_aspx();
            return result;
        }
    }
}
#pragma warning restore 1591
