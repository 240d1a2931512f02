/*
 * Builds and renders the document-search results page: a head, and a body whose form holds a
 * resource control, a script manager, a menu control, a notification control, a caption, a "no
 * results" label, a results grid and an OK button. FrameworkInitialize drives the work: it points
 * the page at its string resource, builds the whole control tree through the chain of
 * __BuildControl methods, attaches the file dependencies recorded by the first constructor call,
 * and turns on request validation. The grid gets one template column of document links plus five
 * bound columns, and each row's link is filled by a DataBinding handler. The form is drawn by
 * __Renderocform, which writes literal markup between its children and reaches them by position,
 * so the order in which __BuildControlocform adds them must match the indexes used there.
 */
#pragma warning disable 1591

namespace ASP
{
    
    
    /// <summary>
    /// desktop_docmgmt_searchresults_aspx
    /// </summary>
    public class desktop_docmgmt_searchresults_aspx : LorriLia.Desktop.DocMgmt.searchResults, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler {
        /// <summary>
        /// Caption control for the results heading, created by __BuildControlloc1 with fixed text;
        /// it is the fifth child of the form (index 4) when rendered.
        /// </summary>
        protected global::System.Web.UI.WebControls.Localize loc1;
        
        #line hidden
        
        /// <summary>
        /// Static, so it is shared by every instance in the application; once true, later
        /// constructors skip rebuilding the dependency list.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Handed to SetStringResourcePointer in FrameworkInitialize, which lets the two
        /// WriteUTF8ResourceString calls in __Renderocform copy markup out of it.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped dependency list computed once in the constructor and attached to each instance
        /// in FrameworkInitialize; if any listed file changes, the framework treats the page as out
        /// of date.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// desktop_docmgmt_searchresults_aspx Constructor
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public desktop_docmgmt_searchresults_aspx() {
            // Set on every instance, before the one-time check, so each page object knows its own
            // virtual location.
            this.AppRelativeVirtualPath = "~/Desktop/DocMgmt/searchResults.aspx";
            // Only the first constructed instance fills the shared dependency list; every later
            // instance reuses the stored value.
            if ((global::ASP.desktop_docmgmt_searchresults_aspx.@__initialized == false)) {
                string[] dependencies;
                // Four entries: the page file itself plus the three user controls it includes, so
                // editing any of them counts as a change to this page.
                dependencies = new string[4];
                dependencies[0] = "~/Desktop/DocMgmt/searchResults.aspx";
                dependencies[1] = "~/Desktop/DocMgmt/Menus.ascx";
                dependencies[2] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[3] = "~/UserControl/Notify.ascx";
                // The wrapped form is what AddWrappedFileDependencies expects later, so the raw
                // string array is never stored.
                global::ASP.desktop_docmgmt_searchresults_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set last, after the dependency list is stored, so a later instance never sees
                // the flag true with no list.
                global::ASP.desktop_docmgmt_searchresults_aspx.@__initialized = true;
            }
        }
        
        #line default

        #line hidden
        /// <summary>
        /// Profile property.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // Explicit cast of the request's profile; a profile of another type makes this
                // throw InvalidCastException, while a null profile comes back as null.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }


        /// <summary>
        /// Returning false means methods such as Page_Load are not wired to page events by name;
        /// any handler has to be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        #line default

        #line hidden
        /// <summary>
        /// ApplicationInstance property.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                // Casts the running application object to the global application class, so members
                // defined there can be called with their real type.
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        #line default

        #line hidden
        /// <summary>
        /// Creates an empty title element; the head holds it, and its text is left for other page
        /// code to set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            
            #line default
            #line hidden
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default

        #line hidden
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControlhead() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            
            #line default
            #line hidden
            // The "head" argument is the tag name written out, separate from the ID given below.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            
            #line default
            #line hidden
            // Stored in the head member so page code can reach the head element by name.
            this.head = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "head";
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Adding the title through the parser accessor puts it in the head's child list, so it
            // renders inside the head.
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        #line default

        #line hidden
        /// <summary>
        /// Builds the first child of the form (index 0 in __Renderocform), assigns it to the
        /// ZenreNoResource1 member, applies the page skin and sets IsBasicFunctions to true.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.CustomControl.ZenreNoResource @__BuildControlZenreNoResource1() {
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl;
            
            #line default
            #line hidden
            @__ctrl = new global::LorriLia.CustomControl.ZenreNoResource();
            
            #line default
            #line hidden
            this.ZenreNoResource1 = @__ctrl;
            
            #line default
            #line hidden
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "ZenreNoResource1";
            
            #line default
            #line hidden
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }
        
        #line default

        #line hidden
        /// <summary>
        /// Builds the script manager, the second child of the form (index 1); it is added right
        /// after the resource control and before the menu.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            
            #line default
            #line hidden
            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptManager();
            
            #line default
            #line hidden
            this.ScriptManager1 = @__ctrl;
            
            #line default
            #line hidden
            ((System.Web.UI.Control)(@__ctrl)).ID = "ScriptManager1";
            return @__ctrl;
        }
        
        #line default

        #line hidden
        /// <summary>
        /// Builds the menu user control, the form's third child (index 2); it is rendered just
        /// after the inline script block.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.desktop_docmgmt_menus_ascx @__BuildControlmenuup() {
            global::ASP.desktop_docmgmt_menus_ascx @__ctrl;
            
            #line default
            #line hidden
            @__ctrl = new global::ASP.desktop_docmgmt_menus_ascx();
            
            #line default
            #line hidden
            this.menuup = @__ctrl;
            
            #line default
            #line hidden
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "menuup";
            return @__ctrl;
        }
        
        #line default

        #line hidden
        /// <summary>
        /// Builds the notification user control, the form's fourth child (index 3), set up against
        /// the page the same way as the menu.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.usercontrol_notify_ascx @__BuildControlnotifyMsg() {
            global::ASP.usercontrol_notify_ascx @__ctrl;
            
            #line default
            #line hidden
            @__ctrl = new global::ASP.usercontrol_notify_ascx();
            
            #line default
            #line hidden
            this.notifyMsg = @__ctrl;
            
            #line default
            #line hidden
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "notifyMsg";
            return @__ctrl;
        }
        
        #line default

        #line hidden
        /// <summary>
        /// Builds the caption, the form's fifth child (index 4), placed between the first
        /// resource-string chunk and the label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc1() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            
            #line default
            #line hidden
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            
            #line default
            #line hidden
            this.loc1 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "loc1";
            
            #line default
            #line hidden
            // Fixed text that the page shows unless other code replaces it.
            @__ctrl.Text = "Search Results";
            return @__ctrl;
        }
        
        #line default

        #line hidden
        /// <summary>
        /// Builds the empty-result label, the form's sixth child (index 5); nothing here hides it,
        /// so whether it appears next to the grid is decided elsewhere.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControllabNoValue() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            
            #line default
            #line hidden
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            this.labNoValue = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "labNoValue";
            
            #line default
            #line hidden
            // Default message; it is rendered just before the grid in the same table cell.
            @__ctrl.Text = "Search did not return any result";
            return @__ctrl;
        }
        
        #line default

        #line hidden
        /// <summary>
        /// Makes one document link per grid row; each call returns a new HyperLink, because the
        /// item template runs once for each data item.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControl__control7() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            
            #line default
            #line hidden
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            
            #line default
            #line hidden
            // Linking the control to this page means its relative URLs resolve against the page,
            // not against the grid row.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "hypSearch";
            // The link gets its text and URL only when its row is data-bound, through the handler
            // below; until then both are empty.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control7);
            return @__ctrl;
        }
        
        #line default

        #line hidden
        /// <summary>
        /// Runs when a row's link binds: Eval reads fields of the current row's data item, so this
        /// works only while the grid is binding that row.
        /// </summary>
        public void @__DataBinding__control7(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            Telerik.Web.UI.GridItem Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));

            #line default
            #line hidden
            #line 20 "/Desktop/DocMgmt/searchResults.aspx"
            // Convert.ToString turns a null or DBNull docName into an empty string, so a document
            // with no name shows an empty link rather than failing; for example docName "Plan.pdf"
            // gives link text "Plan.pdf".
            @__ctrl.Text = System.Convert.ToString(this.Eval("docName"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            #line 22 "/Desktop/DocMgmt/searchResults.aspx"
            // The row's docId is passed to getNavigateUrl, and that method's result, turned into a
            // string in the current culture, becomes the link target.
            @__ctrl.NavigateUrl = System.Convert.ToString(this.getNavigateUrl(this.Eval("docId")), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        #line default

        #line hidden
        /// <summary>
        /// Template body for one grid cell: a whitespace literal, the link, then another whitespace
        /// literal, added in that order to the cell's children.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control6(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl1 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
        }
        
        #line default

        #line hidden
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control5() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            
            #line default
            #line hidden
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            
            #line default
            #line hidden
            // The null second argument means no values are pulled back out of the template, so the
            // column displays data but does not take edits back.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control6), null);
            return @__ctrl;
        }
        
        #line default

        #line hidden
        /// <summary>
        /// Bound column showing each row's "rev" field as text, with no format string.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCGridBoundColumn @__BuildControl__control8() {
            global::LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl;
            
            #line default
            #line hidden
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGridBoundColumn();
            
            #line default
            #line hidden
            
            #line 30 "/Desktop/DocMgmt/searchResults.aspx"
            @__ctrl.DataField = "rev";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default

        #line hidden
        /// <summary>
        /// Bound column for each row's "folderName" field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCGridBoundColumn @__BuildControl__control9() {
            global::LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl;
            
            #line default
            #line hidden
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGridBoundColumn();
            
            #line default
            #line hidden
            
            #line 31 "/Desktop/DocMgmt/searchResults.aspx"
            @__ctrl.DataField = "folderName";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default

        #line hidden
        /// <summary>
        /// Bound column for each row's "userName" field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCGridBoundColumn @__BuildControl__control10() {
            global::LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl;
            
            #line default
            #line hidden
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGridBoundColumn();
            
            #line default
            #line hidden
            
            #line 32 "/Desktop/DocMgmt/searchResults.aspx"
            @__ctrl.DataField = "userName";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default

        #line hidden
        /// <summary>
        /// Bound column for each row's "created" field, shown with no format string, so the value's
        /// default string form is used.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCGridBoundColumn @__BuildControl__control11() {
            global::LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl;
            
            #line default
            #line hidden
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGridBoundColumn();
            
            #line default
            #line hidden
            
            #line 33 "/Desktop/DocMgmt/searchResults.aspx"
            @__ctrl.DataField = "created";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default

        #line hidden
        /// <summary>
        /// Bound column for each row's "sizeOfFile" field, formatted as a whole number with group
        /// separators.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCGridBoundColumn @__BuildControl__control12() {
            global::LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl;
            
            #line default
            #line hidden
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGridBoundColumn();
            
            #line default
            #line hidden
            
            #line 34 "/Desktop/DocMgmt/searchResults.aspx"
            @__ctrl.DataField = "sizeOfFile";

            #line default
            #line hidden

            #line 34 "/Desktop/DocMgmt/searchResults.aspx"
            // N0 rounds to no decimals and adds the culture's group separator, for example 1234567
            // becomes "1,234,567" under an English culture.
            @__ctrl.DataFormatString = "{0:N0}";

            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default

        #line hidden
        /// <summary>
        /// Column order on screen follows the order of the Add calls: the document link first, then
        /// revision, folder, user, creation date and size.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control4(global::Telerik.Web.UI.GridColumnCollection @__ctrl) {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl1 = this.@__BuildControl__control5();

            @__ctrl.Add(@__ctrl1);

            global::LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl2 = this.@__BuildControl__control8();

            @__ctrl.Add(@__ctrl2);

            global::LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl3 = this.@__BuildControl__control9();

            @__ctrl.Add(@__ctrl3);

            global::LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl4 = this.@__BuildControl__control10();

            @__ctrl.Add(@__ctrl4);

            global::LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl5 = this.@__BuildControl__control11();

            @__ctrl.Add(@__ctrl5);

            global::LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl6 = this.@__BuildControl__control12();

            @__ctrl.Add(@__ctrl6);
        }
        
        #line default

        #line hidden
        /// <summary>
        /// Fills the grid's master table view, the top-level table that displays the rows, with its
        /// columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control3(global::Telerik.Web.UI.GridTableView @__ctrl) {
            this.@__BuildControl__control4(@__ctrl.Columns);
        }
        
        #line default

        #line hidden
        /// <summary>
        /// Builds the results grid, the form's seventh child (index 6), and gives its master table
        /// the six columns before returning it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCGrid @__BuildControlgrdSearch() {
            global::LorriLia.Component.Web.UI.OCGrid @__ctrl;
            
            #line default
            #line hidden
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGrid();
            
            #line default
            #line hidden
            this.grdSearch = @__ctrl;
            
            #line default
            #line hidden
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "grdSearch";
            #line 29 "/Desktop/DocMgmt/searchResults.aspx"
            this.@__BuildControl__control3(@__ctrl.MasterTableView);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default

        #line hidden
        /// <summary>
        /// Builds the OK button, the form's eighth and last child (index 7), rendered inside the
        /// cell styled "light-m2".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OcSmallButton @__BuildControlbtnOk() {
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            
            #line default
            #line hidden
            @__ctrl = new global::LorriLia.Component.Web.UI.OcSmallButton();
            
            #line default
            #line hidden
            this.btnOk = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "btnOk";

            #line default
            #line hidden

            #line 40 "/Desktop/DocMgmt/searchResults.aspx"
            // The command name is what a command handler on the page can test to tell that this
            // button raised the event.
            @__ctrl.CommandName = "Ok";

            #line default
            #line hidden

            #line 39 "/Desktop/DocMgmt/searchResults.aspx"
            ((System.Web.UI.Control)(@__ctrl)).EnableViewState = false;

            #line default
            #line hidden

            #line 42 "/Desktop/DocMgmt/searchResults.aspx"
            // A "~" path, which the framework resolves against the application root when the icon
            // is rendered.
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/Ok.gif";

            #line default
            #line hidden
            
            #line 43 "/Desktop/DocMgmt/searchResults.aspx"
            @__ctrl.Text = "OK";
            
            #line default
            #line hidden

            #line 44 "/Desktop/DocMgmt/searchResults.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("AlternateText", "OK");

            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default

        #line hidden
        /// <summary>
        /// Builds the form and adds its eight children in a fixed order; __Renderocform reads them
        /// by position (0 resource control, 1 script manager, 2 menu, 3 notify, 4 caption, 5 label,
        /// 6 grid, 7 button), so adding, removing or moving one here shifts every later index
        /// there.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            
            #line default
            #line hidden
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            
            #line default
            #line hidden
            this.ocform = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "ocform";
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl1 = this.@__BuildControlZenreNoResource1();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl2 = this.@__BuildControlScriptManager1();

            #line default
            #line hidden

            #line 11 "/Desktop/DocMgmt/searchResults.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            global::ASP.desktop_docmgmt_menus_ascx @__ctrl3 = this.@__BuildControlmenuup();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl3);
            global::ASP.usercontrol_notify_ascx @__ctrl4 = this.@__BuildControlnotifyMsg();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.WebControls.Localize @__ctrl5 = this.@__BuildControlloc1();
            
            #line default
            #line hidden

            #line 5 "/Desktop/DocMgmt/searchResults.aspx"
            @__parser.AddParsedSubObject(@__ctrl5);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Label @__ctrl6 = this.@__BuildControllabNoValue();

            #line default
            #line hidden

            #line 17 "/Desktop/DocMgmt/searchResults.aspx"
            @__parser.AddParsedSubObject(@__ctrl6);
            
            #line default
            #line hidden
            global::LorriLia.Component.Web.UI.OCGrid @__ctrl7 = this.@__BuildControlgrdSearch();
            
            #line default
            #line hidden

            #line 29 "/Desktop/DocMgmt/searchResults.aspx"
            @__parser.AddParsedSubObject(@__ctrl7);
            
            #line default
            #line hidden
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl8 = this.@__BuildControlbtnOk();

            #line default
            #line hidden

            #line 39 "/Desktop/DocMgmt/searchResults.aspx"
            @__parser.AddParsedSubObject(@__ctrl8);
            
            #line default
            #line hidden

            #line 1 "/Desktop/DocMgmt/searchResults.aspx"
            // With a render delegate set, the form draws itself by calling __Renderocform rather
            // than rendering its child list in order, which lets fixed markup sit between the
            // children.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Renderocform));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default

        #line hidden
        /// <summary>
        /// Writes the form's content: text and script, the children by index, and two chunks from
        /// the string resource, in one fixed sequence that must agree with the order in
        /// __BuildControlocform.
        /// </summary>
        private void @__Renderocform(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {

            #line default
            #line hidden
            __w.Write("\r\n    ");
            
            #line default
            #line hidden
            parameterContainer.Controls[0].RenderControl(__w);
            
            #line default
            #line hidden
            __w.Write("\r\n    ");
            
            #line default
            #line hidden
            parameterContainer.Controls[1].RenderControl(__w);
            
            #line default
            #line hidden
            // Opens an inline script defining docop, which opens a scrollable, resizable popup
            // window of fixed size at the top left and focuses it; the string is left open so the
            // path written next becomes part of its URL.
            __w.Write("\r\n\r\n    <script language=\"JavaScript\" type=\"text/javascript\">\r\n\t\tfunction docop(str)\r\n\t\t{\r\n\t\t\tprop =  'toolbar=0,location=0,scrollbars=1,height=450';\r\n\t\t\tprop += ',width=600,left=0,top=0,resizable=yes';\r\n\t\t\twindowOpen('");
            
            #line default
            #line hidden
            
            #line 16 "/Desktop/DocMgmt/searchResults.aspx"
            // The text returned by ocr.AppPath for the document page is written straight into the
            // script, between the quote opened above and the id query added below.
            __w.Write(ocr.AppPath("Desktop/docmgmt/docop.aspx"));
            
            #line default
            #line hidden
            // Closes docop: the id passed to the function is appended as the query value, the
            // window is named "doc", and the script block ends.
            __w.Write("?id='+str, \'doc\', prop).focus();\r\n\t\t}\r\n    </script>\r\n\r\n    ");
            
            #line default
            #line hidden
            parameterContainer.Controls[2].RenderControl(__w);
            
            #line default
            #line hidden
            __w.Write("\r\n    <table class=\"topgap\">\r\n        <tr>\r\n            <td>\r\n                ");
            
            #line default
            #line hidden
            parameterContainer.Controls[3].RenderControl(__w);
            
            #line default
            #line hidden
            // Copies 277 characters of markup from offset 0 of the string resource, placed between
            // the notification control and the caption.
            base.WriteUTF8ResourceString(@__w, 0, 277, true);
            
            #line default
            #line hidden
            parameterContainer.Controls[4].RenderControl(__w);
            
            #line default
            #line hidden
            __w.Write("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            ");
            
            #line default
            #line hidden
            parameterContainer.Controls[5].RenderControl(__w);
            
            #line default
            #line hidden
            __w.Write("\r\n                            ");
            
            #line default
            #line hidden
            // The grid is rendered right after the label in the same cell, so both can appear
            // together.
            parameterContainer.Controls[6].RenderControl(__w);
            
            #line default
            #line hidden
            __w.Write("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td class=\"light-m2\">\r\n                            ");
            
            #line default
            #line hidden
            parameterContainer.Controls[7].RenderControl(__w);
            
            #line default
            #line hidden
            // Copies the next 284 characters, starting at offset 277 where the first chunk ended,
            // to close out the markup after the button.
            base.WriteUTF8ResourceString(@__w, 277, 284, true);
        
        #line default
        #line hidden
        }
        
        #line default

        #line hidden
        /// <summary>
        /// Builds the body element, assigns it to the Body member, and puts the form between two
        /// whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            
            #line default
            #line hidden
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("body");
            
            #line default
            #line hidden
            this.Body = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "Body";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl1 = this.@__BuildControlocform();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        #line default

        #line hidden
        /// <summary>
        /// Builds the whole page: the doctype and opening html tag as one literal, then the head, a
        /// line break, the body, and the closing html tag.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.desktop_docmgmt_searchresults_aspx @__ctrl) {
            // Called before any control is built, so culture settings are in place when the
            // controls are created.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/x" +
                    "html11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControlhead();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        #line default

        #line hidden
        /// <summary>
        /// Order matters here: the resource pointer is set before the tree is built so that
        /// rendering can read from it, and dependencies are attached after the tree exists.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            base.SetStringResourcePointer(global::ASP.desktop_docmgmt_searchresults_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.desktop_docmgmt_searchresults_aspx.@__fileDependencies);
            // Marks the request's input collections for validation, so reading a value that looks
            // like markup later throws instead of returning it.
            this.Request.ValidateInput();
        }
        
        #line default

        #line hidden
        /// <summary>
        /// Returns a fixed integer that never changes while the page runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 910101926;
        }
        
        #line default

        #line hidden
        /// <summary>
        /// Handles the request by passing the context straight to the base page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        
        #line default
    }
}


namespace __ASP {
    
    #line 1 "/Desktop/DocMgmt/searchResults.aspx"
    
    
    /// <summary>
    /// FastObjectFactory_app_web_searchresults_aspx_5a06ee80 class.
    /// </summary>
    /// <remarks>
    /// This class provides methods to create a new instance of a class fast without using reflections.
    /// </remarks>
    internal class FastObjectFactory_app_web_searchresults_aspx_5a06ee80 {
        
        /// <summary>
        /// The private constructor means no instance is ever made; only the static factory method
        /// is used.
        /// </summary>
        private FastObjectFactory_app_web_searchresults_aspx_5a06ee80() {
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="global::ASP.desktop_docmgmt_searchresults_aspx"/> class.
        /// </summary>
        private static object Create_ASP_desktop_docmgmt_searchresults_aspx() {
            // Each call makes a new page object, whose constructor fills the shared dependency
            // list on the first call.
            return new global::ASP.desktop_docmgmt_searchresults_aspx();
        }
    }
    #line default
}
