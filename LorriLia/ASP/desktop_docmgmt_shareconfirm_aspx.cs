/*
 * Builds the fixed control tree of the share-confirmation page on top of the ShareConfirm base
 * class: a bold title label, a five-column status grid, a share-name text box, a result row of
 * links and messages, and Continue, Cancel and Done buttons. On each request FrameworkInitialize
 * calls __BuildControlTree, which works top-down through head, body, form and table markup,
 * creating each server control, storing it in the matching page field and adding it to its parent
 * in document order. Each grid column's item template creates a literal or label whose DataBinding
 * handler reads fields of the current row with Eval and calls GetIcon, GetType or GetForeColor.
 * The first instance constructed records the page's file dependencies in static fields, and later
 * instances reuse them.
 */
#pragma warning disable 1591

namespace ASP {
    /// <summary>
    /// Page handler class: it serves requests through the base page pipeline, asks for session
    /// state through IRequiresSessionState, and builds its markup-defined controls itself rather
    /// than reading any template at run time.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class desktop_docmgmt_shareconfirm_aspx : LorriLia.Desktop.DocMgmt.ShareConfirm, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by every instance of this class in the process; false until the first constructor
        /// run has filled __fileDependencies, after which the dependency list is not rebuilt.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped dependency list returned by GetWrappedFileDependencies; it is typed as
        /// object and only handed back to AddWrappedFileDependencies in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Sets the page's app-relative path on every instance, and on the first construction only,
        /// wraps the list of files this page depends on and keeps it in the static field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public desktop_docmgmt_shareconfirm_aspx() {
            string[] dependencies;
            // Assigned per instance and outside the flag check, so every page object knows its own
            // virtual path even after the dependency list is cached.
            this.AppRelativeVirtualPath = "~/Desktop/DocMgmt/shareConfirm.aspx";
            if ((global::ASP.desktop_docmgmt_shareconfirm_aspx.@__initialized == false)) {
                // The array size has to equal the number of entries filled below; adding a
                // dependency without raising it would throw IndexOutOfRangeException here.
                dependencies = new string[3];
                dependencies[0] = "~/Desktop/DocMgmt/shareConfirm.aspx";
                dependencies[1] = "~/Desktop/DocMgmt/Menus.ascx";
                dependencies[2] = "~/UserControl/Framework/Buttonbar.ascx";
                // Stored before the flag is set, so once __initialized reads true the list it
                // guards is already in place.
                global::ASP.desktop_docmgmt_shareconfirm_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.desktop_docmgmt_shareconfirm_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of the request's profile: the cast throws InvalidCastException if
        /// Context.Profile holds another profile type, and passes null through unchanged.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Turns off automatic event wiring, so base-class methods are not hooked to page events by
        /// name and must be attached some other way to run.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Casts the running application object to global_asax; it throws if the application
        /// instance is of another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates a title element with no ID and no text, so no field refers to it; it only serves
        /// as the head's child.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the page head, stores it in the head field and puts the empty title inside it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControlhead() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // The string passed to HtmlHead is the tag name it renders, not the ID; the ID is set
            // separately below.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead(@"head");
            this.@head = @__ctrl;
            @__ctrl.ID = "head";
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control2();
            // AddParsedSubObject appends children in call order, which is the order they render
            // in.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the OCScriptManager, stores it in ScriptManager1 and gives it its ID; the form
        /// adds it ahead of every other control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            this.@ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Menus user control instance, stores it in menuup and ties it to this page
        /// before giving it its ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.desktop_docmgmt_menus_ascx @__BuildControlmenuup() {
            ASP.desktop_docmgmt_menus_ascx @__ctrl;
            @__ctrl = new ASP.desktop_docmgmt_menus_ascx();
            this.@menuup = @__ctrl;
            // Links the user control to the hosting page so it can take part in the page's life
            // cycle once it joins the tree.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the heading label that sits above the grid; its text is not set here, so it
        /// renders empty unless page code assigns it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblTitle() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.@lblTitle = @__ctrl;
            // The theme skin is applied first, so the explicit Bold setting below overrides any
            // font weight the skin sets.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblTitle";
            @__ctrl.Font.Bold = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the literal for the first grid column, with two static strings and one
        /// data-bound slot between them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control8() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            // Two static parts and one bound part render as static 0, bound 0, static 1: for a row
            // whose GetIcon result is X, the output is a newline and indent, then X, then another
            // newline and indent.
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.SetStaticString(0, "\r\n                                                        ");
            @__ctrl.SetStaticString(1, "\r\n                                                    ");
            // The value is filled in only when the literal is data-bound, once per grid row, by
            // the handler below.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control8);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the first column for one row: the row's errorId goes to GetIcon, and the result is
        /// written into the single bound slot.
        /// </summary>
        public void @__DataBind__control8(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Telerik.Web.UI.GridItem Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            // Convert.ToString on a null object gives an empty string, so a null GetIcon result
            // leaves only the whitespace around it; the result is not HTML-encoded, unlike the
            // path, revision and comment columns.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.GetIcon(this.Eval("errorId")), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Builds the divError div that wraps the icon literal in each row of the first column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl(@"div");
            // TemplateControl points at this page so controls created inside the template resolve
            // relative paths and page members against it.
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "divError";
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control8();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template body of the first column: it runs once per grid row and fills that row's
        /// container with whitespace, the divError div and more whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        }
        
        /// <summary>
        /// First grid column; its template builder calls __BuildControl__control6 for each row, and
        /// the null extract method means the template takes no two-way bound values back out.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control5() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control6), null);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the literal for the second grid column; it follows the same two-static,
        /// one-bound layout as the first column's literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control11() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                                                    ");
            @__ctrl.SetStaticString(1, "\r\n                                                ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control11);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the second column: both the row's docId and its folderId go to the two-argument
        /// GetType, which is a page method and not object.GetType, and its result is written
        /// without HTML encoding.
        /// </summary>
        public void @__DataBind__control11(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Telerik.Web.UI.GridItem Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.GetType(this.Eval("docId"), this.Eval("folderId")), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Item template body of the second column; the literal is its only child, with no extra
        /// whitespace literals around it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control11();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// Second grid column, built from __BuildControl__control10 for each row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control9() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control10), null);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the literal for the third grid column, whose bound slot holds the row's path.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control14() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                                                    ");
            @__ctrl.SetStaticString(1, "\r\n                                                ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control14);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the third column with the row's virtualPath.
        /// </summary>
        public void @__DataBind__control14(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Telerik.Web.UI.GridItem Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            // HtmlEncode turns markup characters into entities, so a path such as a<b&c shows as
            // text (a&lt;b&amp;c in the HTML) instead of being read as a tag; a null value becomes
            // an empty string first.
            @__ctrl.SetDataBoundString(0, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("virtualPath"), System.Globalization.CultureInfo.CurrentCulture)));
        }
        
        /// <summary>
        /// Item template body of the third column, holding only the path literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control13(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control14();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// Third grid column, built from __BuildControl__control13 for each row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control12() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control13), null);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the literal for the fourth grid column, whose bound slot holds the row's
        /// revision.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control17() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                                                    ");
            @__ctrl.SetStaticString(1, "\r\n                                                ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control17);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the fourth column with the row's rev value, converted with the current culture and
        /// then HTML-encoded, so a numeric revision is formatted by the request's culture settings.
        /// </summary>
        public void @__DataBind__control17(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Telerik.Web.UI.GridItem Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("rev"), System.Globalization.CultureInfo.CurrentCulture)));
        }
        
        /// <summary>
        /// Item template body of the fourth column, holding only the revision literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control16(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control17();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// Fourth grid column, built from __BuildControl__control16 for each row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control15() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control16), null);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Label1 label for the last column; unlike the other columns it is a full
        /// label control, so both its colour and its text can be set per row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control20() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label1";
            // The colour and text are assigned only when the label is data-bound, so before
            // binding it renders with its skin defaults and no text.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control20);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets one row's label: the colour comes from GetForeColor applied to errorId, and the
        /// text is the HTML-encoded comments field.
        /// </summary>
        public void @__DataBinding__control20(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            Telerik.Web.UI.GridItem Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            // Colour and message come from different fields of the same row, errorId and comments,
            // so a row's colour follows its error code while its text follows its comment.
            @__ctrl.ForeColor = this.GetForeColor(this.Eval("errorId"));
            @__ctrl.Text = System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("comments"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Item template body of the last column: whitespace, the Label1 label, whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control19(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control20();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        }
        
        /// <summary>
        /// Fifth and last grid column, built from __BuildControl__control19 for each row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control18() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control19), null);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the five template columns in order; their position in the collection sets their
        /// left-to-right order: icon, type, path, revision, comments.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(Telerik.Web.UI.GridColumnCollection @__ctrl) {
            Telerik.Web.UI.GridTemplateColumn @__ctrl1 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl1);
            Telerik.Web.UI.GridTemplateColumn @__ctrl2 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl2);
            Telerik.Web.UI.GridTemplateColumn @__ctrl3 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl3);
            Telerik.Web.UI.GridTemplateColumn @__ctrl4 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl4);
            Telerik.Web.UI.GridTemplateColumn @__ctrl5 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl5);
        }
        
        /// <summary>
        /// Fills the grid's master table view, passing its Columns collection to the column
        /// builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(Telerik.Web.UI.GridTableView @__ctrl) {
            this.@__BuildControl__control4(@__ctrl.Columns);
        }
        
        /// <summary>
        /// Creates the status grid, stores it in grdStatus, applies the skin, sets its ID and CSS
        /// class, and builds its columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCGrid @__BuildControlgrdStatus() {
            LorriLia.Component.Web.UI.OCGrid @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCGrid();
            this.@grdStatus = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "grdStatus";
            // Set after the skin is applied, so ocGrid takes precedence over any CSS class the
            // skin gives.
            @__ctrl.CssClass = "ocGrid";
            // Columns are defined before the grid joins the form, so they already exist by the
            // time rows are bound.
            this.@__BuildControl__control3(@__ctrl.MasterTableView);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the fixed label text that sits in front of the share-name text box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControllit51() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.@lit51 = @__ctrl;
            @__ctrl.ID = "lit51";
            @__ctrl.Text = "Share Name:";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the share-name text box and stores it in txtName.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtName() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.@txtName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtName";
            // Columns sets the visible width to 70 characters; MaxLength becomes the browser's
            // maxlength attribute, which caps typing at 100 characters on the client side.
            @__ctrl.Columns = 70;
            @__ctrl.MaxLength = 100;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the message that comes before the share link in the result row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControllit52() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.@lit52 = @__ctrl;
            @__ctrl.ID = "lit52";
            @__ctrl.Text = "\r\n\t\t\t\t\t\t\tThe document(s) are shared and is accessible via the following" +
                " link:\r\n                                            ";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the share-link hyperlink, opening in a new window; neither its address nor its
        /// text is set here, so page code must supply them or it renders as an empty link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControlhypExtranet() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.@hypExtranet = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hypExtranet";
            @__ctrl.Target = "_blank";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the link with the fixed caption 'Email this link', opening in a new window; its
        /// address is not set here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControlhypMailLink() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.@hypMailLink = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hypMailLink";
            @__ctrl.Target = "_blank";
            @__ctrl.Text = "Email this link";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the message that comes before the edit link in the result row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControllit53() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.@lit53 = @__ctrl;
            @__ctrl.ID = "lit53";
            @__ctrl.Text = "\r\n\t\t\t\t\t\t\tYou may edit it further by following the link:\r\n                  " +
                "                          ";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the edit hyperlink with neither address nor text set here, and without a target,
        /// so unlike the other two links it opens in the same window.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControlhypEdit() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.@hypEdit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hypEdit";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the closing note; its text holds a b tag, which renders as bold because the
        /// literal writes its text into the page as it is.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControllit54() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.@lit54 = @__ctrl;
            @__ctrl.ID = "lit54";
            @__ctrl.Text = "\r\n\t\t\t\t\t\t\t<b>PS</b>: This information can be viewed or edited at any time" +
                " from the Customer Portal application.\r\n                                  " +
                "          ";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the single result cell, spanning two columns, with each message literal and link
        /// in reading order, separated by line-break markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control22() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell(@"td");
            @__ctrl.ColSpan = 2;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "white-space: nowrap");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            <br />\r\n                                      " +
                "      "));
            System.Web.UI.WebControls.Literal @__ctrl1 = this.@__BuildControllit52();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            <br />\r\n                                      " +
                "      "));
            System.Web.UI.WebControls.HyperLink @__ctrl2 = this.@__BuildControlhypExtranet();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            <br />\r\n                                      " +
                "      <br />\r\n                                            "));
            System.Web.UI.WebControls.HyperLink @__ctrl3 = this.@__BuildControlhypMailLink();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            <br />\r\n                                      " +
                "      <br />\r\n                                            <br />\r\n                    " +
                "                        "));
            System.Web.UI.WebControls.Literal @__ctrl4 = this.@__BuildControllit53();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            <br />\r\n                                      " +
                "      "));
            System.Web.UI.WebControls.HyperLink @__ctrl5 = this.@__BuildControlhypEdit();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            <br />\r\n                                      " +
                "      <br />\r\n                                            "));
            System.Web.UI.WebControls.Literal @__ctrl6 = this.@__BuildControllit54();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the single result cell to the row's cell collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control21(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control22();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Creates the result row, stores it in rowResult and fills it with its one cell; being a
        /// server control, page code can show or hide the whole block of links at once.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControlrowResult() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@rowResult = @__ctrl;
            @__ctrl.ID = "rowResult";
            this.@__BuildControl__control21(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Content of the Continue button: an icon element followed by the word Share and a
        /// non-breaking space.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control23(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            \t\t<i class=\"icon-oc-share buttonIcon\"></i>"+
                    "Share&nbsp;\r\n                                            \t"));
        }
        
        /// <summary>
        /// Creates the primary Continue button that carries the command name Continue; its visible
        /// content comes from the template above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcButton @__BuildControlbtnContinue() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.@btnContinue = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control23));
            @__ctrl.ID = "btnContinue";
            @__ctrl.Primary = true;
            @__ctrl.CommandName = "Continue";
            // With view state off, any property page code changes on this button at run time is
            // not kept across postbacks and must be set again on each request.
            @__ctrl.EnableViewState = false;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("alternatetext", "Share the chosen files");
            // Renders as a skinned button, with the inner template as its content.
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.SkinnedButton;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Cancel link button with command name Cancel and the cancel-link CSS class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControlbtnCancel() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.@btnCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnCancel";
            @__ctrl.CommandName = "Cancel";
            @__ctrl.CssClass = "cancel-link";
            @__ctrl.Text = "Cancel";
            return @__ctrl;
        }
        
        /// <summary>
        /// Content of the Done button: an icon element followed by the word Done and a non-breaking
        /// space.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control24(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            \t\t<i class=\"icon-oc-done buttonIcon\"></i>D"+
                    "one&nbsp;\r\n                                            \t"));
        }
        
        /// <summary>
        /// Creates the Done button with command name Done; like Continue it keeps no view state and
        /// uses a template for its content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcButton @__BuildControlbtnDone() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.@btnDone = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control24));
            @__ctrl.ID = "btnDone";
            @__ctrl.CommandName = "Done";
            @__ctrl.EnableViewState = false;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("alternatetext", "Return to the Previous Screen");
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.SkinnedButton;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the form and everything in it, in order: script manager, menu, title label,
        /// status grid, name row, result row and the three buttons, with the surrounding table
        /// markup as literal text between them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.@ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl1 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        "));
            ASP.desktop_docmgmt_menus_ascx @__ctrl2 = this.@__BuildControlmenuup();
            @__parser.AddParsedSubObject(@__ctrl2);
            // This literal opens the outer tables and the row holding the title label; later
            // literals close them, so table tags are balanced only across the whole sequence and
            // edits must keep them that way.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <table class=\"topgap\">\r\n            <tr>\r\n                <td></td>\r\n " +
                        "               <td style=\"width: 100%\">\r\n                    <table cell" +
                        "padding=\"3\" cellspacing=\"0\" border=\"0\" style=\"width: 100%\">\r\n            " +
                        "            <tr>\r\n                            <td>&nbsp;</td>\r\n            " +
                        "            </tr>\r\n                        <tr>\r\n                      " +
                        "      <td>\r\n                                "));
            System.Web.UI.WebControls.Label @__ctrl3 = this.@__BuildControllblTitle();
            @__parser.AddParsedSubObject(@__ctrl3);
            // Puts a colon straight after the title label's text and closes its cell and row.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                            </td>\r\n                        </tr>\r\n           " +
                        "             <tr>\r\n                            <td>\r\n                       " +
                        "         "));
            LorriLia.Component.Web.UI.OCGrid @__ctrl4 = this.@__BuildControlgrdStatus();
            @__parser.AddParsedSubObject(@__ctrl4);
            // Opens the inner table whose first row holds the share-name label and text box; the
            // result row is then added into the same table.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                " +
                        "        <tr>\r\n                            <td>\r\n                              " +
                        "  <table cellpadding=\"1\" cellspacing=\"1\" style=\"margin: 10px 0px 10px" +
                        " 10px\">\r\n                                    <tr>\r\n                         " +
                        "               <td style=\"white-space: nowrap\">\r\n                        " +
                        "                    "));
            System.Web.UI.WebControls.Literal @__ctrl5 = this.@__BuildControllit51();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                             " +
                        "           </td>\r\n                                        <td>\r\n    " +
                        "                                        "));
            System.Web.UI.WebControls.TextBox @__ctrl6 = this.@__BuildControltxtName();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            " +
                        "            </td>\r\n                                    </tr>\r\n            " +
                        "                        "));
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl7 = this.@__BuildControlrowResult();
            @__parser.AddParsedSubObject(@__ctrl7);
            // Closes the inner table and opens the left-hand half-width cell that holds the
            // buttons.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </table>\r\n                            </td>\r" +
                        "\n                        </tr>\r\n                        <tr>\r\n             " +
                        "               <td valign=\"top\" align=\"left\" style=\"width: 50%\">\r\n       " +
                        "                         <table cellspacing=\"1\" cellpadding=\"0\" border=\"0" +
                        "\" style=\"width: 100%\">\r\n                                    <tr>\r\n     " +
                        "                                   <td>\r\n                                  " +
                        "          "));
            LorriLia.Component.Web.UI.OcButton @__ctrl8 = this.@__BuildControlbtnContinue();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.WebControls.LinkButton @__ctrl9 = this.@__BuildControlbtnCancel();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            LorriLia.Component.Web.UI.OcButton @__ctrl10 = this.@__BuildControlbtnDone();
            @__parser.AddParsedSubObject(@__ctrl10);
            // Closes the button cell and all open tables; the right-hand half-width cell contains
            // a table with one empty row.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            " +
                        "            </td>\r\n                                    </tr>\r\n            " +
                        "                        <tr>\r\n                                        <" +
                        "td>&nbsp;</td>\r\n                                    </tr>\r\n                " +
                        "                </table>\r\n                            </td>\r\n            " +
                        "                <td valign=\"top\" align=\"left\" style=\"width: 50%\">\r\n   " +
                        "                             <table cellspacing=\"0\" cellpadding=\"0\" borde" +
                        "r=\"0\" style=\"width: 100%\">\r\n                                    <tr>\r" +
                        "\n                                    </tr>\r\n                                </t" +
                        "able>\r\n                            </td>\r\n                        </tr>\r\n   " +
                        "                 </table>\r\n                </td>\r\n            </tr>\r\n        " +
                        "</table>\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the body element, stores it in Body and puts the form inside it with whitespace
        /// on both sides.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl(@"body");
            this.@Body = @__ctrl;
            @__ctrl.ID = "Body";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1 = this.@__BuildControlocform();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the whole page: the doctype and html start tag as literal text, then the head,
        /// the body and the closing html tag.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.desktop_docmgmt_shareconfirm_aspx @__ctrl) {
            // Culture is set up before any control is made, so values formatted while the tree is
            // built, and the CurrentCulture conversions in the binding handlers, follow the
            // request's culture.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControlhead();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n\r\n"));
        }
        
        /// <summary>
        /// Runs the base setup first, then builds the control tree, then registers the file
        /// dependencies recorded by the first constructor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.desktop_docmgmt_shareconfirm_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// Returns a fixed constant, the same for every instance and every request of this page
        /// type.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1749236808;
        }
        
        /// <summary>
        /// Handles the request by passing it straight to the base page processing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    ///FastObjectFactory 帮助程序类
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    internal sealed class @FastObjectFactory_app_web_shareconfirm_aspx_5a06ee80 {
        
        /// <summary>
        /// Private and empty, so the class cannot be instantiated from outside; it only holds its
        /// static method.
        /// </summary>
        private @FastObjectFactory_app_web_shareconfirm_aspx_5a06ee80() {
        }
        
        /// <summary>
        /// Creates a new page instance through its parameterless constructor each time it is
        /// called; it keeps no state between calls.
        /// </summary>
        private static object @Create_ASP_desktop_docmgmt_shareconfirm_aspx() {
            return new ASP.desktop_docmgmt_shareconfirm_aspx();
        }
    }
}
#pragma warning restore 1591
