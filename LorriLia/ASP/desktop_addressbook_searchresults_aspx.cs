/*
 * Builds the control tree for an address book search results page: a head with a title, and a body
 * holding a form with a script manager, the book menu control, a results grid, a not-found control
 * and a "Finished" button. FrameworkInitialize calls __BuildControlTree, which calls the head and
 * body builders, and each of those calls the builders for its children. Each builder creates its
 * control, stores it in the matching page field, sets its ID and returns it, and the parent adds
 * it with AddParsedSubObject, so call order equals render order. The grid's two template columns
 * fill a name cell and a link cell per row while data binds, with the link URL coming from
 * getAddressListUrl. A static path list is built by the first constructor call and attached to
 * every instance when it initializes.
 */
namespace ASP {
    
    public class desktop_addressbook_searchresults_aspx : LorriLia.Desktop.AddressBook.SearchResults, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static and shared by every instance; false until a constructor has stored
        /// __fileDependencies, after which later constructions skip building the list.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds whatever GetWrappedFileDependencies returns for the four paths; it is passed on
        /// unchanged to AddWrappedFileDependencies in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public desktop_addressbook_searchresults_aspx() {
            string[] dependencies;
            // Set on every instance, outside the one-time block below.
            this.AppRelativeVirtualPath = "~/Desktop/AddressBook/searchResults.aspx";
            if ((global::ASP.desktop_addressbook_searchresults_aspx.@__initialized == false)) {
                // Array size must equal the number of entries below: the page's own path plus the
                // three user control files this page places.
                dependencies = new string [4];
                dependencies[0] = "~/Desktop/AddressBook/searchResults.aspx";
                dependencies[1] = "~/UserControl/notfound.ascx";
                dependencies[2] = "~/Desktop/AddressBook/BookMenus.ascx";
                dependencies[3] = "~/UserControl/Framework/Buttonbar.ascx";
                global::ASP.desktop_addressbook_searchresults_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set only after __fileDependencies is stored, so a later constructor on the same
                // thread never skips the block while the list is still null.
                global::ASP.desktop_addressbook_searchresults_aspx.@__initialized = true;
            }
        }
        
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // Explicit cast: if the configured profile is of another type this throws
                // InvalidCastException, and a null profile comes back as null.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected override bool SupportAutoEvents {
            get {
                // Returning false stops handlers such as Page_Load from being attached by method
                // name, so the base class must attach its own event handlers.
                return false;
            }
        }
        
        protected global::global_asax ApplicationInstance {
            get {
                // Throws InvalidCastException if the running application instance is not
                // global_asax.
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            // The title gets no text here; it is the only child the head builder adds.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControlhead() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            // The field is assigned before the title child is added, so the head can be reached
            // through this.head as soon as it is built.
            this.head = @__ctrl;
            @__ctrl.ID = "head";
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control2();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.desktop_addressbook_bookmenus_ascx @__BuildControlmenuup() {
            global::ASP.desktop_addressbook_bookmenus_ascx @__ctrl;
            @__ctrl = new global::ASP.desktop_addressbook_bookmenus_ascx();
            this.menuup = @__ctrl;
            // The user control is tied to this page before its ID is set and before the form adds
            // it.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control7() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            // Two static strings and one data-bound slot, rendered as static 0, bound 0, static 1,
            // so the name sits between the two whitespace runs.
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                                    ");
            @__ctrl.SetStaticString(1, "\r\n                                ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control7);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs once per grid row as it binds; Eval reads fields of that row's data item. For
        /// lastName "Lee &amp; Co" and firstName "Ann" the slot becomes "Lee &amp;amp; Co, Ann".
        /// Null parts become empty in string.Concat, so a row with no last name shows ", Ann".
        /// </summary>
        public void @__DataBind__control7(object sender, System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            global::Telerik.Web.UI.GridItem Container = ((global::Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(string.Concat(this.Eval("lastName"), ", ", this.Eval("firstName")), System.Globalization.CultureInfo.CurrentCulture)));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control6(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control7();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control5() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            // The null second argument means no values are extracted back from this template; it
            // only displays.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control6), null);
            // Header for the template column; the cell text comes from __DataBind__control7.
            @__ctrl.HeaderText = "Name (Last, First)";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCGridBoundColumn @__BuildControl__control8() {
            global::LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGridBoundColumn();
            // Bound column: the cell shows the preferredPhoneNumber field of the row's data item
            // without a template.
            @__ctrl.Visible = true;
            @__ctrl.DataField = "preferredPhoneNumber";
            @__ctrl.HeaderText = "Telephone #";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCGridBoundColumn @__BuildControl__control9() {
            global::LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGridBoundColumn();
            // Same as the phone column but for the EmailAddress field; the name must match a field
            // of the bound data.
            @__ctrl.Visible = true;
            @__ctrl.DataField = "EmailAddress";
            @__ctrl.HeaderText = "Email Address";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControl__control12() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            // Skin applied first, so the ID and ToolTip set next override anything the skin sets
            // for them.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypGo";
            @__ctrl.ToolTip = "View the Result";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control12);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds each row's link from three fields of its data item passed to getAddressListUrl,
        /// which the base class supplies; the value it returns goes through Convert.ToString with
        /// the current culture.
        /// </summary>
        public void @__DataBinding__control12(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.HyperLink)(sender));
            global::Telerik.Web.UI.GridItem Container = ((global::Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            @__ctrl.NavigateUrl = System.Convert.ToString(this.getAddressListUrl(this.Eval("bookId"), this.Eval("bookName"), this.Eval("addressId")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control11(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Whitespace literals on both sides of the link keep the rendered cell markup the same
            // as the page source.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl1 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control10() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            // No header text is set, so this last column has an empty header and holds only the
            // per-row link.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control11), null);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control4(global::Telerik.Web.UI.GridColumnCollection @__ctrl) {
            // Columns are added in display order: name, telephone, email, then link; reordering
            // these calls reorders the grid.
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl1 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl1);
            global::LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl2 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl2);
            global::LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl3 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl3);
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl4 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl4);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control3(global::Telerik.Web.UI.GridTableView @__ctrl) {
            // Columns go on the master table view, the top-level table of the grid.
            this.@__BuildControl__control4(@__ctrl.Columns);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCGrid @__BuildControlgrdSearchResultList() {
            global::LorriLia.Component.Web.UI.OCGrid @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGrid();
            this.grdSearchResultList = @__ctrl;
            // Skin first, then ID and CssClass, so "ocGrid" takes precedence over a skin-set
            // class.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "grdSearchResultList";
            @__ctrl.CssClass = "ocGrid";
            // Columns are added before the grid is returned and attached to the form.
            this.@__BuildControl__control3(@__ctrl.MasterTableView);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.usercontrol_notfound_ascx @__BuildControlnotFound() {
            global::ASP.usercontrol_notfound_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_notfound_ascx();
            this.notFound = @__ctrl;
            // Placed in the same table cell right after the grid.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notFound";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control13(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Button content: an icon element followed by the label "Finished" and a non-breaking
            // space.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                \t\t<i class=\"icon-oc-cancel buttonIcon\"></i>Finished&nbsp;\r\n                \t"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControlhypCancel() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.hypCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The content template runs __BuildControl__control13 to fill the button with the icon
            // and label.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control13));
            @__ctrl.ID = "hypCancel";
            // No view state and no postback: clicking never submits the form, it only runs the
            // client handler named in OnClientClicking.
            @__ctrl.EnableViewState = false;
            @__ctrl.AutoPostBack = false;
            // Names a client-side function, transferWindow, that the page's script is expected to
            // define; this name is all the server passes.
            @__ctrl.OnClientClicking = "transferWindow";
            @__ctrl.ButtonType = global::Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Order of these calls is the render order: script manager, book menu, then a table
            // with the grid and not-found control in row one and the button in row two.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl1 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::ASP.desktop_addressbook_bookmenus_ascx @__ctrl2 = this.@__BuildControlmenuup();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <table class=\"topgap\">\r\n        <tr>\r\n            <td>\r\n                "));
            global::LorriLia.Component.Web.UI.OCGrid @__ctrl3 = this.@__BuildControlgrdSearchResultList();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            global::ASP.usercontrol_notfound_ascx @__ctrl4 = this.@__BuildControlnotFound();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                "));
            global::LorriLia.Component.Web.UI.OcButton @__ctrl5 = this.@__BuildControlhypCancel();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // The tag name "body" makes this render as the page body element, and the Body field
            // lets the base class reach it.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            // The form is the only control in the body; the surrounding literals are whitespace.
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl1 = this.@__BuildControlocform();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.desktop_addressbook_searchresults_aspx @__ctrl) {
            // Culture is initialized before any control is created, so culture-aware work during
            // building sees the page culture.
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Markup before the head, emitted as a literal rather than a control.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControlhead();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // Base initialization runs first, then the tree is built, then the shared dependencies
            // are attached; they are only ready because the constructor ran before this method.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            // Uses the static list filled by the first constructor call; each instance adds the
            // same object.
            this.AddWrappedFileDependencies(global::ASP.desktop_addressbook_searchresults_aspx.@__fileDependencies);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // Returns a fixed constant, the same for every instance of this page type.
            return 1388386805;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            // Passes the request straight to the base page handler with no added work.
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    
    
    /// <summary>
    ///FastObjectFactory_app_web_searchresults_aspx_30852253 class.
    ///</summary>
    internal class FastObjectFactory_app_web_searchresults_aspx_30852253 {
        
        /// <summary>
        /// Private constructor, so the class is never instantiated and only its static method is
        /// used.
        /// </summary>
        private FastObjectFactory_app_web_searchresults_aspx_30852253() {
        }
        
        /// <summary>
        /// Returns a new page on each call; the page constructor runs each time but fills the
        /// shared dependency list only on its first run.
        /// </summary>
        private static object Create_ASP_desktop_addressbook_searchresults_aspx() {
            return new global::ASP.desktop_addressbook_searchresults_aspx();
        }
    }
}
